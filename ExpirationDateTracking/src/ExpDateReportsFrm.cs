/*
 * Shows a Windows form that lists expiration-tracked items loaded through one of three database
 * connection types and turns them into PDF reports with iTextSharp. On load it fills the filter
 * combo boxes and a checked list from listProducts, then hides the inputs until a link label picks
 * a report mode. btnGo_Click draws either a filtered, color-coded expiration table or a disposal
 * form for the checked items into a temp file, moves it into the working directory and opens it.
 * The drawing methods share the page geometry fields and iAdjustTop, the distance below iTop where
 * the next content goes. Each method draws at iTop - iAdjustTop and then advances it, so they must
 * run in page order after the page fields are set.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;
using FentaRen.AppSettings;
using System.Text;
using iTextSharp.text;
using iTextSharp.text.pdf;
using System.IO;
using Microsoft.Win32;
using MySql.Data.MySqlClient;
using System.Data.SqlClient;

namespace FentaRen.PlugIns.ExpirationDateTracking
{
    public partial class ExpDateReportsFrm : Form
    {
        /// <summary>
        /// Only one of the three connections is set, by whichever constructor ran; the other two
        /// stay null.
        /// </summary>
        private OleDbConnection m_dbconn;
        private string m_sCWD = string.Empty;
        private SqlConnection m_dbSQLconn;
        private MySql.Data.MySqlClient.MySqlConnection m_MySQLconn;
        /// <summary>
        /// bIsSQLServer and bIsMySQL are set only by their own constructors, so both being false
        /// means the OleDb constructor was used.
        /// </summary>
        private bool bIsSQLServer;
        private bool bIsMySQL;
        private FentaRen.AppSettings.Settings myAppSettings;
        /// <summary>
        /// Read from the registry in Load and left empty when that lookup fails; when it is empty,
        /// the finished report is opened by starting the PDF path itself.
        /// </summary>
        private string sAdobeExe = string.Empty;
        /// <summary>
        /// Distance in points below iTop where the next content is drawn. WritePageHeader resets it
        /// on every page, and each table write recomputes it from the bottom of the rows just
        /// drawn. For example, with iTop 806, a row drawn at 806 - 92 that ends at y 700 leaves it
        /// at 106.
        /// </summary>
        private int iAdjustTop = 20;
        //Page setup variables
        private float iTop;
        /// <summary>
        /// Page bounds inside the margins, copied from the Document at the start of each report;
        /// CheckForPageBreak and WritePageTrailer measure from iBottom.
        /// </summary>
        private float iBottom;
        private float iLeft;
        private float iRight;
        private float iCenter;
        /// <summary>
        /// Set in btnGo_Click to one fifth of iRight, and the Col*of5 positions are offsets from
        /// it; if iRight is 559, this is 111.8 and Col1of5 is 93.8.
        /// </summary>
        private float ColWidth5;
        private float Col1of5;
        private float Col2of5;
        private float Col3of5;
        private float Col4of5;
        private float Col5of5;
        /// <summary>
        /// Reset to 0 for each report and raised by one in WritePageHeader, so the first page is
        /// numbered 1; the footer prints it.
        /// </summary>
        private int iPageNo;
        /// <summary>
        /// Base fonts are created again for each report in btnGo_Click: bf for body text and
        /// bfHeading for the header lines.
        /// </summary>
        private BaseFont bf;
        private BaseFont bfHeading;
        private BaseFont bfSymbol;
        /// <summary>
        /// Set by the two link labels; btnGo_Click branches on it to choose which PDF to build.
        /// </summary>
        private ReportMode myReportMode = ReportMode.EXPIRATIONDATES;
        /// <summary>
        /// Filled once by GetProducts during Load; the expiration report filters this in-memory
        /// list rather than querying again.
        /// </summary>
        private List<ExpItem> listProducts = new List<ExpItem>();
        private SQL myDB;

        /// <summary>
        /// Each constructor wires the form to a different provider: it stores the connection, sets
        /// the provider flag, and builds both the data wrapper and the settings object over that
        /// connection. sCWD is later joined directly in front of the report file name and the logo
        /// path, so it needs a trailing directory separator.
        /// </summary>
        public ExpDateReportsFrm(SqlConnection dbSQLconn, string sCWD)
        {
            InitializeComponent();
            m_dbSQLconn = dbSQLconn;
            bIsSQLServer = true;
            m_sCWD = sCWD;
            myDB = new SQL(m_dbSQLconn);
            myAppSettings = new AppSettings.Settings(m_dbSQLconn);
        }

        public ExpDateReportsFrm(MySqlConnection mySQLconn, string sCWD)
        {
            InitializeComponent();
            m_MySQLconn = mySQLconn;
            bIsMySQL = true;
            m_sCWD = sCWD;
            myDB = new SQL(m_MySQLconn);
            myAppSettings = new AppSettings.Settings(m_MySQLconn);
        }

        /// <summary>
        /// Sets no provider flag, which is how the OleDb case is told apart from the other two.
        /// </summary>
        public ExpDateReportsFrm(OleDbConnection dbconn, string sCWD)
        {
            InitializeComponent();
            m_dbconn = dbconn;
            m_sCWD = sCWD;
            myDB = new SQL(m_dbconn);
            myAppSettings = new AppSettings.Settings(m_dbconn);
        }

        /// <summary>
        /// Loads the items, fills the filter lists and the checked list from them, and leaves only
        /// the title and the two link labels visible.
        /// </summary>
        private void ExpDateReportsFrm_Load(object sender, EventArgs e)
        {
            try
            {
                // OpenSubKey returns null when the key is missing; the exception that follows is
                // swallowed, so sAdobeExe stays empty.
                RegistryKey rkAdobe = Registry.ClassesRoot.OpenSubKey(@"SOFTWARE\Adobe\Acrobat\Exe");
                sAdobeExe = rkAdobe.GetValue("").ToString();
            }
            catch (Exception)
            {
            }
            GetProducts();

            // A blank custom format makes the picker show nothing, and btnGo_Click reads that
            // blank Text as no date filter; Value is still set so the dropdown opens on today.
            dtpExpirationDate.Format = DateTimePickerFormat.Custom;
            dtpExpirationDate.CustomFormat = "   ";
            dtpExpirationDate.Value = DateTime.Now;

            // Each non-empty name, location and description goes into its combo box once, while
            // the checked list gets one line per item, duplicates included, for example "Saline
            // 500ml - Expires: " followed by the short date.
            foreach (ExpItem myItem in listProducts)
            {
                if (!cbProduct.Items.Contains(myItem.ItemName) && myItem.ItemName.Length > 0)
                {
                    cbProduct.Items.Add(myItem.ItemName);
                }

                if (!cbLocation.Items.Contains(myItem.Location) && myItem.Location.Length > 0)
                {
                    cbLocation.Items.Add(myItem.Location);
                }

                if (!cbDescription.Items.Contains(myItem.Description) && myItem.Description.Length > 0)
                {
                    cbDescription.Items.Add(myItem.Description);
                }
                StringBuilder sbText = new StringBuilder();
                sbText.AppendFormat("{0} {1} - Expires: {2}", myItem.ItemName, myItem.Description, myItem.ExpirationDate.ToShortDateString());
                clbList.Items.Add(sbText.ToString());
            }
            // All inputs start hidden until a link label chooses a report mode.
            HideControls();
        }

        /// <summary>
        /// Clears the list first so that a repeat call replaces its contents rather than appending;
        /// GetExpItems fills it through the ref argument.
        /// </summary>
        private void GetProducts()
        {
            listProducts.Clear();
            myDB.GetExpItems(ref listProducts);
        }

        /// <summary>
        /// Hides every input, including the checked list. The link handlers call this first and
        /// then show only their own controls; lblReportTitle and the link labels are not touched.
        /// </summary>
        private void HideControls()
        {
            tblblDescription.Visible = false;
            tblblExpiresOnOrBefore.Visible = false;
            tblblLocation.Visible = false;
            tblblProduct.Visible = false;
            dtpExpirationDate.Visible = false;
            cbDescription.Visible = false;
            cbLocation.Visible = false;
            cbProduct.Visible = false;
            btnGo.Visible = false;
            btnReset.Visible = false;
            clbList.Visible = false;
        }

        /// <summary>
        /// Returns the picker to its blank state, which turns the date filter off again, and
        /// empties all three text filters.
        /// </summary>
        private void btnReset_Click(object sender, EventArgs e)
        {
            dtpExpirationDate.Format = DateTimePickerFormat.Custom;
            dtpExpirationDate.CustomFormat = "   ";
            dtpExpirationDate.Value = DateTime.Now;
            cbProduct.Text = string.Empty;
            cbLocation.Text = string.Empty;
            cbDescription.Text = string.Empty;
        }

        /// <summary>
        /// Once a date has been picked, the short format shows it, and the non-blank Text turns the
        /// date filter on in btnGo_Click.
        /// </summary>
        private void dtpExpirationDate_CloseUp(object sender, EventArgs e)
        {
            dtpExpirationDate.Format = DateTimePickerFormat.Short;
        }

        /// <summary>
        /// Both branches follow the same steps: build the final name, draw into a temp file, close
        /// it, delete any file with the final name, make sure the folder exists, move the file,
        /// then open it. Only DocumentException and IOException are caught; each closes the
        /// document and is then rethrown.
        /// </summary>
        private void btnGo_Click(object sender, EventArgs e)
        {
            if (this.myReportMode == ReportMode.DISPOSALAUTH)
            {
                StringBuilder sbFilename = new StringBuilder();
                // The name is m_sCWD, the report name, a time stamp in MM-dd-yyyy_HHmmss form and
                // the process id, joined by underscores and ending in .PDF, so two instances
                // running in the same second still get different names.
                sbFilename.AppendFormat("{0}{1}_{2}_{3}.PDF", m_sCWD, @"Disposal_Authorization_Report", DateTime.Now.ToString("MM-dd-yyyy_HHmmss"), System.Diagnostics.Process.GetCurrentProcess().Id.ToString());

                // Page numbering restarts for each report; the first WritePageHeader call raises
                // it to 1.
                iPageNo = 0;

                //create a temporary file, in the event we cannot check out this pdf
                string tempFile = string.Empty;
                // The PDF is drawn into a temp file and is moved to its final name only after it
                // is complete.
                tempFile = System.IO.Path.GetTempFileName();
                Document document = new Document();
                PdfWriter writer = PdfWriter.GetInstance(document, new FileStream(tempFile, FileMode.Create));
                document.AddTitle("Disposal Authorization Report");
                document.AddAuthor("FentaRen");

                //Open the document
                document.Open();
                try
                {
                    // These bounds must be captured before any drawing method runs, because every
                    // one of them positions content from these fields.
                    iTop = document.Top;
                    iBottom = document.Bottom;
                    iLeft = document.Left;
                    iRight = document.Right;
                    iCenter = (iRight - iLeft) / 2;
                    ColWidth5 = iRight / 5;
                    Col1of5 = ColWidth5 - 18;
                    Col2of5 = (ColWidth5 * 2) + 5;
                    Col3of5 = (ColWidth5 * 3) + 5;
                    Col4of5 = (ColWidth5 * 4) + 25;
                    Col5of5 = (ColWidth5 * 5);
                    PdfContentByte cbDetail = writer.DirectContent;
                    bf = BaseFont.CreateFont(BaseFont.HELVETICA, BaseFont.CP1252, false);
                    bfHeading = BaseFont.CreateFont(BaseFont.HELVETICA_BOLD, BaseFont.CP1252, false);
                    bfSymbol = BaseFont.CreateFont(BaseFont.ZAPFDINGBATS, BaseFont.CP1252, false);


                    // The filter arguments are empty, so the header shows only the department line
                    // and the report name.
                    WritePageHeader(document, cbDetail, "Disposal Authorization", "", "", "", "", myAppSettings.TitleBarText);
                    cbDetail.SetFontAndSize(bf, 10);

                    // Draws the boxed section title below the header and advances iAdjustTop by
                    // 15.
                    WriteRoundRectangle(document, cbDetail, "Items Being Disposed");

                    #region Item Table

                    // A one-column table built row by row: each new row is added, then only the
                    // rows from iTblRow - 1 onward are drawn at the current offset, so earlier
                    // rows are not drawn again.
                    PdfPTable tblxItems = new PdfPTable(1);
                    tblxItems.TotalWidth = iRight - iLeft;
                    tblxItems.WidthPercentage = 100;
                    tblxItems.DefaultCell.HorizontalAlignment = Rectangle.ALIGN_CENTER;
                    tblxItems.DefaultCell.VerticalAlignment = Rectangle.ALIGN_MIDDLE;
                    float[] widtDetailds = new float[] { 100f };
                    tblxItems.SetWidths(widtDetailds);

                    Font fontBlackb8 = FontFactory.GetFont("Helvetica", 8, iTextSharp.text.Font.BOLD, new iTextSharp.text.BaseColor(System.Drawing.Color.Black));
                    Font fontBlack8 = FontFactory.GetFont("Helvetica", 8);
                    Font fontBlack10 = FontFactory.GetFont("Helvetica", 10);

                    tblxItems.AddCell(new Phrase("Item", fontBlackb8));

                    // WriteSelectedRows returns the y of the bottom edge of the rows it drew;
                    // subtracting that from iTop turns it back into the offset for the next row.
                    iAdjustTop = (int)iTop - (int)tblxItems.WriteSelectedRows(0, -1, iLeft, iTop - iAdjustTop, cbDetail);
                    tblxItems.HeaderRows = 1; //this is the end of the table header 
                    int iTblRow = 1;

                    // Only the checked entries go into the form, printed as their list text.
                    foreach (var myItem in clbList.CheckedItems)
                    {
                        // When the page is full, a fresh heading row is added and drawn under the
                        // new page header before the item.
                        if (CheckForPageBreak(document, cbDetail, "Disposal Authorization", "", "", "", ""))
                        {
                            tblxItems.AddCell(new Phrase("Item", fontBlackb8));
                            iTblRow++;
                            iAdjustTop = (int)iTop - (int)tblxItems.WriteSelectedRows(iTblRow - 1, -1, iLeft, iTop - iAdjustTop, cbDetail);
                        }

                        tblxItems.AddCell(new Phrase(myItem.ToString(), fontBlack8));
                        if (iTblRow % 2 == 1) { tblxItems.DefaultCell.GrayFill = 1.0f; }
                        iTblRow++;
                        iAdjustTop = (int)iTop - (int)tblxItems.WriteSelectedRows(iTblRow - 1, -1, iLeft, iTop - iAdjustTop, cbDetail);
                    }
                    // A last check after the loop, so the next section starts on a new page if too
                    // little room is left.
                    CheckForPageBreak(document, cbDetail, "Disposal Authorization", "", "", "", "");
                    #endregion

                    // Leaves a 20-point gap before the next section box.
                    iAdjustTop += 20;
                    WriteRoundRectangle(document, cbDetail, "Person Receiving");

                    #region Person Receiving Table
                    

                    // Two borderless columns at 33 and 67 percent: a right-aligned label and an
                    // empty cell whose 0.5 bottom border forms the line to write on. The bottom
                    // border is set just before each empty cell and cleared just after it, so
                    // labels never get a line.
                    PdfPTable tblxReceiving = null; 
                    tblxReceiving = new PdfPTable(2);
                    tblxReceiving.TotalWidth = iRight - iLeft;
                    tblxReceiving.WidthPercentage = 100;
                    tblxReceiving.DefaultCell.HorizontalAlignment = Rectangle.ALIGN_CENTER;
                    tblxReceiving.DefaultCell.VerticalAlignment = Rectangle.ALIGN_TOP;
                    tblxReceiving.DefaultCell.BorderWidth = 0;
                    float[] widtInspAction = new float[] { 33f, 67f };
                    tblxReceiving.SetWidths(widtInspAction);
                    iTblRow = 0;

                    tblxReceiving.DefaultCell.HorizontalAlignment = Rectangle.ALIGN_RIGHT;
                    tblxReceiving.AddCell(new Phrase("Name", fontBlack10));
                    tblxReceiving.DefaultCell.BorderWidthBottom = 0.5f;
                    tblxReceiving.DefaultCell.HorizontalAlignment = Rectangle.ALIGN_RIGHT;
                    tblxReceiving.AddCell(new Phrase("", fontBlack10));
                    tblxReceiving.DefaultCell.BorderWidthBottom = 0f;
                    iTblRow++;
                    // Each pair of cells completes one row, which is drawn at once and moves the
                    // offset down, as in the item table.
                    iAdjustTop = (int)iTop - (int)tblxReceiving.WriteSelectedRows(iTblRow - 1, -1, iLeft, iTop - iAdjustTop, cbDetail);

                    tblxReceiving.DefaultCell.HorizontalAlignment = Rectangle.ALIGN_RIGHT;
                    tblxReceiving.AddCell(new Phrase("Signature", fontBlack10));
                    tblxReceiving.DefaultCell.BorderWidthBottom = 0.5f;
                    tblxReceiving.DefaultCell.HorizontalAlignment = Rectangle.ALIGN_RIGHT;
                    tblxReceiving.AddCell(new Phrase("", fontBlack10));
                    tblxReceiving.DefaultCell.BorderWidthBottom = 0f;
                    iTblRow++;
                    iAdjustTop = (int)iTop - (int)tblxReceiving.WriteSelectedRows(iTblRow - 1, -1, iLeft, iTop - iAdjustTop, cbDetail);

                    tblxReceiving.DefaultCell.HorizontalAlignment = Rectangle.ALIGN_RIGHT;
                    tblxReceiving.AddCell(new Phrase("Date", fontBlack10));
                    tblxReceiving.DefaultCell.BorderWidthBottom = 0.5f;
                    tblxReceiving.DefaultCell.HorizontalAlignment = Rectangle.ALIGN_RIGHT;
                    tblxReceiving.AddCell(new Phrase("", fontBlack10));
                    tblxReceiving.DefaultCell.BorderWidthBottom = 0f;
                    iTblRow++;
                    iAdjustTop = (int)iTop - (int)tblxReceiving.WriteSelectedRows(iTblRow - 1, -1, iLeft, iTop - iAdjustTop, cbDetail);
                    #endregion

                    // Footer for the last page; every earlier page got its footer from
                    // CheckForPageBreak.
                    WritePageTrailer(cbDetail);

                    // Closing finishes the PDF in the temp file and must happen before the file is
                    // moved.
                    document.Close();
                    // File.Move does not overwrite an existing file, so a file with the same name
                    // is deleted first.
                    if (File.Exists(sbFilename.ToString()))
                    {
                        File.Delete(sbFilename.ToString());
                    }
                    string sDirName = string.Empty;
                    try
                    {
                        // Any failure while finding or creating the folder is reported as one
                        // exception that names the folder.
                        sDirName = System.IO.Path.GetDirectoryName(sbFilename.ToString());
                        if (!(System.IO.Directory.Exists(sDirName)))
                        {
                            // Try to create the directory.
                            System.IO.Directory.CreateDirectory(sDirName);
                        }
                    }
                    catch (Exception)
                    {
                        Exception myException = new Exception("Could not create Image File Path, or part of the path name was invalid: " + sDirName);
                        throw myException;
                    }
                    File.Move(tempFile, sbFilename.ToString());

                    // With a path from the registry, that program is started with the file as a
                    // quoted argument so spaces in the path survive; otherwise the PDF path itself
                    // is started.
                    System.Diagnostics.ProcessStartInfo startinfo = sAdobeExe.Length > 0
                        ? new System.Diagnostics.ProcessStartInfo(sAdobeExe, "\"" + sbFilename.ToString() + "\"")
                        : new System.Diagnostics.ProcessStartInfo(sbFilename.ToString());
                    System.Diagnostics.Process myprocess = new System.Diagnostics.Process
                    {
                        StartInfo = startinfo
                    };
                    myprocess.Start();
                }
                catch (DocumentException de)
                {
                    //Make sure the document is valid in the event we are revisiting a document upon an error
                    try
                    {
                        // Closing is attempted so the document is not left open; any error from
                        // that is ignored, and the original exception is then rethrown.
                        document.Close();
                    }
                    catch(Exception ex)
                    { }
                    throw de;
                }
                catch (IOException ioe)
                {
                    //Make sure the document is valid in the event we are revisiting a document upon an error
                    try
                    {
                        document.Close();
                    }
                    catch(Exception ex)
                    { }
                    throw ioe;
                }       
            }
            else
            {
                StringBuilder sbFilename = new StringBuilder();
                sbFilename.AppendFormat("{0}{1}_{2}_{3}.PDF", m_sCWD, @"Expired_Items_Report", DateTime.Now.ToString("MM-dd-yyyy_HHmmss"), System.Diagnostics.Process.GetCurrentProcess().Id.ToString());

                iPageNo = 0;

                //create a temporary file, in the event we cannot check out this pdf
                string tempFile = string.Empty;
                tempFile = System.IO.Path.GetTempFileName();
                Document document = new Document();
                PdfWriter writer = PdfWriter.GetInstance(document, new FileStream(tempFile, FileMode.Create));
                document.AddTitle("Expired Items Report");
                document.AddAuthor("FentaRen");

                //Open the document
                document.Open();
                try
                {
                    iTop = document.Top;
                    iBottom = document.Bottom;
                    iLeft = document.Left;
                    iRight = document.Right;
                    iCenter = (iRight - iLeft) / 2;
                    ColWidth5 = iRight / 5;
                    Col1of5 = ColWidth5 - 18;
                    Col2of5 = (ColWidth5 * 2) + 5;
                    Col3of5 = (ColWidth5 * 3) + 5;
                    Col4of5 = (ColWidth5 * 4) + 25;
                    Col5of5 = (ColWidth5 * 5);
                    PdfContentByte cbDetail = writer.DirectContent;
                    bf = BaseFont.CreateFont(BaseFont.HELVETICA, BaseFont.CP1252, false);
                    bfHeading = BaseFont.CreateFont(BaseFont.HELVETICA_BOLD, BaseFont.CP1252, false);
                    bfSymbol = BaseFont.CreateFont(BaseFont.ZAPFDINGBATS, BaseFont.CP1252, false);

                    // The current filter texts are passed so the header lists each active filter;
                    // the blank picker Text is skipped there as well.
                    WritePageHeader(document, cbDetail, "Expiration Date Report", dtpExpirationDate.Text, cbProduct.Text, cbLocation.Text, cbDescription.Text, myAppSettings.TitleBarText);
                    cbDetail.SetFontAndSize(bf, 10);

                    #region Exp Table
                    
                    // Four columns at 25, 15, 25 and 35 percent: item, expiration date, location
                    // and description.
                    PdfPTable table = new PdfPTable(4);
                    table.TotalWidth = iRight - iLeft;
                    table.WidthPercentage = 100;
                    table.DefaultCell.HorizontalAlignment = Rectangle.ALIGN_CENTER;
                    table.DefaultCell.VerticalAlignment = Rectangle.ALIGN_MIDDLE;
                    float[] widtths = new float[] { 25f, 15f, 25f, 35f};
                    table.SetWidths(widtths);

                    Font fontBlackb8 = FontFactory.GetFont("Helvetica", 8, iTextSharp.text.Font.BOLD, new iTextSharp.text.BaseColor(System.Drawing.Color.Black));
                    Font fontBlack8 = FontFactory.GetFont("Helvetica", 8);

                    table.AddCell(new Phrase("Item", fontBlackb8));
                    table.AddCell(new Phrase("Expiration Date", fontBlackb8));
                    table.AddCell(new Phrase("Location", fontBlackb8));
                    table.AddCell(new Phrase("Description", fontBlackb8));

                    iAdjustTop = (int)iTop - (int)table.WriteSelectedRows(0, -1, iLeft, iTop - iAdjustTop, cbDetail);
                    table.HeaderRows = 1; //this is the end of the table header
                    int iTblRow = 1;

                    // Every loaded item is visited, and for each one the page-break check runs
                    // before the filter test.
                    foreach (ExpItem myItem in listProducts)
                    {
                        if (CheckForPageBreak(document, cbDetail, "Expiration Date Report", dtpExpirationDate.Text, cbProduct.Text, cbLocation.Text, cbDescription.Text))
                        {
                            table.AddCell(new Phrase("Item", fontBlackb8));
                            table.AddCell(new Phrase("Expiration Date", fontBlackb8));
                            table.AddCell(new Phrase("Location", fontBlackb8));
                            table.AddCell(new Phrase("Description", fontBlackb8));
                            iTblRow++;
                            iAdjustTop = (int)iTop - (int)table.WriteSelectedRows(iTblRow - 1, -1, iLeft, iTop - iAdjustTop, cbDetail);
                        }

                        bool bAdd = false;

                        DateTime dtItemDate = myItem.ExpirationDate.Date;

                        // All four tests must pass, and an empty filter always passes. Text
                        // filters are case-insensitive substring matches, so "sal" matches
                        // "Saline". The date test compares the item's date without its time to the
                        // picker's full Value, so an item that expires on the picked day is
                        // included.
                        if (dtpExpirationDate.Text.Trim().Length == 0 || dtItemDate <= dtpExpirationDate.Value)
                        {
                            //the date is correct to add this item
                            if (cbProduct.Text.Length == 0 || myItem.ItemName.ToLower().Contains(cbProduct.Text.ToLower()))
                            {
                                //this is the product for the item
                                if (cbLocation.Text.Length == 0 || myItem.Location.ToLower().Contains(cbLocation.Text.ToLower()))
                                {
                                    //this is the correct location for the item
                                    if (cbDescription.Text.Length == 0 || myItem.Description.ToLower().Contains(cbDescription.Text.ToLower()))
                                    {
                                        //this is the correct description for the item
                                        bAdd = true;
                                    }
                                }                       
                            }
                        }
                        
                        if (bAdd)
                        {
                            // Expired takes precedence over Orange, which takes precedence over
                            // Yellow; only rows with none of these get the gray stripe, and only
                            // on odd iTblRow values.
                            if (myItem.Expired)
                            {
                                table.DefaultCell.BackgroundColor = iTextSharp.text.BaseColor.RED;
                            }
                            else if (myItem.Orange)
                            {
                                table.DefaultCell.BackgroundColor = iTextSharp.text.BaseColor.ORANGE;
                            }
                            else if (myItem.Yellow)
                            {
                                table.DefaultCell.BackgroundColor = iTextSharp.text.BaseColor.YELLOW;
                            }
                            else if (iTblRow % 2 == 1) { table.DefaultCell.GrayFill = 0.9f; }
                            table.AddCell(new Phrase(myItem.ItemName, fontBlack8));
                            table.AddCell(new Phrase(myItem.ExpirationDate.ToString("MM/dd/yyyy"), fontBlack8));
                            table.AddCell(new Phrase(myItem.Location, fontBlack8));
                            table.AddCell(new Phrase(myItem.Description, fontBlack8));
                            // Setting GrayFill to 1.0 makes the default background white again, so
                            // the next row starts uncolored.
                            table.DefaultCell.GrayFill = 1.0f;
                            iTblRow++;
                            iAdjustTop = (int)iTop - (int)table.WriteSelectedRows(iTblRow - 1, -1, iLeft, iTop - iAdjustTop, cbDetail);
                        }
                    }

                    // If the last row left too little room, a new page with only a header is
                    // started, and the final footer goes on it.
                    CheckForPageBreak(document, cbDetail, "Expiration Date Report", dtpExpirationDate.Text, cbProduct.Text, cbLocation.Text, cbDescription.Text);
                    #endregion

                    WritePageTrailer(cbDetail);

                    document.Close();
                    if (File.Exists(sbFilename.ToString()))
                    {
                        File.Delete(sbFilename.ToString());
                    }
                    string sDirName = string.Empty;
                    try
                    {
                        sDirName = System.IO.Path.GetDirectoryName(sbFilename.ToString());
                        if (!(System.IO.Directory.Exists(sDirName)))
                        {
                            // Try to create the directory.
                            System.IO.Directory.CreateDirectory(sDirName);
                        }
                    }
                    catch (Exception)
                    {
                        Exception myException = new Exception("Could not create Image File Path, or part of the path name was invalid: " + sDirName);
                        throw myException;
                    }
                    File.Move(tempFile, sbFilename.ToString());

                    System.Diagnostics.ProcessStartInfo startinfo = sAdobeExe.Length > 0
                        ? new System.Diagnostics.ProcessStartInfo(sAdobeExe, "\"" + sbFilename.ToString() + "\"")
                        : new System.Diagnostics.ProcessStartInfo(sbFilename.ToString());
                    System.Diagnostics.Process myprocess = new System.Diagnostics.Process
                    {
                        StartInfo = startinfo
                    };
                    myprocess.Start();
                }
                catch (DocumentException de)
                {
                    //Make sure the document is valid in the event we are revisiting a document upon an error
                    try
                    {
                        document.Close();
                    }
                    catch(Exception ex)
                    { }
                    throw de;
                }
                catch (IOException ioe)
                {
                    //Make sure the document is valid in the event we are revisiting a document upon an error
                    try
                    {
                        document.Close();
                    }
                    catch(Exception ex)
                    { }
                    throw ioe;
                }
            }
        }

        /// <summary>
        /// Draws one page's header and leaves iAdjustTop just below its rule line. The department
        /// goes at iTop, the report name 15 points lower, then one 15-point line for each non-blank
        /// filter. The offset is then raised to at least 60 to clear the logo, plus 5 for the rule
        /// and 20 for spacing. With no filters the offset goes 2, 17, up to 60, rule at 65, ending
        /// at 85; with all four filters it goes 77, rule at 82, ending at 102.
        /// </summary>
        private void WritePageHeader(iTextSharp.text.Document document, PdfContentByte cbDetail, string sReportName, string sDate, string sProduct, string sLocation, string sDescription, string sDepartmentName)
        {
            // Called once per page, so it also numbers the pages.
            iPageNo += 1;
            iAdjustTop = 2;
            cbDetail.BeginText();
            cbDetail.SetFontAndSize(bfHeading, 12);
            cbDetail.ShowTextAligned(PdfContentByte.ALIGN_LEFT, sDepartmentName, iLeft + 80f, iTop, 0);
            cbDetail.EndText();
            iAdjustTop += 15;
            cbDetail.BeginText();
            cbDetail.SetFontAndSize(bfHeading, 14);
            cbDetail.ShowTextAligned(PdfContentByte.ALIGN_LEFT, sReportName, iLeft + 80f, iTop - iAdjustTop, 0);
            cbDetail.EndText();
            // Trimmed because the blank picker format yields whitespace as Text.
            if (sDate.Trim().Length > 0)
            {
                iAdjustTop += 15;
                cbDetail.BeginText();
                cbDetail.SetFontAndSize(bfHeading, 12);
                cbDetail.ShowTextAligned(PdfContentByte.ALIGN_LEFT, "Expires on or Before: " + sDate, iLeft + 80f, iTop - iAdjustTop, 0);
                cbDetail.EndText();
            }
            if (sProduct.Length > 0)
            {
                iAdjustTop += 15;
                cbDetail.BeginText();
                cbDetail.SetFontAndSize(bfHeading, 12);
                cbDetail.ShowTextAligned(PdfContentByte.ALIGN_LEFT, "Item: " + sProduct, iLeft + 80f, iTop - iAdjustTop, 0);
                cbDetail.EndText();
            }
            if (sLocation.Length > 0)
            {
                iAdjustTop += 15;
                cbDetail.BeginText();
                cbDetail.SetFontAndSize(bfHeading, 12);
                cbDetail.ShowTextAligned(PdfContentByte.ALIGN_LEFT, "Location: " + sLocation, iLeft + 80f, iTop - iAdjustTop, 0);
                cbDetail.EndText();
            }
            if (sDescription.Length > 0)
            {
                iAdjustTop += 15;
                cbDetail.BeginText();
                cbDetail.SetFontAndSize(bfHeading, 12);
                cbDetail.ShowTextAligned(PdfContentByte.ALIGN_LEFT, "Description: " + sDescription, iLeft + 80f, iTop - iAdjustTop, 0);
                cbDetail.EndText();
            }
            // The logo path is taken relative to m_sCWD; AddImage skips it when the file is
            // missing.
            if (myAppSettings.Logo.Length > 0)
            {
                string sFilename = m_sCWD + myAppSettings.Logo;
                // Placed with its lower-left corner 60 points below iTop and scaled to fit in 75
                // by 75.
                AddImage(document, sFilename, iLeft, iTop - 60f);
            }
            if (iAdjustTop < 60)
            {
                iAdjustTop = 60;
            }
            iAdjustTop += 5;
            cbDetail.MoveTo(iLeft, iTop - iAdjustTop);
            cbDetail.LineTo(iRight, iTop - iAdjustTop);
            cbDetail.Stroke();
            iAdjustTop += 20;
        }

        /// <summary>
        /// Does nothing if the file does not exist. Otherwise it scales the image to fit in 75 by
        /// 75, keeping its aspect ratio, and places it at an absolute position, so it does not
        /// change iAdjustTop.
        /// </summary>
        private void AddImage(iTextSharp.text.Document document, string sImageFileName, float X, float Y)
        {
            if (File.Exists(sImageFileName))
            {
                iTextSharp.text.Image image1 = iTextSharp.text.Image.GetInstance(sImageFileName);
                float scale_x = 0;
                float scale_y = 0;
                GetImageScale(image1, 75, 75, out scale_x, out scale_y);
                image1.ScaleAbsolute(scale_x, scale_y);

                image1.SetAbsolutePosition(X, Y);
                document.Add(image1);
            }
        }

        /// <summary>
        /// Fits the image into fMaxWidth by fMaxHeight, keeping its aspect ratio: the longer side
        /// is set to its maximum, and the other side is scaled and cut to a whole number. If that
        /// side still exceeds its own maximum, the roles are swapped. With limits of 75 by 75, a
        /// 300 by 150 image gives 75 by 37, a 100 by 200 image gives 37 by 75, and a square gives
        /// 75 by 75. A null image leaves both outputs at 0.
        /// </summary>
        private static void GetImageScale(Image Original, float fMaxWidth, float fMaxHeight, out float fScaleWidth, out float fScaleHeight)
        {
            fScaleWidth = 0;
            fScaleHeight = 0;

            if (Original != null)
            {
                float fOriginalWidth = Original.Width;
                float fOriginalHeight = Original.Height;

                double dblCoef = 0;

                if (fOriginalHeight > fOriginalWidth)
                {
                    dblCoef = fOriginalWidth / (double)fOriginalHeight;

                    fScaleHeight = fMaxHeight;
                    fScaleWidth = (int)(fScaleHeight * dblCoef);
                    if (fScaleWidth > fMaxWidth)
                    {
                        fScaleWidth = fMaxWidth;
                        dblCoef = fOriginalHeight / (double)fOriginalWidth;
                        fScaleHeight = (int)(fScaleWidth * dblCoef);
                    }
                }
                else
                {
                    dblCoef = fOriginalHeight / (double)fOriginalWidth;

                    fScaleWidth = fMaxWidth;
                    fScaleHeight = (int)(fScaleWidth * dblCoef);

                    if (fScaleHeight > fMaxHeight)
                    {
                        fScaleHeight = fMaxHeight;
                        dblCoef = fOriginalWidth / (double)fOriginalHeight;

                        fScaleWidth = (int)(fScaleHeight * dblCoef);
                    }
                }
            }
        }

        /// <summary>
        /// Breaks when the next content would start less than 50 points above iBottom. It writes
        /// the current page's footer, starts a new page and draws the header, which resets
        /// iAdjustTop, then returns true so the caller can redraw its table heading. With iTop 806
        /// and iBottom 36, a break happens once iAdjustTop exceeds 720.
        /// </summary>
        private bool CheckForPageBreak(iTextSharp.text.Document document, PdfContentByte cbDetail, string sReportName, string sDate, string sProduct, string sLocation, string sDescription)
        {
            bool bBreak = false;
            if (iTop - iAdjustTop < iBottom + 50)
            {
                WritePageTrailer(cbDetail);
                document.NewPage();
                WritePageHeader(document, cbDetail, sReportName, sDate, sProduct, sLocation, sDescription, myAppSettings.TitleBarText);
                bBreak = true;
            }
            return bBreak;
        }

        /// <summary>
        /// Draws a full-width box 15 points high with rounded corners, its bottom 10 points below
        /// the current offset, and writes the label 6 points below the offset, then advances
        /// iAdjustTop by 15. At offset 85 the box spans iTop - 95 to iTop - 80.
        /// </summary>
        private void WriteRoundRectangle(iTextSharp.text.Document document, PdfContentByte cbDetail, string sText)
        {
            cbDetail.RoundRectangle(iLeft, iTop - (iAdjustTop + 10), iRight - iLeft, 15, 8);
            cbDetail.Stroke();
            cbDetail.BeginText();
            cbDetail.SetFontAndSize(bf, 10);
            cbDetail.ShowTextAligned(PdfContentByte.ALIGN_LEFT, sText, iLeft + 10f, iTop - (iAdjustTop + 6), 0);
            cbDetail.EndText();
            iAdjustTop += 15;
        }

        /// <summary>
        /// Draws a rule 20 points above iBottom and, hanging from it, a borderless row of three
        /// cells: page number, credit line and today's date. It overwrites iAdjustTop with a value
        /// below the footer, and the next WritePageHeader resets it.
        /// </summary>
        private void WritePageTrailer(PdfContentByte cbDetail)
        {
            cbDetail.MoveTo(iLeft, iBottom + 20);
            cbDetail.LineTo(iRight, iBottom + 20);
            cbDetail.Stroke();

            //Clean-up
            #region Clean-up
            PdfPTable tblxCleanUp = new PdfPTable(3);
            tblxCleanUp.TotalWidth = iRight - iLeft;
            tblxCleanUp.WidthPercentage = 100;
            tblxCleanUp.DefaultCell.HorizontalAlignment = Rectangle.ALIGN_LEFT;
            tblxCleanUp.DefaultCell.VerticalAlignment = Rectangle.ALIGN_MIDDLE;
            tblxCleanUp.DefaultCell.BorderWidth = 0;
            float[] widths = new float[] { 20f, 60f, 20f };
            tblxCleanUp.SetWidths(widths);

            Font fontBlack8 = FontFactory.GetFont("Helvetica", 8);

            tblxCleanUp.AddCell(new Phrase("Page " + iPageNo.ToString(), fontBlack8));
            tblxCleanUp.DefaultCell.HorizontalAlignment = Rectangle.ALIGN_CENTER;
            tblxCleanUp.AddCell(new Phrase("Report generated by FentaRen Software, LLC www.fentarensoftware.example", fontBlack8));
            tblxCleanUp.DefaultCell.HorizontalAlignment = Rectangle.ALIGN_RIGHT;
            tblxCleanUp.AddCell(new Phrase(DateTime.Now.ToShortDateString(), fontBlack8));

            // Only row 0 is written, with its top edge on the rule.
            iAdjustTop = (int)iTop - (int)tblxCleanUp.WriteSelectedRows(0, 1, iLeft, iBottom + 20, cbDetail);
            #endregion

        }

        /// <summary>
        /// Switches to the expiration report and shows the date filter, the three text filters and
        /// both buttons; the checked list stays hidden by HideControls.
        /// </summary>
        private void lnklblExpDateReports_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            myReportMode = ReportMode.EXPIRATIONDATES;
            HideControls();
            tblblDescription.Visible = true;
            tblblExpiresOnOrBefore.Visible = true;
            tblblLocation.Visible = true;
            tblblProduct.Visible = true;
            dtpExpirationDate.Visible = true;
            cbDescription.Visible = true;
            cbLocation.Visible = true;
            cbProduct.Visible = true;
            btnReset.Visible = true;
            btnGo.Visible = true;
            lblReportTitle.Visible = true;
            lblReportTitle.Text = "EXPIRATION DATE REPORTS";
        }

        /// <summary>
        /// Switches to the disposal form and shows only the checked list and the Create Report
        /// button; btnGo_Click prints whatever items are checked there.
        /// </summary>
        private void lnklblDisposalAuthorization_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            myReportMode = ReportMode.DISPOSALAUTH;
            HideControls();
            clbList.Visible = true;
            btnGo.Visible = true;
            lblReportTitle.Visible = true;
            lblReportTitle.Text = "DISPOSAL AUTHORIZATION FORM";
        }


    }
}
