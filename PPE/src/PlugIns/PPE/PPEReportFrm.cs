using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using iTextSharp.text;
using iTextSharp.text.pdf;
using FentaRen.Logging;

namespace FentaRen.PlugIns.PPE
{
    /// <summary>
    /// Writes the PPE reports (the items, their inspections of the last days given, or the actions
    /// performed on them) as PDF files in sCWD and opens them.
    /// </summary>
    public partial class PPEReportFrm : Form
    {
        private OleDbConnection m_dbconn;
        private SqlConnection m_dbSQLconn;
        private MySqlConnection m_MySQLconn;
        /// <summary>
        /// Working directory the report files are written to; joined without a separator.
        /// </summary>
        private string m_sCWD = string.Empty;
        SQL myDB;
        FentaRen.AppSettings.Settings myAppSettings = null;
        private List<Firefighter> listFFs = new List<Firefighter>();
        private List<StationAssignment> listStationAssignments = new List<StationAssignment>();

        public PPEReportFrm(OleDbConnection dbconn, string sCWD)
        {
            InitializeComponent();
            m_dbconn = dbconn;
            m_sCWD = sCWD;
            myDB = new SQL(m_dbconn);
            myAppSettings = new FentaRen.AppSettings.Settings(m_dbconn);
        }

        public PPEReportFrm(SqlConnection dbSQLconn, string sCWD)
        {
            InitializeComponent();
            m_dbSQLconn = dbSQLconn;
            m_sCWD = sCWD;
            myDB = new SQL(m_dbSQLconn);
            myAppSettings = new FentaRen.AppSettings.Settings(m_dbSQLconn);
        }

        public PPEReportFrm(MySqlConnection mySQLconn, string sCWD)
        {
            InitializeComponent();
            m_MySQLconn = mySQLconn;
            m_sCWD = sCWD;
            myDB = new SQL(m_MySQLconn);
            myAppSettings = new FentaRen.AppSettings.Settings(m_MySQLconn);
        }

        private void PPEReportFrm_Load(object sender, EventArgs e)
        {
            // Read once when the form loads; FFName and GetStationAssignment search these lists
            // and give an empty string for an ID not in them.
            myDB.GetFirefighters(ref listFFs, true, myAppSettings.PersonnelSortBy, false);
            myDB.GetStationAssignments(ref listStationAssignments);
            // Fires cbReport_SelectedIndexChanged, which disables nudDays for this first report.
            cbReport.SelectedIndex = 0;
        }

        private void cbReport_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only the inspections report is limited to the last days.
            nudDays.Enabled = cbReport.SelectedIndex == 1;
        }

        private string FFName(int iFFID)
        {
            foreach (Firefighter ff in listFFs)
            {
                if (ff.FFID == iFFID)
                    return ff.FFName;
            }
            return string.Empty;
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
            // DateTime.MinValue stands for no date and prints as an empty cell.
            return dt == DateTime.MinValue ? string.Empty : dt.ToShortDateString();
        }

        private static void AddRow(PdfPTable table, Font font, params string[] cells)
        {
            foreach (string sCell in cells)
            {
                // Cells fill the table left to right and wrap after the column count, so every
                // call has to pass exactly as many cells as the table has columns.
                table.AddCell(new Phrase(sCell, font));
            }
        }

        private void btnGo_Click(object sender, EventArgs e)
        {
            // The time to the second and the process id keep the names of separate instances
            // apart; two reports from one form in the same second share a name, and
            // FileMode.Create overwrites the first.
            string sPDF = string.Format("{0}PPE_Report_{1}_{2}.PDF", m_sCWD, DateTime.Now.ToString("MM-dd-yyyy_HHmmss"), Process.GetCurrentProcess().Id.ToString());
            // 0 days means every inspection.
            int iNumInspectionDays = cbReport.SelectedIndex == 1 ? (int)nudDays.Value : 0;

            // Landscape, to give the twelve columns of the first report room.
            Document document = new Document(PageSize.A4.Rotate());
            try
            {
                List<PPE> listPPE = new List<PPE>();
                myDB.GetPPE(ref listPPE, "SELECT * FROM PPE ORDER BY PPEType, PPEName", iNumInspectionDays);

                // The stream is closed by document.Close, not here.
                PdfWriter.GetInstance(document, new FileStream(sPDF, FileMode.Create));
                document.AddTitle("PPE Report");
                document.AddAuthor("FentaRen");
                document.Open();

                Font fontHeading = FontFactory.GetFont("Helvetica", 14, iTextSharp.text.Font.BOLD);
                Font fontLabel = FontFactory.GetFont("Helvetica", 8, iTextSharp.text.Font.BOLD);
                Font font = FontFactory.GetFont("Helvetica", 8);
                document.Add(new Paragraph(myAppSettings.TitleBarText, fontHeading));
                // The day span appears in the subtitle only when positive, which happens only for
                // the inspections report.
                document.Add(new Paragraph(cbReport.Text + (iNumInspectionDays > 0 ? " of the last " + iNumInspectionDays + " days" : string.Empty) + "    " + DateTime.Now.ToShortDateString(), font));
                document.Add(new Paragraph(" ", font));

                PdfPTable table;
                if (cbReport.SelectedIndex == 0)
                {
                    table = new PdfPTable(12);
                    AddRow(table, fontLabel, "Name", "Type", "Size", "Serial Number", "Manufacturer", "Issued To", "Issued", "Location", "Station", "Purchased", "End of Service", "Last Inspection");
                }
                else if (cbReport.SelectedIndex == 1)
                {
                    // Relative widths that sum to 100, so each is a percentage of the full width
                    // set below; the Checks column gets 25.
                    table = new PdfPTable(new float[] { 15f, 10f, 10f, 10f, 15f, 25f, 15f });
                    AddRow(table, fontLabel, "Name", "Type", "Inspected", "Inspection Type", "Inspected By", "Checks", "Comments");
                }
                else
                {
                    table = new PdfPTable(new float[] { 15f, 10f, 10f, 15f, 15f, 15f, 20f });
                    AddRow(table, fontLabel, "Name", "Type", "Date", "Action Performed", "Reason", "Who Performed", "Description");
                }
                table.WidthPercentage = 100;
                // The label row repeats at the top of each page.
                table.HeaderRows = 1;

                foreach (PPE p in listPPE)
                {
                    if (cbReport.SelectedIndex == 0)
                    {
                        // The inspections come newest first.
                        AddRow(table, font, p.PPEName, p.PPEType, p.Size, p.SerialNumber, p.Manufacturer, FFName(p.FFIDIssuedTo), ShortDate(p.IssueDate), p.Location,
                            GetStationAssignment(p.StationAssignmentID), ShortDate(p.PurchaseDate), ShortDate(p.EndOfServiceDate),
                            p.listInspections.Count > 0 ? p.listInspections[0].InspectionDate.ToShortDateString() : string.Empty);
                    }
                    else if (cbReport.SelectedIndex == 1)
                    {
                        foreach (PPEInspection i in p.listInspections)
                        {
                            AddRow(table, font, p.PPEName, p.PPEType, ShortDate(i.InspectionDate), i.InspectionType, i.InspectedBy, PPETestingFrm.CheckedChecks(i, p.PPEType), i.Comments);
                        }
                    }
                    else
                    {
                        foreach (PPEAction a in p.listActions)
                        {
                            AddRow(table, font, p.PPEName, p.PPEType, ShortDate(a.PPEActionDate), a.ActionPerformed, a.Reason, a.WhoPerformed, a.Description);
                        }
                    }
                }
                // A table with only its header row is written as the header alone.
                if (table.Rows.Count == 1)
                    document.Add(new Paragraph("Nothing to report", font));
                else
                    document.Add(table);

                // Closing writes out the rest of the document; only then is the file complete to
                // name and open.
                document.Close();
                lblPDF.Text = "Report written to " + sPDF;
            }
            catch (Exception ex)
            {
                // Closed so the file is released; an error from closing is dropped so the first
                // error is the one logged and shown.
                try
                {
                    document.Close();
                }
                catch (Exception)
                {
                }
                LogFile.WriteLog(m_sCWD, ex.ToString());
                MessageBox.Show(ex.Message);
                // Returns so a file left incomplete is not opened.
                return;
            }

            // Bring up the report in the program the system opens PDF files with.
            try
            {
                Process.Start(new ProcessStartInfo(sPDF));
            }
            catch (Exception ex)
            {
                // Only logged: the report is already written and lblPDF shows where.
                LogFile.WriteLog(m_sCWD, ex.ToString());
            }
        }
    }
}
