/*
 * Lets a user edit, delete and print non-emergency events. On load, personnel, station assignments
 * and call types are read through myDB into lists, which every later lookup reads. From those
 * lists two trees are built: a checkbox tree of personnel grouped by station, Personnel, or
 * Inactive/Reserve, and an event tree grouped by year and, where set, station, with each event
 * leaf tagged with its call record ID. Selecting an event fills the edit fields and checks its
 * attendees, and each attendee's hours live in the node's Tag. Saving rewrites the Calls row and
 * the CallHistory rows, while printing draws a PDF whose vertical position is carried in shared
 * fields.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data.OleDb;
using MySql.Data.MySqlClient;
using System.IO;
using System.Diagnostics;
using iTextSharp.text;
using iTextSharp.text.pdf;
using NetSpell.SpellChecker;

namespace FentaRen.PlugIns.Incentives
{
    public class EditNonEmergencyEventsFrm : System.Windows.Forms.Form 
    {
        /// <summary>
        /// Only one of the three connections is set, by whichever constructor ran. bIsSQLServer and
        /// bIsMySQL record which one it was, and both stay false for the OleDb connection.
        /// </summary>
        OleDbConnection m_dbconn;
        SqlConnection m_dbSQLconn;
        MySqlConnection m_MySQLconn;
        bool bIsSQLServer;
        bool bIsMySQL;
        /// <summary>
        /// Wraps whichever connection was passed in. Every read, update, delete and audit insert in
        /// this form goes through it.
        /// </summary>
        SQL myDB;
        private string m_sCWD = string.Empty;
        /// <summary>
        /// Stays -1 until the form loads. After that it holds the logged-in firefighter's ID, or
        /// 999 when the name is not found. It is written to the PreparedBy column and to audit
        /// records.
        /// </summary>
        private int iFFIDLoggedIn = -1;
        private string m_sFFLoggedIn = string.Empty;
        private bool bReady;
        /// <summary>
        /// Reloaded by every PopulateTree. Event nodes carry m_iCallRecordID in their Tag and are
        /// matched back to these objects by that ID.
        /// </summary>
        private List<NonEmergencyEvent> listEvents = new List<NonEmergencyEvent>();
        private List<Firefighter> listFFs = new List<Firefighter>();
        private List<CallType> listCallTypes = new List<CallType>();
        private List<StationAssignment> listStationAssignments = new List<StationAssignment>();
        /// <summary>
        /// The selected event-tree node. After a reload, PopulateTree looks for a node with the
        /// same text to reselect the event. Null means nothing is selected, so Save, Delete and
        /// Print stay disabled.
        /// </summary>
        private TreeNode m_EventNode;
        private TreeNode m_PersonnelNode;
        /// <summary>
        /// Cached group nodes, set when GetTreeNode or PopulateEditBoxes creates them. Attendee
        /// lookups use them to reach people who have no station or who are inactive.
        /// </summary>
        private TreeNode tnPersonnelNode;
        private TreeNode tnInActiveNode;
        private bool m_bCanOnlyViewIncidents;
        private bool m_bCanDelete;
        /// <summary>
        /// Distance in PDF points down from iTop to where the next block is drawn. Every report
        /// writer reads and advances it, and WritePageHeader resets it, so the report sections must
        /// be written in order.
        /// </summary>
        private int iAdjustTop = 20;
        /// <summary>
        /// Page bounds, copied from the document at the start of each print so that every drawing
        /// helper shares the same margins.
        /// </summary>
        private float iTop;
        private float iBottom;
        private float iLeft;
        private float iRight;
        private float iCenter;
        /// <summary>
        /// Incremented by each WritePageHeader and printed by WritePageTrailer, so a page's number
        /// is set before its trailer is drawn.
        /// </summary>
        private int iPageNo;
        private BaseFont bf;
        private BaseFont bfHeading;
        /// <summary>
        /// Path to Acrobat, read from the registry on load. Empty when it is not found, and the PDF
        /// is then opened through the system's file association.
        /// </summary>
        string sAdobeExe = string.Empty;
        private FentaRen.AppSettings.Settings myAppSettings;

        /// <summary>
        /// Nodes that match sSearchCriteria. iHitListIndex is the hit currently shown, or -1 when
        /// there is none. Searching again with unchanged text steps to the next hit instead of
        /// rebuilding the list.
        /// </summary>
        private List<TreeNode> listSearchHitNodes = new List<TreeNode>();
        private int iHitListIndex = -1;
        private string sSearchCriteria = string.Empty;
        internal Spelling SpellChecker;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.SplitContainer splitContainer2;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TreeView tvPersonnel;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.SplitContainer splitContainer3;
        private System.Windows.Forms.TreeView tvNonEmergencyEvents;
        private System.Windows.Forms.Label lblID2;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton tsbSave;
        private System.Windows.Forms.ToolStripButton tsbDelete;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel lblNumber;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.ToolStripButton tsbPrint;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.ToolStrip toolStrip2;
        private System.Windows.Forms.ToolStripTextBox tsbtbSearch;
        private System.Windows.Forms.ToolStripButton tsbbtnSearch;
        private System.Windows.Forms.TextBox tblblID;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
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
        private System.Windows.Forms.ComboBox cbStation;
        private System.Windows.Forms.TextBox textBox70;
        private System.Windows.Forms.Button btnSpellCheck;
        private System.Windows.Forms.TextBox textBox29;
        private System.Windows.Forms.TextBox tblblDescription;
        private System.Windows.Forms.RichTextBox rtbDescription;
        private System.Windows.Forms.TextBox tblblTime;
        private System.Windows.Forms.TextBox tblblType;
        private System.Windows.Forms.ComboBox cbCallTypes;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Button btnUpdate;
        private System.Windows.Forms.NumericUpDown nudHours;
        private System.Windows.Forms.TextBox tblblHours;

        /// <summary>
        /// This constructor takes an OleDb connection. It leaves both database flags false, so
        /// SaveEventInfo writes dates in the current culture's short format and escapes only single
        /// quotes.
        /// </summary>
        public EditNonEmergencyEventsFrm(OleDbConnection dbconn, string sCWD, string sFFLoggedIn, bool bCanDelete, bool bCanOnlyViewIncidents)
        {
            InitializeComponent();

            // create new instance Spelling Checker component 
            SpellChecker = new Spelling(); 
            // wire up events like MisspelledWord, EndOfText 
            SpellChecker.MisspelledWord += new Spelling.MisspelledWordEventHandler(SpellChecker_MisspelledWord); 
            SpellChecker.EndOfText += new Spelling.EndOfTextEventHandler(SpellChecker_EndOfText); 
            SpellChecker.DoubledWord += new Spelling.DoubledWordEventHandler(SpellChecker_DoubledWord); 

            m_dbconn = dbconn;
            m_sFFLoggedIn = sFFLoggedIn;
            m_sCWD = sCWD;
            m_bCanDelete = bCanDelete;
            m_bCanOnlyViewIncidents = bCanOnlyViewIncidents;
            myDB = new SQL(m_dbconn);
            myAppSettings = new FentaRen.AppSettings.Settings(m_dbconn);
        }
        /// <summary>
        /// Same set-up for SQL Server. It sets bIsSQLServer, but in this form only bIsMySQL changes
        /// the SQL text that is built.
        /// </summary>
        public EditNonEmergencyEventsFrm(SqlConnection dbSQLconn, string sCWD, string sFFLoggedIn, bool bCanDelete, bool bCanOnlyViewIncidents)
        {
            InitializeComponent();

            // create new instance Spelling Checker component 
            SpellChecker = new Spelling(); 
            // wire up events like MisspelledWord, EndOfText 
            SpellChecker.MisspelledWord += new Spelling.MisspelledWordEventHandler(SpellChecker_MisspelledWord); 
            SpellChecker.EndOfText += new Spelling.EndOfTextEventHandler(SpellChecker_EndOfText); 
            SpellChecker.DoubledWord += new Spelling.DoubledWordEventHandler(SpellChecker_DoubledWord); 

            m_dbSQLconn = dbSQLconn;
            bIsSQLServer = true;
            m_sFFLoggedIn = sFFLoggedIn;
            m_sCWD = sCWD;
            m_bCanDelete = bCanDelete;
            m_bCanOnlyViewIncidents = bCanOnlyViewIncidents;
            myDB = new SQL(m_dbSQLconn);
            myAppSettings = new FentaRen.AppSettings.Settings(m_dbSQLconn);
        }
        /// <summary>
        /// Same set-up for MySQL. bIsMySQL makes SaveEventInfo write dates as yyyy-MM-dd and double
        /// backslashes in the description before quoting.
        /// </summary>
        public EditNonEmergencyEventsFrm(MySqlConnection mySQLconn, string sCWD, string sFFLoggedIn, bool bCanDelete, bool bCanOnlyViewIncidents)
        {
            InitializeComponent();

            // create new instance Spelling Checker component 
            SpellChecker = new Spelling(); 
            // wire up events like MisspelledWord, EndOfText 
            SpellChecker.MisspelledWord += new Spelling.MisspelledWordEventHandler(SpellChecker_MisspelledWord); 
            SpellChecker.EndOfText += new Spelling.EndOfTextEventHandler(SpellChecker_EndOfText); 
            SpellChecker.DoubledWord += new Spelling.DoubledWordEventHandler(SpellChecker_DoubledWord); 

            m_MySQLconn = mySQLconn;
            bIsMySQL = true;
            m_sFFLoggedIn = sFFLoggedIn;
            m_sCWD = sCWD;
            m_bCanDelete = bCanDelete;
            m_bCanOnlyViewIncidents = bCanOnlyViewIncidents;
            myDB = new SQL(m_MySQLconn);
            myAppSettings = new FentaRen.AppSettings.Settings(m_MySQLconn);
        }
        /// <summary>
        /// The three lists must be loaded first, because GetLoggedInFFID and every Populate call
        /// only read from them. PopulateTree comes after PopulateFirefighters because selecting an
        /// event checks nodes in the personnel tree.
        /// </summary>
        private void EditNonEmergencyEventsFrm_Load(object sender, EventArgs e)
        {
            try
            {
                // OpenSubKey returns null when the key is missing, so the GetValue call throws.
                // The empty catch leaves sAdobeExe empty, and printing then falls back to the
                // default PDF handler.
                Microsoft.Win32.RegistryKey regKey = Microsoft.Win32.Registry.ClassesRoot.OpenSubKey("SOFTWARE\\Adobe\\Acrobat\\Exe");
                sAdobeExe = regKey.GetValue("").ToString();
            }
            catch (Exception)
            {
            }
            myDB.GetFirefightersByRank(ref listFFs, true, myAppSettings.PersonnelSortBy, false, false);
            myDB.GetStationAssignments(ref listStationAssignments);
            myDB.GetCallTypes(ref listCallTypes);
            iFFIDLoggedIn = GetLoggedInFFID(m_sFFLoggedIn);
            // Delete stays off for users without delete rights. CheckNode likewise only enables it
            // when m_bCanDelete is set.
            if (!m_bCanDelete)
            {
                tsbDelete.Enabled = false;
            }
            PopulateCallTypes();
            PopulateFirefighters();
            PopulateStationAssignments();
            PopulateTree();
            ShowHours(false);
        }
        /// <summary>
        /// Matches the exact full name, and the first match wins. When no firefighter matches, 999
        /// is returned rather than -1, so saves and audit records get that fixed ID.
        /// </summary>
        private int GetLoggedInFFID(string sFFLoggedIn)
        {
            int iIndex = -1;
            foreach (Firefighter ff in listFFs)
            {
                if (ff.FFName == sFFLoggedIn)
                {
                    iIndex = ff.FFID;
                    break;
                }
            }
            if (iIndex == -1)
            {
                iIndex = 999;
            }
            return iIndex;
        }
        /// <summary>
        /// The blank first entry lets an event have no station. On save, GetStationAssignmentID("")
        /// finds no match and writes -1.
        /// </summary>
        private void PopulateStationAssignments()
        {
            cbStation.Items.Add("");

            foreach (StationAssignment sa in listStationAssignments)
            {
                cbStation.Items.Add(sa.sAssignment);
            }
        }
        /// <summary>
        /// Searches only the top-level group nodes by exact text. Returns null when none matches.
        /// </summary>
        private TreeNode GetRootNode(string sSearch)
        {
            TreeNode tnRoot = null;
            foreach (TreeNode tn in tvPersonnel.Nodes)
            {
                if (tn.Text == sSearch)
                {
                    tnRoot = tn;
                    break;
                }
            }
            return tnRoot;
        }
        /// <summary>
        /// True when a top-level personnel group has exactly this text.
        /// </summary>
        private bool NodeIsThere(string sNode)
        {
            bool bFound = false;
            foreach (TreeNode tn in tvPersonnel.Nodes)
            {
                if (tn.Text == sNode)
                {
                    bFound = true;
                    break;
                }
            }
            return bFound;
        }
        /// <summary>
        /// Returns an empty string for an unknown ID, which includes -1.
        /// </summary>
        private string GetStationAssignment(int iStationAssignmentID)
        {
            string sSA = string.Empty;
            foreach (StationAssignment sa in listStationAssignments)
            {
                if (sa.iID == iStationAssignmentID)
                {
                    sSA = sa.sAssignment;
                    break;
                }
            }
            return sSA;
        }
        /// <summary>
        /// Returns the top-level group for one person and creates it on first use. Active people
        /// without a station go under Personnel, and active people with a station go under the
        /// station's name. Inactive people go under Reserve or Inactive, depending on the setting,
        /// whatever their station. Because groups are found by text, two stations with the same
        /// name share one group.
        /// </summary>
        private TreeNode GetTreeNode(bool bIsActive, int iStationAssignment, bool bInActiveIsReserve)
        {
            TreeNode tn = null;
            if (bIsActive)
            {
                if (iStationAssignment == -1)
                {
                    if (!NodeIsThere("Personnel"))
                    {
                        tn = tvPersonnel.Nodes.Add("Personnel");
                        tnPersonnelNode = tn;
                    }
                    else
                    {
                        tn = GetRootNode("Personnel");
                    }
                }
                else
                {
                    if (!NodeIsThere(GetStationAssignment(iStationAssignment)))
                    {
                        // The group node is created without a Tag. PopulateFirefighters and
                        // PopulateTree-style checks treat a null Tag as marking a group rather
                        // than a person who has hours.
                        tn = tvPersonnel.Nodes.Add(GetStationAssignment(iStationAssignment));
                        tn.Tag = null;
                    }
                    else
                    {
                        tn = GetRootNode(GetStationAssignment(iStationAssignment));
                    }
                }
            }
            else
            {
                if (!NodeIsThere(bInActiveIsReserve ? "Reserve" : "Inactive"))
                {
                    tn = tvPersonnel.Nodes.Add(bInActiveIsReserve ? "Reserve" : "Inactive");
                    tnInActiveNode = tn;
                }
                else
                {
                    tn = GetRootNode(bInActiveIsReserve ? "Reserve" : "Inactive");
                }
            }
            return tn;
        }
        /// <summary>
        /// Rebuilds the personnel tree in two passes. People with a station are added first, so
        /// their groups are created in list order. People without a station are added afterwards,
        /// so their Personnel group follows the station groups unless an inactive person already
        /// created Reserve/Inactive in the first pass.
        /// </summary>
        private void PopulateFirefighters()
        {
            try
            {
                tvPersonnel.Nodes.Clear();

                foreach (Firefighter ff in listFFs)
                {
                    if (ff.StationAssignment != -1)
                    {
                        TreeNode tnAdd = GetTreeNode(ff.IsActive, ff.StationAssignment, myAppSettings.InActiveIsReserve);
                        // The node text is the DeptID, a space, and the name. GetFFIDByIDandName
                        // rebuilds the same string to find the person, so changing this format
                        // breaks attendee lookups and saving.
                        TreeNode tnc = tnAdd.Nodes.Add(ff.DeptID + " " + ff.FFName);
                        // A person's Tag stays null until they are checked. It then holds a
                        // NonEmergHoursInfo with their hours.
                        tnc.Tag = null;
                    }
                }
                foreach (Firefighter ff in listFFs)
                {
                    if (ff.StationAssignment == -1)
                    {
                        TreeNode tnAdd = GetTreeNode(ff.IsActive, ff.StationAssignment, myAppSettings.InActiveIsReserve);
                        TreeNode tnc = tnAdd.Nodes.Add(ff.DeptID + " " + ff.FFName);
                        tnc.Tag = null;
                    }
                }
                // Expands every group except Inactive and Reserve.
                foreach (TreeNode tn in tvPersonnel.Nodes)
                {
                    if (tn.Text != "Inactive" && tn.Text != "Reserve")
                    {
                        tn.Expand();
                    }
                }
                // Collapses, together with their children, the top-level groups whose Tag is null.
                // Groups are created without a Tag.
                foreach (StationAssignment sa in listStationAssignments)
                {
                    foreach (TreeNode tn in tvPersonnel.Nodes)
                    {
                        if (tn.Tag == null)
                        {
                            tn.Collapse(true);
                        }
                    }
                }
            }
            catch (System.Exception ex)
            {
                // Errors are written to the log in the working directory and also shown to the
                // user.
                Logging.LogFile.WriteLog(m_sCWD, ex.ToString());
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// True when a top-level event node has exactly the text "Non-Emergency Events".
        /// </summary>
        private bool NonEmergencyEventNodePresent()
        {
            bool bIsPresent = false;
            foreach (TreeNode tn in tvNonEmergencyEvents.Nodes)
            {
                if (tn.Text == "Non-Emergency Events")
                {
                    bIsPresent = true;
                    break;
                }
            }
            return bIsPresent;
        }
        /// <summary>
        /// Finds or creates the year node. When the event has a station, it then finds or creates
        /// that station's node under the year, and otherwise it uses the year node itself. Events
        /// therefore sit at level 2 under a station or at level 1 under a year, which is how
        /// CheckNode tells them apart.
        /// </summary>
        private TreeNode GetTreeNodeForEvent(int iYear, int iStationAssignmentID)
        {
            TreeNode tnRoot = null;
            TreeNode tnYear = null;

            if (!YearIsThere(iYear))
            {
                tnYear = tvNonEmergencyEvents.Nodes.Add(iYear.ToString());
            }
            else
            {
                tnYear = GetYearNode(iYear);
            }
            // Check for assigned station. TreeNode will be assigned here if present
            if (iStationAssignmentID != -1)
            {
                // A station ID missing from listStationAssignments maps to an empty string, so
                // such events are grouped under a node with empty text.
                if (!StationIsThere(tnYear, GetStationAssignment(iStationAssignmentID)))
                {
                    tnRoot = tnYear.Nodes.Add(GetStationAssignment(iStationAssignmentID));
                }
                else
                {
                    tnRoot = GetStationNode(tnYear, GetStationAssignment(iStationAssignmentID));
                }
            }
            else
            {
                tnRoot = tnYear;
            }

            return tnRoot;
        }
        /// <summary>
        /// Searches only the children of the given year node. Returns null when no child has this
        /// exact text.
        /// </summary>
        private TreeNode GetStationNode(TreeNode yearNode, string sStation)
        {
            TreeNode tnRoot = null;
            foreach (TreeNode tn in yearNode.Nodes)
            {
                if (tn.Text == sStation)
                {
                    tnRoot = tn;
                    break;
                }
            }
            return tnRoot;
        }
        private bool StationIsThere(TreeNode yearNode, string sStation)
        {
            bool bIsPresent = false;
            foreach (TreeNode tn in yearNode.Nodes)
            {
                if (tn.Text == sStation)
                {
                    bIsPresent = true;
                    break;
                }
            }
            return bIsPresent;
        }
        /// <summary>
        /// Year nodes are matched by the year's decimal text, for example the node whose text
        /// equals iYear.ToString().
        /// </summary>
        private TreeNode GetYearNode(int iYear)
        {
            TreeNode tnRoot = null;
            foreach (TreeNode tn in tvNonEmergencyEvents.Nodes)
            {
                if (tn.Text == iYear.ToString())
                {
                    tnRoot = tn;
                    break;
                }
            }
            return tnRoot;
        }
        private bool YearIsThere(int iYear)
        {
            bool bIsPresent = false;
            foreach (TreeNode tn in tvNonEmergencyEvents.Nodes)
            {
                if (tn.Text == iYear.ToString())
                {
                    bIsPresent = true;
                    break;
                }
            }
            return bIsPresent;

        }

        /// <summary>
        /// Finds a top-level event node with this text, or adds one when it is absent, so the
        /// caller always gets a node back.
        /// </summary>
        private TreeNode GetStationNode(string sStation)
        {
            TreeNode tnStation = null;
            bool bIsPresent = false;

            foreach (TreeNode tn in tvNonEmergencyEvents.Nodes)
            {
                if (tn.Text == sStation)
                {
                    bIsPresent = true;
                    tnStation = tn;
                    break;
                }
            }
            if (!bIsPresent)
            {
                tnStation = tvNonEmergencyEvents.Nodes.Add(sStation);
            }
            return tnStation;
        }

        /// <summary>
        /// Returns the top-level node titled "Non-Emergency Events", or null.
        /// </summary>
        private TreeNode GetNonEmergencyEventNode()
        {
            TreeNode tnRoot = null;
            foreach (TreeNode tn in tvNonEmergencyEvents.Nodes)
            {
                if (tn.Text == "Non-Emergency Events")
                {
                    tnRoot = tn;
                    break;
                }
            }
            return tnRoot;
        }
        /// <summary>
        /// Returns the personnel group whose text equals the station name, or null.
        /// PopulateEditBoxes uses it to reach an attendee's station group.
        /// </summary>
        private TreeNode GetTreeNode(string sStationAssignment)
        {
            TreeNode tnReturn = null;

            foreach (TreeNode tn in tvPersonnel.Nodes)
            {
                if (tn.Text == sStationAssignment)
                {
                    tnReturn = tn;
                    break;
                }
            }
            return tnReturn;
        }
        /// <summary>
        /// New search text rebuilds the hit list by walking every year's children and collecting
        /// event nodes whose description contains the text, ignoring case. Searching again with the
        /// same text moves to the next hit and wraps from the last hit back to the first. For
        /// example, with three hits and the index at 2, the next search goes back to 0.
        /// </summary>
        private void DoSearch()
        {
            if (tsbtbSearch.Text.Length > 0)
            {
                if (tsbtbSearch.Text != sSearchCriteria)
                {
                    listSearchHitNodes.RemoveRange(0, listSearchHitNodes.Count);
                    sSearchCriteria = tsbtbSearch.Text;
                    foreach (TreeNode rootNode in tvNonEmergencyEvents.Nodes)
                    {
                        foreach (TreeNode tn in rootNode.Nodes)
                        {
                            // A year's child counts as a station group only when its text equals a
                            // station assignment name, and then its children are searched. Any
                            // other child is treated as an event, and its Tag is cast to int as
                            // the call record ID.
                            if (IsStationAssignment(tn.Text))
                            {
                                foreach (TreeNode station in tn.Nodes)
                                {
                                    NonEmergencyEvent myEvent = GetNonEmergencyEvent((int)station.Tag);
                                    if (myEvent != null)
                                    {
                                        if (myEvent.m_sDescription.ToLower().Contains(tsbtbSearch.Text.ToLower()))
                                        {
                                            listSearchHitNodes.Add(station);
                                        }
                                    }
                                }
                            }
                            else
                            {
                                NonEmergencyEvent myEvent = GetNonEmergencyEvent((int)tn.Tag);
                                if (myEvent != null)
                                {
                                    if (myEvent.m_sDescription.ToLower().Contains(tsbtbSearch.Text.ToLower()))
                                    {
                                        listSearchHitNodes.Add(tn);
                                    }
                                }

                            }
                        }
                    }
                    // Starts at the first hit, or -1 when nothing matched, so the selection code
                    // below is skipped.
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
                            iHitListIndex++;
                        }
                    }
                }
                if (iHitListIndex > -1)
                {
                    // Expands the hit's parent, selects it and scrolls to it. Selecting raises
                    // AfterSelect, which saves pending edits and loads the hit.
                    listSearchHitNodes[iHitListIndex].Parent.Expand();
                    tvNonEmergencyEvents.SelectedNode = listSearchHitNodes[iHitListIndex];
                    listSearchHitNodes[iHitListIndex].EnsureVisible();
                    tvNonEmergencyEvents.Focus();
                }
            }
        }
        /// <summary>
        /// Linear lookup by call record ID. Returns null when no loaded event has that ID.
        /// </summary>
        private NonEmergencyEvent GetNonEmergencyEvent(int iID)
        {
            NonEmergencyEvent nee = null;
            foreach (NonEmergencyEvent myEvent in listEvents)
            {
                if (myEvent.m_iCallRecordID == iID)
                {
                    nee = myEvent;
                    break;
                }
            }
            return nee;
        }
        /// <summary>
        /// Reloads every event from the database and rebuilds the tree. The old nodes are gone
        /// after Clear, so the previous selection is restored by comparing node text, which is the
        /// date followed by the call type, against the saved m_EventNode.
        /// </summary>
        private void PopulateTree()
        {
            try
            {
                System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
                listEvents.Clear();
                myDB.GetNonEmergencyEvents(ref listEvents);
                tvNonEmergencyEvents.Nodes.Clear();
                lblID2.Text = string.Empty;
                // Hides the edit fields until a node is selected again, and blanks the ID so
                // SaveEventInfo has nothing to save.
                ShowEditFieldsAndLabels(false);
                foreach (NonEmergencyEvent myEvent in listEvents)
                {
                    // The node text begins with the date in MM/dd/yyyy form, which NodeSorter
                    // parses back when ordering events. The Tag holds the call record ID used by
                    // every later lookup.
                    TreeNode tnx = GetTreeNodeForEvent(myEvent.m_dtAlarmDate.Year, myEvent.m_iStationAssignmentID).Nodes.Add(myEvent.m_dtAlarmDate.ToString("MM/dd/yyyy") + " " + myEvent.m_sCallType);
                    tnx.Tag = myEvent.m_iCallRecordID;
                }

                if (m_EventNode != null)
                {
                    foreach (TreeNode tnRoot in tvNonEmergencyEvents.Nodes)
                    {
                        foreach (TreeNode Station in tnRoot.Nodes)
                        {
                            // A child with a null Tag is a station group, so its events are
                            // compared one level down. A child with an int Tag is an event under
                            // the year and is compared directly.
                            if (Station.Tag == null)
                            {
                                foreach (TreeNode mei in Station.Nodes)
                                {
                                    if (mei.Text == m_EventNode.Text)
                                    {
                                        m_EventNode = mei;
                                        tvNonEmergencyEvents.SelectedNode = m_EventNode;
                                        m_EventNode.EnsureVisible();
                                        break;
                                    }
                                }
                                continue;
                            }
                            if (Station.Text == m_EventNode.Text)
                            {
                                m_EventNode = Station;
                                tvNonEmergencyEvents.SelectedNode = m_EventNode;
                                m_EventNode.EnsureVisible();
                                break;
                            }
                        }
                    }
                    // Refills the edit fields and buttons for the reselected node from the freshly
                    // loaded list.
                    CheckNode();
                }
                else
                {
                    // With no prior selection, only the current year's node is expanded, and every
                    // toolbar action is off until the user picks an event.
                    foreach (TreeNode tnRoot in tvNonEmergencyEvents.Nodes)
                    {
                        if (tnRoot.Text == DateTime.Now.Year.ToString())
                        {
                            tnRoot.Expand();
                        }
                    }
                    tsbDelete.Enabled = false;
                    tsbSave.Enabled = false;
                    tsbPrint.Enabled = false;
                }
                try
                {
                    // Setting the sorter sorts the tree right away, so it runs after all nodes are
                    // added. A sorter failure is ignored, which leaves the tree in load order.
                    tvNonEmergencyEvents.TreeViewNodeSorter = new NodeSorter(listStationAssignments);
                }
                catch (System.Exception)
                {
                }
                System.Windows.Forms.Cursor.Current = Cursors.Default;
            }
            catch (System.Exception ex)
            {
                System.Windows.Forms.Cursor.Current = Cursors.Default;
                Logging.LogFile.WriteLog(m_sCWD, ex.ToString());
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Only call types flagged as non-emergency are offered. The chosen text is mapped back to
        /// an ID by GetCallTypeID on save.
        /// </summary>
        private void PopulateCallTypes()
        {
            try
            {
                foreach (CallType ct in listCallTypes)
                {
                    if (ct.m_bNonEmergency)
                    {
                        cbCallTypes.Items.Add(ct.m_sType);
                    }
                }
            }
            catch (System.Exception ex)
            {
                Logging.LogFile.WriteLog(m_sCWD, ex.ToString());
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Hiding the fields also blanks the ID label. SaveEventInfo does nothing while that label
        /// is empty.
        /// </summary>
        private void ShowEditFieldsAndLabels(bool bShow)
        {
            tabControl1.Visible = bShow;
            if (!bShow)
            {
                lblID2.Text = string.Empty;
            }
        }
        /// <summary>
        /// m_EventNode already points at the new node when SaveData runs, while lblID2 and the edit
        /// fields still hold the previous event's values. Those pending values are what get saved,
        /// and only while Save is enabled.
        /// </summary>
        private void tvNonEmergencyEvents_AfterSelect(object sender, TreeViewEventArgs e)
        {
            m_EventNode = tvNonEmergencyEvents.SelectedNode;
            SaveData();
            bReady = false;
            CheckNode();

        }
        /// <summary>
        /// Level 0 is a year. Level 1 is either a station group, which has a null Tag, or an event
        /// without a station. Level 2 is an event under a station. Event nodes fill the edit boxes
        /// and enable Print, and Delete only when the user has permission.
        /// </summary>
        private void CheckNode()
        {
            if (m_EventNode != null)
            {
                switch (m_EventNode.Level)
                {
                    case 0:
                        tsbSave.Enabled = false;
                        tsbDelete.Enabled = false;
                        tsbPrint.Enabled = false;
                        ShowEditFieldsAndLabels(false);
                        break;
                    case 1:
                        if (m_EventNode.Tag == null)
                        {
                            tsbSave.Enabled = false;
                            tsbDelete.Enabled = false;
                            tsbPrint.Enabled = false;
                            ShowEditFieldsAndLabels(false);
                            break;
                        }
                        foreach (NonEmergencyEvent mei in listEvents)
                        {
                            if (mei.m_iCallRecordID == (int)m_EventNode.Tag)
                            {
                                PopulateEditBoxes(mei);
                                break;
                            }
                        }
                        // Filling the boxes raises change events that enable Save, so Save is
                        // switched off again here. It only turns on after a real edit.
                        tsbSave.Enabled = false;
                        if (m_bCanDelete)
                        {
                            tsbDelete.Enabled = true;
                        }
                        tsbPrint.Enabled = true;
                        ShowEditFieldsAndLabels(true);
                        break;
                    case 2:
                        foreach (NonEmergencyEvent mei in listEvents)
                        {
                            if (mei.m_iCallRecordID == (int)m_EventNode.Tag)
                            {
                                PopulateEditBoxes(mei);
                                break;
                            }
                        }
                        tsbSave.Enabled = false;
                        if (m_bCanDelete)
                        {
                            tsbDelete.Enabled = true;
                        }
                        tsbPrint.Enabled = true;
                        ShowEditFieldsAndLabels(true);
                        break;
                }
            }
            else
            {
                tsbDelete.Enabled = false;
                tsbSave.Enabled = false;
                tsbPrint.Enabled = false;
                ShowEditFieldsAndLabels(false);
            }

        }
        /// <summary>
        /// Clears every personnel check, fills the date, time, station, type and description
        /// fields, then checks each attendee and stores their saved hours in the node's Tag.
        /// Clearing checks fires AfterCheck, which clears Tags and enables Save, so Save is
        /// switched off again at the end.
        /// </summary>
        private void PopulateEditBoxes(NonEmergencyEvent myEvent)
        {
            foreach (TreeNode tnRoot in tvPersonnel.Nodes)
            {
                foreach (TreeNode s in tnRoot.Nodes)
                {
                    s.Checked = false;
                }
            }

            lblID2.Text = myEvent.m_iCallRecordID.ToString();

            dtpStartDate.Value = myEvent.m_dtAlarmDate;
            // Times are stored as HHmm integers. For example, 930 gives hour 9 and minute 30,
            // which appear in the boxes as "09" and "30".
            mtbStartHour.Text = GetHour(myEvent.m_iAlarmTime).ToString().PadLeft(2, '0');
            mtbStartMinute.Text = GetMinute(myEvent.m_iAlarmTime).ToString().PadLeft(2, '0');
            
            dtpEndDate.Value = myEvent.m_dtInQuartersDate;
            mtbEndHour.Text = GetHour(myEvent.m_iInQuartersTime).ToString().PadLeft(2, '0');
            mtbEndMinute.Text = GetMinute(myEvent.m_iInQuartersTime).ToString().PadLeft(2, '0');

            // Resetting to -1 first means an event without a station, or with a station not found,
            // shows no selection. FindString returns -1 when no item starts with the text.
            cbStation.SelectedIndex = -1;
            if (myEvent.m_iStationAssignmentID != -1)
            {
                cbStation.SelectedIndex = cbStation.FindString(GetStationAssignment(myEvent.m_iStationAssignmentID));
            }
            cbCallTypes.SelectedIndex = -1;
            cbCallTypes.SelectedIndex = cbCallTypes.FindString(myEvent.m_sCallType);

            rtbDescription.Text = myEvent.m_sDescription;

            foreach (TreeNode tnRoot in tvPersonnel.Nodes)
            {
                tnRoot.Collapse();
            }

            // Each attendee is looked for in the group that the current personnel record gives
            // them: their station group, Personnel, or Reserve/Inactive when inactive. Nodes are
            // matched through the DeptID-and-name text.
            foreach (CallAttendee fa in myEvent.m_listAttendees)
            {
                int iStationAssignmentForFF = GetStationAssignmentForFF(fa.FFID);
                if (GetIsActive(fa.FFID))
                {
                    if (iStationAssignmentForFF != -1)
                    {
                        foreach (TreeNode tn in GetTreeNode(GetStationAssignment(iStationAssignmentForFF)).Nodes)
                        {
                            if (GetFFIDByIDandName(tn.Text) == fa.FFID)
                            {
                                tn.Checked = true;
                                // Setting Checked fires AfterCheck, which stores the full event
                                // duration in the Tag. This line runs afterwards and replaces that
                                // value with the attendee's saved hours, so the order of the two
                                // lines matters.
                                tn.Tag = new NonEmergHoursInfo(fa.Hours);
                                tn.EnsureVisible();
                            }
                        }
                    }
                    else
                    {
                        // Creates the group when it is missing, so the loop below has a node to
                        // search. A new empty group simply finds no match.
                        if (!NodeIsThere("Personnel"))
                        {
                            tnPersonnelNode = tvPersonnel.Nodes.Add("Personnel");
                        }
                        foreach (TreeNode tn in tnPersonnelNode.Nodes)
                        {
                            if (GetFFIDByIDandName(tn.Text) == fa.FFID)
                            {
                                tn.Checked = true;
                                tn.Tag = new NonEmergHoursInfo(fa.Hours);
                                tn.EnsureVisible();
                            }
                        }
                    }
                }
                else
                {
                    // Inactive attendees are looked up under Reserve or Inactive, following the
                    // same setting that PopulateFirefighters used to name the group.
                    if (!NodeIsThere(myAppSettings.InActiveIsReserve ? "Reserve" : "Inactive"))
                    {
                        tnInActiveNode = tvPersonnel.Nodes.Add(myAppSettings.InActiveIsReserve ? "Reserve" : "Inactive");
                    }
                    foreach (TreeNode tn in tnInActiveNode.Nodes)
                    {
                        if (GetFFIDByIDandName(tn.Text) == fa.FFID)
                        {
                            tn.Checked = true;
                            tn.Tag = new NonEmergHoursInfo(fa.Hours);
                            tn.EnsureVisible();
                        }
                    }
                }
            }

            bReady = true;
            ShowHours(false);
            tsbSave.Enabled = false;
        }
        /// <summary>
        /// IDs not in listFFs count as active, so unknown attendees are searched for under station
        /// or Personnel groups.
        /// </summary>
        private bool GetIsActive(int iFFID)
        {
            bool bActive = true;
            foreach (Firefighter ff in listFFs)
            {
                if (ff.FFID == iFFID)
                {
                    if (!(bActive = ff.IsActive))
                    {
                        break;
                    }
                    break;
                }
            }
            return bActive;
        }
        /// <summary>
        /// Returns -1 both for unknown IDs and for people whose record has no station.
        /// </summary>
        private int GetStationAssignmentForFF(int iFFID)
        {
            int iStationAssignment = -1;

            foreach (Firefighter ff in listFFs)
            {
                if (ff.FFID == iFFID)
                {
                    iStationAssignment = ff.StationAssignment;
                    break;
                }
            }
            return iStationAssignment;
        }
        /// <summary>
        /// Saves only while Save is enabled, meaning there are unsaved edits. Errors here are shown
        /// to the user but not logged.
        /// </summary>
        private void SaveData()
        {
            try
            {
                if (tsbSave.Enabled)
                {
                    SaveEventInfo();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Returns "0.0" for empty or unparsable text. Otherwise it returns two decimals, so "2.5"
        /// becomes "2.50".
        /// </summary>
        private string ConvertStringToDoubleText(string sText)
        {
            string sReturn = "0.0";
            try
            {
                if (sText.Length > 0)
                {
                    sReturn = Convert.ToDouble(sText).ToString("F2");
                }
            }
            catch (System.Exception)
            {
            }
            return sReturn;
        }

        /// <summary>
        /// Validates the fields and asks for confirmation. It then updates the Calls row, deletes
        /// all CallHistory rows for the call and inserts one row per checked person. Finally it
        /// writes an audit record and reloads the tree. Any failed check returns before the
        /// database is touched.
        /// </summary>
        private void SaveEventInfo()
        {
            try
            {
                // An empty ID means no event is loaded, so there is nothing to save.
                if (lblID2.Text.Length > 0)
                {
                    // Each time box must hold exactly two characters. HourMinuteAutoFill pads a
                    // single digit to two when focus leaves the box, and ValidateHour and
                    // ValidateMinute have already rejected out-of-range values.
                    if (mtbStartHour.Text.Length > 2 || mtbStartHour.Text.Length < 2)
                    {
                        MessageBox.Show("Starting Time Hour Required", "Start Hour Required", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        mtbStartHour.Focus();
                        return;
                    }
                    if (mtbStartMinute.Text.Length > 2 || mtbStartMinute.Text.Length < 2)
                    {
                        MessageBox.Show("Starting Time Minute Required", "Start Minute Required", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        mtbStartMinute.Focus();
                        return;
                    }
                    if (mtbEndHour.Text.Length > 2 || mtbEndHour.Text.Length < 2)
                    {
                        MessageBox.Show("Ending Time Hour Required", "Start Hour Required", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        mtbEndHour.Focus();
                        return;
                    }
                    if (mtbEndMinute.Text.Length > 2 || mtbEndMinute.Text.Length < 2)
                    {
                        MessageBox.Show("Ending Time Minute Required", "Start Minute Required", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        mtbEndMinute.Focus();
                        return;
                    }
                    DateTime dtStart = new DateTime(dtpStartDate.Value.Year, 
                        dtpStartDate.Value.Month, 
                        dtpStartDate.Value.Day,
                        Convert.ToInt32(mtbStartHour.Text),
                        Convert.ToInt32(mtbStartMinute.Text),
                        0);
                    DateTime dtEnd = new DateTime(dtpEndDate.Value.Year,
                        dtpEndDate.Value.Month,
                        dtpEndDate.Value.Day,
                        Convert.ToInt32(mtbEndHour.Text),
                        Convert.ToInt32(mtbEndMinute.Text),
                        0);
                    // An end equal to the start is accepted. Only an end strictly earlier than the
                    // start is refused.
                    if (dtEnd < dtStart)
                    {
                        MessageBox.Show("End time cannot be earlier than start time", "Time Discrepancy", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                        dtpEndDate.Focus();
                        return;
                    }
                    if (cbCallTypes.SelectedIndex == -1)
                    {
                        MessageBox.Show("Please select a Type", "Type Required", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        cbCallTypes.Focus();
                        return;
                    }
                    if (!AreTherePersonnelSelected())
                    {
                        MessageBox.Show("Please select attending personnel.", "Attending Personnel Required", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }

                    StringBuilder sbMsg = new StringBuilder();
                    sbMsg.AppendFormat("Do you want to save {0}", m_EventNode.Text);
                    sbMsg.AppendFormat("\n\nStart Date: {0}\nTime: {1}\nEnd Date: {2}\nTime: {3}\nType: {4}",
                        dtpStartDate.Value.ToShortDateString(),
                        mtbStartHour.Text + ":" + mtbStartMinute.Text,
                        dtpEndDate.Value.ToShortDateString(),
                        mtbEndHour.Text + ":" + mtbEndMinute.Text,
                        cbCallTypes.Text);

                    if (MessageBox.Show(sbMsg.ToString(), "Confirm", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        StringBuilder sbSQL = new StringBuilder();
                        int iCallTypeID = GetCallTypeID(cbCallTypes.Text);
                        // The start date and time are also written as EnRoute and Arrival, and the
                        // end date and time as both InService and InQuarters. Times are the two
                        // boxes joined, so "07" and "05" give 0705, which SQL reads as 705. Single
                        // quotes in the description are doubled for every engine.
                        sbSQL.AppendFormat("UPDATE Calls SET CallDate = '{0}', CallTime = {1}, CallTypeID = {2}, Description = '{3}', StationAssignmentID = {4}, InServiceDate = '{5}', InServiceTime = {6}, InQuartersDate = '{7}', InQuartersTime = {8}, PreparedDate = '{9}', PreparedBy = {10}, EnRouteDate = '{11}', EnRouteTime = {12}, ArrivalDate = '{13}', ArrivalTime = {14} WHERE CallID = {15}",
                            bIsMySQL ? dtpStartDate.Value.ToString("yyyy-MM-dd") : dtpStartDate.Value.ToShortDateString(),
                            mtbStartHour.Text + mtbStartMinute.Text,
                            iCallTypeID,
                            bIsMySQL ? rtbDescription.Text.Replace("\\", "\\\\").Replace("'", "''") : rtbDescription.Text.Replace("'", "''"),
                            GetStationAssignmentID(cbStation.Text),
                            bIsMySQL ? dtpEndDate.Value.ToString("yyyy-MM-dd") : dtpEndDate.Value.ToShortDateString(),
                            mtbEndHour.Text + mtbEndMinute.Text,
                            bIsMySQL ? dtpEndDate.Value.ToString("yyyy-MM-dd") : dtpEndDate.Value.ToShortDateString(),
                            mtbEndHour.Text + mtbEndMinute.Text,
                            bIsMySQL ? System.DateTime.Now.ToString("yyyy-MM-dd") : DateTime.Now.ToShortDateString(),
                            iFFIDLoggedIn,
                            bIsMySQL ? dtpStartDate.Value.ToString("yyyy-MM-dd") : dtpStartDate.Value.ToShortDateString(),
                            mtbStartHour.Text + mtbStartMinute.Text,
                            bIsMySQL ? dtpStartDate.Value.ToString("yyyy-MM-dd") : dtpStartDate.Value.ToShortDateString(),
                            mtbStartHour.Text + mtbStartMinute.Text,
                            lblID2.Text);
                        // Each statement is logged before it runs, so the log shows what was
                        // attempted even if execution throws.
                        Logging.LogFile.WriteLog(m_sCWD, sbSQL.ToString());
                        myDB.ExecuteSQL(sbSQL.ToString());
                        sbSQL.Length = 0;
                        // All attendee rows are deleted and then rebuilt from the checked nodes.
                        // Unchecking someone therefore removes them from the event.
                        sbSQL.AppendFormat("DELETE FROM CallHistory WHERE CallID = {0}",
                            lblID2.Text);
                        Logging.LogFile.WriteLog(m_sCWD, sbSQL.ToString());
                        myDB.ExecuteSQL(sbSQL.ToString());

                        foreach (TreeNode tnRoot in tvPersonnel.Nodes)
                        {
                            foreach (TreeNode tn in tnRoot.Nodes)
                            {
                                if (tn.Checked)
                                {
                                    int iFFID = GetFFIDByIDandName(tn.Text);
                                    // Every checked person has a NonEmergHoursInfo Tag, because
                                    // AfterCheck or PopulateEditBoxes sets one whenever a node
                                    // becomes checked.
                                    NonEmergHoursInfo info = (NonEmergHoursInfo)tn.Tag;
                                    // Both the person's own hours from the Tag and the whole
                                    // event's duration are passed to the history insert.
                                    double dHours = GetEventHours(dtpStartDate.Value, Convert.ToInt32(mtbStartHour.Text + mtbStartMinute.Text), dtpEndDate.Value, Convert.ToInt32(mtbEndHour.Text + mtbEndMinute.Text));
                                    myDB.InsertCallHistoryRecord(Convert.ToInt32(lblID2.Text), iFFID, -1, info.Hours, -1, dHours, false, 0);
                                }
                            }
                        }

                        StringBuilder sbEvent = new StringBuilder();
                        sbEvent.AppendFormat("Non Emergency Event {0}, on {1} updated", cbCallTypes.Text, dtpStartDate.Value.ToShortDateString());
                        MessageBox.Show(sbEvent.ToString());
                        myDB.InsertAuditRecord("Non-Emergency Event Updated", sbEvent.ToString(), iFFIDLoggedIn);
                        // The reload replaces every node, and m_EventNode's text is then used to
                        // reselect the saved event.
                        PopulateTree();
                    }
                }
            }
            catch (System.Exception ex)
            {
                Logging.LogFile.WriteLog(m_sCWD, ex.ToString());
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Rebuilds both times from HHmm integers and converts the span to decimal hours. For
        /// example, 0830 to 1745 on the next day is 1 day, 9 hours and 15 minutes, which gives 24 +
        /// 9 + 0.25 = 33.25.
        /// </summary>
        private double GetEventHours(DateTime dtStartDate, int iStartTime, DateTime dtEndDate, int iEndTime)
        {
            DateTime dtStart = new DateTime(dtStartDate.Year, dtStartDate.Month, dtStartDate.Day, Convert.ToInt32(GetHour(iStartTime)), Convert.ToInt32(GetMinute(iStartTime)), 0);
            DateTime dtEnd = new DateTime(dtEndDate.Year, dtEndDate.Month, dtEndDate.Day, Convert.ToInt32(GetHour(iEndTime)), Convert.ToInt32(GetMinute(iEndTime)), 0);
            TimeSpan ts = dtEnd - dtStart;
            int iDays = ts.Days;
            int iHours = ts.Hours;
            int iMinutes = ts.Minutes;
            double dMinutes = 0;
            dMinutes = (double)iMinutes / (double)60;
            return (double)(iDays * 24) + (double)iHours + dMinutes;
        }
        /// <summary>
        /// Pads the HHmm value to four digits and takes the last two. For example, 905 becomes
        /// "0905", giving minute 5.
        /// </summary>
        private int GetMinute(int iTime)
        {
            return Convert.ToInt32(iTime.ToString().PadLeft(4, '0').Substring(2, 2));
        }
        /// <summary>
        /// Uses the same padding and takes the first two digits, so 905 gives hour 9 and 30 gives
        /// hour 0.
        /// </summary>
        private int GetHour(int iTime)
        {
            return Convert.ToInt32(iTime.ToString().PadLeft(4, '0').Substring(0, 2));
        }
        /// <summary>
        /// Returns -1 when no call type has exactly this text.
        /// </summary>
        private int GetCallTypeID(string sType)
        {
            int iCallType = -1;
            foreach (CallType ct in listCallTypes)
            {
                if (ct.m_sType == sType)
                {
                    iCallType = ct.m_iCallTypeID;
                    break;
                }
            }
            return iCallType;
        }
        /// <summary>
        /// Returns -1 for the blank entry or an unknown name. SaveEventInfo writes that -1 as the
        /// event's station.
        /// </summary>
        private int GetStationAssignmentID(string sStation)
        {
            int iStation = -1;
            foreach (StationAssignment sa in listStationAssignments)
            {
                if (sa.sAssignment == sStation)
                {
                    iStation = sa.iID;
                    break;
                }
            }
            return iStation;
        }
        /// <summary>
        /// Only person nodes, one level below the groups, are checked. A checked group whose people
        /// are all unchecked does not count.
        /// </summary>
        private bool AreTherePersonnelSelected()
        {
            bool bTherePersonnel = false;
            foreach (TreeNode tnRoot in tvPersonnel.Nodes)
            {
                foreach (TreeNode tn in tnRoot.Nodes)
                {
                    if (tn.Checked)
                    {
                        bTherePersonnel = true;
                        break;
                    }
                }
            }
            return bTherePersonnel;
        }

        private int GetStationAssignmentFromName(string sSA)
        {
            int iSA = -1;
            foreach (StationAssignment sa in listStationAssignments)
            {
                if (sa.sAssignment == sSA)
                {
                    iSA = sa.iID;
                    break;
                }
            }
            return iSA;
        }

        /// <summary>
        /// Cuts the text at the first '.' and converts the rest, so "12.7" gives 12. Any failure
        /// gives 0.
        /// </summary>
        private int GetNumber(string sString)
        {
            int iNumber = 0;

            try
            {
                int iPos = sString.IndexOf('.');
                if (iPos != -1)
                {
                    sString = sString.Substring(0, iPos);
                }
                iNumber = Convert.ToInt32(sString);
            }
            catch (System.Exception)
            {
            }
            return iNumber;
        }
        private double GetHours(string sHours)
        {
            double dHours = 0;

            try
            {
                if (sHours.Length > 0)
                {
                    dHours = Convert.ToDouble(sHours);
                }
            }
            catch (System.Exception)
            {
                dHours = 0;
            }
            return dHours;
        }
        /// <summary>
        /// Rebuilds each person's node text and compares it exactly. Returns -1 when the text does
        /// not match anyone, for example a group node.
        /// </summary>
        private int GetFFIDByIDandName(string sDeptIDandName)
        {
            int iFFID = -1;

            foreach (Firefighter ff in listFFs)
            {
                if (ff.DeptID + " " + ff.FFName == sDeptIDandName)
                {
                    iFFID = ff.FFID;
                    break;
                }
            }
            return iFFID;
        }
        /// <summary>
        /// Exact match on the name alone. The first match wins, and -1 means no match.
        /// </summary>
        private int GetFFIDByName(string sFFName)
        {
            int iFFID = -1;

            foreach (Firefighter ff in listFFs)
            {
                if (ff.FFName == sFFName)
                {
                    iFFID = ff.FFID;
                    break;
                }
            }
            return iFFID;
        }

        /// <summary>
        /// Every edit handler goes through here. View-only users never get Save enabled, so
        /// SaveData and the Save button cannot write anything for them.
        /// </summary>
        private void EnableSaveButton()
        {
            if (!tsbSave.Enabled)
            {
                if (!m_bCanOnlyViewIncidents)
                {
                    tsbSave.Enabled = true;
                }
            }
        }

        private void cbStation_SelectedIndexChanged(object sender, EventArgs e)
        {
            EnableSaveButton();

        }

        private void cbCallTypes_SelectedIndexChanged(object sender, EventArgs e)
        {
            EnableSaveButton();
        }

        private void richTextBox1_TextChanged(object sender, EventArgs e)
        {
            EnableSaveButton();

        }
        private bool IsStationAssignment(string sText)
        {
            bool bIsSA = false;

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
        /// Group nodes are recognised by their text: it contains Personnel, Inactive or Reserve, or
        /// it equals a station name. Every other node is treated as a person.
        /// </summary>
        private void tvPersonnel_AfterCheck(object sender, TreeViewEventArgs e)
        {
            EnableSaveButton();
            bool bIsPersonnel = false;
            if (e.Node.Text.IndexOf("Personnel") != -1 || e.Node.Text.IndexOf("Inactive") != -1 || e.Node.Text.IndexOf("Reserve") != -1)
            {
                bIsPersonnel = true;
            }
            if (IsStationAssignment(e.Node.Text))
            {
                bIsPersonnel = true;
            }
            if (bIsPersonnel)
            {
                // A group unchecked from code, below when a person is unchecked, keeps its other
                // people checked. A person already in the group's state keeps the hours given.
                if (e.Action != TreeViewAction.Unknown)
                    foreach (TreeNode tn in e.Node.Nodes)
                    {
                        // Changing a child's check fires this handler again for that child, which
                        // sets or clears its hours Tag.
                        if (tn.Checked != e.Node.Checked)
                            tn.Checked = e.Node.Checked;
                    }
            }
            else
            {
                // Unchecking a person whose group is checked also unchecks the group. That
                // programmatic change re-enters this handler for the group before this call
                // continues.
                if (e.Node.Parent.Checked)
                {
                    if (!e.Node.Checked)
                    {
                        e.Node.Parent.Checked = false;
                        e.Node.Checked = false;
                        e.Node.Tag = null;
                    }
                }
                if (!e.Node.Checked)
                {
                    e.Node.Tag = null;
                }
                else
                {
                    // A newly checked person gets the full event duration as their default hours.
                    // GetNonEmergEventHours gives 0 unless all four time boxes hold two
                    // characters.
                    e.Node.Tag = new NonEmergHoursInfo(GetNonEmergEventHours());
                }
            }
            // Counts checked people across all groups for the status bar. Group nodes are not
            // counted.
            int iSelected = 0;
            foreach (TreeNode tnRoot in tvPersonnel.Nodes)
            {
                foreach (TreeNode reportNode in tnRoot.Nodes)
                {
                    if (reportNode.Checked)
                    {
                        iSelected++;
                    }
                }
            }
            lblNumber.Text = iSelected.ToString() + " firefighters selected";
        }

        /// <summary>
        /// Save is switched off after every attempt, including one stopped by validation or
        /// declined at the prompt. Any further edit switches it back on.
        /// </summary>
        private void tsbSave_Click(object sender, EventArgs e)
        {
            SaveEventInfo();
            tsbSave.Enabled = false;
            if (tnInActiveNode != null)
            {
                tnInActiveNode.Collapse();
            }
        }

        /// <summary>
        /// Deletes the Calls row and then the CallHistory rows for the ID shown in lblID2, after
        /// confirmation. Clearing m_EventNode makes PopulateTree skip reselection and expand the
        /// current year instead.
        /// </summary>
        private void tsbDelete_Click(object sender, EventArgs e)
        {
            try
            {
                StringBuilder sbMsg = new StringBuilder();
                sbMsg.Append("Are you sure you want to delete ");
                sbMsg.AppendFormat("{0}?",m_EventNode.Text);

                if (MessageBox.Show(sbMsg.ToString(), "Confirm", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    StringBuilder sbSQL = new StringBuilder();
                    sbSQL.AppendFormat("DELETE FROM Calls WHERE CallID = {0}",
                        lblID2.Text);
                    Logging.LogFile.WriteLog(m_sCWD, sbSQL.ToString());
                    myDB.ExecuteSQL(sbSQL.ToString());
                    sbSQL.Length = 0;
                    sbSQL.AppendFormat("DELETE FROM CallHistory WHERE CallID = {0}",
                        lblID2.Text);
                    Logging.LogFile.WriteLog(m_sCWD, sbSQL.ToString());
                    myDB.ExecuteSQL(sbSQL.ToString());
                    m_EventNode = null;
                    // This is only a reminder. The matching daily log entry is not removed here.
                    if (myAppSettings.AutoEnterNonEmergencyEventsDailyLog)
                    {
                        MessageBox.Show("When this call was entered, an activity was automatically entered in the Daily Log\n\nYou will need to go to Personnel, Daily Logs and manually delete the activity", "Reminder", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    PopulateTree();
                }
            }
            catch (System.Exception ex)
            {
                Logging.LogFile.WriteLog(m_sCWD, ex.ToString());
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Sets the splitter to 250 only when the container is wide enough to leave Panel2 its
        /// minimum size. Setting an out-of-range distance throws.
        /// </summary>
        private void EditNonEmergencyEventsFrm_Resize(object sender, EventArgs e)
        {
            if (splitContainer3.Width - splitContainer3.Panel2MinSize - splitContainer3.SplitterWidth >= 250)
            {
                splitContainer3.SplitterDistance = 250;
            }
        }


        /// <summary>
        /// Draws the report into a temporary file, then moves it to the working directory as
        /// Report_Non_Emergency_Event followed by an MM-dd-yyyy_HHmmss stamp, the process ID and
        /// .PDF. Finally it opens the file. The timestamp and process ID keep repeated prints
        /// apart.
        /// </summary>
        private void tsbPrint_Click(object sender, EventArgs e)
        {
            string sRptTitle = "Non Emergency Event";
            // Print is enabled only while an event node is selected, so both SelectedNode and
            // m_EventNode's int Tag are present here.
            string sEventInfo = tvNonEmergencyEvents.SelectedNode.Text;
            NonEmergencyEvent myEvent = null;

            foreach (NonEmergencyEvent nee in listEvents)
            {
                if (nee.m_iCallRecordID == (int)m_EventNode.Tag)
                {
                    myEvent = nee;
                    break;
                }
            }
            StringBuilder sb = new StringBuilder();
            sb.AppendFormat("{0}{1}_{2}{3}_{4}.PDF", m_sCWD, "Report", sRptTitle.Replace(' ','_').Replace('/','-'), DateTime.Now.ToString("MM-dd-yyyy_HHmmss"), System.Diagnostics.Process.GetCurrentProcess().Id.ToString());

            Logging.LogFile.WriteLog(m_sCWD, "Created non-emergency report: " + sb.ToString());

            iPageNo = 0;

            string sTmpFile = string.Empty;
            string sPath = string.Empty;

            // The PDF is written to a fresh temporary file and only moved to its final name after
            // the document is closed and complete.
            sTmpFile = Path.GetTempFileName();

            Document document = null;
            document = new Document();
            PdfWriter writer = PdfWriter.GetInstance(document, new FileStream(sTmpFile, FileMode.Create));

            document.AddTitle(sRptTitle);
            document.AddAuthor("Sample Vendor");
            document.Open();

            try
            {
                // iCenter is half the margin-to-margin width, measured from the margin rather than
                // from the page edge.
                iTop = document.Top;
                iBottom = document.Bottom;
                iLeft = document.Left;
                iRight = document.Right;
                iCenter = (iRight - iLeft) / 2;

                PdfContentByte cb = writer.DirectContent;
                bf = BaseFont.CreateFont(BaseFont.HELVETICA, BaseFont.WINANSI, false);
                bfHeading = BaseFont.CreateFont(BaseFont.HELVETICA_BOLD, BaseFont.WINANSI, false);

                // The sections are written as header, event information, description and
                // attendees, with a page-break check after each one. The trailer closes the last
                // page.
                WritePageHeader(document, cb, sRptTitle, sEventInfo, myAppSettings.TitleBarText);

                cb.SetFontAndSize(bf, 10);

                WriteRoundRectangle(document, cb, "Non-Emergency Event Information");
                WriteNonEmergencyEventInfo(document, cb, myEvent);

                CheckForPageBreak(document, cb, sRptTitle, sEventInfo);

                WriteRoundRectangle(document, cb, "Description");
                WriteNonEmergencyDescription(document, cb, myEvent);

                CheckForPageBreak(document, cb, sRptTitle, sEventInfo);

                WriteRoundRectangle(document, cb, "Attendees");
                WriteNonEmergencyEventAttendeesInfo(document, cb, myEvent, sRptTitle, sEventInfo);

                CheckForPageBreak(document, cb, sRptTitle, sEventInfo);
                WritePageTrailer(cb);

                // Closing the document flushes and finishes the PDF in the temporary file before
                // it is moved.
                document.Close();

                // Delete target file if it exists.
                if (File.Exists(sb.ToString()))
                {
                    File.Delete(sb.ToString());
                }

                sPath = string.Empty;
                // Create directory if it doesn't exist
                try
                {
                    sPath = Path.GetDirectoryName(sb.ToString());
                    if (!Directory.Exists(sPath))
                    {
                        Directory.CreateDirectory(sPath);
                    }
                }
                catch (System.Exception)
                {
                    throw new System.Exception("Could not create Image File Path, or part of the path name was invalid: " + sPath);
                }

                // File.Move throws when the destination exists, which is why any earlier report
                // with the same name is deleted first.
                File.Move(sTmpFile, sb.ToString());

                // Without Acrobat the PDF opens in the program the system opens PDF files with; a
                // viewer that cannot start is logged.
                ProcessStartInfo psi = this.sAdobeExe.Length > 0 ? new ProcessStartInfo(this.sAdobeExe, "\"" + sb.ToString() + "\"") : new ProcessStartInfo(sb.ToString());
                Process proc = new Process();
                proc.StartInfo = psi;
                try { proc.Start(); }
                catch (System.Exception ex) { Logging.LogFile.WriteLog(m_sCWD, ex.ToString()); }
            }
            catch (DocumentException de)
            {
                try
                {
                    document.Close();
                }
                catch (System.Exception)
                {
                }
                throw de;
            }
            catch (IOException ioe)
            {
                try
                {
                    document.Close();
                }
                catch (System.Exception)
                {
                }

                throw ioe;
            }
        }



        /// <summary>
        /// Scales the image to fit a square as wide as the text area less 30 points, and places it
        /// below the current offset. The caption is drawn 12 points under the image.
        /// </summary>
        private void AddImage(Document document, PdfContentByte cbDetail, string sImageFileName, string sCaption)
        {
            if (File.Exists(sImageFileName))
            {
                iTextSharp.text.Image img = iTextSharp.text.Image.GetInstance(sImageFileName);
                float fScaleWidth;
                float fScaleHeight;

                float fMaxSize = document.Right - document.Left - 30;

                GetImageScale(img, fMaxSize, fMaxSize, out fScaleWidth, out fScaleHeight);

                img.ScaleAbsolute(fScaleWidth, fScaleHeight);
                img.SetAbsolutePosition(iLeft, iTop - (iAdjustTop + fScaleHeight));
                document.Add(img);

                cbDetail.BeginText();
                cbDetail.SetFontAndSize(bf, 10);
                cbDetail.ShowTextAligned(PdfContentByte.ALIGN_LEFT, sCaption, iLeft, iTop - (iAdjustTop + fScaleHeight + 12), 0);
                cbDetail.EndText();

            }
        }
        /// <summary>
        /// Builds a table of four equal columns holding three rows of label and value pairs. Times
        /// print as padded HHmm, so 930 appears as 0930. WriteSelectedRows returns the y coordinate
        /// below the table, so iAdjustTop becomes the distance from iTop down to that point, plus
        /// 20 points of spacing.
        /// </summary>
        private void WriteNonEmergencyEventInfo(Document document, PdfContentByte cbDetail, NonEmergencyEvent theEvent)
        {
            PdfPTable tbl = null;

            tbl = new PdfPTable(4);
            tbl.TotalWidth = iRight - iLeft;
            tbl.WidthPercentage = 100;
            tbl.DefaultCell.HorizontalAlignment = Element.ALIGN_CENTER;
            tbl.DefaultCell.VerticalAlignment = Element.ALIGN_TOP;
            tbl.DefaultCell.BorderWidth = 0;
            float[] widths = new float[] { 25f, 25f, 25f, 25f };
            tbl.SetWidths(widths);

            iTextSharp.text.Font bfBoldBlack = FontFactory.GetFont(BaseFont.HELVETICA, 8, iTextSharp.text.Font.BOLD, new BaseColor(0, 0, 0));
            iTextSharp.text.Font bfNormal = FontFactory.GetFont(BaseFont.HELVETICA, 8);
            // Column
            tbl.DefaultCell.HorizontalAlignment = Element.ALIGN_RIGHT;
            tbl.AddCell(new Phrase("Date:", bfBoldBlack));
            tbl.DefaultCell.HorizontalAlignment = Element.ALIGN_LEFT;
            tbl.AddCell(new Phrase(theEvent.m_dtAlarmDate.ToString("MM/dd/yyyy"), bfNormal));
            tbl.DefaultCell.HorizontalAlignment = Element.ALIGN_RIGHT;
            tbl.AddCell(new Phrase("Time Started:", bfBoldBlack));
            tbl.DefaultCell.HorizontalAlignment = Element.ALIGN_LEFT;
            tbl.AddCell(new Phrase(theEvent.m_iAlarmTime.ToString().PadLeft(4, '0'), bfNormal));

            tbl.DefaultCell.HorizontalAlignment = Element.ALIGN_RIGHT;
            tbl.AddCell(new Phrase("Type:", bfBoldBlack));
            tbl.DefaultCell.HorizontalAlignment = Element.ALIGN_LEFT;
            tbl.AddCell(new Phrase(theEvent.m_sCallType, bfNormal));
            tbl.DefaultCell.HorizontalAlignment = Element.ALIGN_RIGHT;
            tbl.AddCell(new Phrase("Time Ended:", bfBoldBlack));
            tbl.DefaultCell.HorizontalAlignment = Element.ALIGN_LEFT;
            tbl.AddCell(new Phrase(theEvent.m_iInQuartersTime.ToString().PadLeft(4, '0'), bfNormal));

            tbl.DefaultCell.HorizontalAlignment = Element.ALIGN_RIGHT;
            tbl.AddCell(new Phrase("Station:", bfBoldBlack));
            tbl.DefaultCell.HorizontalAlignment = Element.ALIGN_LEFT;
            tbl.AddCell(new Phrase(GetStationAssignment(theEvent.m_iStationAssignmentID), bfNormal));
            tbl.DefaultCell.HorizontalAlignment = Element.ALIGN_RIGHT;
            // The two empty cells complete the last row. PdfPTable leaves out rows that are not
            // complete.
            tbl.AddCell(new Phrase("", bfBoldBlack));
            tbl.DefaultCell.HorizontalAlignment = Element.ALIGN_LEFT;
            tbl.AddCell(new Phrase("", bfNormal));


            iAdjustTop = (int)iTop - (int)tbl.WriteSelectedRows(0, -1, iLeft, iTop - iAdjustTop, cbDetail);
            iAdjustTop += 20;
        }
        /// <summary>
        /// A single full-width cell that wraps the whole description. After it, iAdjustTop moves
        /// below it the same way as for the event information table.
        /// </summary>
        private void WriteNonEmergencyDescription(Document document, PdfContentByte cbDetail, NonEmergencyEvent theEvent)
        {
            PdfPTable tbl = null;

            tbl = new PdfPTable(1);
            tbl.TotalWidth = iRight - iLeft;
            tbl.WidthPercentage = 100;
            tbl.DefaultCell.HorizontalAlignment = Element.ALIGN_CENTER;
            tbl.DefaultCell.VerticalAlignment = Element.ALIGN_TOP;
            tbl.DefaultCell.BorderWidth = 0;
            float[] widths = new float[] { 100f };
            tbl.SetWidths(widths);

            iTextSharp.text.Font bfBoldBlack = FontFactory.GetFont(BaseFont.HELVETICA, 8, iTextSharp.text.Font.BOLD, new BaseColor(0, 0, 0));
            iTextSharp.text.Font bfNormal = FontFactory.GetFont(BaseFont.HELVETICA, 8);
            // Column

            tbl.DefaultCell.HorizontalAlignment = Element.ALIGN_LEFT;
            tbl.AddCell(new Phrase(theEvent.m_sDescription, bfNormal));

            iAdjustTop = (int)iTop - (int)tbl.WriteSelectedRows(0, -1, iLeft, iTop - iAdjustTop, cbDetail);
            iAdjustTop += 20;
        }
        /// <summary>
        /// Each pass adds one row and writes only that row, starting at iRow - 1. iAdjustTop
        /// therefore moves down one row at a time, and the check before each row can start a new
        /// page. Hours print with two decimals, so 1.5 gives "1.50 hours" and exactly 1 gives "1.00
        /// hour".
        /// </summary>
        private void WriteNonEmergencyEventAttendeesInfo(Document document, PdfContentByte cbDetail, NonEmergencyEvent theEvent, string sReportTitle, string sEventInfo)
        {
            PdfPTable tbl = null;

            tbl = new PdfPTable(3);
            tbl.TotalWidth = iRight - iLeft;
            tbl.WidthPercentage = 100;
            tbl.DefaultCell.HorizontalAlignment = Element.ALIGN_CENTER;
            tbl.DefaultCell.VerticalAlignment = Element.ALIGN_TOP;
            tbl.DefaultCell.BorderWidth = 0;
            float[] widths = new float[] { 23f, 10f, 67f };
            tbl.SetWidths(widths);

            iTextSharp.text.Font bfBoldBlack = FontFactory.GetFont(BaseFont.HELVETICA, 8, iTextSharp.text.Font.BOLD, new BaseColor(0, 0, 0));
            iTextSharp.text.Font bfNormal = FontFactory.GetFont(BaseFont.HELVETICA, 8);

            int iRow = 0;
            foreach (CallAttendee ff in theEvent.m_listAttendees)
            {
                // After a break, WritePageHeader has reset iAdjustTop to 80, and the section
                // heading is repeated before the row.
                if (CheckForPageBreak(document, cbDetail, sReportTitle, sEventInfo))
                {
                    WriteRoundRectangle(document, cbDetail, "Attendees  - Continued");
                }
                tbl.DefaultCell.HorizontalAlignment = Element.ALIGN_LEFT;
                tbl.AddCell(new Phrase(GetFFName(ff.FFID), bfNormal));
                tbl.AddCell(new Phrase(ff.Hours.ToString("F2") + (ff.Hours == 1 ? " hour" : " hours"), bfNormal));
                tbl.DefaultCell.BorderWidthBottom = 0.5f;
                tbl.DefaultCell.HorizontalAlignment = Element.ALIGN_RIGHT;
                // Only the third cell gets the 0.5 bottom border. The border is reset to 0 before
                // the next row's first cells are added.
                tbl.AddCell(new Phrase("", bfNormal));
                tbl.DefaultCell.BorderWidthBottom = 0;

                iRow++;
                iAdjustTop = (int)iTop - (int)tbl.WriteSelectedRows(iRow - 1, -1, iLeft, iTop - iAdjustTop, cbDetail);
            }
            iAdjustTop += 20;
        }
        /// <summary>
        /// Returns an empty string for an ID not in listFFs, so an unknown attendee prints with a
        /// blank name.
        /// </summary>
        private string GetFFName(int iFFID)
        {
            string sName = string.Empty;
            foreach (Firefighter ff in listFFs)
            {
                if (ff.FFID == iFFID)
                {
                    sName = ff.FFName;
                    break;
                }
            }
            return sName;
        }
        /// <summary>
        /// Breaks when the next draw position falls within 50 points of the bottom margin. For
        /// example, with iTop 806, iBottom 36 and iAdjustTop 730, 76 is less than 86, so a new page
        /// starts. Returns true so the caller can repeat its section heading.
        /// </summary>
        private bool CheckForPageBreak(Document document, PdfContentByte cbDetail, string sReportTitle, string sTrainingInfo)
        {
            bool bReturnVal = false;
            if ((iTop - iAdjustTop) < (iBottom + 50))
            {
                WritePageTrailer(cbDetail);
                document.NewPage();
                WritePageHeader(document, cbDetail, sReportTitle + " - Continued.", sTrainingInfo, myAppSettings.TitleBarText);
                bReturnVal = true;
            }
            return bReturnVal;
        }
        /// <summary>
        /// Draws a 15-point-high rounded box with an 8-point corner radius, its bottom 10 points
        /// below the current offset, and writes the label inside it. It then advances iAdjustTop by
        /// 10.
        /// </summary>
        private void WriteRoundRectangle(Document document, PdfContentByte cbDetail, string sText)
        {
            cbDetail.RoundRectangle(iLeft, iTop - (iAdjustTop + 10), iRight - iLeft, 15, 8);
            cbDetail.Stroke();
            cbDetail.BeginText();
            cbDetail.SetFontAndSize(bf, 10);
            cbDetail.ShowTextAligned(PdfContentByte.ALIGN_LEFT, sText, iLeft + 10, iTop - (iAdjustTop + 6), 0);
            cbDetail.EndText();
            iAdjustTop += 10;
        }

        private void WritePageHeader(Document document, PdfContentByte cbDetail, string sReportTitle, string sTrainingInfo, string sDepartmentName)
        {
            iPageNo++;

            iAdjustTop = 2;
            cbDetail.BeginText();
            cbDetail.SetFontAndSize(bfHeading, 12);
            cbDetail.ShowTextAligned(PdfContentByte.ALIGN_LEFT, sDepartmentName, iLeft + 80, iTop, 0);
            cbDetail.EndText();

            iAdjustTop += 15;
            cbDetail.BeginText();
            cbDetail.SetFontAndSize(bfHeading, 14);
            cbDetail.ShowTextAligned(PdfContentByte.ALIGN_LEFT, sReportTitle, iLeft + 80, iTop - iAdjustTop, 0);
            cbDetail.EndText();

            iAdjustTop += 15;
            cbDetail.BeginText();
            cbDetail.SetFontAndSize(bfHeading, 12);
            cbDetail.ShowTextAligned(PdfContentByte.ALIGN_LEFT, sTrainingInfo, iLeft + 80, iTop - iAdjustTop, 0);
            cbDetail.EndText();

            if (myAppSettings.Logo.Length > 0)
            {
                // Load program image
                string sImagePath = m_sCWD + myAppSettings.Logo;
                // The logo path is the working directory joined with the setting. AddImage skips
                // the logo silently when the file does not exist.
                AddImage(document, sImagePath, iLeft, iTop - 60);
            }
            iAdjustTop = 80;

        }
        /// <summary>
        /// Draws a rule 20 points above the bottom margin with a one-row footer under it. It also
        /// overwrites iAdjustTop, so it is always followed by either a new page header, which
        /// resets the offset, or the end of the document.
        /// </summary>
        private void WritePageTrailer(PdfContentByte cbDetail)
        {
            cbDetail.MoveTo(iLeft, iBottom + 20);
            cbDetail.LineTo(iRight, iBottom + 20);
            cbDetail.Stroke();

            PdfPTable tblTrailer;
            tblTrailer = new PdfPTable(3);
            tblTrailer.TotalWidth = iRight - iLeft;
            tblTrailer.WidthPercentage = 100;
            tblTrailer.DefaultCell.HorizontalAlignment = Element.ALIGN_LEFT;
            tblTrailer.DefaultCell.VerticalAlignment = Element.ALIGN_MIDDLE;
            tblTrailer.DefaultCell.BorderWidth = 0;
            float[] widths = new float[] { 20, 60f, 20 };
            tblTrailer.SetWidths(widths);
            iTextSharp.text.Font bfNormal = FontFactory.GetFont(BaseFont.HELVETICA, 8);

            tblTrailer.AddCell(new Phrase("Page " + iPageNo.ToString(), bfNormal));
            tblTrailer.DefaultCell.HorizontalAlignment = Element.ALIGN_CENTER;
            tblTrailer.AddCell(new Phrase("Report generated by Sample Vendor www.vendor.example", bfNormal));
            tblTrailer.DefaultCell.HorizontalAlignment = Element.ALIGN_RIGHT;
            tblTrailer.AddCell(new Phrase(DateTime.Now.ToShortDateString(), bfNormal));

            iAdjustTop = (int)iTop - (int)tblTrailer.WriteSelectedRows(0, 1, iLeft, (iBottom + 20), cbDetail);
        }

        /// <summary>
        /// Fits an image inside a box while keeping its aspect ratio, truncating the results to
        /// whole points. For example, a 200 by 100 image in a 75 by 75 box is wider than tall, so
        /// its width becomes 75 and its height (int)(75 × 0.5) = 37. A null image gives 0 by 0.
        /// </summary>
        private static void GetImageScale(iTextSharp.text.Image Original, float fMaxWidth, float fMaxHeight, out float fScaleWidth, out float fScaleHeight)
        {
            fScaleWidth = 0.0F;
            fScaleHeight = 0.0F;

            if (Original != null)
            {
                float fWidth = Original.Width;
                float fHeight = Original.Height;
                double dScale = 0;

                if (fHeight > fWidth)
                {
                    dScale = (double)fWidth / (double)fHeight;
                    fScaleHeight = fMaxHeight;
                    fScaleWidth = (int)(fScaleHeight * dScale);

                    // If fitting the height made the width too large, the image is fitted to the
                    // width instead and the height is recomputed from the inverse ratio.
                    if (fScaleWidth > fMaxWidth)
                    {
                        fScaleWidth = fMaxWidth;
                        dScale = (double)fHeight / (double)fWidth;
                        fScaleHeight = (int)(fScaleWidth * dScale);
                    }
                }
                else
                {
                    dScale = (double)fHeight / (double)fWidth;
                    fScaleWidth = fMaxWidth;
                    fScaleHeight = (int)(fScaleWidth * dScale);

                    if (fScaleHeight > fMaxHeight)
                    {
                        fScaleHeight = fMaxHeight;
                        dScale = (double)fWidth / (double)fHeight;
                        fScaleWidth = (int)(fScaleHeight * dScale);
                    }
                }
            }
        }
        /// <summary>
        /// Fits the image into 75 by 75 points and places its lower-left corner at X, Y. A missing
        /// file adds nothing.
        /// </summary>
        private void AddImage(Document document, string sImageFileName, float X, float Y)
        {
            if (File.Exists(sImageFileName))
            {
                iTextSharp.text.Image img = iTextSharp.text.Image.GetInstance(sImageFileName);
                float fScaleWidth;
                float fScaleHeight;

                GetImageScale(img, 75, 75, out fScaleWidth, out fScaleHeight);
                img.ScaleAbsolute(fScaleWidth, fScaleHeight);

                // position of the image on the PDF document
                img.SetAbsolutePosition(X, Y);

                // add the image to the PDF document
                document.Add(img);
            }
        }

        private void tsbbtnSearch_Click(object sender, EventArgs e)
        {
            DoSearch();
        }

        /// <summary>
        /// Enter in the search box and Enter in the event tree both run DoSearch, so pressing Enter
        /// repeatedly cycles through the hits.
        /// </summary>
        private void tsbtbSearch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                DoSearch();
            }
        }

        private void tvNonEmergencyEvents_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                DoSearch();
            }
        }
        private bool ValidateHours(string sHours)
        {
            bool bReturnVal = true;

            try
            {
                Convert.ToDouble(sHours);
            }
            catch (System.Exception)
            {
                bReturnVal = false;
            }

            return bReturnVal;
        }

        /// <summary>
        /// When focus leaves a time box, a single character is padded to two, so "7" becomes "07".
        /// The new text fires TextChanged and the validators again.
        /// </summary>
        private void HourMinuteAutoFill(object sender, EventArgs e)
        {
            TextBox tbx = (TextBox)sender;
            if (tbx.Text.Length == 1)
            {
                tbx.Text = tbx.Text.PadLeft(2, '0');
            }
        }
        /// <summary>
        /// A value outside 0–59, or longer than two characters, is cleared and focus returns to the
        /// box. The cleared text raises TextChanged again with empty text, which passes.
        /// </summary>
        private void ValidateMinute(object sender, EventArgs e)
        {
            MaskedTextBox.MaskedTextBox tbx = (MaskedTextBox.MaskedTextBox)sender;
            if (tbx.Text.Length > 0)
            {
                int iMinute = Convert.ToInt32(tbx.Text);

                if (iMinute < 0 || iMinute > 59 || tbx.Text.Length > 2)
                {
                    MessageBox.Show("Minute must be between 0 and 59", "Validation Failed", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    tbx.Text = string.Empty;
                    tbx.Focus();
                }
            }
        }

        /// <summary>
        /// Same check for hours, with a valid range of 0–23. After clearing, the box is empty, so
        /// SaveEventInfo rejects it until it is filled again.
        /// </summary>
        private void ValidateHour(object sender, EventArgs e)
        {
            MaskedTextBox.MaskedTextBox tbx = (MaskedTextBox.MaskedTextBox)sender;
            if (tbx.Text.Length > 0)
            {
                int iHour = Convert.ToInt32(tbx.Text);

                if (iHour < 0 || iHour > 23 || tbx.Text.Length > 2)
                {
                    MessageBox.Show("Hour must be between 0 and 23", "Validation Failed", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    tbx.Text = string.Empty;
                    tbx.Focus();
                }
            }
        }
        
        /// <summary>
        /// Two hour digits move focus on to the minute box. This also happens when
        /// PopulateEditBoxes fills the box.
        /// </summary>
        private void mtbAlarmHour_TextChanged(object sender, EventArgs e)
        {
            ValidateHour(sender, e);
            if (mtbStartHour.Text.Length == 2)
            {
                mtbStartMinute.Focus();
            }
            EnableSaveButton();
        }

        private void mtbEnRouteHour_TextChanged(object sender, EventArgs e)
        {
            ValidateHour(sender, e);
            if (mtbEndHour.Text.Length == 2)
            {
                mtbEndMinute.Focus();
            }
            EnableSaveButton();
        }

        private void mtbAlarmMinute_TextChanged(object sender, EventArgs e)
        {
            ValidateMinute(sender, e);
            EnableSaveButton();
        }

        private void mtbEnRouteMinute_TextChanged(object sender, EventArgs e)
        {
            ValidateMinute(sender, e);
            EnableSaveButton();
        }

        /// <summary>
        /// Click and LinkClicked both copy the start date into the end date. The end picker's
        /// ValueChanged then enables Save.
        /// </summary>
        private void lnklblSameDate_Click(object sender, EventArgs e)
        {
            dtpEndDate.Value = dtpStartDate.Value;
        }

        /////////////////////////////////////////////////////////////////// 
        // handles doubled word misspelling from Spelling 
        /////////////////////////////////////////////////////////////////// 
        private void SpellChecker_DoubledWord(System.Object sender, SpellingEventArgs args) 
        { 
            // Each spelling event copies the checker's current text back into the description.
            // That TextChanged enables Save.
            rtbDescription.Text = SpellChecker.Text; 
        } 

        /////////////////////////////////////////////////////////////////// 
        //handles spell check complete from Spelling 
        /////////////////////////////////////////////////////////////////// 
        private void SpellChecker_EndOfText(System.Object sender, System.EventArgs args) 
        { 
             
            rtbDescription.Text = SpellChecker.Text; 
        } 
         
        /////////////////////////////////////////////////////////////////// 
        //handles misspelled word from Spelling 
        /////////////////////////////////////////////////////////////////// 
        private void SpellChecker_MisspelledWord(System.Object sender, SpellingEventArgs args) 
        { 
             
            rtbDescription.Text = SpellChecker.Text; 
        } 



        /// <summary>
        /// The checker works on its own copy of the text. Its events write the corrected text back
        /// to the description box while the check runs.
        /// </summary>
        private void btnSpellCheck_Click(object sender, EventArgs e)
        {
            SpellChecker.Text = rtbDescription.Text; 
            SpellChecker.SpellCheck(); 
        }

        private void dtpAlarm_ValueChanged(object sender, EventArgs e)
        {
            EnableSaveButton();
        }

        private void dtpEnRoute_ValueChanged(object sender, EventArgs e)
        {
            EnableSaveButton();
        }

        private void lnklblSameDate_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            dtpEndDate.Value = dtpStartDate.Value;
        }
        /// <summary>
        /// The hours editor is shown by tvPersonnel_AfterSelect only for a checked person who has
        /// hours. It is hidden after each event is loaded.
        /// </summary>
        private void ShowHours(bool bVisible)
        {
            tblblHours.Visible = bVisible;
            nudHours.Visible = bVisible;
            btnUpdate.Visible = bVisible;
        }
        /// <summary>
        /// Same arithmetic as GetEventHours, but read straight from the boxes. It returns 0 unless
        /// all four boxes hold two characters. For example, 22:00 to 01:30 on the next day gives 3
        /// + 0.5 = 3.5.
        /// </summary>
        private double GetNonEmergEventHours()
        {
            double dEventHours = 0;
            if (mtbStartHour.Text.Length == 2 && mtbStartMinute.Text.Length == 2 && mtbEndHour.Text.Length == 2 && mtbEndMinute.Text.Length == 2)
            {
                string sStart = mtbStartHour.Text + mtbStartMinute.Text;
                string sEnd = mtbEndHour.Text + mtbEndMinute.Text;

                DateTime dtStart = new DateTime(dtpStartDate.Value.Year,
                    dtpStartDate.Value.Month,
                    dtpStartDate.Value.Day,
                    Convert.ToInt32(sStart.Substring(0, 2)),
                    Convert.ToInt32(sStart.Substring(2, 2)),
                    0);
                DateTime dtEnd = new DateTime(dtpEndDate.Value.Year,
                    dtpEndDate.Value.Month,
                    dtpEndDate.Value.Day,
                    Convert.ToInt32(sEnd.Substring(0, 2)),
                    Convert.ToInt32(sEnd.Substring(2, 2)),
                    0);
                TimeSpan ts = dtEnd - dtStart;

                int iDays = ts.Days;
                int iHours = ts.Hours;
                int iMinutes = ts.Minutes;

                double dMinutes;

                dMinutes = (double)iMinutes / (double)60;

                dEventHours = (double)iDays * 24 + iHours + dMinutes;
            }
            return dEventHours;
        }


        /// <summary>
        /// Shows the hours editor for a checked person and loads their hours into it. Nodes with a
        /// null Tag, meaning groups and unchecked people, leave the editor unchanged.
        /// </summary>
        private void tvPersonnel_AfterSelect(object sender, TreeViewEventArgs e)
        {
            m_PersonnelNode = tvPersonnel.SelectedNode;
            if (m_PersonnelNode != null)
            {
                if (m_PersonnelNode.Tag != null)
                {
                    if (m_PersonnelNode.Checked)
                    {
                        ShowHours(true);
                    }
                    else
                    {
                        ShowHours(false);
                    }
                    NonEmergHoursInfo info = null;
                    info = (NonEmergHoursInfo)m_PersonnelNode.Tag;
                    if (info != null)
                    {
                        nudHours.Text = info.Hours.ToString();
                    }
                    else
                    {
                        if (m_PersonnelNode.Checked)
                        {
                            m_PersonnelNode.Tag = new NonEmergHoursInfo(GetNonEmergEventHours());
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Writes the spinner's value into the selected person's NonEmergHoursInfo and enables
        /// Save. The hours reach the database only when the event is saved.
        /// </summary>
        private void btnUpdate_Click(object sender, EventArgs e)
        {
            m_PersonnelNode = tvPersonnel.SelectedNode;
            if (m_PersonnelNode != null && m_PersonnelNode.Tag != null)
            {
                NonEmergHoursInfo info = (NonEmergHoursInfo)m_PersonnelNode.Tag;
                info.Hours = Convert.ToDouble(nudHours.Value);
                m_PersonnelNode.Tag = info;
            }
            EnableSaveButton();
        }
        /// <summary>
        /// Orders year nodes newest first and station groups by ordinal text. Event nodes are
        /// ordered newest first by the MM/dd/yyyy date found in their text. Any conversion or parse
        /// failure returns 0.
        /// </summary>
        public class NodeSorter : System.Collections.IComparer
        {
            private List<StationAssignment> m_listStationAssignments = new List<StationAssignment>();

            public NodeSorter(List<StationAssignment> listStationAssignments)
            {
                m_listStationAssignments = listStationAssignments;
            }

            public int Compare(object x, object y)
            {
                int iReturn = -1;
                try
                {
                    TreeNode tx = (TreeNode)x;
                    TreeNode ty = (TreeNode)y;
                    if (tx.Level == 0)
                    {
                        int iTxText = Convert.ToInt32(tx.Text);
                        int iTyText = Convert.ToInt32(ty.Text);

                        // Compares years as numbers, so the larger year sorts first.
                        iReturn = iTxText < iTyText ? 1 : -1;
                    }
                    else
                    {
                        if (tx.Level == 1)
                        {
                            // Station groups are recognised by their text matching a station
                            // assignment name. A station group compared with an event at this
                            // level leaves the result at -1.
                            if (IsStationAssignment(tx.Text) && IsStationAssignment(ty.Text))
                            {
                                iReturn = tx.Text.CompareTo(ty.Text);
                            }
                            else
                            {
                                if (!IsStationAssignment(tx.Text) && !IsStationAssignment(ty.Text))
                                {
                                    int iSlashX = tx.Text.IndexOf('/');
                                    int iSlashY = ty.Text.IndexOf('/');
                                    // Takes the ten characters that start two before the first
                                    // '/'. For node text "MM/dd/yyyy Type", the slash is at index
                                    // 2, so the substring starts at 0 and is exactly the date.
                                    string sDateX = tx.Text.Substring(iSlashX - 2, 10);
                                    string sDateY = ty.Text.Substring(iSlashY - 2, 10);
                                    DateTime dtX = DateTime.ParseExact(sDateX, "MM/dd/yyyy", System.Globalization.CultureInfo.InvariantCulture);
                                    DateTime dtY = DateTime.ParseExact(sDateY, "MM/dd/yyyy", System.Globalization.CultureInfo.InvariantCulture);
                                    iReturn = dtX < dtY ? 1 : -1;
                                }
                            }
                        }
                        else
                        {
                            int iSlashX = tx.Text.IndexOf('/');
                            int iSlashY = ty.Text.IndexOf('/');
                            string sDateX = tx.Text.Substring(iSlashX - 2, 10);
                            string sDateY = ty.Text.Substring(iSlashY - 2, 10);
                            DateTime dtX = DateTime.ParseExact(sDateX, "MM/dd/yyyy", System.Globalization.CultureInfo.InvariantCulture);
                            DateTime dtY = DateTime.ParseExact(sDateY, "MM/dd/yyyy", System.Globalization.CultureInfo.InvariantCulture);
                            iReturn = dtX < dtY ? 1 : -1;

                        }
                    }
                }
                catch (System.Exception)
                {
                    iReturn = 0;
                }
                return iReturn;
            }
            /// <summary>
            /// Same name check as the form's own IsStationAssignment, using the list passed to the
            /// constructor.
            /// </summary>
            private bool IsStationAssignment(string sText)
            {
                bool bIsSA = false;

                foreach (StationAssignment sa in m_listStationAssignments)
                {
                    if (sa.sAssignment == sText)
                    {
                        bIsSA = true;
                        break;
                    }
                }
                return bIsSA;
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EditNonEmergencyEventsFrm));
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.splitContainer3 = new System.Windows.Forms.SplitContainer();
            this.panel5 = new System.Windows.Forms.Panel();
            this.tvNonEmergencyEvents = new System.Windows.Forms.TreeView();
            this.panel4 = new System.Windows.Forms.Panel();
            this.toolStrip2 = new System.Windows.Forms.ToolStrip();
            this.tsbtbSearch = new System.Windows.Forms.ToolStripTextBox();
            this.tsbbtnSearch = new System.Windows.Forms.ToolStripButton();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.lnklblSameDate = new System.Windows.Forms.LinkLabel();
            this.mtbEndMinute = new MaskedTextBox.MaskedTextBox();
            this.mtbEndHour = new MaskedTextBox.MaskedTextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.dtpEndDate = new System.Windows.Forms.DateTimePicker();
            this.mtbStartMinute = new MaskedTextBox.MaskedTextBox();
            this.mtbStartHour = new MaskedTextBox.MaskedTextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.dtpStartDate = new System.Windows.Forms.DateTimePicker();
            this.label24 = new System.Windows.Forms.Label();
            this.cbStation = new System.Windows.Forms.ComboBox();
            this.textBox70 = new System.Windows.Forms.TextBox();
            this.btnSpellCheck = new System.Windows.Forms.Button();
            this.textBox29 = new System.Windows.Forms.TextBox();
            this.tblblDescription = new System.Windows.Forms.TextBox();
            this.rtbDescription = new System.Windows.Forms.RichTextBox();
            this.tblblTime = new System.Windows.Forms.TextBox();
            this.tblblType = new System.Windows.Forms.TextBox();
            this.cbCallTypes = new System.Windows.Forms.ComboBox();
            this.tblblID = new System.Windows.Forms.TextBox();
            this.lblID2 = new System.Windows.Forms.Label();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.tsbSave = new System.Windows.Forms.ToolStripButton();
            this.tsbDelete = new System.Windows.Forms.ToolStripButton();
            this.tsbPrint = new System.Windows.Forms.ToolStripButton();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.tvPersonnel = new System.Windows.Forms.TreeView();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.lblNumber = new System.Windows.Forms.ToolStripStatusLabel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label9 = new System.Windows.Forms.Label();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel6 = new System.Windows.Forms.Panel();
            this.panel7 = new System.Windows.Forms.Panel();
            this.btnUpdate = new System.Windows.Forms.Button();
            this.nudHours = new System.Windows.Forms.NumericUpDown();
            this.tblblHours = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).BeginInit();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer3)).BeginInit();
            this.splitContainer3.Panel1.SuspendLayout();
            this.splitContainer3.Panel2.SuspendLayout();
            this.splitContainer3.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel4.SuspendLayout();
            this.toolStrip2.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel6.SuspendLayout();
            this.panel7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudHours)).BeginInit();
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
            this.splitContainer2.Panel1.Controls.Add(this.splitContainer3);
            // 
            // splitContainer2.Panel2
            // 
            this.splitContainer2.Panel2.BackColor = System.Drawing.SystemColors.Control;
            this.splitContainer2.Panel2.Controls.Add(this.panel2);
            this.splitContainer2.Panel2.Controls.Add(this.panel1);
            this.splitContainer2.Size = new System.Drawing.Size(1421, 671);
            this.splitContainer2.SplitterDistance = 1071;
            this.splitContainer2.TabIndex = 0;
            // 
            // splitContainer3
            // 
            this.splitContainer3.BackColor = System.Drawing.SystemColors.ControlDark;
            this.splitContainer3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer3.Location = new System.Drawing.Point(0, 0);
            this.splitContainer3.Margin = new System.Windows.Forms.Padding(4);
            this.splitContainer3.Name = "splitContainer3";
            // 
            // splitContainer3.Panel1
            // 
            this.splitContainer3.Panel1.Controls.Add(this.panel5);
            this.splitContainer3.Panel1.Controls.Add(this.panel4);
            // 
            // splitContainer3.Panel2
            // 
            this.splitContainer3.Panel2.AutoScroll = true;
            this.splitContainer3.Panel2.BackColor = System.Drawing.SystemColors.Control;
            this.splitContainer3.Panel2.Controls.Add(this.tabControl1);
            this.splitContainer3.Panel2.Controls.Add(this.toolStrip1);
            this.splitContainer3.Size = new System.Drawing.Size(1071, 671);
            this.splitContainer3.SplitterDistance = 331;
            this.splitContainer3.TabIndex = 0;
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.tvNonEmergencyEvents);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel5.Location = new System.Drawing.Point(0, 48);
            this.panel5.Margin = new System.Windows.Forms.Padding(4);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(331, 623);
            this.panel5.TabIndex = 2;
            // 
            // tvNonEmergencyEvents
            // 
            this.tvNonEmergencyEvents.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvNonEmergencyEvents.Location = new System.Drawing.Point(0, 0);
            this.tvNonEmergencyEvents.Margin = new System.Windows.Forms.Padding(4);
            this.tvNonEmergencyEvents.Name = "tvNonEmergencyEvents";
            this.tvNonEmergencyEvents.Size = new System.Drawing.Size(331, 623);
            this.tvNonEmergencyEvents.TabIndex = 0;
            this.tvNonEmergencyEvents.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvNonEmergencyEvents_AfterSelect);
            this.tvNonEmergencyEvents.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tvNonEmergencyEvents_KeyDown);
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.toolStrip2);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel4.Location = new System.Drawing.Point(0, 0);
            this.panel4.Margin = new System.Windows.Forms.Padding(4);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(331, 48);
            this.panel4.TabIndex = 1;
            // 
            // toolStrip2
            // 
            this.toolStrip2.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStrip2.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip2.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbtbSearch,
            this.tsbbtnSearch});
            this.toolStrip2.Location = new System.Drawing.Point(0, 0);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.Size = new System.Drawing.Size(331, 39);
            this.toolStrip2.TabIndex = 2;
            this.toolStrip2.Text = "toolStrip2";
            // 
            // tsbtbSearch
            // 
            this.tsbtbSearch.Name = "tsbtbSearch";
            this.tsbtbSearch.Size = new System.Drawing.Size(132, 39);
            this.tsbtbSearch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tsbtbSearch_KeyDown);
            // 
            // tsbbtnSearch
            // 
            this.tsbbtnSearch.Image = ((System.Drawing.Image)(resources.GetObject("tsbbtnSearch.Image")));
            this.tsbbtnSearch.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbbtnSearch.Name = "tsbbtnSearch";
            this.tsbbtnSearch.Size = new System.Drawing.Size(95, 36);
            this.tsbbtnSearch.Text = "Search";
            this.tsbbtnSearch.Click += new System.EventHandler(this.tsbbtnSearch_Click);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 39);
            this.tabControl1.Margin = new System.Windows.Forms.Padding(4);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(736, 632);
            this.tabControl1.TabIndex = 59;
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage1.Controls.Add(this.lnklblSameDate);
            this.tabPage1.Controls.Add(this.mtbEndMinute);
            this.tabPage1.Controls.Add(this.mtbEndHour);
            this.tabPage1.Controls.Add(this.label21);
            this.tabPage1.Controls.Add(this.dtpEndDate);
            this.tabPage1.Controls.Add(this.mtbStartMinute);
            this.tabPage1.Controls.Add(this.mtbStartHour);
            this.tabPage1.Controls.Add(this.label22);
            this.tabPage1.Controls.Add(this.label23);
            this.tabPage1.Controls.Add(this.dtpStartDate);
            this.tabPage1.Controls.Add(this.label24);
            this.tabPage1.Controls.Add(this.cbStation);
            this.tabPage1.Controls.Add(this.textBox70);
            this.tabPage1.Controls.Add(this.btnSpellCheck);
            this.tabPage1.Controls.Add(this.textBox29);
            this.tabPage1.Controls.Add(this.tblblDescription);
            this.tabPage1.Controls.Add(this.rtbDescription);
            this.tabPage1.Controls.Add(this.tblblTime);
            this.tabPage1.Controls.Add(this.tblblType);
            this.tabPage1.Controls.Add(this.cbCallTypes);
            this.tabPage1.Controls.Add(this.tblblID);
            this.tabPage1.Controls.Add(this.lblID2);
            this.tabPage1.Location = new System.Drawing.Point(4, 25);
            this.tabPage1.Margin = new System.Windows.Forms.Padding(4);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(4);
            this.tabPage1.Size = new System.Drawing.Size(728, 603);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Event Info";
            // 
            // lnklblSameDate
            // 
            this.lnklblSameDate.AutoSize = true;
            this.lnklblSameDate.Location = new System.Drawing.Point(128, 27);
            this.lnklblSameDate.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lnklblSameDate.Name = "lnklblSameDate";
            this.lnklblSameDate.Size = new System.Drawing.Size(38, 17);
            this.lnklblSameDate.TabIndex = 254;
            this.lnklblSameDate.TabStop = true;
            this.lnklblSameDate.Text = "Date";
            this.lnklblSameDate.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnklblSameDate_LinkClicked);
            this.lnklblSameDate.Click += new System.EventHandler(this.lnklblSameDate_Click);
            //
            // mtbEndMinute
            //
            this.mtbEndMinute.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mtbEndMinute.Location = new System.Drawing.Point(353, 85);
            this.mtbEndMinute.Margin = new System.Windows.Forms.Padding(4);
            this.mtbEndMinute.Masked = MaskedTextBox.Mask._AlphaNumericCustom;
            this.mtbEndMinute.Name = "mtbEndMinute";
            this.mtbEndMinute.Size = new System.Drawing.Size(39, 23);
            this.mtbEndMinute.TabIndex = 240;
            this.mtbEndMinute.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.mtbEndMinute.TextChanged += new System.EventHandler(this.mtbEnRouteMinute_TextChanged);
            this.mtbEndMinute.Leave += new EventHandler(this.HourMinuteAutoFill);
            // 
            // mtbEndHour
            // 
            this.mtbEndHour.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mtbEndHour.Location = new System.Drawing.Point(280, 85);
            this.mtbEndHour.Margin = new System.Windows.Forms.Padding(4);
            this.mtbEndHour.Masked = MaskedTextBox.Mask._AlphaNumericCustom;
            this.mtbEndHour.Name = "mtbEndHour";
            this.mtbEndHour.Size = new System.Drawing.Size(39, 23);
            this.mtbEndHour.TabIndex = 239;
            this.mtbEndHour.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.mtbEndHour.TextChanged += new System.EventHandler(this.mtbEnRouteHour_TextChanged);
            this.mtbEndHour.Leave += new EventHandler(this.HourMinuteAutoFill);
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(329, 89);
            this.label21.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(12, 17);
            this.label21.TabIndex = 253;
            this.label21.Text = ":";
            // 
            // dtpEndDate
            // 
            this.dtpEndDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpEndDate.Location = new System.Drawing.Point(128, 85);
            this.dtpEndDate.Margin = new System.Windows.Forms.Padding(4);
            this.dtpEndDate.Name = "dtpEndDate";
            this.dtpEndDate.Size = new System.Drawing.Size(143, 22);
            this.dtpEndDate.TabIndex = 238;
            this.dtpEndDate.ValueChanged += new System.EventHandler(this.dtpEnRoute_ValueChanged);
            // 
            // mtbStartMinute
            // 
            this.mtbStartMinute.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mtbStartMinute.Location = new System.Drawing.Point(353, 52);
            this.mtbStartMinute.Margin = new System.Windows.Forms.Padding(4);
            this.mtbStartMinute.Masked = MaskedTextBox.Mask._AlphaNumericCustom;
            this.mtbStartMinute.Name = "mtbStartMinute";
            this.mtbStartMinute.Size = new System.Drawing.Size(39, 23);
            this.mtbStartMinute.TabIndex = 237;
            this.mtbStartMinute.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.mtbStartMinute.TextChanged += new System.EventHandler(this.mtbAlarmMinute_TextChanged);
            this.mtbStartMinute.Leave += new EventHandler(this.HourMinuteAutoFill);
            // 
            // mtbStartHour
            // 
            this.mtbStartHour.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mtbStartHour.Location = new System.Drawing.Point(280, 52);
            this.mtbStartHour.Margin = new System.Windows.Forms.Padding(4);
            this.mtbStartHour.Masked = MaskedTextBox.Mask._AlphaNumericCustom;
            this.mtbStartHour.Name = "mtbStartHour";
            this.mtbStartHour.Size = new System.Drawing.Size(39, 23);
            this.mtbStartHour.TabIndex = 236;
            this.mtbStartHour.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.mtbStartHour.TextChanged += new System.EventHandler(this.mtbAlarmHour_TextChanged);
            this.mtbStartHour.Leave += new EventHandler(this.HourMinuteAutoFill);
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(349, 30);
            this.label22.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(30, 17);
            this.label22.TabIndex = 252;
            this.label22.Text = "Min";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(329, 55);
            this.label23.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(12, 17);
            this.label23.TabIndex = 251;
            this.label23.Text = ":";
            // 
            // dtpStartDate
            // 
            this.dtpStartDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpStartDate.Location = new System.Drawing.Point(128, 52);
            this.dtpStartDate.Margin = new System.Windows.Forms.Padding(4);
            this.dtpStartDate.Name = "dtpStartDate";
            this.dtpStartDate.Size = new System.Drawing.Size(143, 22);
            this.dtpStartDate.TabIndex = 235;
            this.dtpStartDate.ValueChanged += new System.EventHandler(this.dtpAlarm_ValueChanged);
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(277, 30);
            this.label24.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(39, 17);
            this.label24.TabIndex = 250;
            this.label24.Text = "Hour";
            // 
            // cbStation
            // 
            this.cbStation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbStation.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbStation.FormattingEnabled = true;
            this.cbStation.Location = new System.Drawing.Point(128, 118);
            this.cbStation.Margin = new System.Windows.Forms.Padding(4);
            this.cbStation.Name = "cbStation";
            this.cbStation.Size = new System.Drawing.Size(236, 24);
            this.cbStation.TabIndex = 241;
            this.cbStation.SelectedIndexChanged += new System.EventHandler(this.cbStation_SelectedIndexChanged);
            // 
            // textBox70
            // 
            this.textBox70.BackColor = System.Drawing.SystemColors.Control;
            this.textBox70.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox70.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox70.Location = new System.Drawing.Point(41, 122);
            this.textBox70.Margin = new System.Windows.Forms.Padding(4);
            this.textBox70.Name = "textBox70";
            this.textBox70.ReadOnly = true;
            this.textBox70.Size = new System.Drawing.Size(79, 16);
            this.textBox70.TabIndex = 249;
            this.textBox70.TabStop = false;
            this.textBox70.Text = "Station:";
            this.textBox70.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // btnSpellCheck
            // 
            this.btnSpellCheck.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSpellCheck.Location = new System.Drawing.Point(8, 212);
            this.btnSpellCheck.Margin = new System.Windows.Forms.Padding(4);
            this.btnSpellCheck.Name = "btnSpellCheck";
            this.btnSpellCheck.Size = new System.Drawing.Size(112, 28);
            this.btnSpellCheck.TabIndex = 244;
            this.btnSpellCheck.Text = "Spell Check";
            this.btnSpellCheck.UseVisualStyleBackColor = true;
            this.btnSpellCheck.Click += new System.EventHandler(this.btnSpellCheck_Click);
            // 
            // textBox29
            // 
            this.textBox29.BackColor = System.Drawing.SystemColors.Control;
            this.textBox29.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox29.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox29.ForeColor = System.Drawing.Color.Red;
            this.textBox29.Location = new System.Drawing.Point(49, 89);
            this.textBox29.Margin = new System.Windows.Forms.Padding(4);
            this.textBox29.Name = "textBox29";
            this.textBox29.ReadOnly = true;
            this.textBox29.Size = new System.Drawing.Size(71, 16);
            this.textBox29.TabIndex = 248;
            this.textBox29.TabStop = false;
            this.textBox29.Text = "End:";
            this.textBox29.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tblblDescription
            // 
            this.tblblDescription.BackColor = System.Drawing.SystemColors.Control;
            this.tblblDescription.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tblblDescription.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tblblDescription.Location = new System.Drawing.Point(8, 187);
            this.tblblDescription.Margin = new System.Windows.Forms.Padding(4);
            this.tblblDescription.Name = "tblblDescription";
            this.tblblDescription.Size = new System.Drawing.Size(112, 16);
            this.tblblDescription.TabIndex = 247;
            this.tblblDescription.TabStop = false;
            this.tblblDescription.Text = "Description:";
            this.tblblDescription.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // rtbDescription
            // 
            this.rtbDescription.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.rtbDescription.Location = new System.Drawing.Point(127, 183);
            this.rtbDescription.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.rtbDescription.Name = "rtbDescription";
            this.rtbDescription.Size = new System.Drawing.Size(591, 403);
            this.rtbDescription.TabIndex = 243;
            this.rtbDescription.Text = "";
            this.rtbDescription.TextChanged += new System.EventHandler(this.richTextBox1_TextChanged);
            // 
            // tblblTime
            // 
            this.tblblTime.BackColor = System.Drawing.SystemColors.Control;
            this.tblblTime.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tblblTime.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tblblTime.ForeColor = System.Drawing.Color.Red;
            this.tblblTime.Location = new System.Drawing.Point(49, 55);
            this.tblblTime.Margin = new System.Windows.Forms.Padding(4);
            this.tblblTime.Name = "tblblTime";
            this.tblblTime.ReadOnly = true;
            this.tblblTime.Size = new System.Drawing.Size(71, 16);
            this.tblblTime.TabIndex = 245;
            this.tblblTime.TabStop = false;
            this.tblblTime.Text = "Start:";
            this.tblblTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tblblType
            // 
            this.tblblType.BackColor = System.Drawing.SystemColors.Control;
            this.tblblType.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tblblType.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tblblType.ForeColor = System.Drawing.Color.Red;
            this.tblblType.Location = new System.Drawing.Point(41, 155);
            this.tblblType.Margin = new System.Windows.Forms.Padding(4);
            this.tblblType.Name = "tblblType";
            this.tblblType.ReadOnly = true;
            this.tblblType.Size = new System.Drawing.Size(79, 16);
            this.tblblType.TabIndex = 246;
            this.tblblType.TabStop = false;
            this.tblblType.Text = "Type:";
            this.tblblType.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // cbCallTypes
            // 
            this.cbCallTypes.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbCallTypes.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbCallTypes.FormattingEnabled = true;
            this.cbCallTypes.Location = new System.Drawing.Point(128, 151);
            this.cbCallTypes.Margin = new System.Windows.Forms.Padding(4);
            this.cbCallTypes.Name = "cbCallTypes";
            this.cbCallTypes.Size = new System.Drawing.Size(236, 24);
            this.cbCallTypes.TabIndex = 242;
            this.cbCallTypes.SelectedIndexChanged += new System.EventHandler(this.cbCallTypes_SelectedIndexChanged);
            // 
            // tblblID
            // 
            this.tblblID.BackColor = System.Drawing.SystemColors.Control;
            this.tblblID.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tblblID.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tblblID.Location = new System.Drawing.Point(4, 7);
            this.tblblID.Margin = new System.Windows.Forms.Padding(4);
            this.tblblID.Name = "tblblID";
            this.tblblID.ReadOnly = true;
            this.tblblID.Size = new System.Drawing.Size(116, 16);
            this.tblblID.TabIndex = 58;
            this.tblblID.TabStop = false;
            this.tblblID.Text = "ID:";
            this.tblblID.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblID2
            // 
            this.lblID2.AutoSize = true;
            this.lblID2.BackColor = System.Drawing.Color.Transparent;
            this.lblID2.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblID2.Location = new System.Drawing.Point(128, 7);
            this.lblID2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblID2.Name = "lblID2";
            this.lblID2.Size = new System.Drawing.Size(84, 17);
            this.lblID2.TabIndex = 42;
            this.lblID2.Text = "ID Number";
            // 
            // toolStrip1
            // 
            this.toolStrip1.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbSave,
            this.tsbDelete,
            this.tsbPrint});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(736, 39);
            this.toolStrip1.TabIndex = 43;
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
            // tsbPrint
            // 
            this.tsbPrint.Image = ((System.Drawing.Image)(resources.GetObject("tsbPrint.Image")));
            this.tsbPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbPrint.Name = "tsbPrint";
            this.tsbPrint.Size = new System.Drawing.Size(76, 36);
            this.tsbPrint.Text = "Print";
            this.tsbPrint.Click += new System.EventHandler(this.tsbPrint_Click);
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.SystemColors.Control;
            this.panel2.Controls.Add(this.panel3);
            this.panel2.Controls.Add(this.statusStrip1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 48);
            this.panel2.Margin = new System.Windows.Forms.Padding(4);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(346, 623);
            this.panel2.TabIndex = 1;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.panel7);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Margin = new System.Windows.Forms.Padding(4);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(346, 601);
            this.panel3.TabIndex = 2;
            //
            // tvPersonnel
            //
            this.tvPersonnel.CheckBoxes = true;
            this.tvPersonnel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvPersonnel.Location = new System.Drawing.Point(0, 0);
            this.tvPersonnel.Margin = new System.Windows.Forms.Padding(4);
            this.tvPersonnel.Name = "tvPersonnel";
            this.tvPersonnel.Size = new System.Drawing.Size(346, 557);
            this.tvPersonnel.TabIndex = 0;
            this.tvPersonnel.AfterCheck += new System.Windows.Forms.TreeViewEventHandler(this.tvPersonnel_AfterCheck);
            this.tvPersonnel.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvPersonnel_AfterSelect);
            // 
            // statusStrip1
            // 
            this.statusStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lblNumber});
            this.statusStrip1.Location = new System.Drawing.Point(0, 601);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Padding = new System.Windows.Forms.Padding(1, 0, 19, 0);
            this.statusStrip1.Size = new System.Drawing.Size(346, 22);
            this.statusStrip1.SizingGrip = false;
            this.statusStrip1.TabIndex = 1;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // lblNumber
            // 
            this.lblNumber.Name = "lblNumber";
            this.lblNumber.Size = new System.Drawing.Size(0, 17);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.label9);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Margin = new System.Windows.Forms.Padding(4);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(346, 48);
            this.panel1.TabIndex = 0;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Verdana", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new System.Drawing.Point(21, 9);
            this.label9.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(288, 29);
            this.label9.TabIndex = 1;
            this.label9.Text = "Attending Personnel";
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.FillWeight = 20F;
            this.dataGridViewTextBoxColumn1.HeaderText = "Apparatus";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.Width = 120;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.FillWeight = 30F;
            this.dataGridViewTextBoxColumn2.HeaderText = "Firefighter";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.Width = 181;
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.FillWeight = 20F;
            this.dataGridViewTextBoxColumn3.HeaderText = "Activity";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.Width = 120;
            // 
            // dataGridViewTextBoxColumn4
            // 
            this.dataGridViewTextBoxColumn4.FillWeight = 15F;
            this.dataGridViewTextBoxColumn4.HeaderText = "Hours";
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            this.dataGridViewTextBoxColumn4.Width = 90;
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.btnUpdate);
            this.panel6.Controls.Add(this.nudHours);
            this.panel6.Controls.Add(this.tblblHours);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel6.Location = new System.Drawing.Point(0, 557);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(346, 44);
            this.panel6.TabIndex = 1;
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.tvPersonnel);
            this.panel7.Controls.Add(this.panel6);
            this.panel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel7.Location = new System.Drawing.Point(0, 0);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(346, 601);
            this.panel7.TabIndex = 0;
            // 
            // btnUpdate
            // 
            this.btnUpdate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnUpdate.Location = new System.Drawing.Point(233, 8);
            this.btnUpdate.Margin = new System.Windows.Forms.Padding(4);
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Size = new System.Drawing.Size(100, 28);
            this.btnUpdate.TabIndex = 62;
            this.btnUpdate.Text = "Update";
            this.btnUpdate.UseVisualStyleBackColor = true;
            this.btnUpdate.Click += new System.EventHandler(this.btnUpdate_Click);
            // 
            // nudHours
            // 
            this.nudHours.DecimalPlaces = 2;
            this.nudHours.Increment = new decimal(new int[] {
            25,
            0,
            0,
            131072});
            this.nudHours.Location = new System.Drawing.Point(81, 12);
            this.nudHours.Margin = new System.Windows.Forms.Padding(4);
            this.nudHours.Name = "nudHours";
            this.nudHours.Size = new System.Drawing.Size(77, 22);
            this.nudHours.TabIndex = 61;
            // 
            // tblblHours
            // 
            this.tblblHours.BackColor = System.Drawing.SystemColors.Control;
            this.tblblHours.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tblblHours.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tblblHours.Location = new System.Drawing.Point(12, 14);
            this.tblblHours.Margin = new System.Windows.Forms.Padding(4);
            this.tblblHours.Name = "tblblHours";
            this.tblblHours.ReadOnly = true;
            this.tblblHours.Size = new System.Drawing.Size(61, 16);
            this.tblblHours.TabIndex = 60;
            this.tblblHours.TabStop = false;
            this.tblblHours.Text = "Hours:";
            this.tblblHours.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // EditNonEmergencyEventsFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1421, 671);
            this.Controls.Add(this.splitContainer2);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "EditNonEmergencyEventsFrm";
            this.ShowIcon = false;
            this.Text = "EditNonEmergencyEventsFrm";
            this.Load += new System.EventHandler(this.EditNonEmergencyEventsFrm_Load);
            this.Resize += new System.EventHandler(this.EditNonEmergencyEventsFrm_Resize);
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).EndInit();
            this.splitContainer2.ResumeLayout(false);
            this.splitContainer3.Panel1.ResumeLayout(false);
            this.splitContainer3.Panel2.ResumeLayout(false);
            this.splitContainer3.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer3)).EndInit();
            this.splitContainer3.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            this.panel7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nudHours)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
