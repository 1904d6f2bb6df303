/*
 * Builds PDF documents with iTextSharp from rope data read through the SQL wrapper, in one of two
 * modes picked by the link labels: a blank inspection checklist for one rope type, or a filtered
 * rope report. On load the form reads all ropes, inspection questions and station assignments once
 * and fills the filter combo boxes from them. Create Report either lists the chosen type's
 * questions or builds a SELECT from the chosen filters, runs it, filters the ropes again in memory
 * and writes them. Every writer shares the page bounds and the running offset iAdjustTop, so
 * blocks are written in page order with CheckForPageBreak calls between them.
 */
using System;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Data.SqlClient;
using MySql.Data.MySqlClient;
using System.Collections.Generic;
using System.IO;
using System.Diagnostics;
using Microsoft.Win32;
using System.Text;
using iTextSharp.text;
using iTextSharp.text.pdf;
using FentaRen.Logging;
using FentaRen.AppSettings;


namespace FentaRen.PlugIns.Ropes
{
    /// <summary>
    /// Form for creating rope reports and blank rope inspection forms.
    /// </summary>
    public class RopeReportFrm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Only one of the three connection fields is set, by whichever constructor ran, and the
        /// other two stay null. The connection is used only to build the SQL wrapper and the
        /// settings object.
        /// </summary>
        private OleDbConnection m_dbconn;
        private SqlConnection m_dbSQLconn;
        private MySqlConnection m_MySQLconn;
        private System.Windows.Forms.CheckBox cbIncludeInspections;
        private System.Windows.Forms.Button btnReset;
        private System.Windows.Forms.ComboBox cbInspectionDate;
        private System.Windows.Forms.ComboBox cbLocation;
        private System.Windows.Forms.ComboBox cbPurchaseDate;
        private System.Windows.Forms.ComboBox cbManufacturer;
        private System.Windows.Forms.Label lblReportTitle;
        private System.Windows.Forms.Button btnGo;
        private System.Windows.Forms.ComboBox cbRopeNumber;
        private System.Windows.Forms.TextBox tblblSize;
        private System.Windows.Forms.TextBox tlblbManufacturer;
        private System.Windows.Forms.TextBox tblblPurchaseDate;
        private System.Windows.Forms.TextBox tblblLocation;
        private System.Windows.Forms.TextBox tblblInspectionDate;
        private System.Windows.Forms.LinkLabel lnklblInspectionForm;
        private System.Windows.Forms.LinkLabel lnklblRopeReports;
        private System.Windows.Forms.TextBox tbTypeLabel;
        private System.Windows.Forms.ComboBox cbType;
        private System.Windows.Forms.TextBox tblblManufactureDate;
        private System.Windows.Forms.ComboBox cbManufactureDate;
        private System.Windows.Forms.TextBox tblblEndOfServiceDate;
        private System.Windows.Forms.ComboBox cbEndOfServiceDate;
        private System.Windows.Forms.TextBox tblblReInspectionDate;
        private System.Windows.Forms.ComboBox cbInServiceDate;
        private System.Windows.Forms.TextBox tblblStation;
        private System.Windows.Forms.ComboBox cbStationAssignment;
        private System.Windows.Forms.Label lblNotInspected;
        private System.Windows.Forms.DateTimePicker dtpNotInspectedTo;
        private System.Windows.Forms.DateTimePicker dtpNotInspectedFrom;
        private System.Windows.Forms.CheckBox cbNotInspected;
        private System.Windows.Forms.TextBox tblblConstruction;
        private System.Windows.Forms.ComboBox cbConstruction;
        private System.Windows.Forms.TextBox tblblDiameter;
        private System.Windows.Forms.ComboBox cbDiameter;
        private System.Windows.Forms.TextBox tblblColor;
        private System.Windows.Forms.ComboBox cbColor;
        private System.Windows.Forms.TextBox tblblLength;
        private System.Windows.Forms.ComboBox cbLength;
        private System.Windows.Forms.CheckBox cbIncludeActions;
        private System.Windows.Forms.CheckBox cbIncludeUses;
        private System.Windows.Forms.TextBox tblblAction;
        private System.Windows.Forms.ComboBox cbAction;
        /// <summary>
        /// Backend flags that decide how date filters are written into SQL. SQL Server takes quoted
        /// dates and MySQL takes quoted yyyy-MM-dd dates. When both flags are false, which is the
        /// OleDb constructor's case, dates are wrapped in # signs.
        /// </summary>
        private bool bIsSQLServer = false;
        private bool bIsMySQL = false;
        /// <summary>
        /// Data access wrapper built over whichever connection was passed in. Every query this form
        /// runs goes through it.
        /// </summary>
        private SQL myDB = null;
        /// <summary>
        /// Every rope, loaded once in RopeReportFrm_Load and ordered by name. It is used only to
        /// fill the filter combo boxes; a report reads its rows into a separate list with its own
        /// query.
        /// </summary>
        private List<Rope> listRopes = new List<Rope>();
        /// <summary>
        /// Inspection questions for all rope types. The blank form prints only the questions whose
        /// RopeType equals the chosen type.
        /// </summary>
        private List<RopeInspectionQuestion> listRopeIQuestions = new List<RopeInspectionQuestion>();
        /// <summary>
        /// Station assignments loaded at load time. Their text fills cbStationAssignment, and
        /// GetStationAssignmentID maps the chosen text back to an ID for filtering.
        /// </summary>
        private List<StationAssignment> listStationAssignments = new List<StationAssignment>();

        /// <summary>
        /// Working directory passed in by the caller. File names are appended to it by plain string
        /// concatenation, so it must already end with a path separator. It also tells LogFile where
        /// to write.
        /// </summary>
        string m_sCWD = string.Empty;
        /// <summary>
        /// Path of the PDF viewer read from the registry at load. It stays empty when the lookup
        /// fails, and the finished PDF is then opened through its file association instead.
        /// </summary>
        string sAdobeExe = string.Empty;
        /// <summary>
        /// Current mode, switched by the two link labels. btnGo_Click reads it to choose between
        /// the blank inspection form and the rope report.
        /// </summary>
        ReportMode myReportMode = ReportMode.ROPES;

        // Settings for PDF Report
        FentaRen.AppSettings.Settings myAppSettings = null;
        /// <summary>
        /// Fonts for drawing text directly. btnGo_Click creates them before the first page header,
        /// because WritePageHeader and WriteRoundRectangle draw with them.
        /// </summary>
        BaseFont bf = null;
        BaseFont bfHeading = null;
        BaseFont bfSymbol = null;
        /// <summary>
        /// Page bounds copied from the open document before anything is drawn. Every table and text
        /// position is worked out from these four values.
        /// </summary>
        float iTop = 0;
        float iBottom = 0;
        float iLeft = 0;
        float iRight = 0;
        float iCenter = 0;
        /// <summary>
        /// Distance in points from iTop down to the next free line. Each writer draws at iTop -
        /// iAdjustTop and then moves this value down. WritePageHeader resets it on every new page.
        /// </summary>
        int iAdjustTop = 20;
        /// <summary>
        /// Counts pages as headers are written, and WritePageTrailer prints it. It is set back to
        /// zero before each document.
        /// </summary>
        int iPageNo = 0;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Constructor
        /// </summary>
        public RopeReportFrm(OleDbConnection dbconn, string sCWD)
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            // With the OleDb connection both backend flags stay false, so date filters later use
            // the #date# literal form.
            m_dbconn = dbconn;
            m_sCWD = sCWD;
            myDB = new SQL(m_dbconn);
            myAppSettings = new FentaRen.AppSettings.Settings(m_dbconn);
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public RopeReportFrm(SqlConnection dbSQLconn, string sCWD)
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            m_dbSQLconn = dbSQLconn;
            // Setting this flag makes date filters go into the SQL as quoted strings, taken
            // straight from the combo text.
            bIsSQLServer = true;
            m_sCWD = sCWD;
            myDB = new SQL(m_dbSQLconn);
            myAppSettings = new FentaRen.AppSettings.Settings(m_dbSQLconn);
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public RopeReportFrm(MySqlConnection mySQLconn, string sCWD)
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            m_MySQLconn = mySQLconn;
            // Setting this flag makes date filters pass through GetMySQLDate first, which turns
            // them into quoted yyyy-MM-dd values.
            bIsMySQL = true;
            m_sCWD = sCWD;
            myDB = new SQL(m_MySQLconn);
            myAppSettings = new FentaRen.AppSettings.Settings(m_MySQLconn);
        }

        /// <summary>
        /// Runs once when the form opens. It looks up a PDF viewer, loads the rope data and fills
        /// every filter list, then hides all criteria until the user picks a mode with one of the
        /// links.
        /// </summary>
        private void RopeReportFrm_Load(object sender, System.EventArgs e)
        {
            // Get the location of the Adobe Reader executable
            try
            {
                // Reads the default value of the viewer's executable key under HKEY_CLASSES_ROOT.
                // If the key is absent, OpenSubKey returns null and the GetValue call throws. The
                // catch then leaves sAdobeExe empty, so reports open through the file association.
                RegistryKey Key = default(RegistryKey);
                Key = Registry.ClassesRoot;
                RegistryKey SubKey = null;
                SubKey = Key.OpenSubKey(@"SOFTWARE\Adobe\Acrobat\Exe");
                sAdobeExe = SubKey.GetValue("").ToString();
            }
            catch (Exception)
            {
                // Adobe is not installed
            }

            // Populate the various fields
            myDB.GetRopes(ref listRopes, "SELECT Ropes.* FROM Ropes ORDER BY RopeName", 0);
            // These lists must be loaded before the Populate calls below. All of those calls read
            // only the in-memory lists, except PopulateInspectionDates, which queries the database
            // itself.
            myDB.GetRopeInspectionQuestions(ref listRopeIQuestions);
            myDB.GetStationAssignments(ref listStationAssignments);
            PopulateNumbers();
            PopulateTypes();
            PopulatePurchaseDates();
            PopulateManufactureDates();
            PopulateEndOfServiceDates();
            PopulateLocations();
            PopulateManufacturers();
            PopulateInspectionDates();
            PopulateStationAssignments();
            PopulateInServiceDates();
            PopulateConstructions();
            PopulateDiameters();
            PopulateColors();
            PopulateLengths();
            PopulateActions();
            // The not-inspected window defaults to the 90 days up to now. btnReset_Click restores
            // the same window.
            dtpNotInspectedFrom.Value = DateTime.Now.AddDays(-90);
            dtpNotInspectedTo.Value = DateTime.Now;
            // Every criterion starts hidden, including the Create Report button, so no document
            // can be made until a mode link is clicked.
            HideControls();
        }

        /// <summary>
        /// Collects the distinct ActionPerformed texts across every rope's action list. The leading
        /// empty item means no action filter. cbAction is sorted in the designer and the empty
        /// string sorts first, so that item stays at index 0, which btnReset_Click relies on.
        /// </summary>
        private void PopulateActions()
        {
            // Get the list of Rope actions
            cbAction.Items.Add("");
            foreach (Rope myRope in listRopes)
            {
                List<RopeAction> listRA = myRope.listActions;
                foreach (RopeAction myRA in listRA)
                {
                    // Items.Contains compares strings exactly, so actions that differ only in
                    // letter case show up as separate entries.
                    if (!cbAction.Items.Contains(myRA.ActionPerformed))
                        cbAction.Items.Add(myRA.ActionPerformed);
                }
            }
        }

        /// <summary>
        /// Lists every station assignment in load order after an empty first entry, with no
        /// duplicate check.
        /// </summary>
        private void PopulateStationAssignments()
        {
            // Get the list of Station Assignments
            cbStationAssignment.Items.Add("");
            foreach (StationAssignment myA in listStationAssignments)
                cbStationAssignment.Items.Add(myA.sAssignment);
        }

        /// <summary>
        /// Fills the name list with distinct rope names after an empty entry. This combo is
        /// editable rather than a drop-down list, so the user can also type part of a name, and the
        /// report query matches that text with LIKE.
        /// </summary>
        private void PopulateNumbers()
        {
            // Get the list of Rope Numbers from the Ropes collection
            cbRopeNumber.Items.Add("");
            foreach (Rope myRope in listRopes)
            {
                if (!cbRopeNumber.Items.Contains(myRope.RopeName))
                    cbRopeNumber.Items.Add(myRope.RopeName);
            }
        }

        /// <summary>
        /// Fills cbType with distinct rope types in sorted order. Unlike the other lists it has no
        /// empty entry, so btnReset_Click clears it with index -1 and the blank form can tell that
        /// no type was chosen.
        /// </summary>
        private void PopulateTypes()
        {
            List<string> listSortable = new List<string>();

            // Get the list of rope types
            foreach (Rope myRope in listRopes)
            {
                if (!listSortable.Contains(myRope.RopeType))
                    listSortable.Add(myRope.RopeType);
            }

            listSortable.Sort();
            foreach (string myT in listSortable)
                cbType.Items.Add(myT);
        }

        /// <summary>
        /// Adds each distinct purchase date as short-date text in the current culture.
        /// DateTime.MinValue marks a missing date and is skipped. The chosen text goes into the
        /// report SQL as it stands for SQL Server and OleDb, or is converted by GetMySQLDate for
        /// MySQL.
        /// </summary>
        private void PopulatePurchaseDates()
        {
            // Get unique list of purchase dates from the Ropes collection
            cbPurchaseDate.Items.Add("");
            foreach (Rope myRope in listRopes)
            {
                if (myRope.PurchaseDate != DateTime.MinValue)
                {
                    if (!cbPurchaseDate.Items.Contains(myRope.PurchaseDate.ToShortDateString()))
                        cbPurchaseDate.Items.Add(myRope.PurchaseDate.ToShortDateString());
                }

            }
        }

        /// <summary>
        /// Works the same way as PopulatePurchaseDates, for manufacture dates. MinValue dates are
        /// skipped, and dates collapse into one entry when their short-date text is the same.
        /// </summary>
        private void PopulateManufactureDates()
        {
            // Get unique list of manufacture dates from the Ropes collection
            cbManufactureDate.Items.Add("");
            foreach (Rope myRope in listRopes)
            {
                if (myRope.ManufactureDate != DateTime.MinValue)
                {
                    if (!cbManufactureDate.Items.Contains(myRope.ManufactureDate.ToShortDateString()))
                        cbManufactureDate.Items.Add(myRope.ManufactureDate.ToShortDateString());
                }

            }
        }

        /// <summary>
        /// Works the same way for end-of-service dates. The empty first entry is the one
        /// btnReset_Click selects with index 0.
        /// </summary>
        private void PopulateEndOfServiceDates()
        {
            // Get unique list of End of Service dates from the Ropes collection
            cbEndOfServiceDate.Items.Add("");
            foreach (Rope myRope in listRopes)
            {
                if (myRope.EndOfServiceDate != DateTime.MinValue)
                {
                    if (!cbEndOfServiceDate.Items.Contains(myRope.EndOfServiceDate.ToShortDateString()))
                        cbEndOfServiceDate.Items.Add(myRope.EndOfServiceDate.ToShortDateString());
                }

            }
        }

        /// <summary>
        /// Clears the list first, so a second call rebuilds it rather than appending to it. The
        /// empty entry is added back so that index 0 still means no filter.
        /// </summary>
        private void PopulateInServiceDates()
        {
            // Get unique list of dates from the Ropes collection
            cbInServiceDate.Items.Clear();
            cbInServiceDate.Items.Add("");
            foreach (Rope myRope in listRopes)
            {
                if (myRope.InServiceDate != DateTime.MinValue)
                {
                    if (!cbInServiceDate.Items.Contains(myRope.InServiceDate.ToShortDateString()))
                        cbInServiceDate.Items.Add(myRope.InServiceDate.ToShortDateString());
                }

            }
        }

        /// <summary>
        /// Lists distinct non-empty constructions. Empty values are skipped because the leading
        /// blank item already stands for no filter. Construction is read through Length directly,
        /// so the value is expected to be non-null.
        /// </summary>
        private void PopulateConstructions()
        {
            // Get unique list of constructions from the Ropes collection
            cbConstruction.Items.Clear();
            cbConstruction.Items.Add("");
            foreach (Rope myRope in listRopes)
            {
                if (myRope.Construction.Length > 0)
                {
                    if (!cbConstruction.Items.Contains(myRope.Construction))
                        cbConstruction.Items.Add(myRope.Construction);
                }
            }
        }

        /// <summary>
        /// Same pattern for diameters: the list is cleared, a blank entry is added, then each
        /// distinct non-empty value follows.
        /// </summary>
        private void PopulateDiameters()
        {
            // Get unique list of diameters from the Ropes collection
            cbDiameter.Items.Clear();
            cbDiameter.Items.Add("");
            foreach (Rope myRope in listRopes)
            {
                if (myRope.Diameter.Length > 0)
                {
                    if (!cbDiameter.Items.Contains(myRope.Diameter))
                        cbDiameter.Items.Add(myRope.Diameter);
                }
            }
        }

        /// <summary>
        /// Same pattern for colors. The report query compares the chosen value against the
        /// RopeColor column.
        /// </summary>
        private void PopulateColors()
        {
            // Get unique list of colors from the Ropes collection
            cbColor.Items.Clear();
            cbColor.Items.Add("");
            foreach (Rope myRope in listRopes)
            {
                if (myRope.Color.Length > 0)
                {
                    if (!cbColor.Items.Contains(myRope.Color))
                        cbColor.Items.Add(myRope.Color);
                }
            }
        }

        /// <summary>
        /// Same pattern for lengths. The chosen value is compared against the RopeLength column.
        /// </summary>
        private void PopulateLengths()
        {
            // Get unique list of lengths from the Ropes collection
            cbLength.Items.Clear();
            cbLength.Items.Add("");
            foreach (Rope myRope in listRopes)
            {
                if (myRope.Length.Length > 0)
                {
                    if (!cbLength.Items.Contains(myRope.Length))
                        cbLength.Items.Add(myRope.Length);
                }
            }
        }

        /// <summary>
        /// Same pattern for locations. The chosen value is compared against the RopeLocation
        /// column.
        /// </summary>
        private void PopulateLocations()
        {
            // Get unique list of locations from the Ropes collection
            cbLocation.Items.Clear();
            cbLocation.Items.Add("");
            foreach (Rope myRope in listRopes)
            {
                if (myRope.Location.Length > 0)
                {
                    if (!cbLocation.Items.Contains(myRope.Location))
                        cbLocation.Items.Add(myRope.Location);
                }
            }
        }

        /// <summary>
        /// Same pattern for manufacturers, which the report matches exactly against
        /// Ropes.Manufacturer.
        /// </summary>
        private void PopulateManufacturers()
        {
            // Get unique list of manufacturers from the Ropes collection
            cbManufacturer.Items.Clear();
            cbManufacturer.Items.Add("");
            foreach (Rope myRope in listRopes)
            {
                if (myRope.Manufacturer.Length > 0)
                {
                    if (!cbManufacturer.Items.Contains(myRope.Manufacturer))
                        cbManufacturer.Items.Add(myRope.Manufacturer);
                }
            }
        }

        /// <summary>
        /// Asks the database for distinct inspection dates, newest first, and lists the non-empty
        /// ones after an empty entry. If the query fails, the error is logged to the working
        /// directory and shown to the user, and the list keeps only the entries added before the
        /// failure.
        /// </summary>
        private void PopulateInspectionDates()
        {
            try
            {
                // Get unique list of inspection dates from the database
                cbInspectionDate.Items.Add("");
                List<string> listDates = new List<string>();
                // Each entry's text is used twice: as a SQL filter value, and in WriteRope as a
                // string compared with each inspection's ToShortDateString. So an inspection
                // prints only when its short-date text equals the chosen text.
                myDB.GetRopeStringList(ref listDates, "SELECT DISTINCT InspectionDate FROM RopeInspections ORDER BY InspectionDate DESC", "InspectionDate", true);
                foreach (string myD in listDates)
                {
                    if (myD.Length > 0)
                    {
                        if (!cbInspectionDate.Items.Contains(myD))
                            cbInspectionDate.Items.Add(myD);
                    }

                }
            }
            catch (Exception exp)
            {
                LogFile.WriteLog(m_sCWD, exp.ToString());
                System.Windows.Forms.MessageBox.Show(exp.Message);
            }
        }

        /// <summary>
        /// Function to determine if the user has selected criteria for Rope report
        /// </summary>
        private bool IsRopeCriteriaSelected()
        {
            // Returns true when any combo that can add to the SQL WHERE clause has text. The
            // station, the not-inspected window and the include boxes are left out, because
            // btnGo_Click applies them after the query. cbAction counts here, although its filter
            // is applied in memory.
            bool bisSel = false;

            if (cbRopeNumber.Text.Length > 0 || cbManufacturer.Text.Length > 0 || cbPurchaseDate.Text.Length > 0 ||
                cbManufactureDate.Text.Length > 0 || cbEndOfServiceDate.Text.Length > 0 || cbLocation.Text.Length > 0 ||
                cbType.Text.Length > 0 || cbInspectionDate.Text.Length > 0 || cbInServiceDate.Text.Length > 0 ||
                cbColor.Text.Length > 0 || cbConstruction.Text.Length > 0 || cbDiameter.Text.Length > 0 || cbLength.Text.Length > 0 ||
                cbAction.Text.Length > 0)
                bisSel = true;

            return bisSel;
        }

        /// <summary>
        /// Event handler for Reset button. Blanks out all combo boxes
        /// </summary>
        private void btnReset_Click(object sender, System.EventArgs e)
        {
            // cbType and cbStationAssignment are set to -1. The other combos go to index 0, their
            // empty entry, which works only because each Populate method added that entry first.
            cbType.SelectedIndex = -1;
            cbRopeNumber.SelectedIndex = 0;
            cbManufacturer.SelectedIndex = 0;
            cbPurchaseDate.SelectedIndex = 0;
            cbLocation.SelectedIndex = 0;
            cbInspectionDate.SelectedIndex = 0;
            cbInServiceDate.SelectedIndex = 0;
            cbManufactureDate.SelectedIndex = 0;
            cbEndOfServiceDate.SelectedIndex = 0;
            // Clearing the option boxes brings back the default single-table report.
            cbIncludeInspections.Checked = false;
            cbNotInspected.Checked = false;
            cbIncludeActions.Checked = false;
            cbIncludeUses.Checked = false;
            cbStationAssignment.SelectedIndex = -1;
            cbColor.SelectedIndex = 0;
            cbConstruction.SelectedIndex = 0;
            cbDiameter.SelectedIndex = 0;
            cbLength.SelectedIndex = 0;
            cbAction.SelectedIndex = 0;
            // Restores the same 90-day window that the form sets at load.
            dtpNotInspectedFrom.Value = DateTime.Now.AddDays(-90);
            dtpNotInspectedTo.Value = DateTime.Now;
        }

        /// <summary>
        /// Event handler for Create Report button. 
        /// </summary>
        private void btnGo_Click(object sender, System.EventArgs e)
        {
            // Blank form mode needs only a rope type and reads no ropes, while report mode queries
            // them. Both modes write a temp PDF, move it into the working directory and open it.
            if (myReportMode == ReportMode.INSPECTIONFORM)
            {
                // Ensure that the user selected a Rope type
                if (cbType.Text.Length == 0)
                {
                    // The form prints only the questions for one type, so nothing is made until a
                    // type is chosen.
                    MessageBox.Show("Please select a Rope type", "Type Required", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    cbType.Focus();
                    return;
                }

                // Construct the filename for the PDF document
                StringBuilder sbPDF = new StringBuilder();
                // The name is the working directory, then the prefix, a timestamp in
                // MM-dd-yyyy_HHmmss, the process ID, and .PDF. Two runs in different seconds, or
                // from different processes, therefore get different names.
                sbPDF.AppendFormat("{0}{1}_{2}_{3}.PDF", m_sCWD, "Rope_Inspection_Form", System.DateTime.Now.ToString("MM-dd-yyyy_HHmmss"), Process.GetCurrentProcess().Id.ToString());
                // The page counter is a field kept across runs, so it must restart for each
                // document.
                iPageNo = 0;

                // Create PDF document in a temporary directory. Move to report directory when complete.
                string sTemp = string.Empty;
                string sDir = string.Empty;

                // GetTempFileName creates an empty file, and FileMode.Create then overwrites it.
                // The PDF is built there and moved to its final name only after it is closed.
                sTemp = System.IO.Path.GetTempFileName();
                Document document = new Document();
                PdfWriter writer = PdfWriter.GetInstance(document, new FileStream(sTemp, FileMode.Create));
                document.AddTitle("Rope Report");
                document.AddAuthor("FentaRen");
                // The document has to be open before its bounds are read and before any content is
                // written.
                document.Open();

                // Add content.
                try
                {
                    // Initialize dynamic page information
                    iTop = document.Top;
                    // These bounds are the page size minus the document margins. The blank form
                    // uses the default page size, while the report below uses A4 turned sideways.
                    iBottom = document.Bottom;
                    iLeft = document.Left;
                    iRight = document.Right;
                    iCenter = (iRight - iLeft) / 2;

                    // Initialize the content layer
                    PdfContentByte cbDetail = writer.DirectContent;

                    // Set up our fonts
                    bf = BaseFont.CreateFont(BaseFont.HELVETICA, BaseFont.CP1252, false);
                    bfHeading = BaseFont.CreateFont(BaseFont.HELVETICA_BOLD, BaseFont.CP1252, false);
                    bfSymbol = BaseFont.CreateFont(BaseFont.ZAPFDINGBATS, BaseFont.CP1252, false);

                    // WritePageHeader has to be below the font initialization code because the header
                    // may contain custom logo images
                    WritePageHeader(document, cbDetail, true, cbRopeNumber.Text, cbStationAssignment.Text,
                        cbType.Text, cbPurchaseDate.Text, cbInServiceDate.Text,
                        cbManufacturer.Text, cbManufactureDate.Text,
                        cbLocation.Text, cbConstruction.Text, cbDiameter.Text, cbColor.Text, cbLength.Text, cbEndOfServiceDate.Text,
                        cbInspectionDate.Text, cbAction.Text);

                    // Move down past the header
                    iAdjustTop += 10;

                    // Write the properties
                    cbDetail.SetFontAndSize(bf, 10);

                    // Write the identification information
                    PdfPTable table = new PdfPTable(2);
                    // Two equal columns: right-aligned labels on the left and empty cells on the
                    // right, left blank for handwriting.
                    table.TotalWidth = (iRight - iLeft);
                    table.WidthPercentage = 100;
                    table.DefaultCell.HorizontalAlignment = Element.ALIGN_CENTER;
                    table.DefaultCell.VerticalAlignment = Element.ALIGN_MIDDLE;
                    float[] widths = new float[] { 50f, 50f };  // percentage of the width of this table
                    table.SetWidths(widths);
                    Font fontLabel = FontFactory.GetFont("Helvetica", 8, iTextSharp.text.Font.BOLD, new BaseColor(0, 0, 0));
                    Font font = FontFactory.GetFont("Helvetica", 8);

                    // Write Rope Identification Section
                    WriteRoundRectangle(document, cbDetail, "Identification");

                    table.DefaultCell.GrayFill = 1f; //set the cell background color to white.
                    table.DefaultCell.HorizontalAlignment = Element.ALIGN_RIGHT;
                    // The first label is built from the chosen type, so for a type named X it
                    // reads 'X ID:'.
                    table.AddCell(new Phrase(cbType.Text+" ID:", fontLabel));
                    table.AddCell(new Phrase("", font));
                    table.AddCell(new Phrase("Location:", fontLabel));
                    table.AddCell(new Phrase("", font));
                    table.AddCell(new Phrase("Inspection Date:", fontLabel));
                    table.AddCell(new Phrase("", font));
                    table.AddCell(new Phrase("Inspected By:", fontLabel));
                    table.AddCell(new Phrase("", font));
                    table.AddCell(new Phrase("Comments:", fontLabel));
                    // Six line breaks make the Comments cell tall enough to write in by hand.
                    table.AddCell(new Phrase("\n\n\n\n\n\n", font));

                    // WriteSelectedRows draws the table with its top at iTop - iAdjustTop and
                    // returns the y of the bottom of the last row. Subtracting that from iTop
                    // turns it back into an offset. Example: iTop 800 and iAdjustTop 100 with a
                    // 90-point table return 610, so iAdjustTop becomes 190. An end index of 7 is
                    // past the five rows, so all of them are written.
                    iAdjustTop = (int)iTop - (int)(table.WriteSelectedRows(0, 7, iLeft, iTop - iAdjustTop, cbDetail));
                    // Leaves a 15-point gap above the Inspection heading.
                    iAdjustTop += 15;

                    // Write Rope Inspection Check List
                    WriteRoundRectangle(document, cbDetail, "Inspection");

                    // Set up default colors so we can alternate
                    float grayfill = 1f;
                    // iQuestion counts only the questions actually printed for the chosen type.
                    // The shading therefore alternates over printed rows, white then light gray,
                    // and not over the whole question list.
                    int iQuestion = 0;
                    foreach (RopeInspectionQuestion myQ in listRopeIQuestions)
                    {
                        if ((iQuestion % 2) == 1) // odd
                            grayfill = 0.9f;
                        else
                            grayfill = 1f;

                        // The question's RopeType must match the chosen type text exactly,
                        // including letter case.
                        if (myQ.RopeType == cbType.Text)
                        {
                            // Write the data
                            WriteCustomCheckListQuestionsOnly(document, cbDetail, myQ.Question, "", grayfill, myQ.Type == 0);
                            iQuestion++;
                            // The page-break header gets only the type, so later pages show the
                            // title and type but none of the other criteria.
                            CheckForPageBreak(document, cbDetail, true, "", "", cbType.Text, "", "", "", "", "", "", "", "", "", "", "", "");
                        }
                    }

                    // Here the trailer goes on the last page only; earlier pages got theirs from
                    // CheckForPageBreak.
                    WritePageTrailer(cbDetail);

                    // Close the document
                    document.Close();

                    // Move the temp file to the actual
                    if (File.Exists(sbPDF.ToString()))
                        File.Delete(sbPDF.ToString());

                    // Ensure the filepath specified is valid
                    sDir = string.Empty;
                    // Any failure while checking or creating the directory is turned into one
                    // exception that names the directory. This handler does not catch that
                    // exception type.
                    try
                    {
                        sDir = Path.GetDirectoryName(sbPDF.ToString());
                        if (!Directory.Exists(sDir))
                            Directory.CreateDirectory(sDir);
                    }
                    catch (Exception)
                    {
                        throw new Exception("Could not create Image File Path, or part of the path name was invalid: " + sDir);
                    }

                    // Move the file
                    File.Move(sTemp, sbPDF.ToString());

                    // Setup a new process to bring up the specified file
                    ProcessStartInfo startInfo = sAdobeExe.Length > 0 ? new ProcessStartInfo(sAdobeExe, "\"" + sbPDF.ToString() + "\"") : new ProcessStartInfo(sbPDF.ToString());
                    // sAdobeExe is the reader path read from the registry at load. The PDF path is
                    // quoted so that spaces in it stay within one argument. Without Acrobat the PDF
                    // opens in the program the system opens PDF files with; a viewer that cannot
                    // start is logged.
                    Process application = new Process();
                    application.StartInfo = startInfo;
                    try { application.Start(); }
                    catch (Exception ex) { LogFile.WriteLog(m_sCWD, ex.ToString()); }
                }
                catch (DocumentException de)
                {
                    // Only DocumentException and IOException are caught here, and each closes the
                    // document before rethrowing. Closing a half-written document can itself fail,
                    // so that second failure is ignored.
                    try
                    {
                        document.Close();
                    }
                    catch (Exception)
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
                    catch (Exception)
                    {
                    }

                    throw ioe;
                }
            }  // myReportMode == INSPECTIONFORM
            else
            {
                // Build the SQL statement
                StringBuilder ssbWhere = new StringBuilder();

                // The LEFT JOIN keeps ropes that have no inspections and lets the inspection date
                // filter refer to RopeInspections. DISTINCT Ropes.* merges the repeated rope rows
                // the join gives for ropes with several inspections. Each clause ends with a space
                // so the next clause can be appended directly.
                ssbWhere.Append("SELECT DISTINCT Ropes.* FROM Ropes LEFT JOIN RopeInspections ON Ropes.ID = RopeInspections.RopeID ");
                // Each filter below checks whether WHERE is already present to choose between
                // WHERE and AND, so the first filter chosen opens the clause.
                if (IsRopeCriteriaSelected())
                {
                    if (cbRopeNumber.Text.Length > 0)
                    {
                        // The name filter is a substring match, so typing 12 finds every rope
                        // whose name contains 12. It is always the first filter tested, so WHERE
                        // is never present yet when it runs.
                        if (ssbWhere.ToString().Contains("WHERE"))
                            ssbWhere.AppendFormat("Ropes.RopeName LIKE '%{0}%' ", EscapeSqlValue(cbRopeNumber.Text));
                        else
                            ssbWhere.AppendFormat("WHERE Ropes.RopeName LIKE '%{0}%' ", EscapeSqlValue(cbRopeNumber.Text));
                    }

                    if (cbManufacturer.Text.Length > 0)
                    {
                        // Text values pass through EscapeSqlValue, so a quote inside a value is
                        // doubled rather than ending the literal.
                        if (ssbWhere.ToString().Contains("WHERE"))
                            ssbWhere.AppendFormat("AND Ropes.Manufacturer='{0}' ", EscapeSqlValue(cbManufacturer.Text));
                        else
                            ssbWhere.AppendFormat("WHERE Ropes.Manufacturer='{0}' ", EscapeSqlValue(cbManufacturer.Text));
                    }

                    if (cbInServiceDate.Text.Length > 0)
                    {
                        // Date filters take the combo's short-date text and write it in the
                        // backend's own literal form: quoted for SQL Server, quoted yyyy-MM-dd for
                        // MySQL, and #...# for OleDb.
                        if (bIsSQLServer)
                        {
                            if (ssbWhere.ToString().Contains("WHERE"))
                                ssbWhere.AppendFormat("AND Ropes.InServiceDate='{0}' ", cbInServiceDate.Text);
                            else
                                ssbWhere.AppendFormat("WHERE Ropes.InServiceDate='{0}' ", cbInServiceDate.Text);
                        }
                        else if (bIsMySQL)
                        {
                            if (ssbWhere.ToString().Contains("WHERE"))
                                ssbWhere.AppendFormat("AND Ropes.InServiceDate='{0}' ", GetMySQLDate(cbInServiceDate.Text));
                            else
                                ssbWhere.AppendFormat("WHERE Ropes.InServiceDate='{0}' ", GetMySQLDate(cbInServiceDate.Text));
                        }
                        else
                        {
                            if (ssbWhere.ToString().Contains("WHERE"))
                                ssbWhere.AppendFormat("AND Ropes.InServiceDate=#{0}# ", cbInServiceDate.Text);
                            else
                                ssbWhere.AppendFormat("WHERE Ropes.InServiceDate=#{0}# ", cbInServiceDate.Text);
                        }
                    }

                    // The purchase date uses the same three-way literal choice as the in-service
                    // date.
                    if (cbPurchaseDate.Text.Length > 0)
                    {
                        if (bIsSQLServer)
                        {
                            if (ssbWhere.ToString().Contains("WHERE"))
                                ssbWhere.AppendFormat("AND Ropes.PurchaseDate='{0}' ", cbPurchaseDate.Text);
                            else
                                ssbWhere.AppendFormat("WHERE Ropes.PurchaseDate='{0}' ", cbPurchaseDate.Text);
                        }
                        else if (bIsMySQL)
                        {
                            if (ssbWhere.ToString().Contains("WHERE"))
                                ssbWhere.AppendFormat("AND Ropes.PurchaseDate='{0}' ", GetMySQLDate(cbPurchaseDate.Text));
                            else
                                ssbWhere.AppendFormat("WHERE Ropes.PurchaseDate='{0}' ", GetMySQLDate(cbPurchaseDate.Text));
                        }
                        else
                        {
                            if (ssbWhere.ToString().Contains("WHERE"))
                                ssbWhere.AppendFormat("AND Ropes.PurchaseDate=#{0}# ", cbPurchaseDate.Text);
                            else
                                ssbWhere.AppendFormat("WHERE Ropes.PurchaseDate=#{0}# ", cbPurchaseDate.Text);
                        }
                    }

                    // The manufacture date uses the same three-way literal choice, against
                    // Ropes.ManufactureDate.
                    if (cbManufactureDate.Text.Length > 0)
                    {
                        if (bIsSQLServer)
                        {
                            if (ssbWhere.ToString().Contains("WHERE"))
                                ssbWhere.AppendFormat("AND Ropes.ManufactureDate='{0}' ", cbManufactureDate.Text);
                            else
                                ssbWhere.AppendFormat("WHERE Ropes.ManufactureDate='{0}' ", cbManufactureDate.Text);
                        }
                        else if (bIsMySQL)
                        {
                            if (ssbWhere.ToString().Contains("WHERE"))
                                ssbWhere.AppendFormat("AND Ropes.ManufactureDate='{0}' ", GetMySQLDate(cbManufactureDate.Text));
                            else
                                ssbWhere.AppendFormat("WHERE Ropes.ManufactureDate='{0}' ", GetMySQLDate(cbManufactureDate.Text));
                        }
                        else
                        {
                            if (ssbWhere.ToString().Contains("WHERE"))
                                ssbWhere.AppendFormat("AND Ropes.ManufactureDate=#{0}# ", cbManufactureDate.Text);
                            else
                                ssbWhere.AppendFormat("WHERE Ropes.ManufactureDate=#{0}# ", cbManufactureDate.Text);
                        }
                    }

                    // The end-of-service date uses the same three-way literal choice, against
                    // Ropes.EndOfServiceDate.
                    if (cbEndOfServiceDate.Text.Length > 0)
                    {
                        if (bIsSQLServer)
                        {
                            if (ssbWhere.ToString().Contains("WHERE"))
                                ssbWhere.AppendFormat("AND Ropes.EndOfServiceDate='{0}' ", cbEndOfServiceDate.Text);
                            else
                                ssbWhere.AppendFormat("WHERE Ropes.EndOfServiceDate='{0}' ", cbEndOfServiceDate.Text);
                        }
                        else if (bIsMySQL)
                        {
                            if (ssbWhere.ToString().Contains("WHERE"))
                                ssbWhere.AppendFormat("AND Ropes.EndOfServiceDate='{0}' ", GetMySQLDate(cbEndOfServiceDate.Text));
                            else
                                ssbWhere.AppendFormat("WHERE Ropes.EndOfServiceDate='{0}' ", GetMySQLDate(cbEndOfServiceDate.Text));
                        }
                        else
                        {
                            if (ssbWhere.ToString().Contains("WHERE"))
                                ssbWhere.AppendFormat("AND Ropes.EndOfServiceDate=#{0}# ", cbEndOfServiceDate.Text);
                            else
                                ssbWhere.AppendFormat("WHERE Ropes.EndOfServiceDate=#{0}# ", cbEndOfServiceDate.Text);
                        }
                    }

                    // The Location combo is compared with the RopeLocation column as an exact
                    // match.
                    if (cbLocation.Text.Length > 0)
                    {
                        if (ssbWhere.ToString().Contains("WHERE"))
                            ssbWhere.AppendFormat("AND Ropes.RopeLocation='{0}' ", EscapeSqlValue(cbLocation.Text));
                        else
                            ssbWhere.AppendFormat("WHERE Ropes.RopeLocation='{0}' ", EscapeSqlValue(cbLocation.Text));
                    }

                    if (cbInspectionDate.Text.Length > 0)
                    {
                        // An inspection date matches the whole day, from 0:0:00 to 23:59:59 of the
                        // chosen date, so a stored time of day does not stop the match. Because of
                        // the LEFT JOIN, this filter also drops ropes that have no inspections.
                        if (bIsSQLServer)
                        {
                            if (ssbWhere.ToString().Contains("WHERE"))
                                ssbWhere.AppendFormat("AND RopeInspections.InspectionDate BETWEEN '{0} 0:0:00' AND '{1} 23:59:59' ", cbInspectionDate.Text, cbInspectionDate.Text);
                            else
                                ssbWhere.AppendFormat("WHERE RopeInspections.InspectionDate BETWEEN '{0} 0:0:00' AND '{1} 23:59:59' ", cbInspectionDate.Text, cbInspectionDate.Text);
                        }
                        else if (bIsMySQL)
                        {
                            // For MySQL the date part is converted to yyyy-MM-dd before the time
                            // of day is added after it.
                            if (ssbWhere.ToString().Contains("WHERE"))
                                ssbWhere.AppendFormat("AND RopeInspections.InspectionDate BETWEEN '{0} 0:0:00' AND '{1} 23:59:59' ", GetMySQLDate(cbInspectionDate.Text), GetMySQLDate(cbInspectionDate.Text));
                            else
                                ssbWhere.AppendFormat("WHERE RopeInspections.InspectionDate BETWEEN '{0} 0:0:00' AND '{1} 23:59:59' ", GetMySQLDate(cbInspectionDate.Text), GetMySQLDate(cbInspectionDate.Text));
                        }
                        else
                        {
                            if (ssbWhere.ToString().Contains("WHERE"))
                                ssbWhere.AppendFormat("AND RopeInspections.InspectionDate BETWEEN #{0} 0:0:00# AND #{1} 23:59:59# ", cbInspectionDate.Text, cbInspectionDate.Text);
                            else
                                ssbWhere.AppendFormat("WHERE RopeInspections.InspectionDate BETWEEN #{0} 0:0:00# AND #{1} 23:59:59# ", cbInspectionDate.Text, cbInspectionDate.Text);
                        }
                    }

                    // Type, construction, diameter, color and length below are all exact matches
                    // on escaped text.
                    if (cbType.Text.Length > 0)
                    {
                        if (ssbWhere.ToString().Contains("WHERE"))
                            ssbWhere.AppendFormat("AND Ropes.RopeType='{0}' ", EscapeSqlValue(cbType.Text));
                        else
                            ssbWhere.AppendFormat("WHERE Ropes.RopeType='{0}' ", EscapeSqlValue(cbType.Text));
                    }

                    if (cbConstruction.Text.Length > 0)
                    {
                        if (ssbWhere.ToString().Contains("WHERE"))
                            ssbWhere.AppendFormat("AND Ropes.Construction='{0}' ", EscapeSqlValue(cbConstruction.Text));
                        else
                            ssbWhere.AppendFormat("WHERE Ropes.Construction='{0}' ", EscapeSqlValue(cbConstruction.Text));
                    }

                    if (cbDiameter.Text.Length > 0)
                    {
                        if (ssbWhere.ToString().Contains("WHERE"))
                            ssbWhere.AppendFormat("AND Ropes.Diameter='{0}' ", EscapeSqlValue(cbDiameter.Text));
                        else
                            ssbWhere.AppendFormat("WHERE Ropes.Diameter='{0}' ", EscapeSqlValue(cbDiameter.Text));
                    }

                    if (cbColor.Text.Length > 0)
                    {
                        if (ssbWhere.ToString().Contains("WHERE"))
                            ssbWhere.AppendFormat("AND Ropes.RopeColor='{0}' ", EscapeSqlValue(cbColor.Text));
                        else
                            ssbWhere.AppendFormat("WHERE Ropes.RopeColor='{0}' ", EscapeSqlValue(cbColor.Text));
                    }

                    if (cbLength.Text.Length > 0)
                    {
                        if (ssbWhere.ToString().Contains("WHERE"))
                            ssbWhere.AppendFormat("AND Ropes.RopeLength='{0}' ", EscapeSqlValue(cbLength.Text));
                        else
                            ssbWhere.AppendFormat("WHERE Ropes.RopeLength='{0}' ", EscapeSqlValue(cbLength.Text));
                    }
                }  // Rope criteria selected

                // ORDER BY is appended whether or not any filter was added. The space before it
                // comes from the previous clause.
                ssbWhere.Append("ORDER BY RopeType, RopeName");

                // Run the query
                List<Rope> listRopesForReport = new List<Rope>();
                // The report reads into its own list, so listRopes, which fills the combos, stays
                // unchanged.
                myDB.GetRopes(ref listRopesForReport, ssbWhere.ToString(), 0);

                // See that there were records
                if (listRopesForReport.Count == 0)
                {
                    MessageBox.Show("Your criteria produced no records for the report", "No Records", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                // Construct the filename for the PDF document
                StringBuilder sbPDF = new StringBuilder();
                // Same naming scheme as the inspection form, but with the Rope_Report prefix.
                sbPDF.AppendFormat("{0}{1}_{2}_{3}.PDF", m_sCWD, "Rope_Report", System.DateTime.Now.ToString("MM-dd-yyyy_HHmmss"), Process.GetCurrentProcess().Id.ToString());
                iPageNo = 0;

                // Create PDF document in a temporary directory. Move to report directory when complete.
                string sTemp = string.Empty;
                string sDir = string.Empty;

                sTemp = System.IO.Path.GetTempFileName();
                // The report uses A4 turned sideways so the 14-column table has room.
                Document document = new Document(iTextSharp.text.PageSize.A4.Rotate());
                PdfWriter writer = PdfWriter.GetInstance(document, new FileStream(sTemp, FileMode.Create));
                document.AddTitle("Rope Report");
                document.AddAuthor("FentaRen");
                document.Open();

                // Add content.
                try
                {
                    // Initialize dynamic page information
                    iTop = document.Top;
                    iBottom = document.Bottom;
                    iLeft = document.Left;
                    iRight = document.Right;
                    iCenter = (iRight - iLeft) / 2;

                    // Initialize the content layer
                    PdfContentByte cbDetail = writer.DirectContent;

                    // Set up our fonts
                    bf = BaseFont.CreateFont(BaseFont.HELVETICA, BaseFont.CP1252, false);
                    bfHeading = BaseFont.CreateFont(BaseFont.HELVETICA_BOLD, BaseFont.CP1252, false);
                    bfSymbol = BaseFont.CreateFont(BaseFont.ZAPFDINGBATS, BaseFont.CP1252, false);

                    // WritePageHeader has to be below the font initialization code because the header
                    // may contain custom logo images
                    // Write a header on every page
                    WritePageHeader(document, cbDetail, false, cbRopeNumber.Text, cbStationAssignment.Text,
                        cbType.Text, cbPurchaseDate.Text, cbInServiceDate.Text,
                        cbManufacturer.Text, cbManufactureDate.Text,
                        cbLocation.Text, cbConstruction.Text, cbDiameter.Text, cbColor.Text, cbLength.Text, cbEndOfServiceDate.Text,
                        cbInspectionDate.Text, cbAction.Text);

                    // Set the font up
                    cbDetail.SetFontAndSize(bf, 10);

                    // See if the user wants the inspections, actions or uses
                    if (cbIncludeInspections.Checked || cbIncludeActions.Checked || cbIncludeUses.Checked )
                    {
                        // Write each page's worth
                        int iStationAssignment = GetStationAssignmentID(cbStationAssignment.Text);
                        // Three in-memory filters are applied to each rope in turn, and a rope
                        // that fails any of them is skipped before anything is written for it.
                        foreach (Rope myF in listRopesForReport)
                        {
                            // Get whether the rope has inspections in the date range specified
                            bool bHas = false;
                            // With the not-inspected option on, a rope is dropped if any of its
                            // inspections falls inside the window. With the default 90-day window,
                            // a rope inspected 30 days ago is skipped and one last inspected 120
                            // days ago is kept.
                            if (cbNotInspected.Checked)
                            {
                                foreach (RopeInspection myI in myF.listInspections)
                                {
                                    // Both bounds compare dates only, so an inspection at any
                                    // time on the To date falls inside the window.
                                    if ((myI.InspectionDate.Date >= dtpNotInspectedFrom.Value.Date) &&
                                        (myI.InspectionDate.Date <= dtpNotInspectedTo.Value.Date))
                                    {
                                        bHas = true;
                                    }
                                }
                            }

                            // bHas means the rope was inspected inside the window, so the
                            // not-inspected report leaves it out.
                            if (bHas)
                                continue;

                            // Get whether the rope station is what the user selected
                            if ((iStationAssignment != -1) && (myF.StationAssignmentID != iStationAssignment))
                                continue;

                            // Get whether the user selected an action that the rope has
                            if ((cbAction.Text.Length > 0) && !ActionForRopeInActionList(cbAction.Text, myF.listActions))
                                continue;

                            // Write the data for this rope
                            WriteRope(myF, document, cbDetail, cbIncludeInspections.Checked,
                                        cbIncludeActions.Checked, cbIncludeUses.Checked, cbAction.Text);
                            // Runs after each rope block. WriteRope also checks between its own
                            // sections, so a long rope may already have moved on to a new page.
                            CheckForPageBreak(document, cbDetail, false, cbRopeNumber.Text, cbStationAssignment.Text,
                                cbType.Text, cbPurchaseDate.Text, cbInServiceDate.Text,
                                cbManufacturer.Text, cbManufactureDate.Text,
                                cbLocation.Text, cbConstruction.Text, cbDiameter.Text, cbColor.Text, cbLength.Text, cbEndOfServiceDate.Text,
                                cbInspectionDate.Text, cbAction.Text);
                        }
                    }
                    else  // No inspections included
                    {
                        // Have to have at least 6 pixels per field otherwise the report cannot print
                        PdfPTable table = new PdfPTable(14);
                        table.TotalWidth = (iRight - iLeft);
                        table.WidthPercentage = 100;
                        table.DefaultCell.HorizontalAlignment = Element.ALIGN_CENTER;
                        table.DefaultCell.VerticalAlignment = Element.ALIGN_MIDDLE;
                        float[] widths = new float[] { 10f, 10f, 8f, 11f, 10f, 10f, 8f, 10f, 8f, 8f, 8f, 8f, 8f, 8f };  // percentage of the width of this table
                        table.SetWidths(widths);
                        Font fontH = FontFactory.GetFont("Helvetica", 8, iTextSharp.text.Font.BOLD, new BaseColor(0, 0, 0));
                        Font fontR = FontFactory.GetFont("Helvetica", 8);

                        // Track the total value of ropes
                        double dTotalValue = 0;

                        // Write a new page header
                        int iRowCounter = 0;
                        // Column headings form the first row of the table.
                        table.DefaultCell.GrayFill = 1f; //set the cell background color to white.
                        table.AddCell(new Phrase("Name", fontH));
                        table.AddCell(new Phrase("Type", fontH));
                        table.AddCell(new Phrase("Purchase Date", fontH));
                        table.AddCell(new Phrase("In Service Date", fontH));
                        table.AddCell(new Phrase("Manufacturer", fontH));
                        table.AddCell(new Phrase("Manufacture Date", fontH));
                        table.AddCell(new Phrase("Location", fontH));
                        table.AddCell(new Phrase("Construction", fontH));
                        table.AddCell(new Phrase("Diamter", fontH));
                        table.AddCell(new Phrase("Color", fontH));
                        table.AddCell(new Phrase("Length", fontH));
                        table.AddCell(new Phrase("End Of Service Date", fontH));
                        table.AddCell(new Phrase("Inspection Date", fontH));
                        table.AddCell(new Phrase("Cost", fontH));
                        // iRowCounter counts every row added to the table, heading rows included.
                        // It gives the index of the newest row to write and drives the shading.
                        iRowCounter++;
                        // The heading row is written at once. Later rows are written one at a time
                        // as they are added, because this one table object keeps growing for the
                        // whole report.
                        iAdjustTop = (int)iTop - (int)(table.WriteSelectedRows(0, iRowCounter, iLeft, iTop - iAdjustTop, cbDetail));
                        // HeaderRows marks row 0 as a heading in the table object. Headings on
                        // later pages are added separately, as new rows below.
                        table.HeaderRows = 1;

                        // Write each page's worth
                        int iStationAssignment = GetStationAssignmentID(cbStationAssignment.Text);
                        // Applies the same not-inspected, station and action filters as the block
                        // layout above.
                        foreach (Rope myF in listRopesForReport)
                        {
                            // Get whether the rope has inspections in the date range specified
                            bool bHas = false;
                            if (cbNotInspected.Checked)
                            {
                                foreach (RopeInspection myI in myF.listInspections)
                                {
                                    if ((myI.InspectionDate.Date >= dtpNotInspectedFrom.Value.Date) &&
                                        (myI.InspectionDate.Date <= dtpNotInspectedTo.Value.Date))
                                    {
                                        bHas = true;
                                    }
                                }
                            }

                            if (bHas)
                                continue;

                            // Get whether the rope station is what the user selected
                            if ((iStationAssignment != -1) && (myF.StationAssignmentID != iStationAssignment))
                                continue;

                            // Get whether the user selected an action that the rope has
                            if ((cbAction.Text.Length > 0) && !ActionForRopeInActionList(cbAction.Text, myF.listActions))
                                continue;

                            // The page check runs before the row is added. When a new page starts,
                            // the column headings are added as another table row and written at
                            // the top of that page.
                            if (CheckForPageBreak(document, cbDetail, false, cbRopeNumber.Text, cbStationAssignment.Text,
                                cbType.Text, cbPurchaseDate.Text, cbInServiceDate.Text,
                                cbManufacturer.Text, cbManufactureDate.Text,
                                cbLocation.Text, cbConstruction.Text, cbDiameter.Text,
                                cbColor.Text, cbLength.Text, cbEndOfServiceDate.Text,
                                cbInspectionDate.Text, cbAction.Text))
                            {
                                // Write a new page header
                                table.DefaultCell.GrayFill = 1f; //set the cell background color to white.
                                table.AddCell(new Phrase("Name", fontH));
                                table.AddCell(new Phrase("Type", fontH));
                                table.AddCell(new Phrase("Purchase Date", fontH));
                                table.AddCell(new Phrase("In Service Date", fontH));
                                table.AddCell(new Phrase("Manufacturer", fontH));
                                table.AddCell(new Phrase("Manufacture Date", fontH));
                                table.AddCell(new Phrase("Location", fontH));
                                table.AddCell(new Phrase("Construction", fontH));
                                table.AddCell(new Phrase("Diamter", fontH));
                                table.AddCell(new Phrase("Color", fontH));
                                table.AddCell(new Phrase("Length", fontH));
                                table.AddCell(new Phrase("End Of Service Date", fontH));
                                table.AddCell(new Phrase("Inspection Date", fontH));
                                table.AddCell(new Phrase("Cost", fontH));
                                iRowCounter++;
                                // Writing from index iRowCounter - 1 to the end (-1) draws only
                                // the row just added.
                                iAdjustTop = (int)iTop - (int)(table.WriteSelectedRows(iRowCounter - 1, -1, iLeft, iTop - iAdjustTop, cbDetail));
                            }

                            // Write the data for this rope
                            table.DefaultCell.GrayFill = GetGrayFill(iRowCounter); // alternate the cell background color
                            table.AddCell(new Phrase(myF.RopeName, fontR));
                            table.AddCell(new Phrase(myF.RopeType, fontR));
                            // DateTime.MinValue stands for a missing date and prints as an empty
                            // cell.
                            table.AddCell(new Phrase(myF.PurchaseDate == DateTime.MinValue ? "" : myF.PurchaseDate.ToShortDateString(), fontR));
                            table.AddCell(new Phrase(myF.InServiceDate == DateTime.MinValue ? "" : myF.InServiceDate.ToShortDateString(), fontR));
                            table.AddCell(new Phrase(myF.Manufacturer, fontR));
                            table.AddCell(new Phrase(myF.ManufactureDate == DateTime.MinValue ? "" : myF.ManufactureDate.ToShortDateString(), fontR));
                            table.AddCell(new Phrase(myF.Location, fontR));
                            table.AddCell(new Phrase(myF.Construction, fontR));
                            table.AddCell(new Phrase(myF.Diameter, fontR));
                            table.AddCell(new Phrase(myF.Color, fontR));
                            table.AddCell(new Phrase(myF.Length, fontR));
                            table.AddCell(new Phrase(myF.EndOfServiceDate == DateTime.MinValue ? "" : myF.EndOfServiceDate.ToShortDateString(), fontR));
                            // Shows the rope's newest inspection, whatever inspection date was
                            // chosen as a filter.
                            table.AddCell(new Phrase(GetLatestInspectionDate(myF), fontR));
                            // Cost is printed with two decimals in the current culture, so 12.5
                            // prints as 12.50.
                            table.AddCell(new Phrase(myF.Cost.ToString("F2"), fontR));
                            // Only ropes that pass every filter and get written add to the total.
                            dTotalValue += myF.Cost;
                            iRowCounter++;
                            iAdjustTop = (int)iTop - (int)(table.WriteSelectedRows(iRowCounter - 1, -1, iLeft, iTop - iAdjustTop, cbDetail));
                        }

                        // Keeps the total row from falling below the bottom margin. If a page
                        // breaks here, the total starts the new page with no column heading row.
                        CheckForPageBreak(document, cbDetail, false, cbRopeNumber.Text, cbStationAssignment.Text,
                            cbType.Text, cbPurchaseDate.Text, cbInServiceDate.Text,
                            cbManufacturer.Text, cbManufactureDate.Text,
                            cbLocation.Text, cbConstruction.Text, cbDiameter.Text,
                            cbColor.Text, cbLength.Text, cbEndOfServiceDate.Text,
                            cbInspectionDate.Text, cbAction.Text);
                        // Write the total value
                        table.DefaultCell.Border = PdfPCell.TOP_BORDER;
                        // These change only the defaults. The total is a PdfPCell with its own
                        // border and alignment, and those cell settings are the ones that count.
                        table.DefaultCell.HorizontalAlignment = Element.ALIGN_RIGHT;
                        // GetDollarAmount returns an empty string for a total of zero or less, in
                        // which case the cell reads only 'Total: '.
                        PdfPCell cell = new PdfPCell(new Phrase("Total: " + GetDollarAmount(dTotalValue), fontH));
                        cell.Border = PdfPCell.TOP_BORDER;
                        cell.HorizontalAlignment = Element.ALIGN_RIGHT;
                        cell.VerticalAlignment = Element.ALIGN_MIDDLE;
                        // One cell spanning all 14 columns makes a complete row.
                        cell.Colspan = 14;
                        table.AddCell(cell);
                        iRowCounter++;
                        iAdjustTop = (int)iTop - (int)(table.WriteSelectedRows(iRowCounter - 1, -1, iLeft, iTop - iAdjustTop, cbDetail));
                    }  // Do not write inspections

                    // Make sure there is at least enough space for one more row
                    iAdjustTop += 20;
                    // Runs after reserving 20 more points. If less than iBottom + 60 is left, the
                    // current page gets its trailer and a new page with a header is started before
                    // the final trailer is drawn.
                    CheckForPageBreak(document, cbDetail, false, cbRopeNumber.Text, cbStationAssignment.Text,
                        cbType.Text, cbPurchaseDate.Text, cbInServiceDate.Text,
                        cbManufacturer.Text, cbManufactureDate.Text,
                        cbLocation.Text, cbConstruction.Text, cbDiameter.Text, cbColor.Text, cbLength.Text, cbEndOfServiceDate.Text,
                        cbInspectionDate.Text, cbAction.Text);

                    // Write the trailer
                    WritePageTrailer(cbDetail);

                    // Close the document
                    document.Close();

                    // Move the temp file to the actual
                    if (File.Exists(sbPDF.ToString()))
                        File.Delete(sbPDF.ToString());

                    // Ensure the filepath specified is valid
                    sDir = string.Empty;
                    try
                    {
                        sDir = Path.GetDirectoryName(sbPDF.ToString());
                        if (!Directory.Exists(sDir))
                            Directory.CreateDirectory(sDir);
                    }
                    catch (Exception)
                    {
                        throw new Exception("Could not create Image File Path, or part of the path name was invalid: " + sDir);
                    }

                    // Move the file
                    File.Move(sTemp, sbPDF.ToString());

                    // Setup a new process to bring up the specified file
                    ProcessStartInfo startInfo = sAdobeExe.Length > 0 ? new ProcessStartInfo(sAdobeExe, "\"" + sbPDF.ToString() + "\"") : new ProcessStartInfo(sbPDF.ToString());
                    // Opens the finished report in the same way as the inspection form: the
                    // registry viewer with the path in quotes, or else the file association. A
                    // failure to start is logged.
                    Process application = new Process();
                    application.StartInfo = startInfo;
                    try { application.Start(); }
                    catch (Exception ex) { LogFile.WriteLog(m_sCWD, ex.ToString()); }
                }
                catch (DocumentException de)
                {
                    // As in the inspection form branch, only these two exception types close the
                    // document before rethrowing, and a failed close is ignored.
                    try
                    {
                        document.Close();
                    }
                    catch (Exception)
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
                    catch (Exception)
                    {
                    }

                    throw ioe;
                }
            }
        }

        /// <summary>
        /// Function to escape a value so it can be placed inside a quoted SQL string literal
        /// </summary>
        private string EscapeSqlValue(string sValue)
        {
            // Doubles each single quote, which is how a SQL string literal holds one: rope's end
            // becomes rope''s end. Callers put the result between single quotes themselves.
            string sEscaped = sValue;
            // By default MySQL also treats a backslash inside a string literal as an escape
            // character. Backslashes are doubled before the quotes are handled, so a\b is sent as
            // a\\b.
            if (bIsMySQL)
                sEscaped = sEscaped.Replace("\\", "\\\\");
            sEscaped = sEscaped.Replace("'", "''");

            return sEscaped;
        }

        /// <summary>
        /// Returns true when any action's ActionPerformed equals sAction, ignoring case by
        /// comparing ToUpper forms. An empty list returns false. The loop keeps going after a
        /// match, which does not change the result.
        /// </summary>
        private bool ActionForRopeInActionList(string sAction, List<RopeAction> listActions)
        {
            bool bHasIt = false;

            foreach (RopeAction myA in listActions)
            {
                if (myA.ActionPerformed.ToUpper() == sAction.ToUpper())
                    bHasIt = true;
            }

            return bHasIt;
        }

        /// <summary>
        /// Formats a positive amount as currency in the current culture, so 1234.5 shows as
        /// $1,234.50 under US settings. Zero and negative amounts give an empty string.
        /// </summary>
        private string GetDollarAmount(double dAmount)
        {
            string sDollarAmount = "";
            if (dAmount > 0)
                sDollarAmount = string.Format("{0:C}", dAmount);

            return sDollarAmount; 
        }


        /// <summary>
        /// Writes one bordered two-column row for a form question: the question with a colon,
        /// right-aligned, then either an empty box or sAnswer. It moves iAdjustTop down by the
        /// row's height, and the caller checks for a page break.
        /// </summary>
        private void WriteCustomCheckListQuestionsOnly(Document document, PdfContentByte cbDetail, string sQuestion, string sAnswer,
            float fGrayfill, bool bCheckbox)
        {
            // Create Data Element
            PdfPTable table = null;
            table = new PdfPTable(2);
            table.TotalWidth = (iRight - iLeft);
            table.WidthPercentage = 100;
            table.DefaultCell.HorizontalAlignment = Element.ALIGN_LEFT;
            table.DefaultCell.VerticalAlignment = Element.ALIGN_TOP;
            table.DefaultCell.BorderWidth = 0.5F;
            table.DefaultCell.Border = PdfPCell.BOTTOM_BORDER | PdfPCell.TOP_BORDER |
                            PdfPCell.LEFT_BORDER | PdfPCell.RIGHT_BORDER;

            float[] widths = new float[] { 50f, 50f };  // percentage of the width of this table
            table.SetWidths(widths);
            Font fontLabel = FontFactory.GetFont("Helvetica", 8, iTextSharp.text.Font.BOLD, new BaseColor(0, 0, 0));
            Font font = FontFactory.GetFont("Helvetica", 8);
            Font fontSymbol = FontFactory.GetFont("ZapfDingbats", 8);

            // The caller passes 1 or 0.9, which alternates rows between white and light gray.
            table.DefaultCell.GrayFill = fGrayfill;

            table.DefaultCell.HorizontalAlignment = Element.ALIGN_RIGHT;
            table.AddCell(new Phrase(sQuestion + ":", fontLabel));

            table.DefaultCell.HorizontalAlignment = Element.ALIGN_LEFT;

            // The ZapfDingbats font makes the character print as a symbol rather than a letter,
            // giving an empty box to tick by hand.
            if (bCheckbox)
                table.AddCell(new Phrase("o", fontSymbol));
            else
                table.AddCell(new Phrase(sAnswer, font));

            // Start index 0 and end index -1 write every row of this one-row table.
            iAdjustTop = (int)iTop - (int)(table.WriteSelectedRows(0, -1, iLeft, iTop - iAdjustTop, cbDetail));
        }

        /// <summary>
        /// Returns the newest InspectionDate as short-date text, or an empty string when the rope
        /// has no inspections and dt is still MinValue.
        /// </summary>
        private string GetLatestInspectionDate(Rope myRope)
        {
            string sDate = string.Empty;
            DateTime dt = DateTime.MinValue;

            foreach (RopeInspection myI in myRope.listInspections)
            {
                if (myI.InspectionDate > dt)
                {
                    dt = myI.InspectionDate;
                }
            }
            if (dt != DateTime.MinValue)
                sDate = dt.ToShortDateString();

            return sDate;
        }

        /// <summary>
        /// Maps the chosen station text to its ID with an exact, case-sensitive match and stops at
        /// the first hit. It returns -1 when nothing matches, including the empty selection, and
        /// the report treats -1 as no station filter.
        /// </summary>
        private int GetStationAssignmentID(string sStationAssignment)
        {
            int iStation = -1;

            foreach (StationAssignment myA in listStationAssignments)
            {
                if (myA.sAssignment == sStationAssignment)
                {
                    iStation = myA.iID;
                    break;
                }
            }

            return iStation;
        }

        /// <summary>
        /// Parses the combo's short-date text with the current culture and rewrites it as
        /// yyyy-MM-dd. Text that does not parse throws a FormatException from Convert.ToDateTime.
        /// </summary>
        private string GetMySQLDate(string sDate)
        {
            DateTime dt = Convert.ToDateTime(sDate);

            return dt.ToString("yyyy-MM-dd");
        }

        /// <summary>
        /// Function to write an FentaRen Rope Data to a PDF file
        /// </summary>
        private void WriteRope(Rope myRope, Document document, PdfContentByte cbDetail, bool bIncludeInspections,
                                    bool bIncludeActions, bool bIncludeUses, string sAction)
        {
            // Create Data Element
            PdfPTable table = null;
            // One rope's block is a seven-column table: two gray label rows in 4-point type, each
            // followed by a white row of values. Optional inspection, action and use sections come
            // after it, indented by 20 points.
            table = new PdfPTable(7);
            table.TotalWidth = (iRight - iLeft);
            table.WidthPercentage = 100;
            table.DefaultCell.HorizontalAlignment = Element.ALIGN_LEFT;
            table.DefaultCell.VerticalAlignment = Element.ALIGN_TOP;
            table.DefaultCell.BorderWidth = 0.5F;
            table.DefaultCell.Border = PdfPCell.BOTTOM_BORDER | PdfPCell.TOP_BORDER |
                            PdfPCell.LEFT_BORDER | PdfPCell.RIGHT_BORDER;

            // 7 Column table setup
            float[] widths = new float[] { 10f, 10f, 10f, 10f, 10f, 10f, 10f };  // percentage of the width of this table
            // Seven equal weights give each column one seventh of the width. The same array is
            // reused for the placeholder tables below.
            table.SetWidths(widths);
            Font fontLabel = FontFactory.GetFont("Helvetica", 8, iTextSharp.text.Font.BOLD, new BaseColor(0, 0, 0));
            Font font = FontFactory.GetFont("Helvetica", 8);
            Font fontSmall = FontFactory.GetFont("Helvetica", 4);


            table.DefaultCell.GrayFill = 0.9f;
            // Name spans two columns, so the first label row holds 2 + 5 = 7 cells and fills the
            // row exactly; the value row below does the same.
            PdfPCell myC = new PdfPCell(new Phrase("Name", fontSmall));
            myC.Colspan = 2;
            myC.GrayFill = 0.9f;
            table.AddCell(myC);
            table.AddCell(new Phrase("Type", fontSmall));
            table.AddCell(new Phrase("Purchase Date", fontSmall));
            table.AddCell(new Phrase("In Service Date", fontSmall));
            table.AddCell(new Phrase("Manufacturer", fontSmall));
            table.AddCell(new Phrase("Manufacture Date", fontSmall));
            // The default fill switches between gray for label rows and white for value rows.
            table.DefaultCell.GrayFill = 1f;

            myC = new PdfPCell(new Phrase(myRope.RopeName, font));
            myC.Colspan = 2;
            table.AddCell(myC);
            table.AddCell(new Phrase(myRope.RopeType, font));
            table.AddCell(new Phrase(myRope.PurchaseDate == DateTime.MinValue ? "" : myRope.PurchaseDate.ToShortDateString(), font));
            table.AddCell(new Phrase(myRope.InServiceDate == DateTime.MinValue ? "" : myRope.InServiceDate.ToShortDateString(), font));
            table.AddCell(new Phrase(myRope.Manufacturer, font));
            table.AddCell(new Phrase(myRope.ManufactureDate == DateTime.MinValue ? "" : myRope.ManufactureDate.ToShortDateString(), font));

            table.DefaultCell.GrayFill = 0.9f;
            table.AddCell(new Phrase("Location", fontSmall));
            table.AddCell(new Phrase("Cost", fontSmall));
            table.AddCell(new Phrase("Construction", fontSmall));
            table.AddCell(new Phrase("Diameter", fontSmall));
            table.AddCell(new Phrase("Color", fontSmall));
            table.AddCell(new Phrase("Length", fontSmall));
            table.AddCell(new Phrase("End Of Service Date", fontSmall));
            table.DefaultCell.GrayFill = 1f;

            table.AddCell(new Phrase(myRope.Location, font));
            table.AddCell(new Phrase(myRope.Cost.ToString("F2"), font));
            table.AddCell(new Phrase(myRope.Construction, font));
            table.AddCell(new Phrase(myRope.Diameter, font));
            table.AddCell(new Phrase(myRope.Color, font));
            table.AddCell(new Phrase(myRope.Length, font));
            table.AddCell(new Phrase(myRope.EndOfServiceDate == DateTime.MinValue ? "" : myRope.EndOfServiceDate.ToShortDateString(), font));

            // The rope's own table is written and page-checked before any of its detail sections.
            iAdjustTop = (int)iTop - (int)(table.WriteSelectedRows(0, -1, iLeft, iTop - iAdjustTop, cbDetail));
            CheckForPageBreak(document, cbDetail, false, cbRopeNumber.Text, cbStationAssignment.Text,
                cbType.Text, cbPurchaseDate.Text, cbInServiceDate.Text,
                cbManufacturer.Text, cbManufactureDate.Text,
                cbLocation.Text, cbConstruction.Text, cbDiameter.Text, cbColor.Text,
                cbLength.Text, cbEndOfServiceDate.Text, cbInspectionDate.Text, cbAction.Text);

            // Write each inspection
            if (bIncludeInspections)
            {
                // With no inspections, a single 'No inspection data' row is written instead, so
                // the section never shows up empty.
                if (myRope.listInspections.Count > 0)
                {
                    foreach (RopeInspection myI in myRope.listInspections)
                    {
                        // When an inspection date is chosen, only inspections on that day are
                        // printed, matched by their short-date text.
                        if ((cbInspectionDate.Text.Length > 0) && (myI.InspectionDate.ToShortDateString() != cbInspectionDate.Text))
                            continue;

                        WriteRopeInspection(document, cbDetail, myI);
                        CheckForPageBreak(document, cbDetail, false, cbRopeNumber.Text, cbStationAssignment.Text,
                            cbType.Text, cbPurchaseDate.Text, cbInServiceDate.Text,
                            cbManufacturer.Text, cbManufactureDate.Text,
                            cbLocation.Text, cbConstruction.Text, cbDiameter.Text, cbColor.Text,
                            cbLength.Text, cbEndOfServiceDate.Text, cbInspectionDate.Text, cbAction.Text);
                    }
                }
                else
                {
                    table = new PdfPTable(7);
                    // Detail tables are 20 points narrower and are drawn 20 points right of iLeft,
                    // so they sit indented under their rope.
                    table.TotalWidth = (iRight - iLeft) - 20f;
                    table.WidthPercentage = 100;
                    table.DefaultCell.HorizontalAlignment = Element.ALIGN_LEFT;
                    table.DefaultCell.VerticalAlignment = Element.ALIGN_TOP;
                    table.DefaultCell.BorderWidth = 0.5F;
                    table.DefaultCell.Border = PdfPCell.BOTTOM_BORDER | PdfPCell.TOP_BORDER |
                                    PdfPCell.LEFT_BORDER | PdfPCell.RIGHT_BORDER;

                    table.SetWidths(widths);
                    myC = new PdfPCell(new Phrase("No inspection data", font));
                    myC.Colspan = 7;
                    table.AddCell(myC);

                    iAdjustTop = (int)iTop - (int)(table.WriteSelectedRows(0, -1, iLeft + 20f, iTop - iAdjustTop, cbDetail));
                }
            }  // ! bIncludeInspections

            // Write each Rope action
            if (bIncludeActions)
            {
                if (myRope.listActions.Count > 0)
                {
                    foreach (RopeAction myIAct in myRope.listActions)
                    {
                        // Matches the chosen action exactly. cbAction's entries come from the same
                        // ActionPerformed values, so a chosen entry matches its own text.
                        if ((sAction.Length > 0) && (myIAct.ActionPerformed != sAction))
                            continue;

                        WriteRopeAction(document, cbDetail, myIAct);
                        CheckForPageBreak(document, cbDetail, false, cbRopeNumber.Text, cbStationAssignment.Text,
                            cbType.Text, cbPurchaseDate.Text, cbInServiceDate.Text,
                            cbManufacturer.Text, cbManufactureDate.Text,
                            cbLocation.Text, cbConstruction.Text, cbDiameter.Text, cbColor.Text,
                            cbLength.Text, cbEndOfServiceDate.Text, cbInspectionDate.Text, cbAction.Text);
                    }
                }
                else
                {
                    table = new PdfPTable(7);
                    table.TotalWidth = (iRight - iLeft) - 20f;
                    table.WidthPercentage = 100;
                    table.DefaultCell.HorizontalAlignment = Element.ALIGN_LEFT;
                    table.DefaultCell.VerticalAlignment = Element.ALIGN_TOP;
                    table.DefaultCell.BorderWidth = 0.5F;
                    table.DefaultCell.Border = PdfPCell.BOTTOM_BORDER | PdfPCell.TOP_BORDER |
                                    PdfPCell.LEFT_BORDER | PdfPCell.RIGHT_BORDER;

                    table.SetWidths(widths);
                    myC = new PdfPCell(new Phrase("No action data", font));
                    myC.Colspan = 7;
                    table.AddCell(myC);

                    iAdjustTop = (int)iTop - (int)(table.WriteSelectedRows(0, -1, iLeft + 20f, iTop - iAdjustTop, cbDetail));
                }
            }  // ! bIncluceActions

            // Write each Rope use
            if (bIncludeUses)
            {
                // Every use is printed; uses have no filter of their own.
                if (myRope.listUses.Count > 0)
                {
                    foreach (RopeUse myIU in myRope.listUses)
                    {
                        WriteRopeUse(document, cbDetail, myIU);
                        CheckForPageBreak(document, cbDetail, false, cbRopeNumber.Text, cbStationAssignment.Text,
                            cbType.Text, cbPurchaseDate.Text, cbInServiceDate.Text,
                            cbManufacturer.Text, cbManufactureDate.Text,
                            cbLocation.Text, cbConstruction.Text, cbDiameter.Text, cbColor.Text,
                            cbLength.Text, cbEndOfServiceDate.Text, cbInspectionDate.Text, cbAction.Text);
                    }
                }
                else
                {
                    table = new PdfPTable(7);
                    table.TotalWidth = (iRight - iLeft) - 20f;
                    table.WidthPercentage = 100;
                    table.DefaultCell.HorizontalAlignment = Element.ALIGN_LEFT;
                    table.DefaultCell.VerticalAlignment = Element.ALIGN_TOP;
                    table.DefaultCell.BorderWidth = 0.5F;
                    table.DefaultCell.Border = PdfPCell.BOTTOM_BORDER | PdfPCell.TOP_BORDER |
                                    PdfPCell.LEFT_BORDER | PdfPCell.RIGHT_BORDER;

                    table.SetWidths(widths);
                    myC = new PdfPCell(new Phrase("No use data", font));
                    myC.Colspan = 7;
                    table.AddCell(myC);

                    iAdjustTop = (int)iTop - (int)(table.WriteSelectedRows(0, -1, iLeft, iTop - iAdjustTop, cbDetail));
                }
            }  // ! bIncludeUses

            // Put a little white space between data
            iAdjustTop += 5;
        }

        /// <summary>
        /// Function to write a FentaRen Rope Action to the PDF file
        /// </summary>
        private void WriteRopeAction(Document document, PdfContentByte cbDetail, RopeAction myRopeAction)
        {
            // Header
            PdfPTable table = null;
            // Writes one action as a five-column table: labels on a gray row in 4-point type,
            // values on a white row. The weights 10/20/20/20/30 add up to 100, so Description gets
            // the widest column.
            table = new PdfPTable(5);
            table.TotalWidth = (iRight - iLeft) - 20f;
            table.WidthPercentage = 100;
            table.DefaultCell.HorizontalAlignment = Element.ALIGN_LEFT;
            table.DefaultCell.VerticalAlignment = Element.ALIGN_TOP;
            table.DefaultCell.BorderWidth = 0.5F;
            table.DefaultCell.Border = PdfPCell.BOTTOM_BORDER | PdfPCell.TOP_BORDER |
                            PdfPCell.LEFT_BORDER | PdfPCell.RIGHT_BORDER;

            // 5 Column table setup
            float[] widths = new float[] { 10f, 20f, 20f, 20f, 30f };  // percentage of the width of this table
            table.SetWidths(widths);
            Font fontSmall = FontFactory.GetFont("Helvetica", 4);
            Font font = FontFactory.GetFont("Helvetica", 8);

            // Row 1
            table.DefaultCell.GrayFill = 0.9f;
            table.AddCell(new Phrase("Action Date", fontSmall));
            table.AddCell(new Phrase("Action", fontSmall));
            table.AddCell(new Phrase("Reason", fontSmall));
            table.AddCell(new Phrase("Who Performed", fontSmall));
            table.AddCell(new Phrase("Description", fontSmall));
            table.DefaultCell.GrayFill = 1f;

            // Row 2
            table.AddCell(new Phrase(myRopeAction.RopeActionDate.ToShortDateString(), font));
            table.AddCell(new Phrase(myRopeAction.ActionPerformed, font));
            table.AddCell(new Phrase(myRopeAction.Reason, font));
            table.AddCell(new Phrase(myRopeAction.WhoPerformed, font));
            table.AddCell(new Phrase(myRopeAction.Description, font));

            // Moves iAdjustTop down past the table without checking for a page break; WriteRope
            // does that after each call.
            iAdjustTop = (int)iTop - (int)(table.WriteSelectedRows(0, -1, iLeft + 20f, iTop - iAdjustTop, cbDetail));
        }

        /// <summary>
        /// Function to write a FentaRen Rope Use to the PDF file
        /// </summary>
        private void WriteRopeUse(Document document, PdfContentByte cbDetail, RopeUse myRopeUse)
        {
            // Header
            PdfPTable table = null;
            // Four rows in two label/value pairs. The second pair has three single cells and a
            // Description cell spanning two columns, which fills each five-cell row.
            table = new PdfPTable(5);
            table.TotalWidth = (iRight - iLeft) - 20f;
            table.WidthPercentage = 100;
            table.DefaultCell.HorizontalAlignment = Element.ALIGN_LEFT;
            table.DefaultCell.VerticalAlignment = Element.ALIGN_TOP;
            table.DefaultCell.BorderWidth = 0.5F;
            table.DefaultCell.Border = PdfPCell.BOTTOM_BORDER | PdfPCell.TOP_BORDER |
                            PdfPCell.LEFT_BORDER | PdfPCell.RIGHT_BORDER;

            // 5 Column table setup
            float[] widths = new float[] { 10f, 20f, 20f, 20f, 30f };  // percentage of the width of this table
            table.SetWidths(widths);
            Font fontSmall = FontFactory.GetFont("Helvetica", 4);
            Font font = FontFactory.GetFont("Helvetica", 8);

            // Row 1
            table.DefaultCell.GrayFill = 0.9f;
            table.AddCell(new Phrase("Use Date", fontSmall));
            table.AddCell(new Phrase("Conditions", fontSmall));
            table.AddCell(new Phrase("Weather", fontSmall));
            table.AddCell(new Phrase("Approx Load", fontSmall));
            table.AddCell(new Phrase("Unusual Circumstances", fontSmall));
            table.DefaultCell.GrayFill = 1f;

            // Row 2
            table.AddCell(new Phrase(myRopeUse.RopeUseDate.ToShortDateString(), font));
            table.AddCell(new Phrase(myRopeUse.Conditions, font));
            table.AddCell(new Phrase(myRopeUse.Weather, font));
            table.AddCell(new Phrase(myRopeUse.ApproxLoad, font));
            table.AddCell(new Phrase(myRopeUse.UnusualCircumstances, font));

            // Row 3
            table.DefaultCell.GrayFill = 0.9f;
            table.AddCell(new Phrase("Shock Loads", fontSmall));
            table.AddCell(new Phrase("Abrasions", fontSmall));
            table.AddCell(new Phrase("Abuse", fontSmall));
            // A PdfPCell added directly ignores DefaultCell, so its gray fill is set on the cell
            // itself.
            PdfPCell cell = new PdfPCell(new Phrase("Description", fontSmall));
            cell.Colspan = 2;
            cell.GrayFill = 0.9f;
            table.AddCell(cell);

            // Row 4
            table.DefaultCell.GrayFill = 1f;
            table.AddCell(new Phrase(myRopeUse.ShockLoads, font));
            table.AddCell(new Phrase(myRopeUse.Abrasions, font));
            table.AddCell(new Phrase(myRopeUse.Abuse, font));
            cell = new PdfPCell(new Phrase(myRopeUse.Description, font));
            cell.Colspan = 2;
            cell.GrayFill = 1f;
            table.AddCell(cell);

            iAdjustTop = (int)iTop - (int)(table.WriteSelectedRows(0, -1, iLeft + 20f, iTop - iAdjustTop, cbDetail));
        }

        /// <summary>
        /// Function to write a FentaRen Rope Inspection to a PDF file
        /// </summary>
        private void WriteRopeInspection(Document document, PdfContentByte cbDetail, RopeInspection myRopeInspection)
        {
            // Write Inspection Header Row
            PdfPTable table = null;
            // Header table for one inspection, with date, inspector and comments at weights
            // 10/20/70. The answers table follows it when the inspection has answers.
            table = new PdfPTable(3);
            table.TotalWidth = (iRight - iLeft)-20f;
            table.WidthPercentage = 100;
            table.DefaultCell.HorizontalAlignment = Element.ALIGN_LEFT;
            table.DefaultCell.VerticalAlignment = Element.ALIGN_TOP;
            table.DefaultCell.BorderWidth = 0.5F;
            table.DefaultCell.Border = PdfPCell.BOTTOM_BORDER | PdfPCell.TOP_BORDER |
                            PdfPCell.LEFT_BORDER | PdfPCell.RIGHT_BORDER;

            // 3 Column table setup
            float[] widths = new float[] { 10f, 20f, 70f };  // percentage of the width of this table
            table.SetWidths(widths);
            Font fontLabel = FontFactory.GetFont("Helvetica", 8, iTextSharp.text.Font.BOLD, new BaseColor(0, 0, 0));
            Font font = FontFactory.GetFont("Helvetica", 8);
            Font fontSmall = FontFactory.GetFont("Helvetica", 4);
            Font fontSymbol = FontFactory.GetFont("ZapfDingbats", 10, new BaseColor(0, 0, 0));

            table.DefaultCell.GrayFill = 0.9f;
            table.AddCell(new Phrase("Inspection Date", fontSmall));
            table.AddCell(new Phrase("Inspected By", fontSmall));
            table.AddCell(new Phrase("Comments", fontSmall));
            table.DefaultCell.GrayFill = 1f;

            table.AddCell(new Phrase(myRopeInspection.InspectionDate.ToShortDateString(), font));
            table.AddCell(new Phrase(myRopeInspection.InspectedBy, font));
            table.AddCell(new Phrase(myRopeInspection.Comments, font));

            // Answers are written only when there are some. WriteCustomInspectionQuestions makes
            // one column per answer and would have no columns to build for an empty list.
            iAdjustTop = (int)iTop - (int)(table.WriteSelectedRows(0, -1, iLeft + 20f, iTop - iAdjustTop, cbDetail));

            // Write each check
            if (myRopeInspection.listAnswers.Count > 0)
                WriteCustomInspectionQuestions(document, cbDetail, myRopeInspection);
        }


        /// <summary>
        /// Lays out all answers of one inspection side by side: one column per answer, the
        /// questions across a gray row in 4-point type, and the answers on the row below.
        /// </summary>
        private void WriteCustomInspectionQuestions(Document document, PdfContentByte cbDetail, RopeInspection myRopeInspection)
        {
            PdfPTable table = null;
            table = new PdfPTable(myRopeInspection.listAnswers.Count);
            table.TotalWidth = (iRight - iLeft)-20f;
            table.WidthPercentage = 100;
            table.DefaultCell.HorizontalAlignment = Element.ALIGN_LEFT;
            table.DefaultCell.VerticalAlignment = Element.ALIGN_TOP;
            table.DefaultCell.BorderWidth = 0.5F;
            table.DefaultCell.Border = PdfPCell.BOTTOM_BORDER | PdfPCell.TOP_BORDER |
                            PdfPCell.LEFT_BORDER | PdfPCell.RIGHT_BORDER;

            // Setup the columns based on the number of questions
            List<float> listWidths = new List<float>();
            // This is integer division, so three answers give 100 / 3 = 33 for each weight. The
            // weights are relative, so the columns still come out equal.
            float fWidth = 100 / myRopeInspection.listAnswers.Count;
            for (int i = 0; i < myRopeInspection.listAnswers.Count; i++)
                listWidths.Add(fWidth);

            // Apply the column widths
            float[] widths = listWidths.ToArray();  // percentage of the width of this table
            table.SetWidths(widths);
            Font fontLabel = FontFactory.GetFont("Helvetica", 8, iTextSharp.text.Font.BOLD, new BaseColor(0, 0, 0));
            Font font = FontFactory.GetFont("Helvetica", 8);
            Font fontSmall = FontFactory.GetFont("Helvetica", 4);
            Font fontSymbol = FontFactory.GetFont("ZapfDingbats", 10, new BaseColor(0, 0, 0));

            table.DefaultCell.GrayFill = 0.9f;
            foreach (RopeInspectionAnswer myIA in myRopeInspection.listAnswers)
                table.AddCell(new Phrase(myIA.Question, fontSmall));
            table.DefaultCell.GrayFill = 1f;

            foreach (RopeInspectionAnswer myIA in myRopeInspection.listAnswers)
            {
                string sAnswer = myIA.Answer;

                // Checkbox answers are stored as text. "-1" prints N/A, "1" prints a ZapfDingbats
                // symbol, and "0" prints an empty cell.
                if (myIA.Type == 0) // Checkbox
                {
                    if (sAnswer == "-1")
                        table.AddCell(new Phrase("N/A", font));
                    else if (sAnswer == "1")
                        table.AddCell(new Phrase("4", fontSymbol));
                    else if (sAnswer == "0")
                        table.AddCell(new Phrase("", font));
                }
                else
                    table.AddCell(new Phrase(myIA.Answer, font));
            }

            iAdjustTop = (int)iTop - (int)(table.WriteSelectedRows(0, -1, iLeft + 20f, iTop - iAdjustTop, cbDetail));
        }

        /// <summary>
        /// Odd counts give 0.9 (light gray) and even counts give 1 (white), so 1, 2, 3 give 0.9, 1,
        /// 0.9.
        /// </summary>
        private float GetGrayFill(int iRowCounter)
        {
            float grayFill = 1f;

            if ((iRowCounter % 2) == 1) // odd
                grayFill = 0.9f;
            else
                grayFill = 1f;

            return grayFill;
        }

        /// <summary>
        /// Function to write a rounded section heading to the PDF Report
        /// </summary>
        private void WriteRoundRectangle(Document document, PdfContentByte cbDetail, string sText)
        {
            // Draws a 15-point-tall rounded box, with corner radius 8, across the full width; its
            // bottom edge is 10 points below the current offset. The label is drawn 10 points in
            // from the left, 4 points above that edge. The offset then moves down 25 points, past
            // the box and a gap.
            cbDetail.RoundRectangle(iLeft, iTop - (iAdjustTop + 10), (iRight - iLeft), 15, 8);
            cbDetail.Stroke();

            // Write the text
            cbDetail.BeginText();
            cbDetail.SetFontAndSize(bf, 10);
            cbDetail.ShowTextAligned(Element.ALIGN_LEFT, sText, iLeft + 10, iTop - (iAdjustTop + 6), 0);
            cbDetail.EndText();

            // Move down
            iAdjustTop += 25;
        }


        /// <summary>
        /// Function to write a FentaRen Checkmark
        /// </summary>
        private void WriteCheckMark(PdfContentByte cbDetail, bool bData, string sLabel)
        {
            // Draws an empty box symbol, then a second symbol on the same spot only when bData is
            // true, then the label 25 points to the right. It moves the offset down 15 points.
            cbDetail.BeginText();
            cbDetail.SetFontAndSize(bfSymbol, 10);
            cbDetail.ShowTextAligned(Element.ALIGN_LEFT, "o", iLeft + 5, iTop - iAdjustTop, 0);
            cbDetail.EndText();

            StringBuilder sb = new StringBuilder();
            sb.AppendFormat("{0}", bData ? "4" : "");

            cbDetail.BeginText();
            cbDetail.SetFontAndSize(bfSymbol, 10);
            cbDetail.ShowTextAligned(Element.ALIGN_LEFT, sb.ToString(), iLeft + 5, iTop - iAdjustTop, 0);
            cbDetail.EndText();

            cbDetail.BeginText();
            cbDetail.SetFontAndSize(bf, 10);
            cbDetail.ShowTextAligned(Element.ALIGN_LEFT, sLabel, iLeft + 25, iTop - iAdjustTop, 0);
            cbDetail.EndText();

            iAdjustTop += 15;
        }

        /// <summary>
        /// Function to write the page header of the PDF Report
        /// </summary>
        private void WritePageHeader(Document document, PdfContentByte cbDetail, bool bInspectionForm, string sRopeName, string sStationAssignment, string sType,
            string sPurchaseDate, string sInServiceDate, string sManufacturer, string sManufactureDate, string sLocation,
            string sConstruction, string sDiameter, string sColor, string sLength, string sEndOfServiceDate, string sInspectionDate, string sAction)
        {
            // Increment page counter
            iPageNo++;

            // Header - Logo + Text
            iAdjustTop = 2;
            // Every page starts here: the page counter goes up and iAdjustTop restarts at 2. The
            // first line is drawn at iTop itself, and each later line goes 15 points lower. Text
            // starts at iLeft + 80, clear of the logo, which is scaled to at most 75 points wide
            // at iLeft.
            cbDetail.BeginText();
            cbDetail.SetFontAndSize(bfHeading, 12);
            // The title line is the title-bar text from the application settings, in bold 12-point
            // type.
            cbDetail.ShowTextAligned(Element.ALIGN_LEFT, myAppSettings.TitleBarText, iLeft + 80, iTop, 0);
            cbDetail.EndText();

            // Print the title
            iAdjustTop += 15;
            cbDetail.BeginText();
            cbDetail.SetFontAndSize(bfHeading, 14);
            if (bInspectionForm)
                cbDetail.ShowTextAligned(Element.ALIGN_LEFT, "Rope Inspection Form", iLeft + 80, iTop - iAdjustTop, 0);
            else
                cbDetail.ShowTextAligned(Element.ALIGN_LEFT, "Rope Report", iLeft + 80, iTop - iAdjustTop, 0);
            cbDetail.EndText();

            // Each non-empty criterion adds one 15-point line, so the header grows with the number
            // of filters chosen.
            if (sRopeName.Length > 0)
            {
                iAdjustTop += 15;
                cbDetail.BeginText();
                cbDetail.SetFontAndSize(bf, 12);
                cbDetail.ShowTextAligned(Element.ALIGN_LEFT, "Rope Name: " + sRopeName, iLeft + 80, iTop - iAdjustTop, 0);
                cbDetail.EndText();
            }

            if (sStationAssignment.Length > 0)
            {
                iAdjustTop += 15;
                cbDetail.BeginText();
                cbDetail.SetFontAndSize(bf, 12);
                cbDetail.ShowTextAligned(Element.ALIGN_LEFT, "Station: " + sStationAssignment, iLeft + 80, iTop - iAdjustTop, 0);
                cbDetail.EndText();
            }

            if (sType.Length > 0)
            {
                iAdjustTop += 15;
                cbDetail.BeginText();
                cbDetail.SetFontAndSize(bf, 12);
                cbDetail.ShowTextAligned(Element.ALIGN_LEFT, "Type: " + sType, iLeft + 80, iTop - iAdjustTop, 0);
                cbDetail.EndText();
            }

            if (sPurchaseDate.Length > 0)
            {
                iAdjustTop += 15;
                cbDetail.BeginText();
                cbDetail.SetFontAndSize(bf, 12);
                cbDetail.ShowTextAligned(Element.ALIGN_LEFT, "Purchase Date: " + sPurchaseDate, iLeft + 80, iTop - iAdjustTop, 0);
                cbDetail.EndText();
            }

            if (sInServiceDate.Length > 0)
            {
                iAdjustTop += 15;
                cbDetail.BeginText();
                cbDetail.SetFontAndSize(bf, 12);
                cbDetail.ShowTextAligned(Element.ALIGN_LEFT, "In Service Date: " + sInServiceDate, iLeft + 80, iTop - iAdjustTop, 0);
                cbDetail.EndText();
            }

            if (sManufacturer.Length > 0)
            {
                iAdjustTop += 15;
                cbDetail.BeginText();
                cbDetail.SetFontAndSize(bf, 12);
                cbDetail.ShowTextAligned(Element.ALIGN_LEFT, "Manufacturer: " + sManufacturer, iLeft + 80, iTop - iAdjustTop, 0);
                cbDetail.EndText();
            }

            if (sManufactureDate.Length > 0)
            {
                iAdjustTop += 15;
                cbDetail.BeginText();
                cbDetail.SetFontAndSize(bf, 12);
                cbDetail.ShowTextAligned(Element.ALIGN_LEFT, "Manufacture Date: " + sManufactureDate, iLeft + 80, iTop - iAdjustTop, 0);
                cbDetail.EndText();
            }

            if (sLocation.Length > 0)
            {
                iAdjustTop += 15;
                cbDetail.BeginText();
                cbDetail.SetFontAndSize(bf, 12);
                cbDetail.ShowTextAligned(Element.ALIGN_LEFT, "Location: " + sLocation, iLeft + 80, iTop - iAdjustTop, 0);
                cbDetail.EndText();
            }

            if (sConstruction.Length > 0)
            {
                iAdjustTop += 15;
                cbDetail.BeginText();
                cbDetail.SetFontAndSize(bf, 12);
                cbDetail.ShowTextAligned(Element.ALIGN_LEFT, "Construction: " + sConstruction, iLeft + 80, iTop - iAdjustTop, 0);
                cbDetail.EndText();
            }

            if (sDiameter.Length > 0)
            {
                iAdjustTop += 15;
                cbDetail.BeginText();
                cbDetail.SetFontAndSize(bf, 12);
                cbDetail.ShowTextAligned(Element.ALIGN_LEFT, "Diameter: " + sDiameter, iLeft + 80, iTop - iAdjustTop, 0);
                cbDetail.EndText();
            }

            if (sColor.Length > 0)
            {
                iAdjustTop += 15;
                cbDetail.BeginText();
                cbDetail.SetFontAndSize(bf, 12);
                cbDetail.ShowTextAligned(Element.ALIGN_LEFT, "Color: " + sColor, iLeft + 80, iTop - iAdjustTop, 0);
                cbDetail.EndText();
            }

            if (sLength.Length > 0)
            {
                iAdjustTop += 15;
                cbDetail.BeginText();
                cbDetail.SetFontAndSize(bf, 12);
                cbDetail.ShowTextAligned(Element.ALIGN_LEFT, "Length: " + sLength, iLeft + 80, iTop - iAdjustTop, 0);
                cbDetail.EndText();
            }

            if (sEndOfServiceDate.Length > 0)
            {
                iAdjustTop += 15;
                cbDetail.BeginText();
                cbDetail.SetFontAndSize(bf, 12);
                cbDetail.ShowTextAligned(Element.ALIGN_LEFT, "End Of Service Date: " + sEndOfServiceDate, iLeft + 80, iTop - iAdjustTop, 0);
                cbDetail.EndText();
            }

            if (sInspectionDate.Length > 0)
            {
                iAdjustTop += 15;
                cbDetail.BeginText();
                cbDetail.SetFontAndSize(bf, 12);
                cbDetail.ShowTextAligned(Element.ALIGN_LEFT, "Inspection Date: " + sInspectionDate, iLeft + 80, iTop - iAdjustTop, 0);
                cbDetail.EndText();
            }

            if (sAction.Length > 0)
            {
                iAdjustTop += 15;
                cbDetail.BeginText();
                cbDetail.SetFontAndSize(bf, 12);
                cbDetail.ShowTextAligned(Element.ALIGN_LEFT, "Action: " + sAction, iLeft + 80, iTop - iAdjustTop, 0);
                cbDetail.EndText();
            }

            // Reads the checkbox directly instead of a parameter, so the not-inspected window
            // shows on every page, including pages added by CheckForPageBreak.
            if (cbNotInspected.Checked)
            {
                iAdjustTop += 15;
                cbDetail.BeginText();
                cbDetail.SetFontAndSize(bf, 12);
                cbDetail.ShowTextAligned(Element.ALIGN_LEFT, "Not Inspected from: " + dtpNotInspectedFrom.Value.ToShortDateString() + " to " + dtpNotInspectedTo.Value.ToShortDateString(), iLeft + 80, iTop - iAdjustTop, 0);
                cbDetail.EndText();
            }

            // Add the logo
            if (myAppSettings.Logo.Length > 0)
            {
                // The logo path from the settings is appended to the working directory. AddImage
                // skips it when the file does not exist.
                string sLogo = m_sCWD + myAppSettings.Logo;
                // The image's lower-left corner is placed 60 points below iTop.
                AddImage(document, sLogo, iLeft, iTop - 60);
            }

            // Raising the offset to at least 60 keeps body content below the logo's lower edge at
            // iTop - 60. With the title alone, 2 + 15 = 17 is raised to 60 and becomes 65 after
            // the extra 5. With six criteria, 2 + 15 + 90 = 107 becomes 112.
            if (iAdjustTop < 60)
                iAdjustTop = 60;

            // Reset to start of another row
            iAdjustTop += 5;
        }

        /// <summary>
        /// Function to add an image, scaled to a maximum width and height, to the document.
        /// </summary>
        private void AddImage(Document document, string sImageFileName, float X, float Y)
        {
            // Missing image files are skipped without a message. The image is scaled to fit within
            // 75 by 75, keeping its proportions, and placed at an absolute position that does not
            // depend on iAdjustTop.
            if (File.Exists(sImageFileName))
            {
                // Set the logo size
                iTextSharp.text.Image Logo = iTextSharp.text.Image.GetInstance(sImageFileName);
                float fMaxWidth = 75;
                float fMaxHeight = 75;
                float fReturnWidth = 0;
                float fReturnHeight = 0;
                GetImageScale(Logo, fMaxWidth, fMaxHeight, out fReturnWidth, out fReturnHeight);
                Logo.ScaleAbsolute(fReturnWidth, fReturnHeight);

                Logo.SetAbsolutePosition(X, Y);
                document.Add(Logo);
            }
        }


        /// <summary>
        /// Function to write the page trailer of the PDF Report
        /// </summary>
        private void WritePageTrailer(PdfContentByte cbDetail)
        {
            // Draw a line above the page trailer
            cbDetail.MoveTo(iLeft, iBottom + 20); //start the bottom left
            // Draws a line across the page 20 points above the bottom margin. Under it goes a row
            // with no borders: the page number on the left, a fixed line of text in the middle,
            // and today's date on the right.
            cbDetail.LineTo(iRight, iBottom + 20); //draw the line
            cbDetail.Stroke();

            PdfPTable table = new PdfPTable(3);
            table.TotalWidth = (iRight - iLeft);
            table.WidthPercentage = 100;
            table.DefaultCell.HorizontalAlignment = Element.ALIGN_LEFT;
            table.DefaultCell.VerticalAlignment = Element.ALIGN_MIDDLE;
            table.DefaultCell.BorderWidth = 0;

            // 3 Column table setup
            float[] widths = new float[] { 20f, 60f, 20f };  // percentage of the width of this table
            table.SetWidths(widths);
            Font font = FontFactory.GetFont("Helvetica", 8);

            table.AddCell(new Phrase("Page " + iPageNo.ToString(), font));
            table.DefaultCell.HorizontalAlignment = Element.ALIGN_CENTER;
            table.AddCell(new Phrase("Report generated by FentaRen Software, LLC www.fentarensoftware.example", font));
            table.DefaultCell.HorizontalAlignment = Element.ALIGN_RIGHT;
            table.AddCell(new Phrase(System.DateTime.Now.ToShortDateString(), font));

            // The row is written with its top at iBottom + 20. The offset it leaves behind is
            // replaced as soon as the next header runs.
            iAdjustTop = (int)iTop - (int)(table.WriteSelectedRows(0, 1, iLeft, iBottom + 20, cbDetail));
        }

        /// <summary>
        /// Function to return an image that is scaled to a maximum width and height.
        /// </summary>
        private static void GetImageScale(iTextSharp.text.Image Original, float fMaxWidth, float fMaxHeight
            , out float fScaleWidth, out float fScaleHeight)
        {
            // Both sizes stay zero when Original is null.
            fScaleWidth = 0;
            fScaleHeight = 0;

            if (Original != null)
            {
                float fWidth = Original.Width;
                float fHeight = Original.Height;
                double dScale = 0;

                // Fits the longer side to its limit and scales the other side by the aspect ratio,
                // then refits if that side still exceeds its limit. 150 wide by 300 high gives 75
                // high and (int)(75 * 0.5) = 37 wide, and 300 by 100 gives 75 wide and 25 high.
                // Results are truncated to whole points, and square images take the width branch.
                if (fHeight > fWidth)  // Height is greater than width, so get scale off height
                {
                    dScale = fWidth / fHeight;
                    fScaleHeight = fMaxHeight;
                    fScaleWidth = (int)(fScaleHeight * dScale);

                    if (fScaleWidth > fMaxWidth)
                    {
                        fScaleWidth = fMaxWidth;
                        dScale = fHeight / fWidth;
                        fScaleHeight = (int)(fScaleWidth * dScale);
                    }
                }
                else // Width is greater than height, so get scale off width
                {
                    dScale = fHeight / fWidth;
                    fScaleWidth = fMaxWidth;
                    fScaleHeight = (int)(fScaleWidth * dScale);

                    if (fScaleHeight > fMaxHeight)
                    {
                        fScaleHeight = fMaxHeight;
                        dScale = fWidth / fHeight;
                        fScaleWidth = (int)(fScaleHeight * dScale);
                    }
                }
            }
        }


        /// <summary>
        /// Function to determine if there is a page break, and add a header and trailer if there is.
        /// Returns true if a new page was started, and false otherwise
        /// </summary>
        private bool CheckForPageBreak(Document document, PdfContentByte cbDetail, bool bInspectionForm, string sRopeNumber, string sStationAssignment, string sType,
            string sPurchaseDate, string sInServiceDate, string sManufacturer, string sManufactureDate, string sLocation,
            string sConstruction, string sDiameter, string sColor, string sLength, string sEndOfServiceDate,
            string sInspectionDate, string sAction)
        {
            bool bDidAdd = false;

            // A new page is needed once the next line would fall within 60 points of the bottom
            // margin; with iTop 800 and iBottom 40, that is once iAdjustTop passes 700. The
            // trailer has to come before NewPage because it draws on the current page, and the
            // header then resets iAdjustTop. Returning true lets the table report repeat its
            // column headings.
            if ((iTop - iAdjustTop) < (iBottom + 60))
            {
                // Finish the page, and start a new one
                WritePageTrailer(cbDetail);
                document.NewPage();

                // Add a header
                WritePageHeader(document, cbDetail, bInspectionForm, sRopeNumber, sStationAssignment, sType,
                    sPurchaseDate, sInServiceDate, sManufacturer, sManufactureDate,
                    sLocation, sConstruction, sDiameter, sColor, sLength, sEndOfServiceDate,
                    sInspectionDate, sAction);

                bDidAdd = true;
            }

            return bDidAdd;
        }


        /// <summary>
        /// Hides every criteria control and the Create Report button. Each mode link calls this
        /// first and then shows only what its own mode needs.
        /// </summary>
        private void HideControls()
        {
            tblblSize.Visible = false;
            cbRopeNumber.Visible = false;
            tlblbManufacturer.Visible = false;
            cbManufacturer.Visible = false;
            tblblManufactureDate.Visible = false;
            cbManufactureDate.Visible = false;
            tblblPurchaseDate.Visible = false;
            cbPurchaseDate.Visible = false;
            tblblEndOfServiceDate.Visible = false;
            cbEndOfServiceDate.Visible = false;
            tblblLocation.Visible = false;
            cbLocation.Visible = false;
            tblblInspectionDate.Visible = false;
            cbInspectionDate.Visible = false;
            tblblReInspectionDate.Visible = false;
            cbInServiceDate.Visible = false;
            cbIncludeInspections.Visible = false;
            btnReset.Visible = false;
            btnGo.Visible = false;
            tbTypeLabel.Visible = false;
            cbType.Visible = false;
            tblblStation.Visible = false;
            cbStationAssignment.Visible = false;
            tblblConstruction.Visible = false;
            cbConstruction.Visible = false;
            tblblDiameter.Visible = false;
            cbDiameter.Visible = false;
            tblblColor.Visible = false;
            cbColor.Visible = false;
            tblblLength.Visible = false;
            cbLength.Visible = false;
            tblblAction.Visible = false;
            cbAction.Visible = false;
            cbIncludeActions.Visible = false;
            cbIncludeUses.Visible = false;
            cbNotInspected.Visible = false;
            dtpNotInspectedFrom.Visible = false;
            dtpNotInspectedTo.Visible = false;
            lblNotInspected.Visible = false;
        }

        private void lnklblInspectionForm_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            // Blank form mode shows only the type selector and Create Report. It clears the type
            // so that a new choice is needed.
            myReportMode = ReportMode.INSPECTIONFORM;
            HideControls();
            tbTypeLabel.Visible = true;
            cbType.Visible = true;
            cbType.SelectedIndex = -1;
            btnGo.Visible = true;
            lblReportTitle.Visible = true;
            lblReportTitle.Text = "BLANK ROPE INSPECTION FORM";
        }

        private void lnklblRopeReports_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            // Report mode shows every criterion. cbType is cleared here as well, while the other
            // combos keep any earlier selections.
            myReportMode = ReportMode.ROPES;
            HideControls();
            tbTypeLabel.Visible = true;
            cbType.Visible = true;
            cbType.SelectedIndex = -1;
            tblblSize.Visible = true;
            cbRopeNumber.Visible = true;
            tlblbManufacturer.Visible = true;
            cbManufacturer.Visible = true;
            tblblManufactureDate.Visible = true;
            cbManufactureDate.Visible = true;
            tblblPurchaseDate.Visible = true;
            cbPurchaseDate.Visible = true;
            tblblEndOfServiceDate.Visible = true;
            cbEndOfServiceDate.Visible = true;
            tblblLocation.Visible = true;
            cbLocation.Visible = true;
            tblblInspectionDate.Visible = true;
            cbInspectionDate.Visible = true;
            tblblReInspectionDate.Visible = true;
            cbInServiceDate.Visible = true;
            cbIncludeInspections.Visible = true;
            btnReset.Visible = true;
            tblblStation.Visible = true;
            cbStationAssignment.Visible = true;
            tblblConstruction.Visible = true;
            cbConstruction.Visible = true;
            tblblDiameter.Visible = true;
            cbDiameter.Visible = true;
            tblblColor.Visible = true;
            cbColor.Visible = true;
            tblblLength.Visible = true;
            cbLength.Visible = true;
            cbNotInspected.Visible = true;
            dtpNotInspectedFrom.Visible = true;
            dtpNotInspectedTo.Visible = true;
            lblNotInspected.Visible = true;
            tblblAction.Visible = true;
            cbAction.Visible = true;
            cbIncludeActions.Visible = true;
            cbIncludeUses.Visible = true;
            btnGo.Visible = true;
            lblReportTitle.Visible = true;
            lblReportTitle.Text = "ROPE REPORTS";
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer's component container when disposing is true, then lets the
            // base form release its own resources.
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
            this.cbIncludeInspections = new System.Windows.Forms.CheckBox();
            this.btnReset = new System.Windows.Forms.Button();
            this.cbInspectionDate = new System.Windows.Forms.ComboBox();
            this.cbLocation = new System.Windows.Forms.ComboBox();
            this.cbPurchaseDate = new System.Windows.Forms.ComboBox();
            this.cbManufacturer = new System.Windows.Forms.ComboBox();
            this.lblReportTitle = new System.Windows.Forms.Label();
            this.btnGo = new System.Windows.Forms.Button();
            this.cbRopeNumber = new System.Windows.Forms.ComboBox();
            this.tblblSize = new System.Windows.Forms.TextBox();
            this.tlblbManufacturer = new System.Windows.Forms.TextBox();
            this.tblblPurchaseDate = new System.Windows.Forms.TextBox();
            this.tblblLocation = new System.Windows.Forms.TextBox();
            this.tblblInspectionDate = new System.Windows.Forms.TextBox();
            this.lnklblInspectionForm = new System.Windows.Forms.LinkLabel();
            this.lnklblRopeReports = new System.Windows.Forms.LinkLabel();
            this.tbTypeLabel = new System.Windows.Forms.TextBox();
            this.cbType = new System.Windows.Forms.ComboBox();
            this.tblblManufactureDate = new System.Windows.Forms.TextBox();
            this.cbManufactureDate = new System.Windows.Forms.ComboBox();
            this.tblblEndOfServiceDate = new System.Windows.Forms.TextBox();
            this.cbEndOfServiceDate = new System.Windows.Forms.ComboBox();
            this.tblblReInspectionDate = new System.Windows.Forms.TextBox();
            this.cbInServiceDate = new System.Windows.Forms.ComboBox();
            this.tblblStation = new System.Windows.Forms.TextBox();
            this.cbStationAssignment = new System.Windows.Forms.ComboBox();
            this.lblNotInspected = new System.Windows.Forms.Label();
            this.dtpNotInspectedTo = new System.Windows.Forms.DateTimePicker();
            this.dtpNotInspectedFrom = new System.Windows.Forms.DateTimePicker();
            this.cbNotInspected = new System.Windows.Forms.CheckBox();
            this.tblblConstruction = new System.Windows.Forms.TextBox();
            this.cbConstruction = new System.Windows.Forms.ComboBox();
            this.tblblDiameter = new System.Windows.Forms.TextBox();
            this.cbDiameter = new System.Windows.Forms.ComboBox();
            this.tblblColor = new System.Windows.Forms.TextBox();
            this.cbColor = new System.Windows.Forms.ComboBox();
            this.tblblLength = new System.Windows.Forms.TextBox();
            this.cbLength = new System.Windows.Forms.ComboBox();
            this.cbIncludeActions = new System.Windows.Forms.CheckBox();
            this.cbIncludeUses = new System.Windows.Forms.CheckBox();
            this.tblblAction = new System.Windows.Forms.TextBox();
            this.cbAction = new System.Windows.Forms.ComboBox();
            this.SuspendLayout();
            // 
            // cbIncludeInspections
            // 
            this.cbIncludeInspections.AutoSize = true;
            this.cbIncludeInspections.Location = new System.Drawing.Point(380, 534);
            this.cbIncludeInspections.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.cbIncludeInspections.Name = "cbIncludeInspections";
            this.cbIncludeInspections.Size = new System.Drawing.Size(177, 21);
            this.cbIncludeInspections.TabIndex = 18;
            this.cbIncludeInspections.Text = "Include Inspection Data";
            this.cbIncludeInspections.UseVisualStyleBackColor = true;
            // 
            // btnReset
            // 
            this.btnReset.Location = new System.Drawing.Point(561, 447);
            this.btnReset.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(101, 26);
            this.btnReset.TabIndex = 14;
            this.btnReset.Text = "Reset";
            this.btnReset.UseVisualStyleBackColor = true;
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // cbInspectionDate
            // 
            this.cbInspectionDate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbInspectionDate.FormattingEnabled = true;
            this.cbInspectionDate.Location = new System.Drawing.Point(380, 447);
            this.cbInspectionDate.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.cbInspectionDate.Name = "cbInspectionDate";
            this.cbInspectionDate.Size = new System.Drawing.Size(175, 24);
            this.cbInspectionDate.TabIndex = 13;
            // 
            // cbLocation
            // 
            this.cbLocation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbLocation.FormattingEnabled = true;
            this.cbLocation.Location = new System.Drawing.Point(380, 251);
            this.cbLocation.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.cbLocation.Name = "cbLocation";
            this.cbLocation.Size = new System.Drawing.Size(175, 24);
            this.cbLocation.TabIndex = 7;
            // 
            // cbPurchaseDate
            // 
            this.cbPurchaseDate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPurchaseDate.FormattingEnabled = true;
            this.cbPurchaseDate.Location = new System.Drawing.Point(380, 137);
            this.cbPurchaseDate.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.cbPurchaseDate.Name = "cbPurchaseDate";
            this.cbPurchaseDate.Size = new System.Drawing.Size(175, 24);
            this.cbPurchaseDate.TabIndex = 3;
            // 
            // cbManufacturer
            // 
            this.cbManufacturer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbManufacturer.FormattingEnabled = true;
            this.cbManufacturer.Location = new System.Drawing.Point(380, 193);
            this.cbManufacturer.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.cbManufacturer.Name = "cbManufacturer";
            this.cbManufacturer.Size = new System.Drawing.Size(175, 24);
            this.cbManufacturer.TabIndex = 5;
            // 
            // lblReportTitle
            // 
            this.lblReportTitle.AutoSize = true;
            this.lblReportTitle.Font = new System.Drawing.Font("Verdana", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblReportTitle.Location = new System.Drawing.Point(12, 9);
            this.lblReportTitle.Name = "lblReportTitle";
            this.lblReportTitle.Size = new System.Drawing.Size(246, 32);
            this.lblReportTitle.TabIndex = 64;
            this.lblReportTitle.Text = "ROPE REPORTS";
            // 
            // btnGo
            // 
            this.btnGo.Location = new System.Drawing.Point(380, 609);
            this.btnGo.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnGo.Name = "btnGo";
            this.btnGo.Size = new System.Drawing.Size(121, 26);
            this.btnGo.TabIndex = 21;
            this.btnGo.Text = "Create Report";
            this.btnGo.UseVisualStyleBackColor = true;
            this.btnGo.Click += new System.EventHandler(this.btnGo_Click);
            // 
            // cbRopeNumber
            // 
            this.cbRopeNumber.DropDownHeight = 500;
            this.cbRopeNumber.FormattingEnabled = true;
            this.cbRopeNumber.IntegralHeight = false;
            this.cbRopeNumber.Location = new System.Drawing.Point(380, 49);
            this.cbRopeNumber.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.cbRopeNumber.Name = "cbRopeNumber";
            this.cbRopeNumber.Size = new System.Drawing.Size(380, 24);
            this.cbRopeNumber.TabIndex = 0;
            // 
            // tblblSize
            // 
            this.tblblSize.BackColor = System.Drawing.SystemColors.Control;
            this.tblblSize.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tblblSize.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tblblSize.Location = new System.Drawing.Point(224, 52);
            this.tblblSize.Margin = new System.Windows.Forms.Padding(4);
            this.tblblSize.Name = "tblblSize";
            this.tblblSize.ReadOnly = true;
            this.tblblSize.Size = new System.Drawing.Size(149, 16);
            this.tblblSize.TabIndex = 76;
            this.tblblSize.TabStop = false;
            this.tblblSize.Text = "Name/ID #:";
            this.tblblSize.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tlblbManufacturer
            // 
            this.tlblbManufacturer.BackColor = System.Drawing.SystemColors.Control;
            this.tlblbManufacturer.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tlblbManufacturer.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tlblbManufacturer.Location = new System.Drawing.Point(259, 196);
            this.tlblbManufacturer.Margin = new System.Windows.Forms.Padding(4);
            this.tlblbManufacturer.Name = "tlblbManufacturer";
            this.tlblbManufacturer.Size = new System.Drawing.Size(114, 16);
            this.tlblbManufacturer.TabIndex = 77;
            this.tlblbManufacturer.TabStop = false;
            this.tlblbManufacturer.Text = "Manufacturer:";
            this.tlblbManufacturer.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tblblPurchaseDate
            // 
            this.tblblPurchaseDate.BackColor = System.Drawing.SystemColors.Control;
            this.tblblPurchaseDate.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tblblPurchaseDate.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tblblPurchaseDate.Location = new System.Drawing.Point(224, 140);
            this.tblblPurchaseDate.Margin = new System.Windows.Forms.Padding(4);
            this.tblblPurchaseDate.Name = "tblblPurchaseDate";
            this.tblblPurchaseDate.Size = new System.Drawing.Size(149, 16);
            this.tblblPurchaseDate.TabIndex = 78;
            this.tblblPurchaseDate.TabStop = false;
            this.tblblPurchaseDate.Text = "Purchase Date:";
            this.tblblPurchaseDate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tblblLocation
            // 
            this.tblblLocation.BackColor = System.Drawing.SystemColors.Control;
            this.tblblLocation.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tblblLocation.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tblblLocation.Location = new System.Drawing.Point(284, 254);
            this.tblblLocation.Margin = new System.Windows.Forms.Padding(4);
            this.tblblLocation.Name = "tblblLocation";
            this.tblblLocation.Size = new System.Drawing.Size(89, 16);
            this.tblblLocation.TabIndex = 79;
            this.tblblLocation.TabStop = false;
            this.tblblLocation.Text = "Location:";
            this.tblblLocation.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tblblInspectionDate
            // 
            this.tblblInspectionDate.BackColor = System.Drawing.SystemColors.Control;
            this.tblblInspectionDate.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tblblInspectionDate.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tblblInspectionDate.Location = new System.Drawing.Point(224, 450);
            this.tblblInspectionDate.Margin = new System.Windows.Forms.Padding(4);
            this.tblblInspectionDate.Name = "tblblInspectionDate";
            this.tblblInspectionDate.Size = new System.Drawing.Size(149, 16);
            this.tblblInspectionDate.TabIndex = 80;
            this.tblblInspectionDate.TabStop = false;
            this.tblblInspectionDate.Text = "Inspection Date:";
            this.tblblInspectionDate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lnklblInspectionForm
            // 
            this.lnklblInspectionForm.AutoSize = true;
            this.lnklblInspectionForm.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lnklblInspectionForm.Location = new System.Drawing.Point(16, 53);
            this.lnklblInspectionForm.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lnklblInspectionForm.Name = "lnklblInspectionForm";
            this.lnklblInspectionForm.Size = new System.Drawing.Size(165, 17);
            this.lnklblInspectionForm.TabIndex = 15;
            this.lnklblInspectionForm.TabStop = true;
            this.lnklblInspectionForm.Text = "Blank Inspection Form";
            this.lnklblInspectionForm.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnklblInspectionForm_LinkClicked);
            // 
            // lnklblRopeReports
            // 
            this.lnklblRopeReports.AutoSize = true;
            this.lnklblRopeReports.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lnklblRopeReports.Location = new System.Drawing.Point(16, 78);
            this.lnklblRopeReports.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lnklblRopeReports.Name = "lnklblRopeReports";
            this.lnklblRopeReports.Size = new System.Drawing.Size(105, 17);
            this.lnklblRopeReports.TabIndex = 16;
            this.lnklblRopeReports.TabStop = true;
            this.lnklblRopeReports.Text = "Rope Reports";
            this.lnklblRopeReports.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnklblRopeReports_LinkClicked);
            // 
            // tbTypeLabel
            // 
            this.tbTypeLabel.BackColor = System.Drawing.SystemColors.Control;
            this.tbTypeLabel.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbTypeLabel.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbTypeLabel.Location = new System.Drawing.Point(224, 112);
            this.tbTypeLabel.Margin = new System.Windows.Forms.Padding(4);
            this.tbTypeLabel.Name = "tbTypeLabel";
            this.tbTypeLabel.Size = new System.Drawing.Size(149, 16);
            this.tbTypeLabel.TabIndex = 84;
            this.tbTypeLabel.TabStop = false;
            this.tbTypeLabel.Text = "Type:";
            this.tbTypeLabel.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // cbType
            // 
            this.cbType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbType.FormattingEnabled = true;
            this.cbType.Location = new System.Drawing.Point(380, 109);
            this.cbType.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.cbType.Name = "cbType";
            this.cbType.Size = new System.Drawing.Size(175, 24);
            this.cbType.TabIndex = 2;
            // 
            // tblblManufactureDate
            // 
            this.tblblManufactureDate.BackColor = System.Drawing.SystemColors.Control;
            this.tblblManufactureDate.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tblblManufactureDate.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tblblManufactureDate.Location = new System.Drawing.Point(224, 226);
            this.tblblManufactureDate.Margin = new System.Windows.Forms.Padding(4);
            this.tblblManufactureDate.Name = "tblblManufactureDate";
            this.tblblManufactureDate.Size = new System.Drawing.Size(149, 16);
            this.tblblManufactureDate.TabIndex = 86;
            this.tblblManufactureDate.TabStop = false;
            this.tblblManufactureDate.Text = "Manufacture Date:";
            this.tblblManufactureDate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // cbManufactureDate
            // 
            this.cbManufactureDate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbManufactureDate.FormattingEnabled = true;
            this.cbManufactureDate.Location = new System.Drawing.Point(380, 223);
            this.cbManufactureDate.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.cbManufactureDate.Name = "cbManufactureDate";
            this.cbManufactureDate.Size = new System.Drawing.Size(175, 24);
            this.cbManufactureDate.TabIndex = 6;
            // 
            // tblblEndOfServiceDate
            // 
            this.tblblEndOfServiceDate.BackColor = System.Drawing.SystemColors.Control;
            this.tblblEndOfServiceDate.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tblblEndOfServiceDate.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tblblEndOfServiceDate.Location = new System.Drawing.Point(185, 394);
            this.tblblEndOfServiceDate.Margin = new System.Windows.Forms.Padding(4);
            this.tblblEndOfServiceDate.Name = "tblblEndOfServiceDate";
            this.tblblEndOfServiceDate.Size = new System.Drawing.Size(188, 16);
            this.tblblEndOfServiceDate.TabIndex = 88;
            this.tblblEndOfServiceDate.TabStop = false;
            this.tblblEndOfServiceDate.Text = "End Of Service Date:";
            this.tblblEndOfServiceDate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // cbEndOfServiceDate
            // 
            this.cbEndOfServiceDate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbEndOfServiceDate.FormattingEnabled = true;
            this.cbEndOfServiceDate.Location = new System.Drawing.Point(380, 391);
            this.cbEndOfServiceDate.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.cbEndOfServiceDate.Name = "cbEndOfServiceDate";
            this.cbEndOfServiceDate.Size = new System.Drawing.Size(175, 24);
            this.cbEndOfServiceDate.TabIndex = 12;
            // 
            // tblblReInspectionDate
            // 
            this.tblblReInspectionDate.BackColor = System.Drawing.SystemColors.Control;
            this.tblblReInspectionDate.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tblblReInspectionDate.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tblblReInspectionDate.Location = new System.Drawing.Point(196, 168);
            this.tblblReInspectionDate.Margin = new System.Windows.Forms.Padding(4);
            this.tblblReInspectionDate.Name = "tblblReInspectionDate";
            this.tblblReInspectionDate.Size = new System.Drawing.Size(177, 16);
            this.tblblReInspectionDate.TabIndex = 90;
            this.tblblReInspectionDate.TabStop = false;
            this.tblblReInspectionDate.Text = "In Service Date:";
            this.tblblReInspectionDate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // cbInServiceDate
            // 
            this.cbInServiceDate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbInServiceDate.FormattingEnabled = true;
            this.cbInServiceDate.Location = new System.Drawing.Point(380, 165);
            this.cbInServiceDate.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.cbInServiceDate.Name = "cbInServiceDate";
            this.cbInServiceDate.Size = new System.Drawing.Size(175, 24);
            this.cbInServiceDate.TabIndex = 4;
            // 
            // tblblStation
            // 
            this.tblblStation.BackColor = System.Drawing.SystemColors.Control;
            this.tblblStation.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tblblStation.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tblblStation.Location = new System.Drawing.Point(194, 82);
            this.tblblStation.Margin = new System.Windows.Forms.Padding(4);
            this.tblblStation.Name = "tblblStation";
            this.tblblStation.ReadOnly = true;
            this.tblblStation.Size = new System.Drawing.Size(179, 16);
            this.tblblStation.TabIndex = 111;
            this.tblblStation.TabStop = false;
            this.tblblStation.Text = "Station:";
            this.tblblStation.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // cbStationAssignment
            // 
            this.cbStationAssignment.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbStationAssignment.FormattingEnabled = true;
            this.cbStationAssignment.Location = new System.Drawing.Point(380, 79);
            this.cbStationAssignment.Margin = new System.Windows.Forms.Padding(5);
            this.cbStationAssignment.Name = "cbStationAssignment";
            this.cbStationAssignment.Size = new System.Drawing.Size(209, 24);
            this.cbStationAssignment.TabIndex = 1;
            // 
            // lblNotInspected
            // 
            this.lblNotInspected.AutoSize = true;
            this.lblNotInspected.Location = new System.Drawing.Point(564, 508);
            this.lblNotInspected.Name = "lblNotInspected";
            this.lblNotInspected.Size = new System.Drawing.Size(20, 17);
            this.lblNotInspected.TabIndex = 128;
            this.lblNotInspected.Text = "to";
            // 
            // dtpNotInspectedTo
            // 
            this.dtpNotInspectedTo.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpNotInspectedTo.Location = new System.Drawing.Point(590, 507);
            this.dtpNotInspectedTo.Name = "dtpNotInspectedTo";
            this.dtpNotInspectedTo.Size = new System.Drawing.Size(126, 22);
            this.dtpNotInspectedTo.TabIndex = 17;
            // 
            // dtpNotInspectedFrom
            // 
            this.dtpNotInspectedFrom.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpNotInspectedFrom.Location = new System.Drawing.Point(431, 507);
            this.dtpNotInspectedFrom.Name = "dtpNotInspectedFrom";
            this.dtpNotInspectedFrom.Size = new System.Drawing.Size(126, 22);
            this.dtpNotInspectedFrom.TabIndex = 16;
            // 
            // cbNotInspected
            // 
            this.cbNotInspected.AutoSize = true;
            this.cbNotInspected.Location = new System.Drawing.Point(380, 480);
            this.cbNotInspected.Name = "cbNotInspected";
            this.cbNotInspected.Size = new System.Drawing.Size(225, 21);
            this.cbNotInspected.TabIndex = 15;
            this.cbNotInspected.Text = "Show ropes not inspected from";
            this.cbNotInspected.UseVisualStyleBackColor = true;
            // 
            // tblblConstruction
            // 
            this.tblblConstruction.BackColor = System.Drawing.SystemColors.Control;
            this.tblblConstruction.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tblblConstruction.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tblblConstruction.Location = new System.Drawing.Point(249, 282);
            this.tblblConstruction.Margin = new System.Windows.Forms.Padding(4);
            this.tblblConstruction.Name = "tblblConstruction";
            this.tblblConstruction.Size = new System.Drawing.Size(124, 16);
            this.tblblConstruction.TabIndex = 130;
            this.tblblConstruction.TabStop = false;
            this.tblblConstruction.Text = "Construction:";
            this.tblblConstruction.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // cbConstruction
            // 
            this.cbConstruction.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbConstruction.FormattingEnabled = true;
            this.cbConstruction.Location = new System.Drawing.Point(380, 279);
            this.cbConstruction.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.cbConstruction.Name = "cbConstruction";
            this.cbConstruction.Size = new System.Drawing.Size(175, 24);
            this.cbConstruction.TabIndex = 8;
            // 
            // tblblDiameter
            // 
            this.tblblDiameter.BackColor = System.Drawing.SystemColors.Control;
            this.tblblDiameter.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tblblDiameter.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tblblDiameter.Location = new System.Drawing.Point(284, 310);
            this.tblblDiameter.Margin = new System.Windows.Forms.Padding(4);
            this.tblblDiameter.Name = "tblblDiameter";
            this.tblblDiameter.Size = new System.Drawing.Size(89, 16);
            this.tblblDiameter.TabIndex = 132;
            this.tblblDiameter.TabStop = false;
            this.tblblDiameter.Text = "Diameter:";
            this.tblblDiameter.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // cbDiameter
            // 
            this.cbDiameter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbDiameter.FormattingEnabled = true;
            this.cbDiameter.Location = new System.Drawing.Point(380, 307);
            this.cbDiameter.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.cbDiameter.Name = "cbDiameter";
            this.cbDiameter.Size = new System.Drawing.Size(175, 24);
            this.cbDiameter.TabIndex = 9;
            // 
            // tblblColor
            // 
            this.tblblColor.BackColor = System.Drawing.SystemColors.Control;
            this.tblblColor.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tblblColor.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tblblColor.Location = new System.Drawing.Point(284, 338);
            this.tblblColor.Margin = new System.Windows.Forms.Padding(4);
            this.tblblColor.Name = "tblblColor";
            this.tblblColor.Size = new System.Drawing.Size(89, 16);
            this.tblblColor.TabIndex = 134;
            this.tblblColor.TabStop = false;
            this.tblblColor.Text = "Color:";
            this.tblblColor.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // cbColor
            // 
            this.cbColor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbColor.FormattingEnabled = true;
            this.cbColor.Location = new System.Drawing.Point(380, 335);
            this.cbColor.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.cbColor.Name = "cbColor";
            this.cbColor.Size = new System.Drawing.Size(175, 24);
            this.cbColor.TabIndex = 10;
            // 
            // tblblLength
            // 
            this.tblblLength.BackColor = System.Drawing.SystemColors.Control;
            this.tblblLength.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tblblLength.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tblblLength.Location = new System.Drawing.Point(284, 366);
            this.tblblLength.Margin = new System.Windows.Forms.Padding(4);
            this.tblblLength.Name = "tblblLength";
            this.tblblLength.Size = new System.Drawing.Size(89, 16);
            this.tblblLength.TabIndex = 136;
            this.tblblLength.TabStop = false;
            this.tblblLength.Text = "Length:";
            this.tblblLength.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // cbLength
            // 
            this.cbLength.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbLength.FormattingEnabled = true;
            this.cbLength.Location = new System.Drawing.Point(380, 363);
            this.cbLength.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.cbLength.Name = "cbLength";
            this.cbLength.Size = new System.Drawing.Size(175, 24);
            this.cbLength.TabIndex = 11;
            // 
            // cbIncludeActions
            // 
            this.cbIncludeActions.AutoSize = true;
            this.cbIncludeActions.Location = new System.Drawing.Point(380, 559);
            this.cbIncludeActions.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.cbIncludeActions.Name = "cbIncludeActions";
            this.cbIncludeActions.Size = new System.Drawing.Size(125, 21);
            this.cbIncludeActions.TabIndex = 19;
            this.cbIncludeActions.Text = "Include Actions";
            this.cbIncludeActions.UseVisualStyleBackColor = true;
            // 
            // cbIncludeUses
            // 
            this.cbIncludeUses.AutoSize = true;
            this.cbIncludeUses.Location = new System.Drawing.Point(380, 584);
            this.cbIncludeUses.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.cbIncludeUses.Name = "cbIncludeUses";
            this.cbIncludeUses.Size = new System.Drawing.Size(111, 21);
            this.cbIncludeUses.TabIndex = 20;
            this.cbIncludeUses.Text = "Include Uses";
            this.cbIncludeUses.UseVisualStyleBackColor = true;
            // 
            // tblblAction
            // 
            this.tblblAction.BackColor = System.Drawing.SystemColors.Control;
            this.tblblAction.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tblblAction.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tblblAction.Location = new System.Drawing.Point(224, 422);
            this.tblblAction.Margin = new System.Windows.Forms.Padding(4);
            this.tblblAction.Name = "tblblAction";
            this.tblblAction.Size = new System.Drawing.Size(149, 16);
            this.tblblAction.TabIndex = 138;
            this.tblblAction.TabStop = false;
            this.tblblAction.Text = "Action:";
            this.tblblAction.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // cbAction
            // 
            this.cbAction.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbAction.FormattingEnabled = true;
            this.cbAction.Location = new System.Drawing.Point(380, 419);
            this.cbAction.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.cbAction.Name = "cbAction";
            this.cbAction.Size = new System.Drawing.Size(175, 24);
            this.cbAction.Sorted = true;
            this.cbAction.TabIndex = 137;
            // 
            // RopeReportFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(896, 647);
            this.Controls.Add(this.tblblAction);
            this.Controls.Add(this.cbAction);
            this.Controls.Add(this.cbIncludeUses);
            this.Controls.Add(this.cbIncludeActions);
            this.Controls.Add(this.tblblLength);
            this.Controls.Add(this.cbLength);
            this.Controls.Add(this.tblblColor);
            this.Controls.Add(this.cbColor);
            this.Controls.Add(this.tblblDiameter);
            this.Controls.Add(this.cbDiameter);
            this.Controls.Add(this.tblblConstruction);
            this.Controls.Add(this.cbConstruction);
            this.Controls.Add(this.lblNotInspected);
            this.Controls.Add(this.dtpNotInspectedTo);
            this.Controls.Add(this.dtpNotInspectedFrom);
            this.Controls.Add(this.cbNotInspected);
            this.Controls.Add(this.tblblStation);
            this.Controls.Add(this.cbStationAssignment);
            this.Controls.Add(this.tblblReInspectionDate);
            this.Controls.Add(this.cbInServiceDate);
            this.Controls.Add(this.tblblEndOfServiceDate);
            this.Controls.Add(this.cbEndOfServiceDate);
            this.Controls.Add(this.tblblManufactureDate);
            this.Controls.Add(this.cbManufactureDate);
            this.Controls.Add(this.tbTypeLabel);
            this.Controls.Add(this.cbType);
            this.Controls.Add(this.lnklblRopeReports);
            this.Controls.Add(this.lnklblInspectionForm);
            this.Controls.Add(this.tblblInspectionDate);
            this.Controls.Add(this.tblblLocation);
            this.Controls.Add(this.tblblPurchaseDate);
            this.Controls.Add(this.tlblbManufacturer);
            this.Controls.Add(this.tblblSize);
            this.Controls.Add(this.cbRopeNumber);
            this.Controls.Add(this.cbIncludeInspections);
            this.Controls.Add(this.btnReset);
            this.Controls.Add(this.cbInspectionDate);
            this.Controls.Add(this.cbLocation);
            this.Controls.Add(this.cbPurchaseDate);
            this.Controls.Add(this.cbManufacturer);
            this.Controls.Add(this.lblReportTitle);
            this.Controls.Add(this.btnGo);
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Name = "RopeReportFrm";
            this.Text = "RopeReportFrm";
            this.Load += new System.EventHandler(this.RopeReportFrm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }

}
