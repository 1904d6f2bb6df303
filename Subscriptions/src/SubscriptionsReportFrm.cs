using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Windows.Forms;
using FentaRen.AppSettings;
using FentaRen.Logging;
using iTextSharp.text;
using iTextSharp.text.pdf;
using Microsoft.Win32;
using MySql.Data.MySqlClient;

namespace FentaRen.PlugIns.Subscriptions
{
    /// <summary>
    /// Subscriptions report: the payments made between two dates (both included), of one category
    /// or of all when the category is blank, with their locations and owners and the total,
    /// written as a PDF into m_sCWD and opened with Adobe Reader where it is installed.
    /// </summary>
    public partial class SubscriptionsReportFrm : Form
    {
        private OleDbConnection m_dbconn;
        private SqlConnection m_dbSQLconn;
        private MySqlConnection m_MySQLconn;
        /// <summary>
        /// This is true only through the MySQL constructor. It selects the date format and the
        /// escaping used in the query text.
        /// </summary>
        private bool bIsMySQL;
        private string m_sCWD = string.Empty;
        SQL myDB;
        private Settings myAppSettings;
        private string sAdobeExe = string.Empty;

        public SubscriptionsReportFrm(OleDbConnection dbconn, string sCWD)
        {
            InitializeComponent();
            m_dbconn = dbconn;
            m_sCWD = sCWD;
            myDB = new SQL(m_dbconn);
            myAppSettings = new Settings(m_dbconn);
        }

        public SubscriptionsReportFrm(SqlConnection dbSQLconn, string sCWD)
        {
            InitializeComponent();
            m_dbSQLconn = dbSQLconn;
            m_sCWD = sCWD;
            myDB = new SQL(m_dbSQLconn);
            myAppSettings = new Settings(m_dbSQLconn);
        }

        public SubscriptionsReportFrm(MySqlConnection mySQLconn, string sCWD)
        {
            InitializeComponent();
            m_MySQLconn = mySQLconn;
            bIsMySQL = true;
            m_sCWD = sCWD;
            myDB = new SQL(m_MySQLconn);
            myAppSettings = new Settings(m_MySQLconn);
        }

        private void SubscriptionsReportFrm_Load(object sender, EventArgs e)
        {
            // Get the location of the Adobe Reader executable
            try
            {
                // If the key is absent, OpenSubKey returns null and the call throws. The catch
                // then leaves sAdobeExe empty, so the report is written but not opened.
                sAdobeExe = Registry.ClassesRoot.OpenSubKey(@"SOFTWARE\Adobe\Acrobat\Exe").GetValue("").ToString();
            }
            catch (Exception)
            {
                // Adobe is not installed
            }

            dtpFrom.Value = new DateTime(DateTime.Now.Year, 1, 1);
            dtpTo.Value = DateTime.Today;
            List<string> listCategories = new List<string>();
            myDB.GetCategories(ref listCategories);
            // The blank first entry stands for all categories.
            cbCategory.Items.Add("");
            foreach (string s in listCategories)
                cbCategory.Items.Add(s);
        }

        /// <summary>
        /// A date as the SQL text takes it: yyyy-MM-dd for MySQL, the short date for the others
        /// (as InsertAuditRecord writes it).
        /// </summary>
        private string SqlDate(DateTime dt)
        {
            // MySQL gets year-month-day whatever the culture. The other databases get the current
            // culture's short date.
            return bIsMySQL ? dt.ToString("yyyy-MM-dd") : dt.ToShortDateString();
        }

        /// <summary>
        /// Doubles quotes for every database, and backslashes for MySQL, which reads them as
        /// escapes.
        /// </summary>
        private string EscapeSqlValue(string sValue)
        {
            // For example, O'Brien becomes O''Brien everywhere. With MySQL, a\b also becomes a\\b.
            string sEscaped = sValue;
            if (bIsMySQL)
                sEscaped = sEscaped.Replace("\\", "\\\\");
            return sEscaped.Replace("'", "''");
        }

        private static string GetPaymentType(int iPaymentType)
        {
            // The codes EnterPaymentsFrm stores.
            switch (iPaymentType)
            {
                case 1: return "Cash";
                case 2: return "Check";
                case 3: return "Credit Card";
                case 4: return "Other";
                default: return "";
            }
        }

        private void btnGo_Click(object sender, EventArgs e)
        {
            try
            {
                // The end day is included: payments are kept by date, so everything before the
                // next day.
                StringBuilder sbSQL = new StringBuilder();
                // Both picker values are cut to their dates, and the upper bound is the day after
                // the To date. This makes the To day fully included even if DatePaid carries a
                // time.
                sbSQL.AppendFormat("SELECT PaymentHistory.*, Locations.LocationName, Locations.OwnerName FROM PaymentHistory INNER JOIN Locations ON PaymentHistory.LocationID = Locations.LocationID " +
                    "WHERE DatePaid >= '{0}' AND DatePaid < '{1}' ", SqlDate(dtpFrom.Value.Date), SqlDate(dtpTo.Value.Date.AddDays(1)));
                // A blank category adds no filter, so every category is reported.
                if (cbCategory.Text.Length > 0)
                    sbSQL.AppendFormat("AND Category = '{0}' ", EscapeSqlValue(cbCategory.Text));
                sbSQL.Append("ORDER BY DatePaid, LocationName");

                List<PaymentHistory> listPayments = new List<PaymentHistory>();
                // When GetPaymentHistory returns false, the click ends with no further message
                // here.
                if (!myDB.GetPaymentHistory(ref listPayments, sbSQL.ToString()))
                    return;
                if (listPayments.Count == 0)
                {
                    MessageBox.Show("Your criteria produced no records for the report", "No Records", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                // m_sCWD is joined without a separator, so it must end with one.
                StringBuilder sbPDF = new StringBuilder();
                // The name carries the time to the second and the process ID, so two reports made
                // by the same process in the same second get the same name.
                sbPDF.AppendFormat("{0}{1}_{2}_{3}.PDF", m_sCWD, "Subscriptions_Report", DateTime.Now.ToString("MM-dd-yyyy_HHmmss"), Process.GetCurrentProcess().Id.ToString());
                LogFile.WriteLog(m_sCWD, "Created subscriptions report: " + sbPDF.ToString());
                // The PDF is written to a temporary file and moved only once complete, so the
                // final name never holds a partial report. If WriteReport throws, the temporary
                // file remains and no report file is created.
                string sTemp = Path.GetTempFileName();
                WriteReport(sTemp, listPayments);
                // File.Move throws when the target exists, so any earlier file of that name is
                // removed first.
                if (File.Exists(sbPDF.ToString()))
                    File.Delete(sbPDF.ToString());
                File.Move(sTemp, sbPDF.ToString());

                if (sAdobeExe.Length > 0)
                {
                    // The path is quoted so that a folder with spaces reaches Reader as one
                    // argument.
                    ProcessStartInfo startInfo = new ProcessStartInfo(sAdobeExe, "\"" + sbPDF.ToString() + "\"");
                    Process application = new Process();
                    application.StartInfo = startInfo;
                    application.Start();
                }
            }
            catch (Exception ex)
            {
                LogFile.WriteLog(m_sCWD, ex.ToString());
                MessageBox.Show(ex.Message);
            }
        }

        private void WriteReport(string sFile, List<PaymentHistory> listPayments)
        {
            // Landscape A4 gives room for the nine columns.
            Document document = new Document(PageSize.A4.Rotate());
            PdfWriter.GetInstance(document, new FileStream(sFile, FileMode.Create));
            document.AddTitle("Subscriptions Report");
            document.AddAuthor("FentaRen");
            document.Open();
            try
            {
                iTextSharp.text.Font fontH = FontFactory.GetFont("Helvetica", 8, iTextSharp.text.Font.BOLD);
                iTextSharp.text.Font fontR = FontFactory.GetFont("Helvetica", 8);

                document.Add(new Paragraph(myAppSettings.TitleBarText, FontFactory.GetFont("Helvetica", 12, iTextSharp.text.Font.BOLD)));
                document.Add(new Paragraph("Subscriptions Report", FontFactory.GetFont("Helvetica", 14, iTextSharp.text.Font.BOLD)));
                document.Add(new Paragraph(string.Format("Payments from {0} to {1}{2}", dtpFrom.Value.ToShortDateString(), dtpTo.Value.ToShortDateString(),
                    cbCategory.Text.Length > 0 ? ", category " + cbCategory.Text : ""), FontFactory.GetFont("Helvetica", 10)));
                document.Add(new Paragraph(" "));

                string[] asHeadings = new string[] { "Date Paid", "Location", "Owner", "Amount", "Type", "Check #", "Received By", "Category", "Note" };
                PdfPTable table = new PdfPTable(asHeadings.Length);
                table.WidthPercentage = 100;
                foreach (string sHeading in asHeadings)
                    table.AddCell(new Phrase(sHeading, fontH));
                // The heading row repeats at the top of every page.
                table.HeaderRows = 1;

                double dTotal = 0;
                foreach (PaymentHistory ph in listPayments)
                {
                    table.AddCell(new Phrase(ph.DatePaid.ToShortDateString(), fontR));
                    table.AddCell(new Phrase(ph.sLocationName, fontR));
                    table.AddCell(new Phrase(ph.OwnerName, fontR));
                    table.AddCell(new Phrase(ph.Amount.ToString("C2"), fontR));
                    table.AddCell(new Phrase(GetPaymentType(ph.PaymentType), fontR));
                    table.AddCell(new Phrase(ph.CheckNumber == -1 ? "" : ph.CheckNumber.ToString(), fontR));
                    table.AddCell(new Phrase(ph.ReceivedBy, fontR));
                    table.AddCell(new Phrase(ph.Category, fontR));
                    table.AddCell(new Phrase(ph.Note, fontR));
                    dTotal += ph.Amount;
                }
                document.Add(table);
                document.Add(new Paragraph(string.Format("{0} payments, total {1}", listPayments.Count, dTotal.ToString("C2")), fontH));
            }
            finally
            {
                // The document is closed even when a row fails, so the writer finishes with the
                // file.
                document.Close();
            }
        }
    }
}
