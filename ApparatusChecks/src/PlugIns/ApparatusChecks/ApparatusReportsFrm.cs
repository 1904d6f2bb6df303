using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Text;
using System.Windows.Forms;
using FentaRen.AppSettings;
using FentaRen.Logging;
using iTextSharp.text;
using iTextSharp.text.pdf;
using Microsoft.Win32;

namespace FentaRen.PlugIns.ApparatusChecks
{
    /// <summary>
    /// Reports: problems, maintenance or pump tests of one apparatus or all, within the dates
    /// picked, as a PDF table written to the working directory (and opened in the PDF reader
    /// when one is registered).
    /// </summary>
    public partial class ApparatusReportsFrm : Form
    {
        private SQL myDB;
        private Settings myAppSettings;
        private string m_sCWD = string.Empty;
        private string sAdobeExe = string.Empty;
        private List<Apparatus> listApparatus = new List<Apparatus>();

        /// <summary>The file the last report was written to.</summary>
        public string sReportFileName = string.Empty;

        public ApparatusReportsFrm(System.Data.OleDb.OleDbConnection dbconn, string sCWD)
        {
            InitializeComponent();
            myDB = new SQL(dbconn);
            myAppSettings = new Settings(dbconn);
            m_sCWD = sCWD;
        }

        public ApparatusReportsFrm(System.Data.SqlClient.SqlConnection dbSQLconn, string sCWD)
        {
            InitializeComponent();
            myDB = new SQL(dbSQLconn);
            myAppSettings = new Settings(dbSQLconn);
            m_sCWD = sCWD;
        }

        public ApparatusReportsFrm(MySql.Data.MySqlClient.MySqlConnection mySQLconn, string sCWD)
        {
            InitializeComponent();
            myDB = new SQL(mySQLconn);
            myAppSettings = new Settings(mySQLconn);
            m_sCWD = sCWD;
        }

        private void ApparatusReportsFrm_Load(object sender, EventArgs e)
        {
            try
            {
                // If the key is missing, OpenSubKey returns null and the next line throws. Any
                // failure leaves sAdobeExe empty, so reports are still written but not opened.
                RegistryKey key = Registry.ClassesRoot.OpenSubKey("SOFTWARE\\Adobe\\Acrobat\\Exe");
                sAdobeExe = key.GetValue("").ToString();
            }
            catch (Exception) { }

            myDB.GetApparatusData(ref listApparatus, false);
            cbReport.Items.AddRange(new object[] { "Apparatus Problems", "Maintenance", "Pump Tests" });
            cbReport.SelectedIndex = 0;
            cbApparatus.Items.Add("All Apparatus");
            foreach (Apparatus app in listApparatus)
                cbApparatus.Items.Add(app.ApparatusName);
            cbApparatus.SelectedIndex = 0;
            // The default range runs from January 1 of the current year to today.
            dtpStart.Value = new DateTime(DateTime.Today.Year, 1, 1);
            dtpEnd.Value = DateTime.Today;
        }

        private string GetApparatusName(int iApparatusID)
        {
            Apparatus app = listApparatus.Find(a => a.ID == iApparatusID);
            return app == null ? string.Empty : app.ApparatusName;
        }

        private bool InRange(DateTime dt)
        {
            // Only the date parts are compared, and both ends are inclusive. If the start is after
            // the end, nothing matches.
            return dt.Date >= dtpStart.Value.Date && dt.Date <= dtpEnd.Value.Date;
        }

        /// <summary>
        /// The report's rows, a header row first, for the report, apparatus and dates picked.
        /// </summary>
        private List<string[]> GetRows()
        {
            List<string[]> rows = new List<string[]>();
            // Entry 0 is "All Apparatus". An empty name means no apparatus filter. Because the
            // filter is by name, apparatus that share a name are all included.
            string sApparatus = cbApparatus.SelectedIndex > 0 ? cbApparatus.Text : string.Empty;
            switch (cbReport.SelectedIndex)
            {
                case 0:
                    rows.Add(new string[] { "Apparatus", "Reported", "Equipment", "Problem", "Fixed", "Resolution" });
                    List<ApparatusProblem> listProblems = new List<ApparatusProblem>();
                    // Passing true includes fixed problems. Rows are filtered by the date
                    // reported, not the date fixed.
                    myDB.GetApparatusProblems(ref listProblems, true);
                    foreach (ApparatusProblem p in listProblems)
                    {
                        if (InRange(p.DateReported) && (sApparatus.Length == 0 || GetApparatusName(p.ApparatusID) == sApparatus))
                            rows.Add(new string[] { GetApparatusName(p.ApparatusID), p.DateReported.ToShortDateString(), p.Equipment, p.Problem,
                                                    p.Fixed ? p.DateFixed.ToShortDateString() : "No", p.Resolution });
                    }
                    break;
                case 1:
                    rows.Add(new string[] { "Apparatus", "Date", "Description", "Personnel", "Cost", "Hours" });
                    List<MaintenanceRecord> listRecords = new List<MaintenanceRecord>();
                    // The apparatus filter is passed to the query, and the date range is applied
                    // here.
                    myDB.GetMaintenanceRecords(ref listRecords, sApparatus);
                    foreach (MaintenanceRecord mr in listRecords)
                    {
                        if (InRange(mr.dtDate))
                            rows.Add(new string[] { mr.sItem, mr.dtDate.ToShortDateString(), mr.sDescription, mr.sPersonnel, mr.dCost.ToString("C"), mr.dHours.ToString() });
                    }
                    break;
                default:
                    rows.Add(new string[] { "Apparatus", "Test Date", "Tested By", "GPM", "PSI", "Passed" });
                    foreach (Apparatus app in listApparatus)
                    {
                        if (sApparatus.Length > 0 && app.ApparatusName != sApparatus)
                            continue;
                        DataSet ds = new DataSet("ApparatusServiceTesting");
                        myDB.GetPumpTests(ref ds, app.ID);
                        // An empty DataSet means this apparatus has no pump tests.
                        if (ds.Tables.Count == 0)
                            continue;
                        foreach (DataRow dr in ds.Tables[0].Rows)
                        {
                            DateTime dtTest = Convert.ToDateTime(dr["TestDate"]);
                            if (InRange(dtTest))
                                rows.Add(new string[] { app.ApparatusName, dtTest.ToShortDateString(), dr["TestedBy"].ToString(), dr["GPM"].ToString(),
                                                        dr["PSI"].ToString(), Convert.ToBoolean(dr["Passed"]) ? "Yes" : "No" });
                        }
                    }
                    break;
            }
            return rows;
        }

        private void btnRun_Click(object sender, EventArgs e)
        {
            try
            {
                List<string[]> rows = GetRows();
                StringBuilder sbPdfFileName = new StringBuilder();
                // m_sCWD is prefixed as given, so it must end with a path separator. The file name
                // looks like Apparatus_Report_Pump_Tests_<MM-dd-yyyy_HHmmss>_<process id>.PDF. The
                // process ID keeps two instances running in the same second from writing the same
                // file.
                sbPdfFileName.AppendFormat("{0}Apparatus_Report_{1}_{2}_{3}.PDF", m_sCWD, cbReport.Text.Replace(' ', '_'),
                                           DateTime.Now.ToString("MM-dd-yyyy_HHmmss"), System.Diagnostics.Process.GetCurrentProcess().Id);

                Document document = new Document(PageSize.A4.Rotate());
                PdfWriter.GetInstance(document, new FileStream(sbPdfFileName.ToString(), FileMode.Create));
                document.AddTitle(cbReport.Text);
                document.Open();

                iTextSharp.text.Font fontTitle = FontFactory.GetFont("Helvetica", 14, iTextSharp.text.Font.BOLD);
                iTextSharp.text.Font fontBold8 = FontFactory.GetFont("Helvetica", 8, iTextSharp.text.Font.BOLD);
                iTextSharp.text.Font font8 = FontFactory.GetFont("Helvetica", 8);
                document.Add(new Paragraph(myAppSettings.TitleBarText, fontTitle));
                document.Add(new Paragraph(cbReport.Text + " - " + cbApparatus.Text + ", " + dtpStart.Value.ToShortDateString() + " to " + dtpEnd.Value.ToShortDateString(), fontBold8));
                document.Add(new Paragraph(" ", font8));

                // The header row sets the column count. The table fills cells row by row, so every
                // data row must have exactly as many cells as the header (six for each report), or
                // later rows shift.
                PdfPTable table = new PdfPTable(rows[0].Length);
                table.WidthPercentage = 100;
                // The header row is repeated at the top of each page.
                table.HeaderRows = 1;
                for (int i = 0; i < rows.Count; i++)
                {
                    foreach (string sCell in rows[i])
                        table.AddCell(new Phrase(sCell, i == 0 ? fontBold8 : font8));
                }
                document.Add(table);
                // Only the header row means no records fell within the range.
                if (rows.Count == 1)
                    document.Add(new Paragraph("Nothing to report for these dates.", font8));
                // Close finishes the PDF. It must happen before the file is handed to the reader.
                document.Close();

                sReportFileName = sbPdfFileName.ToString();
                LogFile.WriteLog(m_sCWD, "Created apparatus report: " + sReportFileName);
                lblStatus.Text = "Report written to " + sReportFileName;
                if (sAdobeExe.Length > 0)
                    System.Diagnostics.Process.Start(sAdobeExe, "\"" + sReportFileName + "\"");
            }
            catch (Exception ex)
            {
                LogFile.WriteLog(m_sCWD, ex.ToString());
                MessageBox.Show(ex.Message);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }
    }
}
