using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Windows.Forms;
using FentaRen.Logging;
using iTextSharp.text;
using iTextSharp.text.pdf;
using Microsoft.Win32;
using MySql.Data.MySqlClient;

namespace FentaRen.PlugIns.HoseTesting
{
    /// <summary>
    /// Hose report: the hoses that match the chosen station, size, length, location and
    /// manufacturer (blank matches all), with their inspections if asked, written as a PDF into
    /// m_sCWD and opened with Adobe Reader where it is installed.
    /// </summary>
    public partial class HoseReportsFrm : Form
    {
        private OleDbConnection m_dbconn = null;
        private SqlConnection m_dbSQLconn = null;
        private MySqlConnection m_MySQLconn = null;
        private bool bIsSQLServer = false;
        private bool bIsMySQL = false;
        private string m_sCWD = string.Empty;
        private SQL myDB = null;
        private FentaRen.AppSettings.Settings myAppSettings = null;
        private string sAdobeExe = string.Empty;

        private List<HoseSize> listHoseSizes = new List<HoseSize>();
        private List<HoseLength> listHoseLengths = new List<HoseLength>();
        private List<HoseColor> listHoseColors = new List<HoseColor>();
        private List<HoseCondition> listHoseConditions = new List<HoseCondition>();
        private List<HoseTestPressure> listHoseTestPressures = new List<HoseTestPressure>();
        private List<HoseTestTime> listHoseTestTimes = new List<HoseTestTime>();
        private List<StationAssignment> listStationAssignments = new List<StationAssignment>();

        public HoseReportsFrm(OleDbConnection dbconn, string sCWD)
        {
            InitializeComponent();
            m_dbconn = dbconn;
            m_sCWD = sCWD;
            myDB = new SQL(m_dbconn);
            myAppSettings = new FentaRen.AppSettings.Settings(m_dbconn);
        }

        /// <summary>
        /// Each constructor sets at most one database flag. The OleDb one leaves both false, which
        /// EscapeSqlValue treats as quote doubling only.
        /// </summary>
        public HoseReportsFrm(SqlConnection dbSQLconn, string sCWD)
        {
            InitializeComponent();
            m_dbSQLconn = dbSQLconn;
            bIsSQLServer = true;
            m_sCWD = sCWD;
            myDB = new SQL(m_dbSQLconn);
            myAppSettings = new FentaRen.AppSettings.Settings(m_dbSQLconn);
        }

        public HoseReportsFrm(MySqlConnection mySQLconn, string sCWD)
        {
            InitializeComponent();
            m_MySQLconn = mySQLconn;
            bIsMySQL = true;
            m_sCWD = sCWD;
            myDB = new SQL(m_MySQLconn);
            myAppSettings = new FentaRen.AppSettings.Settings(m_MySQLconn);
        }

        private void HoseReportsFrm_Load(object sender, EventArgs e)
        {
            // Get the location of the Adobe Reader executable
            try
            {
                // OpenSubKey returns null when the key is absent, and the catch then leaves
                // sAdobeExe empty so no viewer is started.
                sAdobeExe = Registry.ClassesRoot.OpenSubKey(@"SOFTWARE\Adobe\Acrobat\Exe").GetValue("").ToString();
            }
            catch (Exception)
            {
                // Adobe is not installed
            }

            try
            {
                myDB.GetHoseSizes(ref listHoseSizes);
                myDB.GetHoseLengths(ref listHoseLengths);
                myDB.GetHoseColors(ref listHoseColors);
                myDB.GetHoseConditions(ref listHoseConditions);
                myDB.GetHoseTestPressures(ref listHoseTestPressures);
                myDB.GetHoseTestTimes(ref listHoseTestTimes);
                myDB.GetStationAssignments(ref listStationAssignments);
                List<string> listLocations = new List<string>();
                myDB.GetLocations(ref listLocations);
                List<string> listManufacturers = new List<string>();
                myDB.GetManufacturers(ref listManufacturers);

                // Each box starts with a blank entry meaning "no filter". The lists must keep
                // their order here, because btnGo_Click finds the record by combo index.
                cbStationAssignment.Items.Add("");
                foreach (StationAssignment myS in listStationAssignments)
                    cbStationAssignment.Items.Add(myS.sAssignment);
                cbSize.Items.Add("");
                foreach (HoseSize myHS in listHoseSizes)
                    cbSize.Items.Add(myHS.Size);
                cbLength.Items.Add("");
                foreach (HoseLength myHL in listHoseLengths)
                    cbLength.Items.Add(myHL.Length.ToString());
                cbLocation.Items.Add("");
                cbLocation.Items.AddRange(listLocations.ToArray());
                cbManufacturer.Items.Add("");
                cbManufacturer.Items.AddRange(listManufacturers.ToArray());
            }
            catch (Exception ex)
            {
                LogFile.WriteLog(m_sCWD, ex.ToString());
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Doubles quotes for every database, and backslashes for MySQL, which reads them as
        /// escapes.
        /// </summary>
        private string EscapeSqlValue(string sValue)
        {
            string sEscaped = sValue;
            if (bIsMySQL)
                sEscaped = sEscaped.Replace("\\", "\\\\");
            return sEscaped.Replace("'", "''");
        }

        private void AddCriterion(StringBuilder sbWhere, string sCriterion)
        {
            // The first criterion opens the WHERE clause and later ones are joined with AND. The
            // trailing space lets the next clause be appended without a separator.
            sbWhere.Append(sbWhere.Length == 0 ? "WHERE " : "AND ");
            sbWhere.Append(sCriterion);
            sbWhere.Append(" ");
        }

        private string GetStationAssignment(int iStationAssignment)
        {
            StationAssignment myS = listStationAssignments.Find(x => x.iID == iStationAssignment);
            // An ID with no matching assignment prints as a blank cell rather than failing.
            return myS == null ? string.Empty : myS.sAssignment;
        }

        private void btnGo_Click(object sender, EventArgs e)
        {
            try
            {
                StringBuilder sbWhere = new StringBuilder();
                // Index 0 is the blank "all" entry added on load, so entry i maps to list item i -
                // 1.
                if (cbStationAssignment.SelectedIndex > 0)
                    AddCriterion(sbWhere, string.Format("Hoses.StationAssignment = {0}", listStationAssignments[cbStationAssignment.SelectedIndex - 1].iID));
                if (cbSize.SelectedIndex > 0)
                    AddCriterion(sbWhere, string.Format("Hoses.HoseSizeID = {0}", listHoseSizes[cbSize.SelectedIndex - 1].ID));
                if (cbLength.SelectedIndex > 0)
                    AddCriterion(sbWhere, string.Format("Hoses.HoseLengthID = {0}", listHoseLengths[cbLength.SelectedIndex - 1].ID));
                // Location and manufacturer filter on Text rather than SelectedIndex, so any
                // non-blank text is matched exactly, escaped.
                if (cbLocation.Text.Length > 0)
                    AddCriterion(sbWhere, string.Format("Hoses.HoseLocation = '{0}'", EscapeSqlValue(cbLocation.Text)));
                if (cbManufacturer.Text.Length > 0)
                    AddCriterion(sbWhere, string.Format("Hoses.HoseManufacturer = '{0}'", EscapeSqlValue(cbManufacturer.Text)));

                List<Hose> listHosesForReport = new List<Hose>();
                // sbWhere is empty or ends with a space, so "ORDER BY" can follow it directly.
                myDB.GetHoses(ref listHosesForReport, "SELECT Hoses.* FROM Hoses " + sbWhere.ToString() + "ORDER BY StationAssignment, HoseNumber", 0);
                if (listHosesForReport.Count == 0)
                {
                    MessageBox.Show("Your criteria produced no records for the report", "No Records", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                // m_sCWD is joined without a separator, so it must end with one.
                StringBuilder sbPDF = new StringBuilder();
                // The name carries the time to the second and the process ID, so only a second run
                // in the same second can reuse it.
                sbPDF.AppendFormat("{0}{1}_{2}_{3}.PDF", m_sCWD, "Hose_Report", DateTime.Now.ToString("MM-dd-yyyy_HHmmss"), Process.GetCurrentProcess().Id.ToString());
                // The report goes to a temporary file first, so the final path only ever holds a
                // finished PDF.
                string sTemp = Path.GetTempFileName();
                WriteReport(sTemp, listHosesForReport);
                // File.Move throws if the destination exists, so a same-second report is replaced.
                if (File.Exists(sbPDF.ToString()))
                    File.Delete(sbPDF.ToString());
                File.Move(sTemp, sbPDF.ToString());

                if (sAdobeExe.Length > 0)
                {
                    // The path is quoted so spaces in m_sCWD survive as one argument.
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

        private void WriteReport(string sFile, List<Hose> listHosesForReport)
        {
            // Landscape A4 gives the ten columns more width.
            Document document = new Document(PageSize.A4.Rotate());
            PdfWriter.GetInstance(document, new FileStream(sFile, FileMode.Create));
            document.AddTitle("Hose Report");
            document.AddAuthor("FentaRen");
            document.Open();
            try
            {
                iTextSharp.text.Font fontTitle = FontFactory.GetFont("Helvetica", 14, iTextSharp.text.Font.BOLD);
                iTextSharp.text.Font fontH = FontFactory.GetFont("Helvetica", 8, iTextSharp.text.Font.BOLD);
                iTextSharp.text.Font fontR = FontFactory.GetFont("Helvetica", 8);

                document.Add(new Paragraph(myAppSettings.TitleBarText, FontFactory.GetFont("Helvetica", 12, iTextSharp.text.Font.BOLD)));
                document.Add(new Paragraph("Hose Report", fontTitle));
                // Only filters that were set are listed, each captioned by the combo's Tag.
                foreach (ComboBox cb in new ComboBox[] { cbStationAssignment, cbSize, cbLength, cbLocation, cbManufacturer })
                {
                    if (cb.Text.Length > 0)
                        document.Add(new Paragraph(cb.Tag + ": " + cb.Text, FontFactory.GetFont("Helvetica", 10)));
                }
                document.Add(new Paragraph(" "));

                string[] asHeadings = new string[] { "Hose ID", "Station", "Size", "Length", "Color", "Location", "Manufacturer", "Purchase Date", "Last Inspection", "Condition" };
                PdfPTable table = new PdfPTable(asHeadings.Length);
                table.WidthPercentage = 100;
                foreach (string sHeading in asHeadings)
                    table.AddCell(new Phrase(sHeading, fontH));
                // The heading row repeats at the top of every page.
                table.HeaderRows = 1;

                foreach (Hose myHose in listHosesForReport)
                {
                    // A lookup with no matching ID gives null, which prints as an empty cell.
                    HoseSize myS = listHoseSizes.Find(x => x.ID == myHose.HoseSizeID);
                    HoseLength myL = listHoseLengths.Find(x => x.ID == myHose.HoseLengthID);
                    HoseColor myC = listHoseColors.Find(x => x.ID == myHose.ColorID);
                    // GetHoses lists each hose's inspections newest first.
                    HoseInspection myLast = myHose.listInspections.Count > 0 ? myHose.listInspections[0] : null;
                    HoseCondition myLastCondition = myLast == null ? null : listHoseConditions.Find(x => x.ID == myLast.HoseConditionID);

                    table.AddCell(new Phrase(myHose.HoseNumber, fontR));
                    table.AddCell(new Phrase(GetStationAssignment(myHose.StationAssignment), fontR));
                    table.AddCell(new Phrase(myS == null ? "" : myS.Size, fontR));
                    table.AddCell(new Phrase(myL == null ? "" : myL.Length.ToString(), fontR));
                    table.AddCell(new Phrase(myC == null ? "" : myC.Color, fontR));
                    table.AddCell(new Phrase(myHose.HoseLocation, fontR));
                    table.AddCell(new Phrase(myHose.HoseManufacturer, fontR));
                    // DateTime.MinValue stands for "no purchase date" and prints blank.
                    table.AddCell(new Phrase(myHose.PurchaseDate == DateTime.MinValue ? "" : myHose.PurchaseDate.ToShortDateString(), fontR));
                    table.AddCell(new Phrase(myLast == null ? "" : myLast.InspectionDate.ToShortDateString(), fontR));
                    table.AddCell(new Phrase(myLastCondition == null ? "" : myLastCondition.Condition, fontR));

                    if (cbIncludeInspections.Checked)
                    {
                        foreach (HoseInspection myHI in myHose.listInspections)
                        {
                            HoseTestPressure myP = listHoseTestPressures.Find(x => x.ID == myHI.HoseTestPressureID);
                            HoseTestTime myT = listHoseTestTimes.Find(x => x.ID == myHI.HoseTestTimeID);
                            HoseCondition myHC = listHoseConditions.Find(x => x.ID == myHI.HoseConditionID);
                            PdfPCell cell = new PdfPCell(new Phrase(string.Format("Inspected {0} by {1}: {2} psi for {3} min, {4}. {5}",
                                myHI.InspectionDate.ToShortDateString(), myHI.InspectedBy, myP == null ? "" : myP.Pressure.ToString(),
                                myT == null ? "" : myT.Time.ToString(), myHC == null ? "" : myHC.Condition, myHI.Comments), fontR));
                            // Each inspection takes a full-width row, indented under its hose.
                            cell.Colspan = asHeadings.Length;
                            cell.PaddingLeft = 20;
                            table.AddCell(cell);
                        }
                    }
                }
                document.Add(table);
            }
            finally
            {
                // Close runs even when building fails, so the writer finishes and releases the
                // temporary file.
                document.Close();
            }
        }
    }
}
