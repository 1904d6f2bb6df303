/*
 * Renders one daily log as an iTextSharp PDF and also handles activity search and the attendee and
 * apparatus trees on the form. A report runs through tsbCreateReport_Click, StartReport,
 * AddDailyLogToReport, CloseReport and DisplayReport. The drawing helpers share the form fields
 * iTop, iBottom, iLeft, iRight and iAdjustTop. iAdjustTop is the distance below iTop where the
 * next item goes, and most helpers move it down after drawing. WritePageHeader increments iPageNo
 * and resets iAdjustTop, so headers, section boxes and tables must be drawn in page order. The
 * tree handlers move nodes by their text between the apparatus, personnel and attendee trees, then
 * refresh the save button and the count label.
 */
using iTextSharp.text;
using iTextSharp.text.pdf;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using Font = iTextSharp.text.Font;

namespace FentaRen
{
    public partial class DailyLogFrm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Add a daily log report to the document.
        /// </summary>
        /// <param name="log">the daily log</param>
        /// <param name="document">the document</param>
        /// <param name="cbDetail">the byte content</param>
        private void AddDailyLogToReport(DailyLog log, Document document, PdfContentByte cbDetail)
        {
            // NA stands in for any numeric weather field stored as -1. LS joins the paired
            // high/low or speed/gust values inside one cell.
            const string NA = "na";
            const string LS = " / ";

            // Only DocumentException and IOException are caught. Both close the document and then
            // rethrow; any other exception leaves the document open for the caller.
            try
            {
                // Get constants.
                iTop = document.Top;
                // Page edges are cached in form fields because the header, section boxes, tables
                // and trailer all position themselves from these fields rather than from the
                // document.
                iBottom = document.Bottom;
                iLeft = document.Left;
                iRight = document.Right;
                iCenter = (iRight - iLeft)/2;
                // Col1of5 is fixed at 100 points. WriteText puts values at Col1of5 + 50, so values
                // always start at x = 150 whatever the margins are.
                Col1of5 = float.Parse("100");

                // Create fonts.
                bf = BaseFont.CreateFont(BaseFont.HELVETICA, BaseFont.CP1252, false);
                // bf is the regular face used by WriteText and section titles. bfHeading is the
                // bold face used only by WritePageHeader.
                bfHeading = BaseFont.CreateFont(BaseFont.HELVETICA_BOLD, BaseFont.CP1252, false);

                // Draws page one's title lines and logo. Because tsbCreateReport_Click reset
                // iPageNo to 0, this page becomes page 1, and iAdjustTop is left at 80 where the
                // body starts.
                WritePageHeader(document, cbDetail, myAppSettings.TitleBarText, log.dtLogDate, log.sShift, log.sStation);

                cbDetail.SetFontAndSize(bf, 10);

                // Weather borders
                WriteRoundRectangle(document, cbDetail, "Weather");

                PdfPTable tblWeather = null;
                // Four equal columns hold label/value pairs. Row 1's twelve cells wrap into three
                // table rows and the Morning and Evening rows fill one row each, five rows in
                // total.
                tblWeather = new PdfPTable(4);
                // TotalWidth must be set for WriteSelectedRows to lay the table out at an absolute
                // position. It spans the full width between the margins.
                tblWeather.TotalWidth = (iRight - iLeft);
                tblWeather.WidthPercentage = 100;
                tblWeather.DefaultCell.HorizontalAlignment = Element.ALIGN_LEFT;
                tblWeather.DefaultCell.VerticalAlignment = Element.ALIGN_TOP;
                tblWeather.DefaultCell.BorderWidth = 0.5f;
                float[] fWeatherWidths = new float[4] { 25.0f, 25.0f, 25.0f, 25.0f };		// percent
                tblWeather.SetWidths(fWeatherWidths);

                Font fontBold = FontFactory.GetFont("Helvetica", 8, iTextSharp.text.Font.BOLD, new BaseColor(0, 0, 0));
                Font font = FontFactory.GetFont("Helvetica", 8);

                // Row 1
                tblWeather.AddCell(new Phrase("Temp.°", fontBold));
                // Each side is formatted on its own, so a high of 85 with a low stored as -1
                // prints "85 / na".
                tblWeather.AddCell(new Phrase((log.iWeatherTempHigh == -1 ? NA : log.iWeatherTempHigh.ToString()) + LS + (log.iWeatherTempLow == -1 ? NA : log.iWeatherTempLow.ToString()), font));
                tblWeather.AddCell(new Phrase("RH%", fontBold));
                tblWeather.AddCell(new Phrase((log.iWeatherRHHigh == -1 ? NA : log.iWeatherRHHigh.ToString()) + LS + (log.iWeatherRHLow == -1 ? NA : log.iWeatherRHLow.ToString()), font));
                tblWeather.AddCell(new Phrase("Wind/MPH", fontBold));
                tblWeather.AddCell(new Phrase((log.iWeatherWind == -1 ? NA : log.iWeatherWind.ToString()) + LS + (log.iWeatherWindGust == -1 ? NA : log.iWeatherWindGust.ToString()), font));
                tblWeather.AddCell(new Phrase("Rain", fontBold));
                // sRain is written as stored, with no -1 check.
                tblWeather.AddCell(new Phrase(log.sRain, font));
                tblWeather.AddCell(new Phrase("LAL", fontBold));
                tblWeather.AddCell(new Phrase(log.iLAL == -1 ? NA : log.iLAL.ToString(), font));
                tblWeather.AddCell(new Phrase("Burn Day", fontBold));
                tblWeather.AddCell(new Phrase(log.bBurnDay ? "Yes" : "No", font));

                // Row 2
                tblWeather.AddCell(new Phrase("Morning Wx", fontBold));
                tblWeather.AddCell(new Phrase("Sky Condition: " + log.sMorningSkyCondition, font));
                tblWeather.AddCell(new Phrase("Air Temp: " + log.sMorningAirTemp, font));
                tblWeather.AddCell(new Phrase("Wind Condition: " + log.sMorningWindCondition, font));

                // Row 3
                tblWeather.AddCell(new Phrase("Evening Wx", fontBold));
                tblWeather.AddCell(new Phrase("Sky Condition: " + log.sEveningSkyCondition, font));
                tblWeather.AddCell(new Phrase("Air Temp: " + log.sEveningAirTemp, font));
                tblWeather.AddCell(new Phrase("Wind Condition: " + log.sEveningWindCondition, font));

                // WriteSelectedRows draws rows 0 through 4 with their top edge at iTop -
                // iAdjustTop and returns the y below the last row. Subtracting that from iTop
                // turns it back into an offset: with iTop 800 and iAdjustTop 105, a table ending
                // at y 640 gives iAdjustTop 160.
                iAdjustTop = (int)iTop - (int)tblWeather.WriteSelectedRows(0, 5, iLeft, (iTop - iAdjustTop), cbDetail);
                // Leaves a 20-point gap before the next section box.
                iAdjustTop += 20;

                // Header for Personnel and Apparatus
                WriteRoundRectangle(document, cbDetail, "Personnel and Apparatus");

                string sWorkSchedule = String.Empty;
                // Codes 1 to 9 map to display text. Any other value leaves the Work Schedule value
                // blank.
                if (log.iWorkSchedule == 1) 
                    sWorkSchedule = "4/10s";
                else if (log.iWorkSchedule == 2)
                    sWorkSchedule = "2/24s";
                else if (log.iWorkSchedule == 3)
                    sWorkSchedule = "10 Hour Days";
                else if (log.iWorkSchedule == 4)
                    sWorkSchedule = "14 Hour Nights";
                else if (log.iWorkSchedule == 5)
                    sWorkSchedule = "Other";
                else if (log.iWorkSchedule == 6)
                {
                    // Codes 6 and 7 choose between two fixed twelve-hour ranges, depending on
                    // whether the upper-cased title bar text contains a particular place name.
                    if (myAppSettings.TitleBarText.ToUpper().Contains("FUJAIRAH")) 
                        sWorkSchedule = "7am to 7pm";
                    else
                        sWorkSchedule = "6am to 6pm";
                }
                else if (log.iWorkSchedule == 7)
                {
                    if (myAppSettings.TitleBarText.ToUpper().Contains("FUJAIRAH"))
                        sWorkSchedule = "7pm to 7am";
                    else
                        sWorkSchedule = "6pm to 6am";
                }
                else if (log.iWorkSchedule == 8)
                    sWorkSchedule = "12 Hour Days";
                else if (log.iWorkSchedule == 9)
                    sWorkSchedule = "12 Hour Nights";

                WriteText(cbDetail, "Work Schedule:", sWorkSchedule);
                // Each WriteText call draws one label/value line at the current offset and moves
                // down 12 points.
                WriteText(cbDetail, "Duty Officer:", GetFFNameByID(log.iDutyOfficerID));

                // Draws the apparatus and personnel table built from the database assignments for
                // this log, and moves iAdjustTop past it.
                WriteAttendeeApparatusInfoOther(document, cbDetail, log.iID);

                // Header for Activities
                WriteRoundRectangle(document, cbDetail, "Activities/Projects/Training/Incidents");

                // The section box is always drawn, but the table appears only when the
                // dgvActivities grid has rows. The rows printed come from log.listActivities.
                if(dgvActivities.Rows.Count > 0)
                {
                    // Create cells and headers for data
                    PdfPTable activities = null;
                    // Widths of 15/15/10/25/10/25 percent add up to 100 and match the six header
                    // cells below.
                    activities = new PdfPTable(6);
                    activities.TotalWidth = (iRight - iLeft);
                    activities.WidthPercentage = 100;
                    activities.DefaultCell.HorizontalAlignment = Element.ALIGN_LEFT;
                    activities.DefaultCell.VerticalAlignment = Element.ALIGN_TOP;
                    activities.DefaultCell.BorderWidth = 0.5f;
                    float[] fActivityWidths = new float[6] { 15.0f, 15.0f, 10.0f, 25.0f, 10.0f, 25.0f};		// percent
                    activities.SetWidths(fActivityWidths);

                    activities.AddCell(new Phrase("Time Start", fontBold));
                    activities.AddCell(new Phrase("Time End", fontBold));
                    activities.AddCell(new Phrase("Minutes", fontBold));
                    activities.AddCell(new Phrase("Personnel", fontBold));
                    activities.AddCell(new Phrase("Amount", fontBold));
                    activities.AddCell(new Phrase("Description", fontBold));

                    // The header row, index 0, is drawn on its own before any data, so it appears
                    // even when the loop draws no rows.
                    iAdjustTop = (int)iTop - (int)activities.WriteSelectedRows(0, 1, iLeft, (iTop - iAdjustTop), cbDetail);
                    activities.HeaderRows = 1;

                    // iRow is the index of the next table row to draw. Every row is appended to
                    // the same table, and only the newest row is written, by passing iRow - 1 as
                    // the start and -1, meaning to the end, as the stop.
                    int iRow = 1;
                    foreach (DailyLogActivity act in log.listActivities)
                    {
                        // There should be enough room on the page for a row, otherwise put it on a new page.
                        if (CheckForPageBreak(document, cbDetail, this.myAppSettings.TitleBarText, log.dtLogDate, log.sShift, log.sStation, "Activities Cont."))
                        {
                            WriteRoundRectangle(document, cbDetail, "Activities - Continued");
                            // repeat the header columns
                            activities.AddCell(new Phrase("Time Start", fontBold));
                            activities.AddCell(new Phrase("Time End", fontBold));
                            activities.AddCell(new Phrase("Minutes", fontBold));
                            activities.AddCell(new Phrase("Personnel", fontBold));
                            activities.AddCell(new Phrase("Amount", fontBold));
                            activities.AddCell(new Phrase("Description", fontBold));

                            // The repeated titles form a new table row, so iRow moves past it
                            // before it is written alone. The shading parity below counts this row
                            // too.
                            iRow++;
                            iAdjustTop = (int)iTop - (int)activities.WriteSelectedRows((iRow - 1), -1, iLeft, (iTop - iAdjustTop), cbDetail);
                        }

                        if ((iRow % 2) == 1)
                        {
                            // Odd row indexes are shaded light grey. Cells take the default fill
                            // at the moment they are added, so the fill is set before the six
                            // cells; the first data row has index 1 and is shaded.
                            activities.DefaultCell.GrayFill = 0.9f;
                        }
                        // Date and time started
                        activities.AddCell(new Phrase(act.dtActivityTimeStart.ToString("MM/dd/yyyy hh:mm tt"), font));
                         // Date and time ended
                        activities.AddCell(new Phrase(act.dtActivityTimeEnd.ToString("MM/dd/yyyy hh:mm tt"), font));

                        // Minutes
                        activities.AddCell(new Phrase(GetTotalMinutes(act.dtActivityTimeStart.ToString(), act.dtActivityTimeEnd.ToString()), font));

                        // People
                        activities.AddCell(new Phrase(GetPersonnel(act.listPersonnelIDs), font));

                        //Ammount
                        activities.AddCell(new Phrase(act.dAmount > 0 ? "$" + act.dAmount.ToString("F2") : "", font));

                        // Description
                        activities.AddCell(new Phrase(act.sDescription, font));

                        // The fill goes back to white only after all six cells exist. These
                        // include the Minutes cell from GetTotalMinutes and the Amount cell, which
                        // is blank unless the amount is positive (12.5 prints "$12.50").
                        if ((iRow % 2) == 1)
                        {
                            activities.DefaultCell.GrayFill = 1.0f;
                        }

                        // Moves iRow past the row just added, so WriteSelectedRows(iRow - 1, -1)
                        // draws only that row, and the offset is taken from the returned y.
                        iRow++;
                        iAdjustTop = (int)iTop - (int)activities.WriteSelectedRows((iRow - 1), -1, iLeft, (iTop - iAdjustTop), cbDetail);
                    }
                    // Gap after the activities table. Only the page trailer follows.
                    iAdjustTop += 20;
                }
                
                // Page footer
                WritePageTrailer(cbDetail);
                
            }
            catch (DocumentException dex)
            {
                // Closing a half-written document may itself throw. That error is discarded so the
                // original exception is the one rethrown.
                try
                {
                    document.Close();
                }
                catch (Exception) { }
                throw dex;
            }
            catch (IOException ioex)
            {
                try
                {
                    document.Close();
                }
                catch (Exception) { }
                throw ioex;
            }
        }

        /// <summary>
        /// Appends ", " after each name and trims trailing spaces and commas, so IDs [3, 7] give
        /// "name3, name7". An empty list gives an empty string.
        /// </summary>
        private string GetPersonnel(List<int> listPersonnelIDs)
        {
            StringBuilder sb = new StringBuilder();
            foreach (int iFFID in listPersonnelIDs)
            {
                sb.AppendFormat("{0}, ", GetFFNameByID(iFFID));
            }
            return sb.ToString().TrimEnd(new char[] {' ', ','});
        }

        /// <summary>
        /// Closing the document flushes the PDF into the temp file, and only then is the file moved
        /// to its final name. File.Move throws if that name already exists; the timestamp and
        /// process ID in the name guard against that.
        /// </summary>
        private void CloseReport(Document document, string strTempFileName, string sFinalReportName)
        {
            // Close up everything.
            document.Close();
            File.Move(strTempFileName, sFinalReportName);
        }

        /// <summary>
        /// Starts the program named in sAdobeExe with the quoted report path as its only argument,
        /// so a path with spaces stays one argument. The method does not wait for the viewer.
        /// </summary>
        private void DisplayReport(string sFinalReportName)
        {
            // Display the report in Acrobat Reader
            ProcessStartInfo pi = new ProcessStartInfo(sAdobeExe, "\"" + sFinalReportName + "\"");
            var process = new Process() { StartInfo = pi};
            process.Start();
        }

        /// <summary>
        /// Builds and opens a report for the log that matches the date picker, shift and station
        /// fields. Nothing is written when no log matches.
        /// </summary>
        private void tsbCreateReport_Click(object sender, EventArgs e)
        {
            StringBuilder sb = new StringBuilder();

            // If no log matches the date, shift and station, myLog is null here and no
            // report is created.
            DailyLog myLog = FindDailyLog(dtpDate.Value, tbShift.Text, cbStation.Text);
            if (myLog == null)
            {
                MessageBox.Show("No daily log was found for the selected date, shift and station.");
                return;
            }
            
            // Create a unique report name, save it in the current working directory.
            sb.AppendFormat("{0}_{1}{2}_{3}.PDF", m_sCWD, "Daily_Log_Report", DateTime.Now.ToString("MM-dd-yyyy_HHmmss"), Process.GetCurrentProcess().Id.ToString());

            // Init report vars.
            iPageNo = 0;
            // The final name follows "{m_sCWD}_Daily_Log_Report{MM-dd-yyyy_HHmmss}_{process
            // id}.PDF". The PDF is written first to the temp file from GetTempFileName and renamed
            // only after it is closed.
            string strTempFileName = System.IO.Path.GetTempFileName();

            Document document = new Document();
            PdfContentByte cbDetail = null;
            // StartReport fills cbDetail by ref for this document and temp file. Every later
            // drawing call needs that content byte.
            StartReport(document, ref cbDetail, strTempFileName);
            AddDailyLogToReport(myLog, document, cbDetail);
            CloseReport(document, strTempFileName, sb.ToString());

            // Open the report.
            DisplayReport(sb.ToString());
        }

        /// <summary>
        /// Both times arrive as DateTime.ToString output and are parsed back in the same culture.
        /// Minutes are days × 1440 + hours × 60 + minutes, so seconds are dropped: 1 day 2 h 5 min
        /// 40 s gives 1565. A count of exactly one uses the singular word, and an end before the
        /// start gives a negative count.
        /// </summary>
        private string GetTotalMinutes(string sTimeStart, string sTimeEnd)
        {
            DateTime start = DateTime.Parse(sTimeStart);
            DateTime end = DateTime.Parse(sTimeEnd);

            TimeSpan ts = end - start;
            int iDays = ts.Days;
            int iHours = ts.Hours;
            int iTotalMinutes = ts.Minutes + (60 * iHours) + (1440 * iDays);

            return iTotalMinutes.ToString() + (iTotalMinutes == 1 ? " minute" : " minutes");
        }

        /// <summary>
        /// Call before each row is drawn. When the next position, iTop - iAdjustTop, falls below
        /// iBottom + 50, it ends the page with a trailer, opens a new page and redraws the header,
        /// which resets iAdjustTop to 80. With iTop 806 and iBottom 36, the break comes once
        /// iAdjustTop passes 720; it returns true only when a page was added.
        /// </summary>
        private bool CheckForPageBreak(Document document, PdfContentByte cbDetail, string sFireDepartment, DateTime dtDate, string sShift, string sStation, string sHeaderContinued)
        {
            bool bIsModified = false;
            if ((iTop - iAdjustTop) < (iBottom + 50))
            {
                WritePageTrailer(cbDetail);
                document.NewPage();
                WritePageHeader(document, cbDetail, sFireDepartment, dtDate, sShift, sStation);
                bIsModified = true;
            }
            return bIsModified;
        }
        
        // Write text label and value
        private void WriteText(PdfContentByte cbDetail, string sLabel, string sValue)
        {
            // The label sits 5 points in from the left margin and the value at the fixed x of
            // Col1of5 + 50, on the same baseline. Each is written in its own text block.
            cbDetail.BeginText();
            cbDetail.SetFontAndSize(bf, 10);
            cbDetail.ShowTextAligned(PdfContentByte.ALIGN_LEFT, sLabel, iLeft + 5, (iTop - iAdjustTop), 0);
            cbDetail.EndText();

            cbDetail.BeginText();
            cbDetail.SetFontAndSize(bf, 10);
            cbDetail.ShowTextAligned(PdfContentByte.ALIGN_LEFT, sValue, (Col1of5 + 50), (iTop - iAdjustTop), 0);
            cbDetail.EndText();
            // Moves down 12 points per line for 10-point type.
            iAdjustTop += 12;
        }

        /// <summary>
        /// Build the 2-column attendee and apparatus cells in the PDF.
        /// </summary>
        /// <param name="document">the PDF document</param>
        /// <param name="cbDetail">the byte buffer for writing</param>
        /// <param name="iDailyLogsID">the daily log whose assignments are written</param>
        private void WriteAttendeeApparatusInfoOther(Document document, PdfContentByte cbDetail, int iDailyLogsID)
        {
            List<DailyLogAssignment> list = new List<DailyLogAssignment>();
            // GetDailyLogAssignments fills the list through ref, and the table rows follow the
            // order it returns.
            myDB.GetDailyLogAssignments( ref list, iDailyLogsID);

            PdfPTable personnel = null;
            // Two borderless columns at 20 and 80 percent. The first holds apparatus names and the
            // second the personnel lines.
            personnel = new PdfPTable(2);
            personnel.TotalWidth = (iRight - iLeft);
            personnel.WidthPercentage = 100;
            personnel.DefaultCell.HorizontalAlignment = Element.ALIGN_CENTER;
            personnel.DefaultCell.VerticalAlignment = Element.ALIGN_TOP;
            personnel.DefaultCell.BorderWidth = 0f;
            float[] fPersonnelWidths = new float[2] { 20.0f, 80.0f };		// percent
            personnel.SetWidths(fPersonnelWidths);
            Font bold = FontFactory.GetFont("Helvetica", 8, iTextSharp.text.Font.BOLD, new BaseColor(0, 0, 0));
            Font font = FontFactory.GetFont("Helvetica", 8);

            // Each apparatus name prints only on the first assignment that uses it. Later
            // assignments to the same apparatus get a blank left cell, so consecutive assignments
            // read as one group.
            List<string> listLabelsUsed = new List<string>();

            foreach (DailyLogAssignment ffApp in list)
            {
                // An iApparatusID of -1 marks an assignment with no apparatus.
                if (ffApp.iApparatusID != -1)
                {
                    string sApp = GetApparatusName(ffApp.iApparatusID);
                    personnel.DefaultCell.HorizontalAlignment = Element.ALIGN_RIGHT;
                    if (!InList(listLabelsUsed, sApp))
                    {
                        personnel.AddCell(new Phrase(sApp, bold));
                        listLabelsUsed.Add(sApp);
                    }
                    else
                    {
                        personnel.AddCell(new Phrase("", bold));
                    }
                    // The personnel text is the department ID, " - ", then the name.
                    string sFF = GetDeptID(ffApp.iFFID) + " - " + GetFFName(ffApp.iFFID);
                    personnel.DefaultCell.HorizontalAlignment = Element.ALIGN_LEFT;
                    personnel.AddCell(new Phrase(sFF, font));
                }
                else // No apparatus, just the FF
                {
                    // Without an apparatus, the person's text goes in the narrow first column,
                    // right-aligned, and the wide column stays empty. Every assignment still adds
                    // exactly two cells, so the rows stay paired.
                    string sFF = GetDeptID(ffApp.iFFID) + " - " + GetFFName(ffApp.iFFID);
                    personnel.DefaultCell.HorizontalAlignment = Element.ALIGN_RIGHT;
                    personnel.AddCell(new Phrase(sFF, font));
                    personnel.DefaultCell.HorizontalAlignment = Element.ALIGN_RIGHT;
                    personnel.AddCell(new Phrase("", bold));
                }
            }
            // All rows are written at once by passing -1 as the last row. The offset is then taken
            // from the table's bottom edge.
            iAdjustTop = (int)iTop - (int)personnel.WriteSelectedRows(0, -1, iLeft, (iTop - iAdjustTop), cbDetail);

            iAdjustTop += 20;
        }

        /// <summary>
        /// Compares exactly and case-sensitively, and stops at the first match.
        /// </summary>
        private bool InList(List<string> list, string sFindMe)
        {
            bool bInList = false;
            foreach (string sItem in list)
            {
                if (sItem == sFindMe)
                {
                    bInList = true;
                    break;
                }
            }
            return bInList;
        }

        /// <summary>
        /// Draws a rule 20 points above the bottom margin and a borderless three-column footer
        /// below it: page number, a fixed notice and today's short date. The footer's top is placed
        /// at iBottom + 20, not at the running offset, so where it lands does not depend on
        /// iAdjustTop.
        /// </summary>
        private void WritePageTrailer(PdfContentByte cbDetail)
        {
            cbDetail.MoveTo(iLeft, ((iBottom + 20)));
            cbDetail.LineTo(iRight, (iBottom + 20));
            cbDetail.Stroke();

            PdfPTable page = new PdfPTable(3);
            page.TotalWidth = (iRight - iLeft);
            page.WidthPercentage = 100;
            page.DefaultCell.HorizontalAlignment = Element.ALIGN_LEFT;
            page.DefaultCell.VerticalAlignment = Element.ALIGN_MIDDLE;
            page.DefaultCell.BorderWidth = 0;
            float[] fPageWidths = new float[3] { 20.0f, 60.0f, 20.0f };		// percent
            page.SetWidths(fPageWidths);
            Font font = FontFactory.GetFont("Helvetica", 8);
            page.AddCell(new Phrase("Page " + iPageNo.ToString(), font));
            page.DefaultCell.HorizontalAlignment = Element.ALIGN_CENTER;
            page.AddCell(new Phrase("Report generated by Contoso Apps, Inc. www.contoso-apps.example", font));
            page.DefaultCell.HorizontalAlignment = Element.ALIGN_RIGHT;
            page.AddCell(new Phrase(System.DateTime.Now.ToShortDateString(), font));
            // iAdjustTop is overwritten from the footer's bottom edge. When a page break follows,
            // WritePageHeader resets it to 80 straight afterwards.
            iAdjustTop = (int)iTop - (int)page.WriteSelectedRows(0, 1, iLeft, (iBottom + 20), cbDetail);
        }

        /// <summary>
        /// Draws the section title box: a 15-point-high rounded rectangle with corner radius 8,
        /// spanning the margins, its bottom edge 10 points below the current offset and its title 6
        /// points below the offset. From iAdjustTop 80, the box spans iTop - 90 to iTop - 75, and
        /// the next content starts at 105.
        /// </summary>
        private void WriteRoundRectangle(Document document, PdfContentByte cbDetail, string sText)
        {
            // Put a border around the section heading
            cbDetail.RoundRectangle(this.iLeft, (iTop - (iAdjustTop + 10)), (this.iRight - this.iLeft), (15), 8);
            cbDetail.Stroke();

            cbDetail.BeginText();
            cbDetail.SetFontAndSize(bf, 10);
            cbDetail.ShowTextAligned(PdfContentByte.ALIGN_LEFT, sText, iLeft + 10, (iTop - (iAdjustTop + 6)), 0);
            cbDetail.EndText();
            iAdjustTop += 25;
        }

        /// <summary>
        /// Write the page header.
        /// </summary>
        /// <param name="document">the PDF document</param>
        /// <param name="cbDetail">the data stream for the PDF document</param>
        /// <param name="sDepartmentName">fire department name</param>
        /// <param name="dtDate">the request report date</param>
        /// <param name="sShift">the shift</param>
        /// <param name="sStation">the station</param>
        private void WritePageHeader(Document document, PdfContentByte cbDetail, string sDepartmentName, DateTime dtDate, string sShift, string sStation)
        {
            // Each call opens a page's layout. iPageNo counts pages for the trailer, and
            // iAdjustTop restarts near the top.
            iPageNo++;
            iAdjustTop = 2;
            
            // Display the department name.
            cbDetail.BeginText();
            cbDetail.SetFontAndSize(bfHeading, 12);
            // The department line sits at iTop itself. The date line follows 17 points down, and
            // the optional shift and station lines each 15 points further; all are indented 80
            // points, leaving the left strip for the logo.
            cbDetail.ShowTextAligned(PdfContentByte.ALIGN_LEFT, sDepartmentName, iLeft + 80, iTop - 0, 0);
            cbDetail.EndText();
            iAdjustTop += 15;

            cbDetail.BeginText();
            cbDetail.SetFontAndSize(bfHeading, 12);
            cbDetail.ShowTextAligned(PdfContentByte.ALIGN_LEFT, "Daily Log for " + dtDate.DayOfWeek.ToString() + ", " + dtDate.ToShortDateString(), iLeft + 80, (iTop - iAdjustTop), 0);
            cbDetail.EndText();
            // An empty shift or station string skips its line without moving down.
            if (sShift.Length > 0)
            {
                iAdjustTop += 15;
                cbDetail.BeginText();
                cbDetail.SetFontAndSize(bfHeading, 12);
                cbDetail.ShowTextAligned(PdfContentByte.ALIGN_LEFT, "Shift: " + sShift, iLeft + 80, (iTop - iAdjustTop), 0);
                cbDetail.EndText();
            }
            if (sStation.Length > 0)
            {
                iAdjustTop += 15;
                cbDetail.BeginText();
                cbDetail.SetFontAndSize(bfHeading, 12);
                cbDetail.ShowTextAligned(PdfContentByte.ALIGN_LEFT, "Station: " + sStation, iLeft + 80, (iTop - iAdjustTop), 0);
                cbDetail.EndText();
            }

            // The logo path is the Logo setting appended to m_sCWD. Its lower-left corner goes at
            // iLeft, iTop - 60.
            if (myAppSettings.Logo.Length > 0)
            {
                string sImg = m_sCWD + myAppSettings.Logo;
                AddImage(document, sImg, iLeft, (iTop - 60));
            }

            // The body always starts 80 points below iTop, whichever optional lines were drawn.
            iAdjustTop = 80;
        }

        private void AddImage(Document document, string sImageFileName, float X, float Y)
        {
            // A missing logo file is skipped without any error.
            if (System.IO.File.Exists(sImageFileName))
            {
                iTextSharp.text.Image images = iTextSharp.text.Image.GetInstance(sImageFileName);

                float fWidth;
                float fHeight;
                // Fits the logo into a 75 × 75 box while keeping its aspect ratio.
                GetImageScale(images, 75, 75, out fWidth, out fHeight);
                images.ScaleAbsolute(fWidth, fHeight);
                images.SetAbsolutePosition(X, Y);
                document.Add(images);
            }
        }

        /// <summary>
        /// Sets the longer side to its maximum and scales the other side to match, truncating to a
        /// whole number. For a 75 × 75 box, 300 × 600 gives 37 × 75, 400 × 100 gives 75 × 18, and a
        /// square image gives 75 × 75. A null image gives 0 × 0.
        /// </summary>
        private static void GetImageScale(iTextSharp.text.Image Original, float fMaxWidth, float fMaxHeight, out float fScaleWidth, out float fScaleHeight)
        {
            fScaleWidth = 0;
            fScaleHeight = 0;
            if (Original != null)
            {
                float fOrigWidth = Original.Width;
                float fOrigHeight = Original.Height;
                double fPercentageWidth = 0;
 
                // if the height is greater than the width, the pic is upright.
                if (fOrigHeight > fOrigWidth)
                {
                    fPercentageWidth = fOrigWidth / fOrigHeight;
 
                    // Set height to desired.
                    fScaleHeight = fMaxHeight;
                    
                    // Adjust width for scale.
                    fScaleWidth = (int)(fScaleHeight * fPercentageWidth);
                    // This correction can only apply when the box is narrower than it is tall.
                    // fPercentageWidth is reused for the inverse ratio, and the height is rescaled
                    // from the capped width.
                    if (fScaleWidth > fMaxWidth)
                    {
                        // Limit the width to the maximum.
                        fScaleWidth = fMaxWidth;
                        fPercentageWidth = fOrigHeight / fOrigWidth;
                        
                        // Adjust height to scale.
                        fScaleHeight = (int)(fScaleWidth * fPercentageWidth);
                    }
                }
                else // if the width is greater than the height, the pic is flat.
                {
                    fPercentageWidth = fOrigHeight / fOrigWidth;

                    // Set width to the maximum.
                    fScaleWidth = fMaxWidth;
                    fScaleHeight = (int)(fScaleWidth * fPercentageWidth);
                    // Likewise, this only applies when the box is wider than it is tall. It caps
                    // the height and rescales the width from it.
                    if (fScaleHeight > fMaxHeight)
                    {
                        // Limit the height to the maximum.
                        fScaleHeight = fMaxHeight;
                        fPercentageWidth = fOrigWidth / fOrigHeight;
                        fScaleWidth = (int)(fScaleHeight * fPercentageWidth);
                    }
                }
            }
        }

        private void tsbSearch_Click(object sender, System.EventArgs e)
        {
            DoSearch();
        }

        /// <summary>
        /// Searches listDailyLogs in order and returns the first log with the given iID, or null if
        /// none has it.
        /// </summary>
        DailyLog GetDailyLog(int iID)
        {
            DailyLog log = null;
            foreach (DailyLog l in listDailyLogs)
            {
                if (l.iID == iID)
                {
                    log = l;
                    break;
                }
            }
            return log;
        }

        /// <summary>
        /// Searching again with unchanged text steps to the next stored hit, wrapping from the last
        /// to the first. New text rebuilds the hit list, and an empty box does nothing.
        /// </summary>
        private void DoSearch()
        {
            if (tsbtbSearch.Text.Length > 0)
            {
                if (tsbtbSearch.Text != sSearchCriteria)
                {
                    // Clears the old hits. sSearchCriteria keeps the text so a repeated search
                    // cycles instead of rebuilding.
                    listSearchHitNodes.RemoveRange(0, listSearchHitNodes.Count);
                    sSearchCriteria = tsbtbSearch.Text;
                    // Only second-level nodes are searched, and each one's Tag must hold a daily
                    // log ID as an int. A node is added once, on the first activity description
                    // that contains the text, ignoring case.
                    foreach (TreeNode season in tvDailyLogs.Nodes)
                    {
                        foreach (TreeNode node in season.Nodes)
                        {
                            int iID = (int)node.Tag;
                            DailyLog log = GetDailyLog(iID);
                            if (log != null)
                            {
                                foreach (DailyLogActivity a in log.listActivities)
                                {
                                    if (a.sDescription.ToLower().Contains(tsbtbSearch.Text.ToLower()))
                                    {
                                        listSearchHitNodes.Add(node);
                                        break; // only add a node once, only need one hit
                                    }
                                }
                            }
                        }
                    }
                    // An iHitListIndex of -1 means no hits; otherwise the first hit is selected.
                    if (listSearchHitNodes.Count > 0)
                        iHitListIndex = 0;
                    else
                        iHitListIndex = -1;
                }
                else if (listSearchHitNodes.Count > 0)
                {
                    // With three hits, index 2 wraps back to 0.
                    if (iHitListIndex == (listSearchHitNodes.Count - 1))
                        iHitListIndex = 0;
                    else
                        iHitListIndex++;
                }
                // The parent is expanded first so EnsureVisible can reach a node inside a
                // collapsed group. Focus then moves to the tree, whose own Enter handler calls
                // DoSearch again to step to the next hit.
                if (iHitListIndex > -1)
                {
                    // Expand the parent node.
                    listSearchHitNodes[iHitListIndex].Parent.Expand();
                    tvDailyLogs.SelectedNode = listSearchHitNodes[iHitListIndex];
                    listSearchHitNodes[iHitListIndex].EnsureVisible();
                    tvDailyLogs.Focus();
                }
            }
        }

        /// <summary>
        /// if the user presses enter in the search text box, do a search
        /// </summary>
        /// <param name="sender">who calls</param>
        /// <param name="e">key event args</param>
        private void tsbtbSearch_KeyDown(object sender, KeyEventArgs e)
        {
            // Pressing Enter in the search box runs the same search as the toolbar button.
            if (e.KeyCode.Equals(Keys.Return))
            {
                DoSearch();
            }
        }

        private void tvDailyLogs_KeyDown(object sender, KeyEventArgs e)
        {
            // DoSearch still reads the search box, so pressing Enter in the tree steps through
            // hits while that text is unchanged.
            if (e.KeyCode.Equals(Keys.Return))
            {
                DoSearch();
            }
        }

        /// <summary>
        /// Handle the ItemDrag event.  This fires when the user drags and drops a tree node item.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tvAttendees_ItemDrag(object sender, System.Windows.Forms.ItemDragEventArgs e)
        {
            // Move the dragged node.
            DoDragDrop(e.Item, DragDropEffects.Move);
        }

        /// <summary>
        /// Every accepted drop copies only the node's text into a new node in tvAttendees and
        /// removes the source node.
        /// </summary>
        private void tvAttendees_DragDrop(object sender, System.Windows.Forms.DragEventArgs e)
        {
            // Check that there is a TreeNode being dragged, otherwise returns false.
            // The data being dragged is placed in a container, here has been chosen
            // TreeNode as data format, that is the data type that we "put" into the
            // container during the DoDragDrop call.
            if (e.Data.GetDataPresent("System.Windows.Forms.TreeNode", false))
            {
                TreeNode DroppedNode;

                // Determine whether string is dragged to outside of any TreeNodes.
                Point targetPoint = ((TreeView)sender).PointToClient(new Point(e.X, e.Y));
                // targetNode is null when the drop lands on empty space in the tree.
                TreeNode targetNode = ((TreeView)sender).GetNodeAt(targetPoint);

                DroppedNode = (TreeNode)e.Data.GetData("System.Windows.Forms.TreeNode");

                // Only allow dropping this way when object is apparatus.
                if (IsApparatus(DroppedNode.Text))
                {
                    // dropped onto the attendee tree
                    // Dropped not in any tree node.
                    if (targetNode == null && DroppedNode.TreeView != tvAttendees)
                    {
                        // An apparatus is added only as a root, and only when it comes from
                        // another tree and lands on empty space. Any other apparatus drop does
                        // nothing.
                        tvAttendees.Nodes.Add(DroppedNode.Text);
                        EnableSaveButton();
                        UpdateStatusBar();
                        DroppedNode.Remove();
                    }
                }
                else
                {
                    // don't move or change an ff/personnel node at level 1
                    if (DroppedNode.TreeView != tvAttendees && DroppedNode.Parent == null)
                    {
                        // Root nodes dragged from another tree are refused unless they are
                        // apparatus.
                        return;
                    }

                    // Drop the node onto the target.
                    if (targetNode != null)
                    {
                        tvAttendees.SelectedNode = targetNode;
                        // A person is placed only under an apparatus that is not already their
                        // parent. Dropping on a person, or on the current parent, only selects the
                        // target.
                        if (IsApparatus(targetNode.Text) && DroppedNode.Parent != targetNode)
                        {
                            targetNode.Nodes.Add(DroppedNode.Text);
                            targetNode.ExpandAll();
                            DroppedNode.Remove();
                            EnableSaveButton();
                            UpdateStatusBar();
                        }
                    }
                    else
                    {
                        // Drop the node onto the TreeView (not inside any specific apparatus)
                        tvAttendees.Nodes.Add(DroppedNode.Text);
                        // Dropping on empty space makes the person a top-level attendee, including
                        // one moved out from under an apparatus.
                        DroppedNode.Remove();
                        EnableSaveButton();
                        UpdateStatusBar();
                    }
                }
            }
        }

        private void tvAttendees_DragEnter(object sender, System.Windows.Forms.DragEventArgs e)
        {
            // Every drag is accepted as a move here; DragDrop does the filtering.
            e.Effect = DragDropEffects.Move;
        }

        /// <summary>
        /// An apparatus is recognised only by its display text matching a listApparatus name
        /// exactly.
        /// </summary>
        private bool IsApparatus(string sApparatusName)
        {
            bool bIsApparatus = false;
            foreach (Apparatus ap in listApparatus)
            {
                if (ap.ApparatusName == sApparatusName)
                {
                    bIsApparatus = true;
                    break;
                }
            }
            return bIsApparatus;
        }

        /// <summary>
        /// Update the status bar to show the number of firefighters and apparatus involved.
        /// </summary>
        private void UpdateStatusBar()
        {
            // Add up number of apparatus.
            int FFCount = 0;
            // Each root that is not an apparatus counts as one firefighter, each apparatus root
            // counts as an apparatus, and each child of any root counts as a firefighter. Two
            // apparatus holding 3 and 1 people plus one lone person give "5 firefighters selected,
            // 2 apparatus selected".
            int ApparatusCount = 0;

            foreach (TreeNode nodeRoot in tvAttendees.Nodes)
            {
                if (!IsApparatus(nodeRoot.Text))
                {
                    FFCount++;
                }
                else
                {
                    ApparatusCount++;
                }

                // Add up number of firefighters.
                foreach (TreeNode nodeParent in nodeRoot.Nodes)
                {
                    FFCount++;
                }
            }

            // Display the counts.
            if ((FFCount > 0) || (ApparatusCount > 0))
            {
                StringBuilder sb = new StringBuilder();
                // Only "firefighter" takes a plural s. The label is emptied when both counts are
                // zero.
                sb.AppendFormat("{0} firefighter{1} selected, {2} apparatus selected", FFCount, (FFCount == 1 ? "" : "s"), ApparatusCount);
                lblNumber.Text = sb.ToString();
            }
            else
            {
                lblNumber.Text = string.Empty;
            }
        }

        private void tvAttendees_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // A right-click selects the node under the pointer, names the delete item by the
            // node's type, shows the menu at the pointer and stores the node in m_node, which
            // mnuDelete_Click acts on.
            if (e.Button == MouseButtons.Right)
            {
                // Point where the mouse is clicked.
                Point p = new Point(e.X, e.Y);

                // Get the node at the current mouse pointer location.
                TreeNode theNode = tvAttendees.GetNodeAt(p);
                
                if (theNode != null)
                {
                    // Save the old selected node in case something is selected.
                    m_OldSelectNode = tvAttendees.SelectedNode;

                    tvAttendees.SelectedNode = theNode;
                    if (IsApparatus(theNode.Text))
                    {
                        mnuDelete.Text = "Remove Apparatus";
                    }
                    else
                    {
                        mnuDelete.Text = "Remove Firefighter";
                    }
                    contextMenu1.Show(tvAttendees, p);
                    tvApparatus.SelectedNode = theNode;

                    // record for use in delete menu
                    m_node = theNode;
                }
            }
        }

        /// <summary>
        /// Returns a person to tvPersonnel by text. Trailing whitespace is trimmed, the ID is
        /// looked up from the text, and the node GetTreeNode gives for the station assignment and
        /// rank receives it; empty text is ignored.
        /// </summary>
        private void PutFFBack(string sFFText)
        {
            sFFText = sFFText.TrimEnd();
            if (sFFText.Length > 0)
            {
                int iID = GetFFID(sFFText);
                string sRank = GetRank(iID);

                int iAssignment = GetStationAssignmentForFF(iID);

                // replace the FF to his/her appropriate apparatus
                GetTreeNode((int)iAssignment, sRank).Nodes.Add(sFFText);
            }
        }

        /// <summary>
        /// Searches listFFs for the ID and returns its station assignment, or -1 when the ID is not
        /// found.
        /// </summary>
        private int GetStationAssignmentForFF(int iFFID)
        {
            int i = -1;
            foreach (Firefighter ff in listFFs)
            {
                if (ff.FFID == iFFID)
                {
                    i = ff.StationAssignment;
                    break;
                }
            }
            return i;
        }

        /// <summary>
        /// An inactive firefighter gets "Inactive" in place of a rank, and an unknown ID gets an
        /// empty string.
        /// </summary>
        private string GetRank(int iFFID)
        {
            string sRank = string.Empty;
            foreach (Firefighter ff in listFFs)
            {
                if (ff.FFID == iFFID)
                {
                    if (!ff.IsActive)
                    {
                        sRank = "Inactive";
                        break;
                    }
                    else
                    {
                        sRank = ff.Rank;
                        break;
                    }
                }
            }
            return sRank;
        }

        private void PutApparatusBack(string sAppText)
        {
            // The apparatus is appended at the end of the apparatus tree, not put back at its old
            // position.
            tvApparatus.Nodes.Add(sAppText);
        }

        private void mnuDelete_Click(object sender, System.EventArgs e)
        {
            // For a top-level apparatus, each person under it goes back first and then the
            // apparatus; removing the node also drops its children from tvAttendees. Top-level and
            // level-1 people are returned and removed, and deeper levels are left alone, though
            // the save button and counts still refresh.
            if (m_node.Level == 0)
            {
                if (IsApparatus(m_node.Text))
                {
                    foreach (TreeNode n in m_node.Nodes)
                    {
                        PutFFBack(n.Text);
                    }
                    PutApparatusBack(m_node.Text);
                }
                else
                {
                    PutFFBack(m_node.Text);
                }
                m_node.Remove();
            }
            else if (m_node.Level == 1)
            {
                PutFFBack(m_node.Text);
                m_node.Remove();
            }
            EnableSaveButton();
            UpdateStatusBar();
        }

        private void tvApparatus_DoubleClick(object sender, EventArgs e)
        {
            // Only a selected apparatus node moves. It becomes a root attendee and is selected, so
            // the next double-click on a person in tvPersonnel puts that person under it.
            TreeNode tnSource = tvApparatus.SelectedNode;
            if (tnSource == null)
            {
                return;
            }
            TreeNode tnTarget = tvAttendees.Nodes.Add(tnSource.Text);
            tvAttendees.SelectedNode = tnTarget;
            tnSource.Remove();
            EnableSaveButton();
            UpdateStatusBar();
        }

        private void tvApparatus_ItemDrag(object sender, System.Windows.Forms.ItemDragEventArgs e)
        {
            DoDragDrop(e.Item, DragDropEffects.Move);
        }

        private void tvPersonnel_DoubleClick(object sender, EventArgs e)
        {
            TreeNode tnSource = tvPersonnel.SelectedNode;
            if (tnSource != null)
            {
                // Group nodes whose text matches a station assignment cannot be moved.
                if (IsStationAssignment(tnSource.Text))
                {
                    return;
                }
                // If an apparatus is selected among the attendees, the person becomes its child.
                // If nothing or a person is selected, the person is added as a root.
                if (tvAttendees.SelectedNode == null)
                {
                    tvAttendees.Nodes.Add(tnSource.Text);
                }
                else if (IsApparatus(tvAttendees.SelectedNode.Text))
                {
                    tvAttendees.SelectedNode.Nodes.Add(tnSource.Text);
                    tvAttendees.SelectedNode.ExpandAll();
                }
                else
                {
                    tvAttendees.Nodes.Add(tnSource.Text);
                }
                tnSource.Remove();
                EnableSaveButton();
                UpdateStatusBar();
            }
        }

        private void tvPersonnel_ItemDrag(object sender, System.Windows.Forms.ItemDragEventArgs e)
        {
            DoDragDrop(e.Item, DragDropEffects.Move);
        }

        private bool IsStationAssignment(string sText)
        {
            // Checks the text exactly against each sAssignment in listStationAssignments.
            bool bIsAssignment = false;
            foreach (StationAssignment sa in listStationAssignments)
            {
                if (sa.sAssignment == sText)
                {
                    bIsAssignment = true;
                    break;
                }
            }
            return bIsAssignment;
        }

        private void tvPersonnel_AfterExpand(object sender, System.Windows.Forms.TreeViewEventArgs e)
        {
            // Expanding a station-assignment group opens all of its descendants at once.
            if (IsStationAssignment(e.Node.Text))
            {
                e.Node.ExpandAll();
            }
        }
    }
}
