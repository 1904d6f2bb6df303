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

namespace FentaRen.PlugIns.HydrantTesting
{
    /// <summary>
    /// Hydrant report: the hydrants of the chosen station and water source (blank matches all),
    /// with their inspections of the last given number of days (0 for all) if asked, written as a
    /// PDF into m_sCWD and opened with Adobe Reader where it is installed.
    /// </summary>
    public partial class HydrantReportFrm : Form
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

        private List<WaterSupply> listWaterSupplyTypes = new List<WaterSupply>();
        private List<StationAssignment> listStationAssignments = new List<StationAssignment>();

        public HydrantReportFrm(OleDbConnection dbconn, string sCWD)
        {
            InitializeComponent();
            m_dbconn = dbconn;
            m_sCWD = sCWD;
            myDB = new SQL(m_dbconn);
            myAppSettings = new FentaRen.AppSettings.Settings(m_dbconn);
        }

        public HydrantReportFrm(SqlConnection dbSQLconn, string sCWD)
        {
            InitializeComponent();
            m_dbSQLconn = dbSQLconn;
            bIsSQLServer = true;
            m_sCWD = sCWD;
            myDB = new SQL(m_dbSQLconn);
            myAppSettings = new FentaRen.AppSettings.Settings(m_dbSQLconn);
        }

        public HydrantReportFrm(MySqlConnection mySQLconn, string sCWD)
        {
            InitializeComponent();
            m_MySQLconn = mySQLconn;
            bIsMySQL = true;
            m_sCWD = sCWD;
            myDB = new SQL(m_MySQLconn);
            myAppSettings = new FentaRen.AppSettings.Settings(m_MySQLconn);
        }

        private void HydrantReportFrm_Load(object sender, EventArgs e)
        {
            // Get the location of the Adobe Reader executable
            try
            {
                // OpenSubKey returns null when Adobe Reader is not registered, and the catch
                // absorbs the resulting exception. sAdobeExe then stays empty and the report is
                // written but not opened.
                sAdobeExe = Registry.ClassesRoot.OpenSubKey(@"SOFTWARE\Adobe\Acrobat\Exe").GetValue("").ToString();
            }
            catch (Exception)
            {
                // Adobe is not installed
            }

            try
            {
                myDB.GetStationAssignments(ref listStationAssignments);
                myDB.GetWaterSupplyTypes(ref listWaterSupplyTypes);

                // The blank first entry means "no filter". It shifts every station one place, so
                // btnGo_Click subtracts 1 from SelectedIndex.
                cbStationAssignment.Items.Add("");
                foreach (StationAssignment myS in listStationAssignments)
                    cbStationAssignment.Items.Add(myS.sAssignment);
                cbWaterSupplyType.Items.Add("");
                foreach (WaterSupply myWS in listWaterSupplyTypes)
                    cbWaterSupplyType.Items.Add(myWS.m_sDescription);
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

        private string GetStationAssignment(int iStationAssignmentID)
        {
            StationAssignment myS = listStationAssignments.Find(x => x.iID == iStationAssignmentID);
            return myS == null ? string.Empty : myS.sAssignment;
        }

        private void btnGo_Click(object sender, EventArgs e)
        {
            try
            {
                StringBuilder sbWhere = new StringBuilder();
                // An index above 0 skips the blank entry. Subtracting 1 maps it back into
                // listStationAssignments, which was filled in the same order.
                if (cbStationAssignment.SelectedIndex > 0)
                    sbWhere.AppendFormat("WHERE StationAssignmentID = {0} ", listStationAssignments[cbStationAssignment.SelectedIndex - 1].iID);
                // The water source is matched by its text, not an ID, so the text is escaped
                // before it goes inside the quotes. The prefix is "AND " only when a station
                // clause already opened the WHERE.
                if (cbWaterSupplyType.SelectedIndex > 0)
                    sbWhere.AppendFormat("{0}WaterSupplyType = '{1}' ", sbWhere.Length == 0 ? "WHERE " : "AND ", EscapeSqlValue(cbWaterSupplyType.Text));

                List<Hydrant> listHydrantsForReport = new List<Hydrant>();
                // Each clause ends with a space because "ORDER BY" is appended directly after it.
                // The day count is passed separately; 0 asks for all inspections.
                myDB.GetHydrants(ref listHydrantsForReport, "SELECT * FROM Hydrants " + sbWhere.ToString() + "ORDER BY StationAssignmentID, Description", (int)nudDays.Value);
                if (listHydrantsForReport.Count == 0)
                {
                    MessageBox.Show("Your criteria produced no records for the report", "No Records", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                // m_sCWD is joined without a separator, so it must end with one.
                StringBuilder sbPDF = new StringBuilder();
                // The time stamp is to the second and the process ID is added, so two runs or two
                // instances in the same second get different file names.
                sbPDF.AppendFormat("{0}{1}_{2}_{3}.PDF", m_sCWD, "Hydrant_Report", DateTime.Now.ToString("MM-dd-yyyy_HHmmss"), Process.GetCurrentProcess().Id.ToString());
                // The report is written to a temp file first. A failure inside WriteReport then
                // never leaves a partial PDF under the report name.
                string sTemp = Path.GetTempFileName();
                WriteReport(sTemp, listHydrantsForReport);
                // File.Move throws if the target exists, so any earlier file of the same name is
                // removed first.
                if (File.Exists(sbPDF.ToString()))
                    File.Delete(sbPDF.ToString());
                File.Move(sTemp, sbPDF.ToString());

                if (sAdobeExe.Length > 0)
                {
                    // The path is quoted because m_sCWD may contain spaces.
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

        private void WriteReport(string sFile, List<Hydrant> listHydrantsForReport)
        {
            // Landscape gives the eleven columns room.
            Document document = new Document(PageSize.A4.Rotate());
            PdfWriter.GetInstance(document, new FileStream(sFile, FileMode.Create));
            document.AddTitle("Hydrant Report");
            document.AddAuthor("FentaRen");
            // The document is opened before the try, so the finally only closes a document that
            // was opened.
            document.Open();
            try
            {
                iTextSharp.text.Font fontTitle = FontFactory.GetFont("Helvetica", 14, iTextSharp.text.Font.BOLD);
                iTextSharp.text.Font fontH = FontFactory.GetFont("Helvetica", 8, iTextSharp.text.Font.BOLD);
                iTextSharp.text.Font fontR = FontFactory.GetFont("Helvetica", 8);

                document.Add(new Paragraph(myAppSettings.TitleBarText, FontFactory.GetFont("Helvetica", 12, iTextSharp.text.Font.BOLD)));
                document.Add(new Paragraph("Hydrant Report", fontTitle));
                // Each filter is printed with its control's Tag as the label. A blank selection
                // means no filter, so it prints nothing.
                foreach (ComboBox cb in new ComboBox[] { cbStationAssignment, cbWaterSupplyType })
                {
                    if (cb.Text.Length > 0)
                        document.Add(new Paragraph(cb.Tag + ": " + cb.Text, FontFactory.GetFont("Helvetica", 10)));
                }
                if (nudDays.Value > 0)
                    document.Add(new Paragraph(string.Format("Inspections of the last {0} days", nudDays.Value), FontFactory.GetFont("Helvetica", 10)));
                document.Add(new Paragraph(" "));

                string[] asHeadings = new string[] { "Hydrant", "Address", "Station", "Water Source", "Outlets", "Flow", "Make", "Year", "Out of Service", "Last Inspection", "Problems" };
                // Every hydrant row must add exactly asHeadings.Length cells; one more or fewer
                // shifts all later rows.
                PdfPTable table = new PdfPTable(asHeadings.Length);
                table.WidthPercentage = 100;
                foreach (string sHeading in asHeadings)
                    table.AddCell(new Phrase(sHeading, fontH));
                // The heading row repeats at the top of every page.
                table.HeaderRows = 1;

                foreach (Hydrant myHydrant in listHydrantsForReport)
                {
                    // GetHydrants lists each hydrant's inspections newest first.
                    HydrantInspection myLast = myHydrant.listInspections.Count > 0 ? myHydrant.listInspections[0] : null;

                    table.AddCell(new Phrase(myHydrant.Description, fontR));
                    table.AddCell(new Phrase(myHydrant.Address, fontR));
                    table.AddCell(new Phrase(GetStationAssignment(myHydrant.StationAssignmentID), fontR));
                    table.AddCell(new Phrase(myHydrant.WaterSupplyType, fontR));
                    table.AddCell(new Phrase(myHydrant.NumOutlets, fontR));
                    // -1 means no value and prints as a blank cell. The same holds for
                    // HydrantYear.
                    table.AddCell(new Phrase(myHydrant.Flow == -1 ? "" : myHydrant.Flow.ToString(), fontR));
                    table.AddCell(new Phrase(myHydrant.HydrantMake, fontR));
                    table.AddCell(new Phrase(myHydrant.HydrantYear == -1 ? "" : myHydrant.HydrantYear.ToString(), fontR));
                    table.AddCell(new Phrase(myHydrant.OutOfService ? "Yes" : "No", fontR));
                    table.AddCell(new Phrase(myLast == null ? "" : myLast.DateTime.ToShortDateString(), fontR));
                    table.AddCell(new Phrase(myHydrant.HasProblemInspection() ? "Yes" : "No", fontR));

                    if (cbIncludeInspections.Checked)
                    {
                        foreach (HydrantInspection myHI in myHydrant.listInspections)
                        {
                            PdfPCell cell = new PdfPCell(new Phrase(string.Format("Inspected {0} by {1}: static {2}, residual {3}, pitot {4}, outlet {5}: {6} gpm, {7} gpm at 20 psi. {8} {9}",
                                myHI.DateTime.ToShortDateString(), myHI.InspectedBy, myHI.Static, myHI.Residual, myHI.Pitot, myHI.Size, myHI.GPM(),
                                myHI.HydrantFlow(), myHI.Problems ? "Problems: " + myHI.ProblemStatement + "." : "", myHI.Comments), fontR));
                            // Each inspection spans the full width and is indented, so it reads as
                            // a detail line under its hydrant.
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
                // Close runs even when a row fails, so the output file is not left open.
                document.Close();
            }
        }
    }
}
