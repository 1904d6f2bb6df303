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

namespace FentaRen.PlugIns.Extinguishers
{
    /// <summary>
    /// Writes the fire extinguisher reports (one per ReportMode) as PDF files in sCWD and opens
    /// them.
    /// </summary>
    public partial class FireExtinguisherReportFrm : Form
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
        private List<FireExtinguisherInspectionQuestion> listFEIQuestions = new List<FireExtinguisherInspectionQuestion>();
        private List<StationAssignment> listStationAssignments = new List<StationAssignment>();

        public FireExtinguisherReportFrm(OleDbConnection dbconn, string sCWD)
        {
            InitializeComponent();
            m_dbconn = dbconn;
            m_sCWD = sCWD;
            myDB = new SQL(m_dbconn);
            myAppSettings = new FentaRen.AppSettings.Settings(m_dbconn);
        }

        public FireExtinguisherReportFrm(SqlConnection dbSQLconn, string sCWD)
        {
            InitializeComponent();
            m_dbSQLconn = dbSQLconn;
            m_sCWD = sCWD;
            myDB = new SQL(m_dbSQLconn);
            myAppSettings = new FentaRen.AppSettings.Settings(m_dbSQLconn);
        }

        public FireExtinguisherReportFrm(MySqlConnection mySQLconn, string sCWD)
        {
            InitializeComponent();
            m_MySQLconn = mySQLconn;
            m_sCWD = sCWD;
            myDB = new SQL(m_MySQLconn);
            myAppSettings = new FentaRen.AppSettings.Settings(m_MySQLconn);
        }

        private void FireExtinguisherReportFrm_Load(object sender, EventArgs e)
        {
            // Get the location of the Adobe Reader executable
            try
            {
                // A missing key or value throws, which is caught. sAdobeExe then stays empty and
                // the report opens with the system's PDF program.
                RegistryKey SubKey = Registry.ClassesRoot.OpenSubKey(@"SOFTWARE\Adobe\Acrobat\Exe");
                sAdobeExe = SubKey.GetValue("").ToString();
            }
            catch (Exception)
            {
                // Adobe is not installed
            }

            myDB.GetFireExtinguisherInspectionQuestions(ref listFEIQuestions);
            myDB.GetStationAssignments(ref listStationAssignments);
            List<string> listTypes = new List<string>();
            myDB.GetFireExtinguisherTypes(ref listTypes);
            // Types that only the questions use are added, without duplicates, so every type with
            // questions can be chosen.
            foreach (FireExtinguisherInspectionQuestion feiQuestion in listFEIQuestions)
            {
                if (!listTypes.Contains(feiQuestion.FireExtinguisherType))
                    listTypes.Add(feiQuestion.FireExtinguisherType);
            }
            foreach (string sType in listTypes)
            {
                // Empty types are left out of the list.
                if (sType.Length > 0)
                    cbType.Items.Add(sType);
            }
            // Selects "Fire Extinguishers". Setting the index raises SelectedIndexChanged, which
            // turns cbType off for that report.
            cbReport.SelectedIndex = 1;
        }

        private void cbReport_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only the blank inspection form is written for one type.
            cbType.Enabled = (ReportMode)(cbReport.SelectedIndex + 1) == ReportMode.INSPECTIONFORM;
        }

        /// <summary>
        /// A station ID with no match gives an empty cell.
        /// </summary>
        private string GetStationAssignment(int iStationAssignmentID)
        {
            foreach (StationAssignment assignment in listStationAssignments)
            {
                if (assignment.iID == iStationAssignmentID)
                    return assignment.sAssignment;
            }
            return string.Empty;
        }

        /// <summary>
        /// DateTime.MinValue stands for no date and prints as an empty cell.
        /// </summary>
        private static string ShortDate(DateTime dt)
        {
            return dt == DateTime.MinValue ? string.Empty : dt.ToShortDateString();
        }

        /// <summary>
        /// PdfPTable fills cells left to right and starts a new row after each column count. The
        /// eight label cells in the two-column form therefore make four rows. Each call's cell
        /// count must fit the table's columns.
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
            // A type is needed only for the blank form, which lists that type's questions.
            if (myReportMode == ReportMode.INSPECTIONFORM && cbType.Text.Length == 0)
            {
                MessageBox.Show("Please select a fire extinguisher type", "Type Required", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                cbType.Focus();
                return;
            }

            StringBuilder sbPDF = new StringBuilder();
            // The time to the second and the process ID keep reports from separate runs and
            // instances under different names.
            sbPDF.AppendFormat("{0}{1}_{2}_{3}.PDF", m_sCWD, myReportMode == ReportMode.INSPECTIONFORM ? "Fire_Extinguisher_Inspection_Form" : "Fire_Extinguisher_Report",
                DateTime.Now.ToString("MM-dd-yyyy_HHmmss"), Process.GetCurrentProcess().Id.ToString());

            // The document is written to a temporary file and moved to the report name when complete.
            string sTemp = Path.GetTempFileName();
            // The blank form uses the default page; the lists use landscape A4 to fit their wider
            // tables.
            Document document = myReportMode == ReportMode.INSPECTIONFORM ? new Document() : new Document(PageSize.A4.Rotate());
            try
            {
                // document.Close finishes the PDF and closes this stream, and it must run before
                // the file is moved.
                PdfWriter writer = PdfWriter.GetInstance(document, new FileStream(sTemp, FileMode.Create));
                document.AddTitle("Fire Extinguisher Report");
                document.AddAuthor("FentaRen");
                document.Open();

                Font fontHeading = FontFactory.GetFont("Helvetica", 14, iTextSharp.text.Font.BOLD);
                Font fontLabel = FontFactory.GetFont("Helvetica", 8, iTextSharp.text.Font.BOLD);
                Font font = FontFactory.GetFont("Helvetica", 8);
                document.Add(new Paragraph(myAppSettings.TitleBarText, fontHeading));
                document.Add(new Paragraph(cbReport.Text + (myReportMode == ReportMode.INSPECTIONFORM ? ": " + cbType.Text : string.Empty) + "    " + DateTime.Now.ToShortDateString(), font));
                document.Add(new Paragraph(" ", font));

                if (myReportMode == ReportMode.INSPECTIONFORM)
                {
                    // Relative widths: the question takes 60% of the page width and the answer
                    // 40%.
                    PdfPTable table = new PdfPTable(new float[] { 60f, 40f });
                    table.WidthPercentage = 100;
                    AddRow(table, fontLabel, "Fire Extinguisher:", string.Empty, "Location:", string.Empty, "Inspection Date:", string.Empty, "Inspected By:", string.Empty);
                    foreach (FireExtinguisherInspectionQuestion feiQuestion in listFEIQuestions)
                    {
                        if (feiQuestion.FireExtinguisherType == cbType.Text)
                            AddRow(table, font, feiQuestion.Question, feiQuestion.Type == 0 ? "Yes      No      N/A" : string.Empty);
                    }
                    // The blank lines leave room for handwritten comments.
                    AddRow(table, fontLabel, "Comments:", "\n\n\n\n\n\n");
                    document.Add(table);
                }
                else
                {
                    List<FireExtinguisher> listFireExtinguishers = new List<FireExtinguisher>();
                    // The location status report is grouped by location; the others are sorted by
                    // name.
                    myDB.GetFireExtinguishers(ref listFireExtinguishers, "SELECT * FROM FireExtinguishers ORDER BY " + (myReportMode == ReportMode.MONTHLYLOCATIONSTATUS ? "Location, Name" : "Name"), 0);

                    PdfPTable table;
                    if (myReportMode == ReportMode.FIREEXTINGUISHERS)
                    {
                        // Eleven columns, matching the eleven header cells; every data row below
                        // adds eleven cells.
                        table = new PdfPTable(11);
                        AddRow(table, fontLabel, "Name", "Type", "Class", "Size", "Location", "Station", "Manufacturer", "Serial Number", "Purchased", "End of Service", "Last Inspection");
                    }
                    else if (myReportMode == ReportMode.MONTHLYTODO)
                    {
                        table = new PdfPTable(5);
                        AddRow(table, fontLabel, "Name", "Type", "Location", "Station", "Last Inspection");
                    }
                    else if (myReportMode == ReportMode.MONTHLYCOMPLETED)
                    {
                        // Six relative widths. The answers column is widest because it holds one
                        // line per question.
                        table = new PdfPTable(new float[] { 15f, 15f, 15f, 10f, 15f, 30f });
                        AddRow(table, fontLabel, "Name", "Type", "Location", "Inspected", "Inspected By", "Answers");
                    }
                    else
                    {
                        table = new PdfPTable(4);
                        AddRow(table, fontLabel, "Location", "Name", "Type", "Status");
                    }
                    table.WidthPercentage = 100;
                    // Repeats the first row as the header on every page.
                    table.HeaderRows = 1;

                    foreach (FireExtinguisher fe in listFireExtinguishers)
                    {
                        // The inspections come newest first.
                        FireExtinguisherInspection lastInspection = fe.listInspections.Count > 0 ? fe.listInspections[0] : null;
                        // An extinguisher with no inspections gets an empty Last Inspection cell.
                        string sLastInspection = lastInspection != null ? lastInspection.InspectionDate.ToShortDateString() : string.Empty;
                        if (myReportMode == ReportMode.FIREEXTINGUISHERS)
                        {
                            AddRow(table, font, fe.ExtinguisherName, fe.ExtinguisherType, fe.ExtinguisherClass, fe.ExtinguisherSize, fe.Location, GetStationAssignment(fe.StationAssignmentID),
                                fe.Manufacturer, fe.SerialNumber, ShortDate(fe.PurchaseDate), ShortDate(fe.EndOfServiceDate), sLastInspection);
                        }
                        else if (myReportMode == ReportMode.MONTHLYTODO)
                        {
                            if (!fe.CurrentInspection())
                                AddRow(table, font, fe.ExtinguisherName, fe.ExtinguisherType, fe.Location, GetStationAssignment(fe.StationAssignmentID), sLastInspection);
                        }
                        else if (myReportMode == ReportMode.MONTHLYCOMPLETED)
                        {
                            if (fe.CurrentInspection())
                            {
                                StringBuilder sbAnswers = new StringBuilder();
                                foreach (FireExtinguisherInspectionAnswer answer in lastInspection.listAnswers)
                                {
                                    sbAnswers.AppendFormat("{0}: {1}\n", answer.Question, ExtinguishersFrm.ReadableAnswer(answer));
                                }
                                AddRow(table, font, fe.ExtinguisherName, fe.ExtinguisherType, fe.Location, sLastInspection, lastInspection.InspectedBy, sbAnswers.ToString());
                            }
                        }
                        else
                        {
                            AddRow(table, font, fe.Location, fe.ExtinguisherName, fe.ExtinguisherType, fe.CurrentInspection() ? "Inspected" : "Not Inspected");
                        }
                    }
                    // A table with only its header row is written as the header alone.
                    if (table.Rows.Count == 1)
                        document.Add(new Paragraph("No fire extinguishers", font));
                    else
                        document.Add(table);
                }

                document.Close();

                // File.Move throws when the target exists, so a report with the same name is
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
                    // Closing releases the temporary file's stream. A second failure here is
                    // ignored so that the first one is what gets logged.
                    document.Close();
                }
                catch (Exception)
                {
                }
                LogFile.WriteLog(m_sCWD, ex.ToString());
                MessageBox.Show(ex.Message);
                // Nothing was written under the report name, so there is nothing to open.
                return;
            }

            // Bring up the report in Adobe Reader, or else in the program the system opens PDF
            // files with.
            try
            {
                Process application = new Process();
                // The path is quoted so that spaces in it stay one argument to the reader.
                application.StartInfo = sAdobeExe.Length > 0 ? new ProcessStartInfo(sAdobeExe, "\"" + sbPDF.ToString() + "\"") : new ProcessStartInfo(sbPDF.ToString());
                application.Start();
            }
            catch (Exception ex)
            {
                // The report is already written and lblPDF shows its path, so a failure to open it
                // is only logged.
                LogFile.WriteLog(m_sCWD, ex.ToString());
            }
        }
    }
}
