/*
 * Builds a Windows Forms screen that lists locations due for a fire inspection and prints the
 * checked ones as a PDF. On load it caches locations, preplans, construction types, violation
 * codes and inspection templates through the SQL helper. LoadInspections then filters the cached
 * locations by date window, street text and frequency into the checked list. Printing maps each
 * checked item's text back to a location and draws its pages with iTextSharp on the writer's
 * direct content, with the Write methods and CheckForPageBreak sharing the iAdjustTop cursor and
 * the iPageNo counter. The finished temp file is moved under m_sCWD and opened with an executable
 * path read from the registry.
 */
using System;
using System.IO;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.ComponentModel;
using System.Resources;
using System.Text;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using iTextSharp.text;
using iTextSharp.text.pdf;
using FentaRen.AppSettings;

namespace FentaRen.PlugIns.PrePlanning
{
	public class MyInspectionsFrm : System.Windows.Forms.Form
	{
		/// <summary>
		/// Only the connection passed to the chosen constructor is set; the other two connection
		/// fields stay null.
		/// </summary>
		private OleDbConnection m_dbconn;
		private SqlConnection m_dbSQLconn;
        private MySqlConnection m_MySQLconn;
        /// <summary>
        /// Set true only by the SqlConnection constructor, just as bIsMySQL is set only by the
        /// MySqlConnection one.
        /// </summary>
        private bool bIsSQLServer;
        private bool bIsMySQL;
        /// <summary>
        /// Working directory prefix. Report and logo paths are built by plain string concatenation
        /// onto it, so it needs a trailing path separator.
        /// </summary>
        private String m_sCWD				= String.Empty;
        private	String m_sLogo				= String.Empty;
        /// <summary>
        /// Executable used to open the finished PDF. It stays empty if the registry lookup in the
        /// load handler fails.
        /// </summary>
        private String sAdobeExe				= String.Empty;
        /// <summary>
        /// Layout cursor: the vertical distance, in PDF units, from iTop down to where the next
        /// element is drawn. Every Write method reads and advances it, and WritePageHeader resets
        /// it, so its value carries from one call to the next and call order matters.
        /// </summary>
        private int iAdjustTop               = 20;
        private SQL						myDB;
        // Make some spaces for the margins
        private float iTop;
        private float iBottom;
        private float iLeft;
        private float iRight;
        private float iCenter;
        /// <summary>
        /// Regular base font used for the section captions and as the default direct-content font;
        /// it is created anew on each print run.
        /// </summary>
        BaseFont bf;
        BaseFont bfHeading;				  // Bold base font for Page Headings
        /// <summary>
        /// Page counter shown in the footer. It is reset for each report and incremented once by
        /// every WritePageHeader call.
        /// </summary>
        private int iPageNo;
        private Settings		myAppSettings;

        /// <summary>
        /// Caches filled once by the load handler. The filter, lookup and print code read only
        /// these lists, except for last-inspection dates and previous violations, which are queried
        /// on each use.
        /// </summary>
        private List<MyInspectionLocation> listLocations = new List<MyInspectionLocation>();
        private List<PrePlan> listPrePlans = new List<PrePlan>();
        private List<ConstructionType> listConstructionTypes = new List<ConstructionType>();
        private List<ViolationCode> listViolationCodes = new List<ViolationCode>();
        private List<FireInspectionTemplate> listFireInspectionTemplates = new List<FireInspectionTemplate>();
        
        private System.ComponentModel.Container components = null;
        private CheckedListBox clbPendingInspections;
		private ToolStrip toolStrip1;
		private ToolStripButton tsbPrint;
		private DateTimePicker dtpStart;
		private DateTimePicker dtpEnd;
		private TextBox tblblEndDate;
		private TextBox tblblStartDate;
		private TextBox tblblLastInspected;
        private TextBox tblblFrequency;
        private TextBox tbLastInspected;
        private ComboBox cbFrequency;
        private TextBox textBox1;
        private ComboBox cbFrequencyFilter;
        private GroupBox groupBox1;
        private TextBox tbStreet;
        private TextBox textBox2;
        private ToolStripButton tsbClearFilters;
		private CheckBox cbPrintViolationKey;
		private CheckBox cbPrintPreviousViolations;
        private TextBox tblblTemplate;
        private ComboBox cbTemplate;
        private ToolStripLabel toolStripLabel1;
        private ToolStripComboBox tsbFontSize;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripSeparator toolStripSeparator2;

		/// <summary>
		/// Each of the three constructors stores its connection, sets its provider flag, and builds
		/// the SQL helper and the Settings object over that connection. No data is read until the
		/// form's Load event.
		/// </summary>
		public MyInspectionsFrm( OleDbConnection dbconn, String sCWD, String sLogo )
		{
			InitializeComponent();
			m_dbconn = dbconn;

			m_sCWD = sCWD;
            m_sLogo = sLogo;

			myDB = new SQL( m_dbconn );
			myAppSettings = new Settings( m_dbconn );
		}
		public MyInspectionsFrm( SqlConnection dbSQLconn, String sCWD, String sLogo )
		{
			InitializeComponent();
			m_dbSQLconn = dbSQLconn;
			bIsSQLServer = true;

			m_sCWD = sCWD;
            m_sLogo = sLogo;

			myDB = new SQL( m_dbSQLconn );
			myAppSettings = new Settings( m_dbSQLconn );
		}
        public MyInspectionsFrm(MySqlConnection mySQLconn, String sCWD, String sLogo)
		{
			InitializeComponent();
            m_MySQLconn = mySQLconn;
			bIsMySQL = true;

			m_sCWD = sCWD;
            m_sLogo = sLogo;

            myDB = new SQL(m_MySQLconn);
			myAppSettings = new Settings( m_MySQLconn );
		}

		/// <summary>
		/// Every cache is loaded before ResetFilters runs, because setting the filter controls
		/// fires their change handlers, and those call LoadInspections against the caches.
		/// </summary>
		private void MyInspectionsFrm_Load(object sender, System.EventArgs e)
		{
            try
            {
                // Any failure in this block, such as OpenSubKey returning null for a missing key,
                // is caught and leaves sAdobeExe empty.
                Microsoft.Win32.RegistryKey key;
                key = Microsoft.Win32.Registry.ClassesRoot.OpenSubKey(@"SOFTWARE\Adobe\Acrobat\Exe");
                // GetValue with an empty name reads the key's default value.
                sAdobeExe = key.GetValue("").ToString();
            }
            catch (Exception ex)
            {
            }

            PleaseWaitDlg pwd = new PleaseWaitDlg();
            pwd.Show();
            pwd.Refresh();

            pwd.SetMessage("Getting Locations");
			// First get the list of locations from the dbase table and store them in a List
            myDB.GetMyInspectionLocations( ref listLocations, myAppSettings.SortLocationsByName );

            pwd.SetMessage("Getting PrePlans");
            // Now get the PrePlans
            myDB.GetPrePlans( ref listPrePlans);
            myDB.GetConstructionTypes( ref listConstructionTypes );
            myDB.GetViolationCodes( ref listViolationCodes );
            myDB.GetFireInspectionTemplates(ref listFireInspectionTemplates);
            // Template names are appended after the two placeholder items the designer puts in
            // cbTemplate. The selection handler later finds a template by name with FindString.
            foreach (FireInspectionTemplate fit in listFireInspectionTemplates)
            {
                cbTemplate.Items.Add(fit.Name);
            }

            // The detail controls stay hidden until a location is selected in the list.
            tblblLastInspected.Visible = false;
            tbLastInspected.Visible = false;
            tblblFrequency.Visible = false;
            cbFrequency.Visible = false;
            tblblTemplate.Visible = false;
            cbTemplate.Visible = false;
            // ResetFilters sets the date pickers before the frequency filter, so any reload
            // triggered in between sees an empty filter text and lists nothing. The explicit
            // LoadInspections below fills the list once all filters are set.
            ResetFilters();

			// now populate the control with all pending locations
            pwd.SetMessage("Loading Inspections");
			LoadInspections();

            // Index 0 is the designer's "8", which the Write methods parse as the table font size.
            tsbFontSize.SelectedIndex = 0;
            pwd.Close();
		}

		private void tsbPrint_Click(object sender, System.EventArgs e)
		{
            // Each checked item produces one inspection form that starts on its own page. With
            // nothing checked, only a message is shown.
            if (clbPendingInspections.CheckedItems.Count>0)
            {	
                string sReportTitle = "Fire Inspection";
                // this is the destination path
                StringBuilder sbPath = new StringBuilder();
                // The name is m_sCWD + "Report_Fire_Inspection" + the MM-dd-yyyy_HHmmss timestamp
                // + "_" + the process id + ".PDF". The Replace calls turn spaces in the title into
                // underscores and slashes into dashes. Two prints in the same second of one
                // process produce the same name.
                sbPath.AppendFormat("{0}{1}_{2}{3}_{4}.PDF", m_sCWD, "Report",
                    sReportTitle.Replace(' ', '_').Replace('/', '-'),
                    System.DateTime.Now.ToString("MM-dd-yyyy_HHmmss"),
                    System.Diagnostics.Process.GetCurrentProcess().Id.ToString());

                // The entry records the final path before the file exists, so it stays in the log
                // even if a later step fails.
                Logging.LogFile.WriteLog(m_sCWD, "Created fire inspection forms: " + sbPath.ToString());

				//INIT
				iPageNo = 0;

                String sTempPDF = String.Empty;
                String sPathDir = String.Empty;
				// create file geometry, add it to the canvas
                sTempPDF = System.IO.Path.GetTempFileName();
                iTextSharp.text.Document document = null;
                document = new iTextSharp.text.Document();
                PdfWriter pdfWriter = PdfWriter.GetInstance(document, new System.IO.FileStream(sTempPDF, System.IO.FileMode.Create));

                //and we set some values on document object
                document.AddTitle(sReportTitle);
                document.AddAuthor("Contoso Systems");

                document.Open();
				try
				{
				    // Gets some Document sizes we can use later
                    iTop = document.Top;
                    iBottom = document.Bottom;
                    iLeft = document.Left;
                    iRight = document.Right;
    
                    // This is so we can position the Footer stuff
                    iCenter = (iRight - iLeft) / 2.0f;

                    //get the text canvas where we will be saving our content
                    iTextSharp.text.pdf.PdfContentByte cbDetail = pdfWriter.DirectContent;

				// Now we can start building the document
                    bf = BaseFont.CreateFont(BaseFont.HELVETICA,
                                                BaseFont.CP1252,
                                                BaseFont.NOT_EMBEDDED);
                    bfHeading = BaseFont.CreateFont(BaseFont.HELVETICA_BOLD,
                                                BaseFont.CP1252,
                                                BaseFont.NOT_EMBEDDED);
                    // Default font for direct text. WriteRoundRectangle and WritePageHeader set
                    // their own font before drawing.
                    cbDetail.SetFontAndSize(bf, 10);
                    
                    // CheckedItems holds the display strings added by LoadInspections, which are
                    // location names or addresses depending on SortLocationsByName.
                    foreach (object item in clbPendingInspections.CheckedItems)
				    {
                        // Text with no matching location yields -1, and the property lookups then
                        // return empty strings.
                        int iLocationID = GetLocationID(item.ToString());
                        int iFITemplateID = GetFITemplateID(item.ToString());

					    // First write the header and page trailer 
                        WritePageHeader(document, cbDetail, sReportTitle, myAppSettings.TitleBarText );
                        // This is the first section
                        WriteRoundRectangle(document, cbDetail, "Property Information");
                        WritePropertyInfo(document, cbDetail, iLocationID);
                        // A CheckForPageBreak call follows every section, so the next section
                        // starts on a new page when fewer than 50 units remain above the bottom
                        // margin.
                        CheckForPageBreak( document, cbDetail, sReportTitle);

                        WriteRoundRectangle(document, cbDetail, "Violations");
                        // Violations and Notes get only a caption and 96 units of blank space
                        // below it, with no data.
                        iAdjustTop += 96;
                        CheckForPageBreak(document, cbDetail, sReportTitle);

                        WriteRoundRectangle(document, cbDetail, "Notes");
                        iAdjustTop += 96;
                        CheckForPageBreak(document, cbDetail, sReportTitle);

                        WriteRoundRectangle(document, cbDetail, "Inspection");
                        WriteCustomQuestionsInfo(document, cbDetail, sReportTitle, iFITemplateID);
                        CheckForPageBreak(document, cbDetail, sReportTitle);

                        if (cbPrintPreviousViolations.Checked)
                        {
                            // Previous violations get an extra 20-unit gap before their caption
                            // and 5 units after it.
                            iAdjustTop += 20;
                            WriteRoundRectangle(document, cbDetail, "Previous Violations");
                            iAdjustTop += 5;
                            WritePreviousViolations(document, cbDetail, sReportTitle, iLocationID);
                            CheckForPageBreak(document, cbDetail, sReportTitle);
                        }

                        // The trailer overwrites iAdjustTop with a near-bottom value, so a new
                        // page and a header must follow before more body content is drawn. The
                        // next item's header does that.
                        WritePageTrailer( cbDetail );

                        document.NewPage();
				    }

                    // The violation key is printed once, after all forms, using the header variant
                    // without the date and inspector lines.
                    if (cbPrintViolationKey.Checked)
                    {
                        document.NewPage();
                        WritePageHeader(document, cbDetail, sReportTitle, myAppSettings.TitleBarText, true);
                        WriteViolations(document, cbDetail, sReportTitle);
                        WritePageTrailer(cbDetail);
                    }

                    // Close the PDF
                    document.Close();                    // save our document
                                        
                    // if the file already exists then delete it
                    if (System.IO.File.Exists(sbPath.ToString()))
                    {
                        System.IO.File.Delete(sbPath.ToString());
                    }

                    sPathDir = string.Empty;
                    // Creates the destination directory when it is missing. Any failure here is
                    // turned into an exception that names the directory.
                    try
                    {
                        sPathDir = Path.GetDirectoryName(sbPath.ToString());
                        if (!System.IO.Directory.Exists(sPathDir))
                        {  // make sure the image path exists
                            System.IO.Directory.CreateDirectory(sPathDir);
                        }
                    }
                    catch (Exception exp)
                    {
                        throw new Exception("Could not create Image File Path, or part of the path name was invalid: " + sPathDir);
                    }
                    // move the file to the proper submembers folder
                    System.IO.File.Move(sTempPDF, sbPath.ToString());

                    // The path is wrapped in quotes so that spaces in it survive as a single
                    // argument.
                    System.Diagnostics.ProcessStartInfo info = new System.Diagnostics.ProcessStartInfo(sAdobeExe, "\"" + sbPath.ToString() + "\"");
                    System.Diagnostics.Process p = new System.Diagnostics.Process();
                    p.StartInfo = info;
                    p.Start();
				}
                catch (DocumentException de)
				{
                    try
                    {
                        document.Close();
                    }
                    catch (System.Exception ex) { }
                    throw (de);
				}
				catch (System.IO.IOException ioe)
				{
                    try
                    {
                        document.Close();
                    }
                    catch (System.Exception ex) { }
                    throw (ioe);
				}
			}
			else
			{
				MessageBox.Show("There are no inspections selected to print", "Nothing Selected", MessageBoxButtons.OK, MessageBoxIcon.Exclamation );
			}

		}

        /// <summary>
        /// Queries the location's previous violations into a DataSet and draws them as a
        /// five-column table, one row at a time, so a page break can fall between any two rows.
        /// Only the DataSet's first table is used. When that table is missing or empty, nothing is
        /// drawn, but the 20-unit gap is still added.
        /// </summary>
        private void WritePreviousViolations(Document document, PdfContentByte cbDetail, String sReportTitle, int iLocationID)
        {
            DataSet dsViolations = new DataSet("Violations");

            myDB.GetPreviousViolations(ref dsViolations, iLocationID);

            if (dsViolations.Tables.Count > 0)
            {
                DataTable dt = dsViolations.Tables[0];

                if (dt.Rows.Count > 0)
                {
                    iTextSharp.text.pdf.PdfPTable widthTable = null;
                    widthTable = new iTextSharp.text.pdf.PdfPTable(5);
                    widthTable.TotalWidth = iRight - iLeft;
                    widthTable.WidthPercentage = 100;
                    widthTable.DefaultCell.HorizontalAlignment = iTextSharp.text.Element.ALIGN_LEFT;
                    widthTable.DefaultCell.VerticalAlignment = iTextSharp.text.Element.ALIGN_MIDDLE;
                    widthTable.DefaultCell.BorderWidth = 0.5f;

                    float[] widths = new float[] { 10f, 5f, 30f, 40f, 15f };
                    widthTable.SetWidths(widths);

                    int iFontSize = 10;
                    // The font size comes from the toolbar combo's text, parsed with
                    // Convert.ToInt32; an empty text keeps the default of 10.
                    if (tsbFontSize.Text.Length > 0)
                    {
                        iFontSize = Convert.ToInt32(tsbFontSize.Text);
                    }
                    iTextSharp.text.Font fontColumnHeadings = iTextSharp.text.FontFactory.GetFont(iTextSharp.text.FontFactory.HELVETICA, iFontSize, iTextSharp.text.Font.BOLD, new iTextSharp.text.BaseColor(0, 0, 0));
                    iTextSharp.text.Font fontDataColumns = iTextSharp.text.FontFactory.GetFont(iTextSharp.text.FontFactory.HELVETICA, iFontSize);

                    // define column headings
                    widthTable.AddCell(new iTextSharp.text.Phrase("Inspection Date", fontColumnHeadings));
                    widthTable.AddCell(new iTextSharp.text.Phrase("Code", fontColumnHeadings));
                    widthTable.AddCell(new iTextSharp.text.Phrase("Description", fontColumnHeadings));
                    widthTable.AddCell(new iTextSharp.text.Phrase("Remark", fontColumnHeadings));
                    widthTable.AddCell(new iTextSharp.text.Phrase("Compliance Date", fontColumnHeadings));

                    // Write the table on the page
                    iAdjustTop = (int)iTop - ((int)(widthTable.WriteSelectedRows(0, 1, iLeft, iTop - iAdjustTop, cbDetail)));
                    widthTable.HeaderRows = 1;
                    // Now the data rows
                    int i = 1;          // header row plus 1 for index from zero
                    foreach (DataRow dataRow in dt.Rows)
                    {
                        // Check if we need to add a new page 
                        if (CheckForPageBreak(document, cbDetail, sReportTitle))
                        {
                            WriteRoundRectangle(document, cbDetail, "Previous Violations  - Continued");
                            // A copy of the heading is appended as an ordinary row at index i.
                            // That is why i is bumped and why writing from i - 1 to the end (-1)
                            // draws just that copy on the new page.
                            widthTable.AddCell(new iTextSharp.text.Phrase("Inspection Date", fontColumnHeadings));
                            widthTable.AddCell(new iTextSharp.text.Phrase("Code", fontColumnHeadings));
                            widthTable.AddCell(new iTextSharp.text.Phrase("Description", fontColumnHeadings));
                            widthTable.AddCell(new iTextSharp.text.Phrase("Remark", fontColumnHeadings));
                            widthTable.AddCell(new iTextSharp.text.Phrase("Compliance Date", fontColumnHeadings));
                            i++;
                            iAdjustTop = (int)iTop - ((int)(widthTable.WriteSelectedRows(i - 1, -1, iLeft, iTop - iAdjustTop, cbDetail)));
                        }
                        // see which color the backgound should be
                        if (i % 2 == 1)
                        {
                            // GrayFill is set on DefaultCell before AddCell so the new cells copy
                            // it, then reset afterwards so later rows stay white.
                            widthTable.DefaultCell.GrayFill = 0.9f;
                        }

                        widthTable.AddCell(new Phrase(Convert.ToDateTime( dataRow["InspectionDate"] ).ToString("MM/dd/yyyy"), fontDataColumns));
                        widthTable.AddCell(new Phrase(dataRow["Code"].ToString(), fontDataColumns));
                        widthTable.AddCell(new Phrase(dataRow["Description"].ToString(), fontDataColumns));
                        widthTable.AddCell(new Phrase(dataRow["Remark"].ToString(), fontDataColumns));
                        // A DBNull ComplianceDate prints as an empty cell; all dates are formatted
                        // as MM/dd/yyyy.
                        widthTable.AddCell(new Phrase(dataRow["ComplianceDate"].Equals(DBNull.Value) ? "" : Convert.ToDateTime( dataRow["ComplianceDate"] ).ToString("MM/dd/yyyy"), fontDataColumns));
                        
                        // if we just used background color then reset it
                        if (i % 2 == 1)
                        {
                            widthTable.DefaultCell.GrayFill = 1f;
                        }
                        
                        i++;
                        // Only the row just added is drawn, because rows 0 to i - 2 were written
                        // on earlier calls.
                        iAdjustTop = (int)iTop - ((int)(widthTable.WriteSelectedRows(i - 1, -1, iLeft, iTop - iAdjustTop, cbDetail)));
                    }
                }
            }
            iAdjustTop += 20;
            // The DataSet is created per call and disposed here once its rows have been drawn.
            dsViolations.Dispose();
        }
        /// <summary>
        /// Prints the cached violation code list as a two-column Code/Description table on the
        /// current page, using the same scheme as WritePreviousViolations for row-by-row drawing,
        /// page breaks and shading. With an empty list nothing is drawn, but the cursor still
        /// advances by 20.
        /// </summary>
        private void WriteViolations(Document document, PdfContentByte cbDetail, String sReportTitle)
        {
            if (listViolationCodes.Count > 0)
            {
                iTextSharp.text.pdf.PdfPTable widthTable = null;
                widthTable = new iTextSharp.text.pdf.PdfPTable(2);
                widthTable.TotalWidth = iRight - iLeft;
                widthTable.WidthPercentage = 100;
                widthTable.DefaultCell.HorizontalAlignment = iTextSharp.text.Element.ALIGN_LEFT;
                widthTable.DefaultCell.VerticalAlignment = iTextSharp.text.Element.ALIGN_MIDDLE;
                widthTable.DefaultCell.BorderWidth = 0.5f;

                float[] widths = new float[] { 15f, 85f };
                widthTable.SetWidths(widths);

                int iFontSize = 10;
                if (tsbFontSize.Text.Length > 0)
                {
                    iFontSize = Convert.ToInt32(tsbFontSize.Text);
                }
                iTextSharp.text.Font fontColumnHeadings = iTextSharp.text.FontFactory.GetFont(iTextSharp.text.FontFactory.HELVETICA, iFontSize, iTextSharp.text.Font.BOLD, new iTextSharp.text.BaseColor(0, 0, 0));
                iTextSharp.text.Font fontDataColumns = iTextSharp.text.FontFactory.GetFont(iTextSharp.text.FontFactory.HELVETICA, iFontSize);

                // define column headings
                widthTable.AddCell(new iTextSharp.text.Phrase("Code", fontColumnHeadings));
                widthTable.AddCell(new iTextSharp.text.Phrase("Description", fontColumnHeadings));

                // Write the table on the page
                iAdjustTop = (int)iTop - ((int)(widthTable.WriteSelectedRows(0, 1, iLeft, iTop - iAdjustTop, cbDetail)));
                widthTable.HeaderRows = 1;
                // Now the data rows
                int i = 1;          // header row plus 1 for index from zero
                foreach (ViolationCode violationCode in listViolationCodes)
                {
                    // Check if we need to add a new page 
                    if (CheckForPageBreak(document, cbDetail, sReportTitle))
                    {
                        WriteRoundRectangle(document, cbDetail, "Violations  - Continued");
                        widthTable.AddCell(new iTextSharp.text.Phrase("Code", fontColumnHeadings));
                        widthTable.AddCell(new iTextSharp.text.Phrase("Description", fontColumnHeadings));
                        i++;
                        iAdjustTop = (int)iTop - ((int)(widthTable.WriteSelectedRows(i - 1, -1, iLeft, iTop - iAdjustTop, cbDetail)));
                    }
                    // see which color the backgound should be
                    if (i % 2 == 1)
                    {
                        widthTable.DefaultCell.GrayFill = 0.9f;
                    }

                    widthTable.AddCell(new Phrase(violationCode.Code, fontDataColumns));
                    widthTable.AddCell(new Phrase(violationCode.Description, fontDataColumns));

                    // if we just used background color then reset it
                    if (i % 2 == 1)
                    {
                        widthTable.DefaultCell.GrayFill = 1f;
                    }

                    i++;
                    iAdjustTop = (int)iTop - ((int)(widthTable.WriteSelectedRows(i - 1, -1, iLeft, iTop - iAdjustTop, cbDetail)));
                }
                
            }
            iAdjustTop += 20;
        }

        /// <summary>
        /// Loads the questions of the given template and prints them as a borderless two-column
        /// table, with the question text on the left (85%) and an answer area on the right (15%).
        /// With a template ID of -1 or no questions, nothing is drawn and, unlike the other
        /// sections, no 20-unit gap is added.
        /// </summary>
        private void WriteCustomQuestionsInfo(Document document, PdfContentByte cbDetail, String sReportTitle, int iFITemplateID)
        {
            List<FireInspectionQuestion> fiQuestions = new List<FireInspectionQuestion>();
            myDB.GetFIQuestions(iFITemplateID, ref fiQuestions);
            if (fiQuestions.Count > 0)
            {
                iTextSharp.text.pdf.PdfPTable widthTable = null;
                widthTable = new iTextSharp.text.pdf.PdfPTable(2);
                widthTable.TotalWidth = iRight - iLeft;
                widthTable.WidthPercentage = 100;
                widthTable.DefaultCell.HorizontalAlignment = iTextSharp.text.Element.ALIGN_CENTER;
                widthTable.DefaultCell.VerticalAlignment = iTextSharp.text.Element.ALIGN_MIDDLE;
                widthTable.DefaultCell.BorderWidth = 0f;

                float[] widths = new float[] { 85f, 15f };
                widthTable.SetWidths(widths);

                int iFontSize = 10;
                if (tsbFontSize.Text.Length > 0)
                {
                    iFontSize = Convert.ToInt32(tsbFontSize.Text);
                }
                iTextSharp.text.Font fontColumnHeadings = iTextSharp.text.FontFactory.GetFont(iTextSharp.text.FontFactory.HELVETICA, iFontSize, iTextSharp.text.Font.BOLD, new iTextSharp.text.BaseColor(0, 0, 0));
                iTextSharp.text.Font fontDataColumns = iTextSharp.text.FontFactory.GetFont(iTextSharp.text.FontFactory.HELVETICA, iFontSize);
                iTextSharp.text.Font fontBox = iTextSharp.text.FontFactory.GetFont(iTextSharp.text.FontFactory.ZAPFDINGBATS, iFontSize);

                widthTable.DefaultCell.HorizontalAlignment = iTextSharp.text.Element.ALIGN_LEFT;
                // The heading row is two empty cells. Drawing it only leaves an empty row of space
                // above the first question, and the same blank row is repeated after a page break.
                widthTable.AddCell(new iTextSharp.text.Phrase("", fontColumnHeadings));

                widthTable.DefaultCell.HorizontalAlignment = iTextSharp.text.Element.ALIGN_RIGHT;
                widthTable.AddCell(new iTextSharp.text.Phrase("", fontColumnHeadings));


                // Write the table on the page
                iAdjustTop = (int)iTop - ((int)(widthTable.WriteSelectedRows(0, 1, iLeft, iTop - iAdjustTop, cbDetail)));
                widthTable.HeaderRows = 1;
                // Now the data rows
                int i = 1;          // header row plus 1 for index from zero
                foreach (FireInspectionQuestion fiq in fiQuestions)
                {
                    // Check if we need to add a new page 
                    if (CheckForPageBreak(document, cbDetail, sReportTitle))
                    {
                        WriteRoundRectangle(document, cbDetail, "Inspection  - Continued");
                        
                        widthTable.DefaultCell.HorizontalAlignment = iTextSharp.text.Element.ALIGN_LEFT;
                        widthTable.AddCell(new iTextSharp.text.Phrase("", fontColumnHeadings));

                        widthTable.DefaultCell.HorizontalAlignment = iTextSharp.text.Element.ALIGN_RIGHT;
                        widthTable.AddCell(new iTextSharp.text.Phrase("", fontColumnHeadings));


                        i++;
                        iAdjustTop = (int)iTop - ((int)(widthTable.WriteSelectedRows(i - 1, -1, iLeft, iTop - iAdjustTop, cbDetail)));
                    }
                    // see which color the backgound should be
                    if (i % 2 == 1)
                    {
                        widthTable.DefaultCell.GrayFill = 0.9f;
                    }

                    // Type 0 questions get an "o" drawn in the ZapfDingbats font in the right
                    // cell. Every other type gets an empty right cell with only a bottom border.
                    if (fiq.Type == 0)
                    {
                        widthTable.DefaultCell.HorizontalAlignment = iTextSharp.text.Element.ALIGN_LEFT;
                        widthTable.AddCell(new Phrase(fiq.Question, fontDataColumns));

                        widthTable.DefaultCell.HorizontalAlignment = iTextSharp.text.Element.ALIGN_RIGHT;
                        widthTable.AddCell(new Phrase("o", fontBox));
                    }
                    else
                    {
                        widthTable.DefaultCell.HorizontalAlignment = iTextSharp.text.Element.ALIGN_LEFT;
                        widthTable.AddCell(new Phrase(fiq.Question, fontDataColumns));
                        // The bottom border is turned on just for the right cell and turned off
                        // again, so the question cells and the following rows stay borderless.
                        widthTable.DefaultCell.BorderWidthBottom = 0.5f;
                        widthTable.DefaultCell.HorizontalAlignment = iTextSharp.text.Element.ALIGN_RIGHT;
                        widthTable.AddCell(new Phrase("", fontDataColumns));
                        widthTable.DefaultCell.BorderWidthBottom = 0f;
                    }

                    // if we just used background color then reset it
                    if (i % 2 == 1)
                    {
                        widthTable.DefaultCell.GrayFill = 1f;
                    }

                    i++;
                    iAdjustTop = (int)iTop - ((int)(widthTable.WriteSelectedRows(i - 1, -1, iLeft, iTop - iAdjustTop, cbDetail)));
                }
                iAdjustTop += 20;
            }
        }

        /// <summary>
        /// Draws the location's property details as label/value rows, with labels right-aligned in
        /// a 20% column and values left-aligned in the other 80%. The values come from the cached
        /// lists through the Get helpers, each of which returns an empty string when the location
        /// ID has no match. When the toolbar text is empty, the default font size here is 8 rather
        /// than 10.
        /// </summary>
        private void WritePropertyInfo(Document document, PdfContentByte cbDetail, int iLocationID)
        {
            iTextSharp.text.pdf.PdfPTable widthTable = null;
            widthTable = new iTextSharp.text.pdf.PdfPTable(2);
            widthTable.TotalWidth = iRight - iLeft;
            widthTable.WidthPercentage = 100;
            widthTable.DefaultCell.HorizontalAlignment = iTextSharp.text.Element.ALIGN_CENTER;
            widthTable.DefaultCell.VerticalAlignment = iTextSharp.text.Element.ALIGN_MIDDLE;
            widthTable.DefaultCell.BorderWidth = 0f;

            float[] widths = new float[] { 20f, 80f };
            widthTable.SetWidths(widths);

            int iFontSize = 8;
            if (tsbFontSize.Text.Length > 0)
            {
                iFontSize = Convert.ToInt32(tsbFontSize.Text);
            }
            iTextSharp.text.Font fontColumnHeadings = iTextSharp.text.FontFactory.GetFont(iTextSharp.text.FontFactory.HELVETICA, iFontSize, iTextSharp.text.Font.BOLD, new iTextSharp.text.BaseColor(0, 0, 0));
            iTextSharp.text.Font fontDataColumns = iTextSharp.text.FontFactory.GetFont(iTextSharp.text.FontFactory.HELVETICA, iFontSize);

            widthTable.DefaultCell.HorizontalAlignment = iTextSharp.text.Element.ALIGN_RIGHT;
            widthTable.AddCell(new Phrase("Name:", fontColumnHeadings));

            widthTable.DefaultCell.HorizontalAlignment = iTextSharp.text.Element.ALIGN_LEFT;
            widthTable.AddCell(new Phrase(GetLocationName(iLocationID), fontDataColumns));
            

            widthTable.DefaultCell.HorizontalAlignment = iTextSharp.text.Element.ALIGN_RIGHT;
            widthTable.AddCell(new Phrase("Address:", fontColumnHeadings));

            widthTable.DefaultCell.HorizontalAlignment = iTextSharp.text.Element.ALIGN_LEFT;
            widthTable.AddCell(new Phrase(GetLocationAddress(iLocationID), fontDataColumns));

            widthTable.DefaultCell.HorizontalAlignment = iTextSharp.text.Element.ALIGN_RIGHT;
            widthTable.AddCell(new Phrase("Construction Type:", fontColumnHeadings));

            widthTable.DefaultCell.HorizontalAlignment = iTextSharp.text.Element.ALIGN_LEFT;
            widthTable.AddCell(new Phrase(GetConstructionType(iLocationID), fontDataColumns));

            widthTable.DefaultCell.HorizontalAlignment = iTextSharp.text.Element.ALIGN_RIGHT;
            widthTable.AddCell(new Phrase("Building Height:", fontColumnHeadings));

            widthTable.DefaultCell.HorizontalAlignment = iTextSharp.text.Element.ALIGN_LEFT;
            widthTable.AddCell(new Phrase(GetBuildingHeight(iLocationID), fontDataColumns));

            widthTable.DefaultCell.HorizontalAlignment = iTextSharp.text.Element.ALIGN_RIGHT;
            widthTable.AddCell(new Phrase("Owner's Name:", fontColumnHeadings));

            widthTable.DefaultCell.HorizontalAlignment = iTextSharp.text.Element.ALIGN_LEFT;
            widthTable.AddCell(new Phrase(GetOwnerName(iLocationID), fontDataColumns));


            widthTable.DefaultCell.HorizontalAlignment = iTextSharp.text.Element.ALIGN_RIGHT;
            widthTable.AddCell(new Phrase("Owner's Address:", fontColumnHeadings));

            widthTable.DefaultCell.HorizontalAlignment = iTextSharp.text.Element.ALIGN_LEFT;
            widthTable.AddCell(new Phrase(GetOwnerAddress(iLocationID), fontDataColumns));

            widthTable.DefaultCell.HorizontalAlignment = iTextSharp.text.Element.ALIGN_RIGHT;
            widthTable.AddCell(new Phrase("Owner's Phone:", fontColumnHeadings));

            widthTable.DefaultCell.HorizontalAlignment = iTextSharp.text.Element.ALIGN_LEFT;
            widthTable.AddCell(new Phrase(GetOwnerPhone(iLocationID), fontDataColumns));

            widthTable.DefaultCell.HorizontalAlignment = iTextSharp.text.Element.ALIGN_RIGHT;
            widthTable.AddCell(new Phrase("Knox Box Location:", fontColumnHeadings));

            widthTable.DefaultCell.HorizontalAlignment = iTextSharp.text.Element.ALIGN_LEFT;
            widthTable.AddCell(new Phrase(GetKnoxBoxLocation(iLocationID), fontDataColumns));


            // Write the table on the page
            iAdjustTop = (int)iTop - ((int)(widthTable.WriteSelectedRows(0, -1, iLeft, iTop - iAdjustTop, cbDetail)));
            iAdjustTop += 20;
        }

        /// <summary>
        /// Uses the first preplan whose location matches, then the first construction type whose ID
        /// equals that preplan's construction type. The result is empty if either lookup fails.
        /// </summary>
        private String GetConstructionType(int iLocationID)
        {
            String sConstructionType = String.Empty;
            // First find the location in the preplan
            foreach (PrePlan pp in listPrePlans)
            {
                if (pp.iLocationID == iLocationID)
                {
                    foreach (ConstructionType ct in listConstructionTypes)
                    {
                        if (ct.ID == pp.iConstructionType)
                        {
                            sConstructionType = ct.Type;
                            break;
                        }
                    }
                    break;
                }
            }
            return sConstructionType;

        }
        /// <summary>
        /// This and the other owner and location lookups return the field from the first cached
        /// location with a matching ID, or an empty string.
        /// </summary>
        private String GetOwnerName(int iLocationID)
        {
            String sName = String.Empty;
            foreach (MyInspectionLocation mil in listLocations)
            {
                if (mil.ID == iLocationID)
                {
                    sName = mil.OwnerName;
                    break;
                }
            }

            return sName;
        }
        private String GetOwnerAddress(int iLocationID)
        {
            String sAddress = String.Empty;
            foreach (MyInspectionLocation mil in listLocations)
            {
                if (mil.ID == iLocationID)
                {
                    sAddress = mil.GetOwnerAddress();
                    break;
                }
            }

            return sAddress;
        }
        private String GetOwnerPhone(int iLocationID)
        {
            String sPhone = String.Empty;
            foreach (MyInspectionLocation mil in listLocations)
            {
                if (mil.ID == iLocationID)
                {
                    sPhone = mil.OwnerPhone;
                    break;
                }
            }

            return sPhone;
        }

        /// <summary>
        /// Returns the field from the first preplan for the location, or an empty string when the
        /// location has no preplan.
        /// </summary>
        private String GetKnoxBoxLocation(int iLocationID)
        {
            String sKnoxBoxLocation = String.Empty;
            foreach (PrePlan pp in listPrePlans)
            {
                if (pp.iLocationID == iLocationID)
                {
                    sKnoxBoxLocation = pp.sKnoxBoxLocation;
                    break;
                }
            }

            return sKnoxBoxLocation;
        }
        
        /// <summary>
        /// Builds a phrase with pluralized floor counts: for example, 1 above and 0 below gives "1
        /// floor above, 0 floors below ground". It is empty when the location has no preplan.
        /// </summary>
        private String GetBuildingHeight(int iLocationID)
        {
            StringBuilder sbBuildingHeight = new StringBuilder();
            foreach (PrePlan pp in listPrePlans)
            {
                if (pp.iLocationID == iLocationID)
                {
                    sbBuildingHeight.AppendFormat("{0} floor{1} above, {2} floor{3} below ground", pp.iStoriesAboveGround, pp.iStoriesAboveGround==1? "":"s", pp.iStoriesBelowGround, pp.iStoriesBelowGround==1? "":"s");
                    break;
                }
            }
            return sbBuildingHeight.ToString();
        }

        /// <summary>
        /// Joins the street address with city, state and zip using ", ". Empty fields still leave
        /// their separators in place.
        /// </summary>
        private String GetLocationAddress(int iLocationID)
        {
            String sAddress = String.Empty;
            foreach (MyInspectionLocation mil in listLocations)
            {
                if (mil.ID == iLocationID)
                {
                    sAddress = String.Format("{0}, {1}, {2}, {3}", mil.GetAddress(), mil.City, mil.State, mil.Zip );
                    break;
                }
            }

            return sAddress;
        }
        private String GetLocationName(int iLocationID)
        {
            String sName = String.Empty;
            foreach (MyInspectionLocation mil in listLocations)
            {
                if (mil.ID == iLocationID)
                {
                    sName = mil.LocationName;
                    break;
                }
            }

            return sName;
        }


        /// <summary>
        /// Draws a full-width section caption: a rounded rectangle 15 units high with corner radius
        /// 8, whose bottom edge is 10 units below the cursor. The text is drawn 6 units below the
        /// cursor and 10 units in from the left margin. The cursor then advances by 10, so the
        /// following table starts at the rectangle's bottom edge.
        /// </summary>
        private void WriteRoundRectangle(Document document, PdfContentByte cbDetail, String sText)
        {
            //Create a rectangle (Rounded) - nice touch
            cbDetail.RoundRectangle(iLeft, iTop - (iAdjustTop+10), (iRight-iLeft), 15, 8);
            //Write the line to the page
            cbDetail.Stroke();

            // Put some text inside the rectangle
            cbDetail.BeginText();
            cbDetail.SetFontAndSize(bf, 10);
            cbDetail.ShowTextAligned(PdfContentByte.ALIGN_LEFT, sText, iLeft + 10, iTop - (iAdjustTop+6), 0);
            cbDetail.EndText();

            iAdjustTop += 10;
        }
        /// <summary>
        /// Starts a new page when the cursor is within 50 units of the bottom margin: it closes the
        /// current page with the trailer, calls NewPage, and draws a header that resets the cursor
        /// to 80. It returns true only in that case, which is how the table writers know to repeat
        /// their heading. With iTop at 806 and iBottom at 36, a break happens once iAdjustTop
        /// exceeds 720.
        /// </summary>
        private bool CheckForPageBreak( Document document, PdfContentByte cbDetail, String sReportTitle)
        {
            /* if there isn't enough space left in the page make a new page */
            bool bDidNewPage = false;
            if (iTop - iAdjustTop < iBottom + 50)
            {
                WritePageTrailer(cbDetail);
                document.NewPage();
                WritePageHeader(document, cbDetail, sReportTitle, myAppSettings.TitleBarText );
                bDidNewPage = true;
            }

            return bDidNewPage;
        }
        /// <summary>
        /// Draws the page's heading block and counts the page. Lines are placed by stepping the
        /// cursor by 15: the department name first, then the title, then, except on the violation
        /// code page, the blank Date Inspected and Inspected by labels. Text starts 80 units in
        /// from the left margin, beside the area where the logo of at most 75 units wide is placed.
        /// The cursor is finally fixed at 80, however many lines were drawn.
        /// </summary>
        private void WritePageHeader(Document document, PdfContentByte cbDetail, String sReportTitle, String sDepartmentName, bool bViolationCodePage=false)
        {
            iPageNo++;
            iAdjustTop = 2;
            cbDetail.BeginText();
            cbDetail.SetFontAndSize(bfHeading, 12);
            // This first line ignores iAdjustTop and sits directly on iTop.
            cbDetail.ShowTextAligned(PdfContentByte.ALIGN_LEFT, sDepartmentName, iLeft + 80, iTop, 0);
            cbDetail.EndText();
            iAdjustTop += 15;

            cbDetail.BeginText();
            cbDetail.SetFontAndSize(bfHeading, 14);
            cbDetail.ShowTextAligned(PdfContentByte.ALIGN_LEFT, bViolationCodePage? "Fire Inspection Violation Codes" : sReportTitle, iLeft + 80, iTop - iAdjustTop, 0);
            cbDetail.EndText();

            iAdjustTop += 15;

            if (!bViolationCodePage)
            {
                cbDetail.BeginText();
                cbDetail.SetFontAndSize(bfHeading, 12);
                cbDetail.ShowTextAligned(PdfContentByte.ALIGN_LEFT, "Date Inspected: ", iLeft + 80, iTop - iAdjustTop, 0);
                cbDetail.EndText();

                iAdjustTop += 15;

                cbDetail.BeginText();
                cbDetail.SetFontAndSize(bfHeading, 12);
                cbDetail.ShowTextAligned(PdfContentByte.ALIGN_LEFT, "Inspected by: ", iLeft + 80, iTop - iAdjustTop, 0);
                cbDetail.EndText();
            }

            /* Maybe we want a graphic */
            // First lets add the departments image
            if (myAppSettings.Logo.Length > 0)
            {
                String sImageFileName = m_sCWD + myAppSettings.Logo;
                AddImage(document, sImageFileName, iLeft, iTop - 60);
            }

            iAdjustTop = 80;

        }

        /// <summary>
        /// Draws a rule 20 units above the bottom margin and a three-column footer row with the
        /// page number, fixed credit text and today's short date, placing the row's top on that
        /// rule. It leaves the cursor near the page bottom, so callers start a new page next.
        /// </summary>
        private void WritePageTrailer(PdfContentByte cbDetail)
        {
            cbDetail.MoveTo(iLeft, iBottom + 20);
            cbDetail.LineTo(iRight, iBottom + 20);
            cbDetail.Stroke();

            iTextSharp.text.pdf.PdfPTable widthTable = null;
            widthTable = new iTextSharp.text.pdf.PdfPTable(3);
            widthTable.TotalWidth = iRight - iLeft;
            widthTable.WidthPercentage = 100;
            widthTable.DefaultCell.HorizontalAlignment = iTextSharp.text.Element.ALIGN_LEFT;
            widthTable.DefaultCell.VerticalAlignment = iTextSharp.text.Element.ALIGN_BOTTOM;
            widthTable.DefaultCell.BorderWidth = 0f;

            float[] widths = new float[] { 20f, 60f, 20f };
            widthTable.SetWidths(widths);


            iTextSharp.text.Font fontDataColumns = iTextSharp.text.FontFactory.GetFont(iTextSharp.text.FontFactory.HELVETICA, 8);
            // iPageNo has already been incremented by this page's header, so the first page shows
            // 1.
            widthTable.AddCell(new iTextSharp.text.Phrase("Page " + iPageNo.ToString(), fontDataColumns));

            widthTable.DefaultCell.HorizontalAlignment = iTextSharp.text.Element.ALIGN_CENTER;
            widthTable.AddCell(new iTextSharp.text.Phrase("Report generated by Contoso Systems, Inc. www.contoso.example", fontDataColumns));

            widthTable.DefaultCell.HorizontalAlignment = iTextSharp.text.Element.ALIGN_RIGHT;
            widthTable.AddCell(new iTextSharp.text.Phrase(System.DateTime.Now.ToShortDateString(), fontDataColumns));

            // Write the table on the page
            iAdjustTop = (int)iTop - ((int)(widthTable.WriteSelectedRows(0, 1, iLeft, iBottom + 20f, cbDetail)));
        }


        /// <summary>
        /// Fits an image into fMaxWidth by fMaxHeight while keeping its aspect ratio, truncating
        /// the results to whole units. The longer side is scaled to its maximum first and the other
        /// side is derived from it; if that side overflows its own limit, it is clamped instead and
        /// the first side is recomputed. For a 300 by 150 image in a 75 by 75 box, the width
        /// becomes 75 and the height (int)(75 * 0.5) = 37. A null image gives 0 by 0.
        /// </summary>
        private static void GetImageScale(Image Original, float fMaxWidth, float fMaxHeight,
                    out float fScaleWidth, out float fScaleHeight)
        {
            fScaleWidth = 0;
            fScaleHeight = 0;
            if (Original != null)
            {
                float fOrigWidth = Original.Width;
                float fOrigHeight = Original.Height;

                double dblAspect = 0;
                if (fOrigHeight > fOrigWidth)
                {
                    dblAspect = (fOrigWidth / fOrigHeight);
                    fScaleHeight = fMaxHeight;
                    fScaleWidth = ((int)(fScaleHeight * dblAspect));

                    if (fScaleWidth > fMaxWidth)
                    {
                        fScaleWidth = fMaxWidth;
                        dblAspect = (fOrigHeight / fOrigWidth);
                        fScaleHeight = ((int)(fScaleWidth * dblAspect));
                    }
                }
                else
                {
                    dblAspect = (fOrigHeight / fOrigWidth);
                    fScaleWidth = fMaxWidth;
                    fScaleHeight = ((int)(fScaleWidth * dblAspect));

                    if (fScaleHeight > fMaxHeight)
                    {
                        fScaleHeight = fMaxHeight;
                        dblAspect = (fOrigWidth / fOrigHeight);
                        fScaleWidth = ((int)(fScaleHeight * dblAspect));
                    }
                }
            }
        }
        /// <summary>
        /// Adds the file as an image scaled to fit 75 by 75, with its lower-left corner at X, Y; a
        /// missing file adds nothing. WritePageHeader passes iTop - 60 as Y.
        /// </summary>
        private void AddImage(Document document, String sImageFileName, float X, float Y)
        {
            if (System.IO.File.Exists(sImageFileName))
            {
                Image gif = Image.GetInstance(sImageFileName);
                float fScaleWidth = 0, fScaleHeight = 0;
                GetImageScale(gif, 75, 75, out fScaleWidth, out fScaleHeight);
                gif.ScaleAbsolute(fScaleWidth, fScaleHeight);
                gif.SetAbsolutePosition(X, Y);
                document.Add(gif);
            }
        }

         
        /// <summary>
        /// Maps a checked-list text back to a location by comparing it with either the name or the
        /// address, whichever SortLocationsByName says LoadInspections displayed. The first match
        /// wins, so duplicate names or addresses all resolve to the first location. No match
        /// returns -1.
        /// </summary>
        private int GetLocationID( String sLocationName )
        {
            int iLocationID = -1;
            foreach ( MyInspectionLocation mil in listLocations)
            {
                if ( (myAppSettings.SortLocationsByName && mil.LocationName == sLocationName) ||
                    (!myAppSettings.SortLocationsByName && mil.GetAddress() == sLocationName))
                {
                    iLocationID = mil.ID;
                    break;
                }
            }
            return iLocationID;
        }
        /// <summary>
        /// Uses the same matching as GetLocationID, but returns the location's inspection template
        /// ID, or -1.
        /// </summary>
        private int GetFITemplateID(String sLocationName)
        {
            int iFITemplateID = -1;
            foreach (MyInspectionLocation mil in listLocations)
            {
                if ((myAppSettings.SortLocationsByName && mil.LocationName == sLocationName) ||
                    (!myAppSettings.SortLocationsByName && mil.GetAddress() == sLocationName))
                {
                    iFITemplateID = mil.FireInspectionTemplateID;
                    break;
                }
            }
            return iFITemplateID;
        }

        /// <summary>
        /// Shows the selected location's detail controls and fills them in. The location is matched
        /// by item text as in GetLocationID, but the last inspection date is read fresh from the
        /// database rather than from the cached location.
        /// </summary>
        private void clbPendingInspections_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (clbPendingInspections.SelectedIndex!=-1)
            {
                tblblLastInspected.Visible = true;
                tbLastInspected.Visible = true;
                tblblFrequency.Visible = true;
                cbFrequency.Visible = true;
                tblblTemplate.Visible = true;
                cbTemplate.Visible = true;

                int iFrequency = -1;
                int iTemplateID = -1;
                DateTime datLastInspected = DateTime.MinValue;
                foreach (MyInspectionLocation mil in listLocations)
                {
                    if ((myAppSettings.SortLocationsByName && mil.LocationName == clbPendingInspections.Items[clbPendingInspections.SelectedIndex].ToString()) ||
                    (!myAppSettings.SortLocationsByName && mil.GetAddress() == clbPendingInspections.Items[clbPendingInspections.SelectedIndex].ToString()))
                    {
                        datLastInspected = myDB.GetLastInspectionDate(mil.ID);
                        iFrequency = mil.Frequency;
                        iTemplateID = mil.FireInspectionTemplateID;
                        break;
                    }
                }
                // DateTime.MinValue means no date was found, and it shows as an empty box.
                if (datLastInspected != DateTime.MinValue)
                {
                    tbLastInspected.Text = datLastInspected.ToString("MM/dd/yyyy");
                }
                else
                {
                    tbLastInspected.Text = string.Empty;
                }
                // The stored frequency code is used directly as the index into Annually,
                // Semi-annually and Quarterly; the -1 from an unmatched location clears the
                // selection.
                cbFrequency.SelectedIndex = iFrequency;
                // FindString returns the first item that starts with the template name, ignoring
                // case.
                cbTemplate.SelectedIndex = cbTemplate.FindString(GetFITemplateName(iTemplateID)); 
            }
        }
        private String GetFITemplateName(int iTemplateID)
        {
            String sTemplateName = string.Empty;
            foreach (FireInspectionTemplate fit in listFireInspectionTemplates)
            {
                if (fit.ID == iTemplateID)
                {
                    sTemplateName = fit.Name;
                    break;
                }
            }
            return sTemplateName;
        }

        /*
         * Events tht re-load the data
         */
        private void LoadInspections()
        {
            // Rebuilds the list from the cached locations. It keeps only fire-inspection locations
            // whose address contains the street text (ignoring case) and whose frequency matches
            // the filter. A location is added when it was never inspected or when its last
            // inspection falls before a due point in the start-to-end window.
            clbPendingInspections.Items.Clear();
            DateTime datStart = dtpStart.Value;
            DateTime datEnd = dtpEnd.Value;
            DateTime datLastInspected = DateTime.MinValue;

            foreach (MyInspectionLocation mil in listLocations)
            {
                if (mil.IsFireInspection)
                {
                    if (tbStreet.Text.Length == 0 ||
                        mil.GetAddress().ToLower().Contains(tbStreet.Text.ToLower()))
                    {
                        // test for frequency
                        if (cbFrequencyFilter.Text == "All" ||
                            (cbFrequencyFilter.Text == "Annually" && mil.Frequency == 0) ||
                            (cbFrequencyFilter.Text == "Semi-annually" && mil.Frequency == 1) ||
                            (cbFrequencyFilter.Text == "Quarterly" && mil.Frequency == 2))
                        {
                            // Uses the cached LastInspectionDate. MinValue means never inspected,
                            // and such a location is always listed.
                            datLastInspected = mil.LastInspectionDate;

                            Boolean bAdd = false;
                            if (datLastInspected == DateTime.MinValue)
                            {
                                bAdd = true;
                            }
                            else
                            {
                                int iFrequency = -1;
                                // Frequency codes 0 and 1 mean 12 and 6 months; any other code is
                                // treated as 3.
                                if (mil.Frequency == 0)
                                {
                                    iFrequency = 12;
                                }
                                else if (mil.Frequency == 1)
                                {
                                    iFrequency = 6;
                                }
                                else
                                {
                                    iFrequency = 3;
                                }

                                // When one period after the start already reaches or passes the
                                // end, there is no due point inside the window, so the location is
                                // listed only if its last inspection lies outside the window. For
                                // example, a one-year window with an annual location takes this
                                // branch.
                                DateTime datTest = datStart.AddMonths(iFrequency);
                                if (datTest >= datEnd)
                                {
                                    if (datLastInspected < datStart || datLastInspected > datEnd)
                                    {
                                        bAdd = true;
                                    }
                                }
                                else
                                {
                                    // Otherwise each due point, start + k periods before the end,
                                    // is checked, and a last inspection earlier than any of them
                                    // lists the location. For a one-year window and a quarterly
                                    // location the points are start + 3, 6 and 9 months: an
                                    // inspection 7 months after the start is before the 9-month
                                    // point and is listed, while one 10 months after the start is
                                    // not.
                                    while (datTest < datEnd)
                                    {
                                        if (datLastInspected < datTest || datLastInspected > datEnd)
                                        {
                                            bAdd = true;
                                        }

                                        datTest = datTest.AddMonths(iFrequency);
                                    }
                                }
                            }

                            if (bAdd)
                            {
                                // The display text is the name or the address, matching what
                                // GetLocationID and the selection handler compare against.
                                if (myAppSettings.SortLocationsByName)
                                {
                                    clbPendingInspections.Items.Add(mil.LocationName);
                                }
                                else
                                {
                                    clbPendingInspections.Items.Add(mil.GetAddress());
                                }
                            }
                        }
                    }
                }
            }
        }

        private void ResetFilters()
        {
            // Sets the window to the whole current calendar year. Each assignment that changes a
            // control fires its change handler, so this method can reload the list several times.
            DateTime datStart = new DateTime(System.DateTime.Now.Year, 1, 1);
            DateTime datEnd = new DateTime(System.DateTime.Now.Year, 12, 31); 
            
            dtpStart.Value = datStart;
            dtpEnd.Value = datEnd;
            cbFrequencyFilter.SelectedIndex = 0; // all
            tbStreet.Text = string.Empty;
        }

        /// <summary>
        /// Rejects a start date later than the end date with a message and keeps the old list;
        /// otherwise the list is reloaded. The picker keeps the rejected value.
        /// </summary>
        private void dtpStart_ValueChanged(object sender, EventArgs e)
        {
            DateTime datStart = dtpStart.Value;

            if (dtpEnd.Value < datStart)
            {
                MessageBox.Show("You must choose a start date less than the end date", "Validation Failed", MessageBoxButtons.OK, MessageBoxIcon.Error);
                dtpStart.Focus();
            }
            else
            {
                LoadInspections();
            }
        }

        /// <summary>
        /// Applies the same check as the start handler, from the end date's side.
        /// </summary>
        private void dtpEnd_ValueChanged(object sender, EventArgs e)
        {
            DateTime datStart = dtpStart.Value;

            if (dtpEnd.Value < datStart)
            {
                MessageBox.Show("You must choose an end date greater than the start date", "Validation Failed", MessageBoxButtons.OK, MessageBoxIcon.Error);
                dtpEnd.Focus();
            }
            else
            {
                LoadInspections();
            }
        }

        /// <summary>
        /// Every filter change rebuilds the whole list from the caches, and Items.Clear drops any
        /// checks made before.
        /// </summary>
        private void cbFrequencyFilter_SelectedIndexChanged(object sender, EventArgs e)
        {
            LoadInspections();
        }

        private void tbStreet_TextChanged(object sender, EventArgs e)
        {
            LoadInspections();
        }

        private void tsbClearFilters_Click(object sender, EventArgs e)
        {
            ResetFilters();
        }
        #region Windows Form Designer generated code
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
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
        /// Creates and lays out the controls and wires up the handlers used above. cbFrequency and
        /// cbTemplate are disabled, so they only display values, and cbTemplate starts with two
        /// placeholder items before the load handler adds template names. The violation key box
        /// starts checked, the previous violations box starts unchecked, and the font size combo
        /// offers 8 to 16.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MyInspectionsFrm));
            this.clbPendingInspections = new System.Windows.Forms.CheckedListBox();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.tsbPrint = new System.Windows.Forms.ToolStripButton();
            this.tsbClearFilters = new System.Windows.Forms.ToolStripButton();
            this.dtpStart = new System.Windows.Forms.DateTimePicker();
            this.dtpEnd = new System.Windows.Forms.DateTimePicker();
            this.tblblEndDate = new System.Windows.Forms.TextBox();
            this.tblblStartDate = new System.Windows.Forms.TextBox();
            this.tblblLastInspected = new System.Windows.Forms.TextBox();
            this.tblblFrequency = new System.Windows.Forms.TextBox();
            this.tbLastInspected = new System.Windows.Forms.TextBox();
            this.cbFrequency = new System.Windows.Forms.ComboBox();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.cbFrequencyFilter = new System.Windows.Forms.ComboBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.tbStreet = new System.Windows.Forms.TextBox();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.cbPrintViolationKey = new System.Windows.Forms.CheckBox();
            this.cbPrintPreviousViolations = new System.Windows.Forms.CheckBox();
            this.tblblTemplate = new System.Windows.Forms.TextBox();
            this.cbTemplate = new System.Windows.Forms.ComboBox();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.tsbFontSize = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStrip1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // clbPendingInspections
            // 
            this.clbPendingInspections.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.clbPendingInspections.CheckOnClick = true;
            this.clbPendingInspections.FormattingEnabled = true;
            this.clbPendingInspections.Location = new System.Drawing.Point(12, 122);
            this.clbPendingInspections.Name = "clbPendingInspections";
            this.clbPendingInspections.Size = new System.Drawing.Size(481, 454);
            this.clbPendingInspections.TabIndex = 0;
            this.clbPendingInspections.SelectedIndexChanged += new System.EventHandler(this.clbPendingInspections_SelectedIndexChanged);
            // 
            // toolStrip1
            // 
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbPrint,
            this.toolStripSeparator2,
            this.toolStripLabel1,
            this.tsbFontSize,
            this.toolStripSeparator1,
            this.tsbClearFilters});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(883, 39);
            this.toolStrip1.TabIndex = 1;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // tsbPrint
            // 
            this.tsbPrint.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tsbPrint.Image = ((System.Drawing.Image)(resources.GetObject("tsbPrint.Image")));
            this.tsbPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbPrint.Name = "tsbPrint";
            this.tsbPrint.Size = new System.Drawing.Size(69, 36);
            this.tsbPrint.Text = "Print";
            this.tsbPrint.Click += new System.EventHandler(this.tsbPrint_Click);
            // 
            // tsbClearFilters
            // 
            this.tsbClearFilters.Image = ((System.Drawing.Image)(resources.GetObject("tsbClearFilters.Image")));
            this.tsbClearFilters.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbClearFilters.Name = "tsbClearFilters";
            this.tsbClearFilters.Size = new System.Drawing.Size(104, 36);
            this.tsbClearFilters.Text = "Clear Filters";
            this.tsbClearFilters.Click += new System.EventHandler(this.tsbClearFilters_Click);
            // 
            // dtpStart
            // 
            this.dtpStart.Location = new System.Drawing.Point(133, 11);
            this.dtpStart.Name = "dtpStart";
            this.dtpStart.Size = new System.Drawing.Size(267, 20);
            this.dtpStart.TabIndex = 2;
            this.dtpStart.ValueChanged += new System.EventHandler(this.dtpStart_ValueChanged);
            // 
            // dtpEnd
            // 
            this.dtpEnd.Location = new System.Drawing.Point(133, 39);
            this.dtpEnd.Name = "dtpEnd";
            this.dtpEnd.Size = new System.Drawing.Size(267, 20);
            this.dtpEnd.TabIndex = 3;
            this.dtpEnd.ValueChanged += new System.EventHandler(this.dtpEnd_ValueChanged);
            // 
            // tblblEndDate
            // 
            this.tblblEndDate.BackColor = System.Drawing.SystemColors.Control;
            this.tblblEndDate.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tblblEndDate.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tblblEndDate.Location = new System.Drawing.Point(15, 45);
            this.tblblEndDate.Name = "tblblEndDate";
            this.tblblEndDate.ReadOnly = true;
            this.tblblEndDate.Size = new System.Drawing.Size(112, 13);
            this.tblblEndDate.TabIndex = 75;
            this.tblblEndDate.TabStop = false;
            this.tblblEndDate.Text = "End Date:";
            this.tblblEndDate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tblblStartDate
            // 
            this.tblblStartDate.BackColor = System.Drawing.SystemColors.Control;
            this.tblblStartDate.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tblblStartDate.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tblblStartDate.Location = new System.Drawing.Point(15, 18);
            this.tblblStartDate.Name = "tblblStartDate";
            this.tblblStartDate.ReadOnly = true;
            this.tblblStartDate.Size = new System.Drawing.Size(112, 13);
            this.tblblStartDate.TabIndex = 74;
            this.tblblStartDate.TabStop = false;
            this.tblblStartDate.Text = "Start Date:";
            this.tblblStartDate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tblblLastInspected
            // 
            this.tblblLastInspected.BackColor = System.Drawing.SystemColors.Control;
            this.tblblLastInspected.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tblblLastInspected.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tblblLastInspected.Location = new System.Drawing.Point(500, 125);
            this.tblblLastInspected.Name = "tblblLastInspected";
            this.tblblLastInspected.ReadOnly = true;
            this.tblblLastInspected.Size = new System.Drawing.Size(112, 13);
            this.tblblLastInspected.TabIndex = 76;
            this.tblblLastInspected.TabStop = false;
            this.tblblLastInspected.Text = "Last Inspected:";
            this.tblblLastInspected.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tblblFrequency
            // 
            this.tblblFrequency.BackColor = System.Drawing.SystemColors.Control;
            this.tblblFrequency.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tblblFrequency.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tblblFrequency.Location = new System.Drawing.Point(500, 152);
            this.tblblFrequency.Name = "tblblFrequency";
            this.tblblFrequency.ReadOnly = true;
            this.tblblFrequency.Size = new System.Drawing.Size(112, 13);
            this.tblblFrequency.TabIndex = 78;
            this.tblblFrequency.TabStop = false;
            this.tblblFrequency.Text = "Frequency:";
            this.tblblFrequency.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tbLastInspected
            // 
            this.tbLastInspected.Location = new System.Drawing.Point(618, 122);
            this.tbLastInspected.Name = "tbLastInspected";
            this.tbLastInspected.ReadOnly = true;
            this.tbLastInspected.Size = new System.Drawing.Size(139, 20);
            this.tbLastInspected.TabIndex = 77;
            // 
            // cbFrequency
            // 
            this.cbFrequency.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbFrequency.Enabled = false;
            this.cbFrequency.FormattingEnabled = true;
            this.cbFrequency.Items.AddRange(new object[] {
            "Annually",
            "Semi-annually",
            "Quarterly"});
            this.cbFrequency.Location = new System.Drawing.Point(618, 149);
            this.cbFrequency.Name = "cbFrequency";
            this.cbFrequency.Size = new System.Drawing.Size(139, 20);
            this.cbFrequency.TabIndex = 79;
            // 
            // textBox1
            // 
            this.textBox1.BackColor = System.Drawing.SystemColors.Control;
            this.textBox1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox1.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox1.Location = new System.Drawing.Point(406, 14);
            this.textBox1.Name = "textBox1";
            this.textBox1.ReadOnly = true;
            this.textBox1.Size = new System.Drawing.Size(112, 13);
            this.textBox1.TabIndex = 80;
            this.textBox1.TabStop = false;
            this.textBox1.Text = "Frequency:";
            this.textBox1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // cbFrequencyFilter
            // 
            this.cbFrequencyFilter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbFrequencyFilter.FormattingEnabled = true;
            this.cbFrequencyFilter.Items.AddRange(new object[] {
            "All",
            "Annually",
            "Semi-annually",
            "Quarterly"});
            this.cbFrequencyFilter.Location = new System.Drawing.Point(524, 11);
            this.cbFrequencyFilter.Name = "cbFrequencyFilter";
            this.cbFrequencyFilter.Size = new System.Drawing.Size(139, 20);
            this.cbFrequencyFilter.TabIndex = 81;
            this.cbFrequencyFilter.SelectedIndexChanged += new System.EventHandler(this.cbFrequencyFilter_SelectedIndexChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.tbStreet);
            this.groupBox1.Controls.Add(this.textBox2);
            this.groupBox1.Controls.Add(this.dtpStart);
            this.groupBox1.Controls.Add(this.cbFrequencyFilter);
            this.groupBox1.Controls.Add(this.dtpEnd);
            this.groupBox1.Controls.Add(this.textBox1);
            this.groupBox1.Controls.Add(this.tblblStartDate);
            this.groupBox1.Controls.Add(this.tblblEndDate);
            this.groupBox1.Location = new System.Drawing.Point(12, 42);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(859, 69);
            this.groupBox1.TabIndex = 82;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Filters";
            // 
            // tbStreet
            // 
            this.tbStreet.Location = new System.Drawing.Point(524, 39);
            this.tbStreet.Name = "tbStreet";
            this.tbStreet.Size = new System.Drawing.Size(138, 20);
            this.tbStreet.TabIndex = 83;
            this.tbStreet.TextChanged += new System.EventHandler(this.tbStreet_TextChanged);
            // 
            // textBox2
            // 
            this.textBox2.BackColor = System.Drawing.SystemColors.Control;
            this.textBox2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox2.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox2.Location = new System.Drawing.Point(406, 45);
            this.textBox2.Name = "textBox2";
            this.textBox2.ReadOnly = true;
            this.textBox2.Size = new System.Drawing.Size(112, 13);
            this.textBox2.TabIndex = 82;
            this.textBox2.TabStop = false;
            this.textBox2.Text = "Street:";
            this.textBox2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // cbPrintViolationKey
            // 
            this.cbPrintViolationKey.AutoSize = true;
            this.cbPrintViolationKey.Checked = true;
            this.cbPrintViolationKey.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbPrintViolationKey.Location = new System.Drawing.Point(618, 226);
            this.cbPrintViolationKey.Name = "cbPrintViolationKey";
            this.cbPrintViolationKey.Size = new System.Drawing.Size(131, 17);
            this.cbPrintViolationKey.TabIndex = 83;
            this.cbPrintViolationKey.Text = "Print Violation Key";
            this.cbPrintViolationKey.UseVisualStyleBackColor = true;
            // 
            // cbPrintPreviousViolations
            // 
            this.cbPrintPreviousViolations.AutoSize = true;
            this.cbPrintPreviousViolations.Location = new System.Drawing.Point(618, 203);
            this.cbPrintPreviousViolations.Name = "cbPrintPreviousViolations";
            this.cbPrintPreviousViolations.Size = new System.Drawing.Size(164, 17);
            this.cbPrintPreviousViolations.TabIndex = 84;
            this.cbPrintPreviousViolations.Text = "Print Previous Violations";
            this.cbPrintPreviousViolations.UseVisualStyleBackColor = true;
            // 
            // tblblTemplate
            // 
            this.tblblTemplate.BackColor = System.Drawing.SystemColors.Control;
            this.tblblTemplate.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tblblTemplate.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tblblTemplate.Location = new System.Drawing.Point(500, 179);
            this.tblblTemplate.Name = "tblblTemplate";
            this.tblblTemplate.ReadOnly = true;
            this.tblblTemplate.Size = new System.Drawing.Size(112, 13);
            this.tblblTemplate.TabIndex = 85;
            this.tblblTemplate.TabStop = false;
            this.tblblTemplate.Text = "Template:";
            this.tblblTemplate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // cbTemplate
            // 
            this.cbTemplate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbTemplate.Enabled = false;
            this.cbTemplate.FormattingEnabled = true;
            this.cbTemplate.Items.AddRange(new object[] {
            "Annually",
            "Semi-annually"});
            this.cbTemplate.Location = new System.Drawing.Point(618, 176);
            this.cbTemplate.Name = "cbTemplate";
            this.cbTemplate.Size = new System.Drawing.Size(139, 20);
            this.cbTemplate.TabIndex = 86;
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(54, 36);
            this.toolStripLabel1.Text = "Font Size";
            // 
            // tsbFontSize
            // 
            this.tsbFontSize.DropDownWidth = 50;
            this.tsbFontSize.IntegralHeight = false;
            this.tsbFontSize.Items.AddRange(new object[] {
            "8",
            "9",
            "10",
            "11",
            "12",
            "13",
            "14",
            "15",
            "16"});
            this.tsbFontSize.Name = "tsbFontSize";
            this.tsbFontSize.Size = new System.Drawing.Size(75, 39);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 39);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 39);
            // 
            // MyInspectionsFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(883, 592);
            this.Controls.Add(this.cbTemplate);
            this.Controls.Add(this.tblblTemplate);
            this.Controls.Add(this.cbPrintPreviousViolations);
            this.Controls.Add(this.cbPrintViolationKey);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.cbFrequency);
            this.Controls.Add(this.tblblFrequency);
            this.Controls.Add(this.tbLastInspected);
            this.Controls.Add(this.tblblLastInspected);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.clbPendingInspections);
            this.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "MyInspectionsFrm";
            this.Text = "MyInspectionsFrm";
            this.Load += new System.EventHandler(this.MyInspectionsFrm_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
		#endregion
	}


}
