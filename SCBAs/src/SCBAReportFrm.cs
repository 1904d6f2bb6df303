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

namespace FentaRen.PlugIns.SCBAs
{
    /// <summary>
    /// Writes the SCBA reports as PDF files in sCWD and opens them: the SCBAs with their last
    /// inspection, or the inspections of the last days given with their checks and answers; all
    /// types or one.
    /// </summary>
    public partial class SCBAReportFrm : Form
    {
        private OleDbConnection m_dbconn;
        private SqlConnection m_dbSQLconn;
        private MySqlConnection m_MySQLconn;
        /// <summary>
        /// Working directory the report files are written to; joined without a separator.
        /// </summary>
        private string m_sCWD = string.Empty;
        private string sAdobeExe = string.Empty;
        SQL myDB;
        FentaRen.AppSettings.Settings myAppSettings = null;
        private List<StationAssignment> listStationAssignments = new List<StationAssignment>();

        public SCBAReportFrm(OleDbConnection dbconn, string sCWD)
        {
            InitializeComponent();
            m_dbconn = dbconn;
            m_sCWD = sCWD;
            myDB = new SQL(m_dbconn);
            myAppSettings = new FentaRen.AppSettings.Settings(m_dbconn);
        }

        public SCBAReportFrm(SqlConnection dbSQLconn, string sCWD)
        {
            InitializeComponent();
            m_dbSQLconn = dbSQLconn;
            m_sCWD = sCWD;
            myDB = new SQL(m_dbSQLconn);
            myAppSettings = new FentaRen.AppSettings.Settings(m_dbSQLconn);
        }

        public SCBAReportFrm(MySqlConnection mySQLconn, string sCWD)
        {
            InitializeComponent();
            m_MySQLconn = mySQLconn;
            m_sCWD = sCWD;
            myDB = new SQL(m_MySQLconn);
            myAppSettings = new FentaRen.AppSettings.Settings(m_MySQLconn);
        }

        private void SCBAReportFrm_Load(object sender, EventArgs e)
        {
            // Get the location of the Adobe Reader executable
            try
            {
                RegistryKey SubKey = Registry.ClassesRoot.OpenSubKey(@"SOFTWARE\Adobe\Acrobat\Exe");
                // A missing key yields null and the exception below leaves sAdobeExe empty, which
                // selects the system's PDF program later.
                sAdobeExe = SubKey.GetValue("").ToString();
            }
            catch (Exception)
            {
                // Adobe is not installed
            }

            myDB.GetStationAssignments(ref listStationAssignments);
            cbReport.SelectedIndex = 0;
            cbType.SelectedIndex = 0;
        }

        private string GetStationAssignment(int iStationAssignmentID)
        {
            foreach (StationAssignment assignment in listStationAssignments)
            {
                if (assignment.iID == iStationAssignmentID)
                    return assignment.sAssignment;
            }
            // An unknown assignment ID leaves the station cell blank.
            return string.Empty;
        }

        /// <summary>
        /// Each string fills one cell in turn, so a row stays aligned only when the count matches
        /// the table's column count.
        /// </summary>
        private static void AddRow(PdfPTable table, Font font, params string[] cells)
        {
            foreach (string sCell in cells)
            {
                table.AddCell(new Phrase(sCell, font));
            }
        }

        private void btnGo_Click(object sender, EventArgs e)
        {
            // Index 1 is the inspections report; any other index gives the SCBA list.
            bool bInspections = cbReport.SelectedIndex == 1;

            StringBuilder sbPDF = new StringBuilder();
            // The timestamp is to the second, so the process ID is added to keep names from two
            // running instances apart; m_sCWD must already end in a separator.
            sbPDF.AppendFormat("{0}{1}_{2}_{3}.PDF", m_sCWD, bInspections ? "SCBA_Inspections_Report" : "SCBA_Report",
                DateTime.Now.ToString("MM-dd-yyyy_HHmmss"), Process.GetCurrentProcess().Id.ToString());

            // The document is written to a temporary file and moved to the report name when complete.
            string sTemp = Path.GetTempFileName();
            Document document = new Document(PageSize.A4.Rotate());
            try
            {
                PdfWriter writer = PdfWriter.GetInstance(document, new FileStream(sTemp, FileMode.Create));
                document.AddTitle("SCBA Report");
                document.AddAuthor("FentaRen");
                document.Open();

                Font fontHeading = FontFactory.GetFont("Helvetica", 14, iTextSharp.text.Font.BOLD);
                Font fontLabel = FontFactory.GetFont("Helvetica", 8, iTextSharp.text.Font.BOLD);
                Font font = FontFactory.GetFont("Helvetica", 8);
                document.Add(new Paragraph(myAppSettings.TitleBarText, fontHeading));
                document.Add(new Paragraph(cbReport.Text + ": " + cbType.Text + (bInspections && nudDays.Value > 0 ? ", last " + nudDays.Value + " days" : string.Empty) +
                    "    " + DateTime.Now.ToShortDateString(), font));
                document.Add(new Paragraph(" ", font));

                // Zero days: every inspection of each SCBA, newest first.
                List<SCBA> listSCBAs = new List<SCBA>();
                myDB.GetSCBAs(ref listSCBAs, "SELECT * FROM SCBAs ORDER BY SCBAType, SCBANumber", bInspections ? (int)nudDays.Value : 0);

                PdfPTable table;
                if (bInspections)
                {
                    // Relative widths that sum to 100; the eight entries must match the eight
                    // cells each inspection row adds.
                    table = new PdfPTable(new float[] { 8f, 8f, 7f, 7f, 9f, 30f, 19f, 12f });
                    AddRow(table, fontLabel, "Number", "Type", "Inspected", "Re-Inspection", "Inspected By", "Checks", "Answers", "Comments");
                }
                else
                {
                    // Twelve columns, matching the twelve cells of the header and of each SCBA
                    // row.
                    table = new PdfPTable(12);
                    AddRow(table, fontLabel, "Number", "Type", "Station", "Location", "Manufacturer", "Serial Number", "Purchased", "Manufactured", "End of Service", "Cost",
                        "Last Inspection", "Re-Inspection");
                }
                table.WidthPercentage = 100;
                // The header row is repeated at the top of every page.
                table.HeaderRows = 1;

                foreach (SCBA s in listSCBAs)
                {
                    // Index 0 means all types; otherwise the combo text must equal the stored
                    // SCBAType exactly.
                    if (cbType.SelectedIndex > 0 && s.SCBAType != cbType.Text)
                        continue;

                    if (bInspections)
                    {
                        foreach (SCBAInspection si in s.listInspections)
                        {
                            StringBuilder sbAnswers = new StringBuilder();
                            foreach (SCBAInspectionAnswer answer in si.listAnswers)
                            {
                                sbAnswers.AppendFormat("{0}: {1}\n", answer.Question, SCBATestingFrm.ReadableAnswer(answer));
                            }
                            // The checks come joined by "; " and are put one per line inside the
                            // cell.
                            AddRow(table, font, s.SCBANumber, s.SCBAType, si.InspectionDate.ToShortDateString(), SCBATestingFrm.ShortDate(si.ReInspectionDate), si.InspectedBy,
                                SCBATestingFrm.ReadableChecks(si).Replace("; ", "\n"), sbAnswers.ToString(), si.Comments);
                        }
                    }
                    else
                    {
                        // The inspections come newest first.
                        SCBAInspection lastInspection = s.listInspections.Count > 0 ? s.listInspections[0] : null;
                        // A cost of zero or less is left blank rather than shown as a currency
                        // amount.
                        AddRow(table, font, s.SCBANumber, s.SCBAType, GetStationAssignment(s.StationAssignmentID), s.Location, s.Manufacturer, s.SerialNumber,
                            SCBATestingFrm.ShortDate(s.PurchaseDate), SCBATestingFrm.ShortDate(s.ManufactureDate), SCBATestingFrm.ShortDate(s.EndOfServiceDate),
                            s.Cost > 0 ? s.Cost.ToString("C") : string.Empty, lastInspection != null ? lastInspection.InspectionDate.ToShortDateString() : string.Empty,
                            lastInspection != null ? SCBATestingFrm.ShortDate(lastInspection.ReInspectionDate) : string.Empty);
                    }
                }
                // A table with only its header row is written as the header alone.
                if (table.Rows.Count == 1)
                    document.Add(new Paragraph(bInspections ? "No inspections" : "No SCBAs", font));
                else
                    document.Add(table);

                // Closing finishes the PDF and releases the temporary file; the move below would
                // fail while the writer still holds it.
                document.Close();

                // File.Move throws if the target exists, so an older file of the same name is
                // removed first.
                if (File.Exists(sbPDF.ToString()))
                    File.Delete(sbPDF.ToString());
                File.Move(sTemp, sbPDF.ToString());
                lblPDF.Text = "Report written to " + sbPDF.ToString();
            }
            catch (Exception ex)
            {
                try
                {
                    // The document may never have been opened, so Close can throw here; that error
                    // is dropped so the original one is logged and shown.
                    document.Close();
                }
                catch (Exception)
                {
                }
                LogFile.WriteLog(m_sCWD, ex.ToString());
                MessageBox.Show(ex.Message);
                // Nothing is opened when the report was not written.
                return;
            }

            // Bring up the report in Adobe Reader, or else in the program the system opens PDF
            // files with.
            try
            {
                Process application = new Process();
                // The path is quoted for the Reader because it may hold spaces; without the Reader
                // the file name alone is started, so the system's PDF association opens it.
                application.StartInfo = sAdobeExe.Length > 0 ? new ProcessStartInfo(sAdobeExe, "\"" + sbPDF.ToString() + "\"") : new ProcessStartInfo(sbPDF.ToString());
                application.Start();
            }
            catch (Exception ex)
            {
                LogFile.WriteLog(m_sCWD, ex.ToString());
            }
        }
    }
}
