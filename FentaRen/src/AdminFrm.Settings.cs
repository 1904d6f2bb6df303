using System;
using System.Data;
using System.Windows.Forms;
using FentaRen.Logging;
using iTextSharp.text;
using iTextSharp.text.pdf;

namespace FentaRen
{
    /// <summary>
    /// Administration: the department's settings (AppSettings.Settings, saved with its Save) and
    /// a query page that lists, prints or exports the rows of a SQL query.
    /// </summary>
    public partial class AdminFrm : Form
    {
        private SQL myDB;
        private AppSettings.Settings myAppSettings;
        private string sFSDir;
        private string sCWD;
        private int m_iLoggedInFirefighterID;
        private string sAdobeExe = string.Empty;

        // The query report's page: the margins, the running offset from the top and the page
        // number, as the other report screens keep them.
        private int iPageNo = 0;
        private BaseFont bf;
        private BaseFont bfHeading;
        private float iTop;
        private float iBottom;
        private float iLeft;
        private float iRight;
        private float iCenter;
        private int iAdjustTop;

        /// <summary>
        /// Each constructor wraps the same connection for queries and for the settings, then shares
        /// Setup. The three differ only in connection type.
        /// </summary>
        public AdminFrm(System.Data.SqlClient.SqlConnection dbSQLconn, string sFSDir, string sCWD, bool bExpirationDateTrackingInstalled, bool bApparatusChecksInstalled, bool bIncentivesInstalled, bool bPrePlanningInstalled, bool bSubscriptionsInstalled, bool bTrainingInstalled, bool bFireInspectionsInstalled, int iLoggedInFirefighterID, string sDBLocationFile, bool bMultipleDBLocationFiles)
        {
            InitializeComponent();
            myDB = new SQL(dbSQLconn);
            myAppSettings = new AppSettings.Settings(dbSQLconn);
            Setup(sFSDir, sCWD, iLoggedInFirefighterID, sDBLocationFile, bMultipleDBLocationFiles);
        }

        public AdminFrm(MySql.Data.MySqlClient.MySqlConnection mySQLconn, string sFSDir, string sCWD, bool bExpirationDateTrackingInstalled, bool bApparatusChecksInstalled, bool bIncentivesInstalled, bool bPrePlanningInstalled, bool bSubscriptionsInstalled, bool bTrainingInstalled, bool bFireInspectionsInstalled, int iLoggedInFirefighterID, string sDBLocationFile, bool bMultipleDBLocationFiles)
        {
            InitializeComponent();
            myDB = new SQL(mySQLconn);
            myAppSettings = new AppSettings.Settings(mySQLconn);
            Setup(sFSDir, sCWD, iLoggedInFirefighterID, sDBLocationFile, bMultipleDBLocationFiles);
        }

        public AdminFrm(System.Data.OleDb.OleDbConnection dbconn, string sFSDir, string sCWD, bool bExpirationDateTrackingInstalled, bool bApparatusChecksInstalled, bool bIncentivesInstalled, bool bPrePlanningInstalled, bool bSubscriptionsInstalled, bool bTrainingInstalled, bool bFireInspectionsInstalled, int iLoggedInFirefighterID, string sDBLocationFile, bool bMultipleDBLocationFiles)
        {
            InitializeComponent();
            myDB = new SQL(dbconn);
            myAppSettings = new AppSettings.Settings(dbconn);
            Setup(sFSDir, sCWD, iLoggedInFirefighterID, sDBLocationFile, bMultipleDBLocationFiles);
        }

        private void Setup(string sFSDir, string sCWD, int iLoggedInFirefighterID, string sDBLocationFile, bool bMultipleDBLocationFiles)
        {
            this.sFSDir = sFSDir;
            this.sCWD = sCWD;
            m_iLoggedInFirefighterID = iLoggedInFirefighterID;
            // The grid edits myAppSettings in place, so changes stay in memory until btnSave_Click
            // saves this same instance.
            pgSettings.SelectedObject = myAppSettings;
            lblDBLocationFile.Text = "Database location file: " + sDBLocationFile + (bMultipleDBLocationFiles ? " (one of several)" : "");
            lblStatus.Text = string.Empty;
        }

        private void AdminFrm_Load(object sender, EventArgs e)
        {
            // With the key absent, OpenSubKey returns null and the chain throws. The empty catch
            // leaves sAdobeExe as string.Empty.
            try
            {
                // The Acrobat executable shows the printed query; without it printing cannot show
                // the report.
                this.sAdobeExe = Microsoft.Win32.Registry.ClassesRoot.OpenSubKey(@"SOFTWARE\Adobe\Acrobat\Exe").GetValue("").ToString();
            }
            catch (Exception)
            {
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // A false result from Save logs nothing and leaves the status label as it was.
                // Only exceptions reach the user.
                if (myAppSettings.Save())
                {
                    LogFile.WriteLog(sCWD, "Settings saved");
                    lblStatus.Text = "Settings saved " + DateTime.Now.ToString("g");
                }
            }
            catch (Exception ex)
            {
                LogFile.WriteLog(sCWD, ex.ToString());
                MessageBox.Show(ex.Message, "Settings Not Saved", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        private void btnRunQuery_Click(object sender, EventArgs e)
        {
            DataSet ds;
            // Blank text runs nothing. On a failed query the grid keeps its previous rows.
            if (cbSQL.Text.Trim().Length > 0 && myDB.ExecSQLWithDataSet(cbSQL.Text, out ds))
            {
                // Only the first result table is shown.
                dgvQuery.DataSource = ds.Tables[0];
                // Contains matches exact text, so a query that differs only in spacing or case is
                // added again.
                if (!cbSQL.Items.Contains(cbSQL.Text))
                    cbSQL.Items.Add(cbSQL.Text);
            }
        }

        /// <summary>
        /// Starts a page by bumping the page number and resetting the offset. The title sits 2
        /// below iTop, the query 17 below, and rows start 37 below.
        /// </summary>
        private void WritePageHeader(Document document, PdfContentByte cbDetail, string sReportTitle, string sQuery)
        {
            iPageNo++;
            iAdjustTop = 2;
            cbDetail.BeginText();
            cbDetail.SetFontAndSize(bfHeading, 12);
            cbDetail.ShowTextAligned(PdfContentByte.ALIGN_CENTER, sReportTitle, iCenter, iTop - iAdjustTop, 0);
            cbDetail.EndText();
            iAdjustTop += 15;
            cbDetail.BeginText();
            cbDetail.SetFontAndSize(bf, 9);
            cbDetail.ShowTextAligned(PdfContentByte.ALIGN_LEFT, sQuery, iLeft, iTop - iAdjustTop, 0);
            cbDetail.EndText();
            iAdjustTop += 20;
        }

        /// <summary>
        /// Breaks when the next line would fall within 50 of the bottom margin; with iBottom 36
        /// that is once iTop - iAdjustTop drops under 86. The trailer is written before NewPage so
        /// it lands on the finished page. True tells the caller a new page began.
        /// </summary>
        private bool CheckForPageBreak(Document document, PdfContentByte cbDetail, string sReportTitle, string sHeaderContinued, string sSubTitle, string sQuery)
        {
            bool bIsModified = false;
            if ((iTop - iAdjustTop) < (iBottom + 50))
            {
                WritePageTrailer(cbDetail);
                document.NewPage();
                WritePageHeader(document, cbDetail, sReportTitle + (sHeaderContinued.Length > 0 ? " - " + sHeaderContinued : ""), sQuery);
                bIsModified = true;
            }
            return bIsModified;
        }

        /// <summary>
        /// Draws a rule 20 above the bottom margin and hangs the page number (left) and the date
        /// (right) just below it. WriteSelectedRows needs TotalWidth set.
        /// </summary>
        private void WritePageTrailer(PdfContentByte cbDetail)
        {
            cbDetail.MoveTo(iLeft, iBottom + 20);
            cbDetail.LineTo(iRight, iBottom + 20);
            cbDetail.Stroke();

            PdfPTable page = new PdfPTable(2);
            page.TotalWidth = (iRight - iLeft);
            page.WidthPercentage = 100;
            page.DefaultCell.BorderWidth = 0;
            Font font = FontFactory.GetFont("Helvetica", 8);
            page.DefaultCell.HorizontalAlignment = Element.ALIGN_LEFT;
            page.AddCell(new Phrase("Page " + iPageNo.ToString(), font));
            page.DefaultCell.HorizontalAlignment = Element.ALIGN_RIGHT;
            page.AddCell(new Phrase(DateTime.Now.ToShortDateString(), font));
            page.WriteSelectedRows(0, 1, iLeft, iBottom + 20, cbDetail);
        }
    }
}
