using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Windows.Forms;
using Microsoft.Win32;
using MySql.Data.MySqlClient;
using iTextSharp.text;
using iTextSharp.text.pdf;
using FentaRen.Logging;

namespace FentaRen.PlugIns.PrePlanning
{
    /// <summary>
    /// Writes the report of the fire inspections made between two dates, each with its
    /// violations, as a PDF file in sCWD and opens it.
    /// </summary>
    public partial class FireInspectionsReportsFrm : Form
    {
        private OleDbConnection m_dbconn;
        private SqlConnection m_dbSQLconn;
        private MySqlConnection m_MySQLconn;
        /// <summary>
        /// Working directory the report files are written to; joined without a separator.
        /// </summary>
        private string m_sCWD = string.Empty;
        /// <summary>
        /// Empty means the report is opened with the program the system associates with PDF files.
        /// </summary>
        private string sAdobeExe = string.Empty;
        SQL myDB;
        FentaRen.AppSettings.Settings myAppSettings = null;

        public FireInspectionsReportsFrm(OleDbConnection dbconn, string sCWD)
        {
            InitializeComponent();
            m_dbconn = dbconn;
            m_sCWD = sCWD;
            myDB = new SQL(m_dbconn);
            myAppSettings = new FentaRen.AppSettings.Settings(m_dbconn);
        }

        public FireInspectionsReportsFrm(SqlConnection dbSQLconn, string sCWD)
        {
            InitializeComponent();
            m_dbSQLconn = dbSQLconn;
            m_sCWD = sCWD;
            myDB = new SQL(m_dbSQLconn);
            myAppSettings = new FentaRen.AppSettings.Settings(m_dbSQLconn);
        }

        public FireInspectionsReportsFrm(MySqlConnection mySQLconn, string sCWD)
        {
            InitializeComponent();
            m_MySQLconn = mySQLconn;
            m_sCWD = sCWD;
            myDB = new SQL(m_MySQLconn);
            myAppSettings = new FentaRen.AppSettings.Settings(m_MySQLconn);
        }

        private void FireInspectionsReportsFrm_Load(object sender, EventArgs e)
        {
            // Get the location of the Adobe Reader executable
            try
            {
                // If the key is missing, OpenSubKey returns null and the next line throws. The
                // catch then leaves sAdobeExe empty. GetValue("") reads the key's default value.
                RegistryKey SubKey = Registry.ClassesRoot.OpenSubKey(@"SOFTWARE\Adobe\Acrobat\Exe");
                sAdobeExe = SubKey.GetValue("").ToString();
            }
            catch (Exception)
            {
                // Adobe is not installed
            }

            // By default the whole current year is reported.
            dtpStart.Value = new DateTime(DateTime.Today.Year, 1, 1);
            dtpEnd.Value = new DateTime(DateTime.Today.Year, 12, 31);
        }

        private static string ShortDate(DateTime dt)
        {
            // DateTime.MinValue marks "no date" and prints as an empty cell.
            return dt == DateTime.MinValue ? string.Empty : dt.ToShortDateString();
        }

        private void btnGo_Click(object sender, EventArgs e)
        {
            DateTime dtStart = dtpStart.Value.Date;
            DateTime dtEnd = dtpEnd.Value.Date;
            // Equal dates are allowed and report a single day.
            if (dtEnd < dtStart)
            {
                MessageBox.Show("You must choose a start date less than the end date", "Validation Failed", MessageBoxButtons.OK, MessageBoxIcon.Error);
                dtpStart.Focus();
                return;
            }

            StringBuilder sbPDF = new StringBuilder();
            // The name is m_sCWD followed by "Fire_Inspections_Report_", the time to the second
            // and the process ID. m_sCWD must therefore end with a separator. Two reports collide
            // only if the same process writes both within one second.
            sbPDF.AppendFormat("{0}Fire_Inspections_Report_{1}_{2}.PDF", m_sCWD, DateTime.Now.ToString("MM-dd-yyyy_HHmmss"), Process.GetCurrentProcess().Id.ToString());

            List<FireInspection> listFireInspections = new List<FireInspection>();
            List<MyInspectionLocation> listLocations = new List<MyInspectionLocation>();
            // All inspections are read; the date range is applied in the loop below.
            myDB.GetFireInspections(ref listFireInspections);
            // Locations are only looked up by ID, so their order does not matter here.
            myDB.GetMyInspectionLocations(ref listLocations, true);

            // The document is written to a temporary file and moved to the report name when complete.
            string sTemp = Path.GetTempFileName();
            Document document = new Document(PageSize.A4.Rotate());
            try
            {
                // document.Close also closes this stream, which File.Move below needs.
                PdfWriter writer = PdfWriter.GetInstance(document, new FileStream(sTemp, FileMode.Create));
                document.AddTitle("Fire Inspections Report");
                document.AddAuthor("FentaRen");
                document.Open();

                Font fontHeading = FontFactory.GetFont("Helvetica", 14, iTextSharp.text.Font.BOLD);
                Font fontLabel = FontFactory.GetFont("Helvetica", 8, iTextSharp.text.Font.BOLD);
                Font font = FontFactory.GetFont("Helvetica", 8);
                document.Add(new Paragraph(myAppSettings.TitleBarText, fontHeading));
                document.Add(new Paragraph("Fire Inspections " + dtStart.ToShortDateString() + " - " + dtEnd.ToShortDateString(), font));
                document.Add(new Paragraph(" ", font));

                // The widths are relative and sum to 100, so each is a percentage of the page
                // width; Violations gets 36%.
                PdfPTable table = new PdfPTable(new float[] { 9f, 16f, 18f, 12f, 9f, 36f });
                table.WidthPercentage = 100;
                // The heading row repeats at the top of every page.
                table.HeaderRows = 1;
                foreach (string sHeading in new string[] { "Date", "Location", "Address", "Inspected By", "Re-Inspection", "Violations" })
                {
                    table.AddCell(new Phrase(sHeading, fontLabel));
                }

                // The inspections come newest first; the report lists them oldest first.
                listFireInspections.Reverse();
                foreach (FireInspection fi in listFireInspections)
                {
                    if (fi.InspectionDate.Date < dtStart || fi.InspectionDate.Date > dtEnd)
                        continue;

                    // An inspection whose location is not found gets a row with empty Location and
                    // Address cells. If IDs repeat, the last match is used.
                    MyInspectionLocation mil = new MyInspectionLocation();
                    foreach (MyInspectionLocation location in listLocations)
                    {
                        if (location.ID == fi.LocationID)
                            mil = location;
                    }
                    StringBuilder sbViolations = new StringBuilder();
                    foreach (FireInspectionViolation violation in fi.listViolations)
                    {
                        // Each violation is one line, for example "F12 Blocked exit: rear door
                        // (open)". The ": remark" part appears only when a remark exists.
                        sbViolations.AppendFormat("{0} {1}{2} ({3})\n", violation.Code, violation.Description, violation.Remark.Length > 0 ? ": " + violation.Remark : string.Empty,
                            violation.ComplianceDate == DateTime.MinValue ? "open" : "complied " + violation.ComplianceDate.ToShortDateString());
                    }
                    foreach (string sCell in new string[] { ShortDate(fi.InspectionDate), mil.LocationName, mil.GetAddress(), fi.InspectorName, ShortDate(fi.ReInspectionDate), sbViolations.ToString() })
                    {
                        table.AddCell(new Phrase(sCell, font));
                    }
                }
                // A table with only its header row is written as the header alone.
                if (table.Rows.Count == 1)
                    document.Add(new Paragraph("No fire inspections", font));
                else
                    document.Add(table);

                document.Close();

                // File.Move throws if the target exists, so any older report of the same name is
                // removed first.
                if (File.Exists(sbPDF.ToString()))
                    File.Delete(sbPDF.ToString());
                File.Move(sTemp, sbPDF.ToString());
                lblPDF.Text = "Report written to " + sbPDF.ToString();
            }
            catch (Exception ex)
            {
                // Closing releases the temporary file. Its own error is ignored so that the first
                // one is the one logged and shown.
                try
                {
                    document.Close();
                }
                catch (Exception)
                {
                }
                LogFile.WriteLog(m_sCWD, ex.ToString());
                MessageBox.Show(ex.Message);
                // No viewer is started when the report failed.
                return;
            }

            // Bring up the report in Adobe Reader, or else in the program the system opens PDF
            // files with.
            try
            {
                Process application = new Process();
                // The path is quoted so a path with spaces reaches the viewer as one argument.
                application.StartInfo = sAdobeExe.Length > 0 ? new ProcessStartInfo(sAdobeExe, "\"" + sbPDF.ToString() + "\"") : new ProcessStartInfo(sbPDF.ToString());
                application.Start();
            }
            catch (Exception ex)
            {
                // A failed viewer start is only logged; the report is written and lblPDF shows
                // where.
                LogFile.WriteLog(m_sCWD, ex.ToString());
            }
        }
    }
}
