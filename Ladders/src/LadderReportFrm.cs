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

namespace FentaRen.PlugIns.Ladders
{
    /// <summary>
    /// Writes the ladder reports (one per ReportMode) as PDF files in sCWD and opens them.
    /// </summary>
    public partial class LadderReportFrm : Form
    {
        private OleDbConnection m_dbconn;
        private SqlConnection m_dbSQLconn;
        private MySqlConnection m_MySQLconn;
        /// <summary>
        /// Working directory the report files are written to; joined without a separator.
        /// </summary>
        private string m_sCWD = string.Empty;
        /// <summary>
        /// Empty when no Adobe Reader is found; the report then opens with the system's PDF
        /// program.
        /// </summary>
        private string sAdobeExe = string.Empty;
        SQL myDB;
        FentaRen.AppSettings.Settings myAppSettings = null;
        private List<LadderType> listLadderTypes = new List<LadderType>();
        private List<StationAssignment> listStationAssignments = new List<StationAssignment>();

        public LadderReportFrm(OleDbConnection dbconn, string sCWD)
        {
            InitializeComponent();
            m_dbconn = dbconn;
            m_sCWD = sCWD;
            myDB = new SQL(m_dbconn);
            myAppSettings = new FentaRen.AppSettings.Settings(m_dbconn);
        }

        public LadderReportFrm(SqlConnection dbSQLconn, string sCWD)
        {
            InitializeComponent();
            m_dbSQLconn = dbSQLconn;
            m_sCWD = sCWD;
            myDB = new SQL(m_dbSQLconn);
            myAppSettings = new FentaRen.AppSettings.Settings(m_dbSQLconn);
        }

        public LadderReportFrm(MySqlConnection mySQLconn, string sCWD)
        {
            InitializeComponent();
            m_MySQLconn = mySQLconn;
            m_sCWD = sCWD;
            myDB = new SQL(m_MySQLconn);
            myAppSettings = new FentaRen.AppSettings.Settings(m_MySQLconn);
        }

        private void LadderReportFrm_Load(object sender, EventArgs e)
        {
            // Get the location of the Adobe Reader executable
            try
            {
                // With the key absent OpenSubKey returns null and GetValue throws, leaving
                // sAdobeExe empty.
                RegistryKey SubKey = Registry.ClassesRoot.OpenSubKey(@"SOFTWARE\Adobe\Acrobat\Exe");
                sAdobeExe = SubKey.GetValue("").ToString();
            }
            catch (Exception)
            {
                // Adobe is not installed
            }

            // Read once at load; later reports from this form use these lists as they were then.
            myDB.GetLadderTypes(ref listLadderTypes);
            myDB.GetStationAssignments(ref listStationAssignments);
            // Index 1 is Ladders, the default. DropDownList keeps an item selected from here on.
            cbReport.SelectedIndex = 1;
        }

        private string GetStationAssignment(int iStationAssignmentID)
        {
            foreach (StationAssignment assignment in listStationAssignments)
            {
                if (assignment.iID == iStationAssignmentID)
                    return assignment.sAssignment;
            }
            return string.Empty;
        }

        private static string ShortDate(DateTime dt)
        {
            // MinValue prints as an empty cell.
            return dt == DateTime.MinValue ? string.Empty : dt.ToShortDateString();
        }

        /// <summary>
        /// Cells fill across then down: 8 cells in a 2-column table make 4 rows. So every call here
        /// passes a multiple of the column count.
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
            // The items of cbReport are in the order of ReportMode, which starts at 1.
            ReportMode myReportMode = (ReportMode)(cbReport.SelectedIndex + 1);

            StringBuilder sbPDF = new StringBuilder();
            // m_sCWD must end with a separator. The time to the second plus the process id keep
            // the names of separate runs apart. A second report of one kind in the same second
            // from one process gets the same name and replaces the first.
            sbPDF.AppendFormat("{0}{1}_{2}_{3}.PDF", m_sCWD, myReportMode == ReportMode.INSPECTIONFORM ? "Ladder_Inspection_Form" : "Ladder_Report",
                DateTime.Now.ToString("MM-dd-yyyy_HHmmss"), Process.GetCurrentProcess().Id.ToString());

            // The document is written to a temporary file and moved to the report name when complete.
            string sTemp = Path.GetTempFileName();
            // Landscape A4 fits the 11 columns of the ladder list.
            Document document = myReportMode == ReportMode.INSPECTIONFORM ? new Document() : new Document(PageSize.A4.Rotate());
            try
            {
                PdfWriter writer = PdfWriter.GetInstance(document, new FileStream(sTemp, FileMode.Create));
                // Title and author are set before Open, after which the document info cannot
                // change.
                document.AddTitle("Ladder Report");
                document.AddAuthor("FentaRen");
                document.Open();

                Font fontHeading = FontFactory.GetFont("Helvetica", 14, iTextSharp.text.Font.BOLD);
                Font fontLabel = FontFactory.GetFont("Helvetica", 8, iTextSharp.text.Font.BOLD);
                Font font = FontFactory.GetFont("Helvetica", 8);
                document.Add(new Paragraph(myAppSettings.TitleBarText, fontHeading));
                document.Add(new Paragraph(cbReport.Text + "    " + DateTime.Now.ToShortDateString(), font));
                document.Add(new Paragraph(" ", font));

                if (myReportMode == ReportMode.INSPECTIONFORM)
                {
                    PdfPTable table = new PdfPTable(new float[] { 60f, 40f });
                    table.WidthPercentage = 100;
                    AddRow(table, fontLabel, "Ladder:", string.Empty, "Type and Length:", string.Empty, "Inspection Date:", string.Empty, "Inspected By:", string.Empty);
                    foreach (string sCheck in LadderInspectionsFrm.asChecks)
                    {
                        AddRow(table, font, sCheck, "Pass      Fail      N/A");
                    }
                    AddRow(table, fontLabel, "Comments:", "\n\n\n\n\n\n");
                    document.Add(table);
                }
                else
                {
                    List<Ladder> listLadders = new List<Ladder>();
                    myDB.GetLadders(ref listLadders, "SELECT * FROM Ladders ORDER BY LadderName", 0);

                    // These are relative widths summing to 100, one per header below and per cell
                    // in each ladder row. A new column needs all three.
                    PdfPTable table = new PdfPTable(new float[] { 10f, 9f, 5f, 9f, 8f, 9f, 9f, 7f, 7f, 7f, 20f });
                    table.WidthPercentage = 100;
                    table.HeaderRows = 1;
                    AddRow(table, fontLabel, "Name", "Type", "Length", "Location", "Station", "Manufacturer", "Serial Number", "Purchased", "End of Service",
                        "Last Inspection", "Not Passed");
                    foreach (Ladder l in listLadders)
                    {
                        // The inspections come newest first.
                        LadderInspection lastInspection = l.listInspections.Count > 0 ? l.listInspections[0] : null;
                        AddRow(table, font, l.LadderName, LadderInspectionsFrm.GetLadderType(listLadderTypes, l.LadderTypeID), l.Length.ToString(), l.Location,
                            GetStationAssignment(l.StationAssignment), l.Manufacturer, l.SerialNumber, ShortDate(l.PurchaseDate), ShortDate(l.EndOfServiceDate),
                            lastInspection != null ? lastInspection.InspectionDate.ToShortDateString() : string.Empty,
                            lastInspection != null ? LadderInspectionsFrm.FailedChecks(lastInspection) : string.Empty);
                    }
                    // A table with only its header row is written as the header alone.
                    if (table.Rows.Count == 1)
                        document.Add(new Paragraph("No ladders", font));
                    else
                        document.Add(table);
                }

                // Close also closes the stream on sTemp, which the move below needs.
                document.Close();

                // File.Move throws when the target exists.
                if (File.Exists(sbPDF.ToString()))
                    File.Delete(sbPDF.ToString());
                File.Move(sTemp, sbPDF.ToString());
                lblPDF.Text = "Report written to " + sbPDF.ToString();
            }
            catch (Exception ex)
            {
                try
                {
                    // Close may itself throw, as when the document never opened. That is ignored
                    // so the first error is the one reported.
                    document.Close();
                }
                catch (Exception)
                {
                }
                LogFile.WriteLog(m_sCWD, ex.ToString());
                MessageBox.Show(ex.Message);
                return;
            }

            // Bring up the report in Adobe Reader, or else in the program the system opens PDF
            // files with.
            try
            {
                Process application = new Process();
                // Quoted because the path may hold spaces. Without Adobe, the file name alone
                // opens the system's PDF program.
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
