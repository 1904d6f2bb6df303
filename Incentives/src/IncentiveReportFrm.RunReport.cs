/*
 * Runs the report form's Go button: it checks the inputs the chosen ReportMode needs, then builds
 * that report. Most modes read calls or attendance through myDB, draw iTextSharp tables row by row
 * into a temporary PDF, move the finished file under m_sCWD and start a viewer. The NFIRS mode
 * writes record lines to a text file the user picks, and may email it. Drawing state is shared
 * through form fields: iTop, iLeft, iRight and iBottom hold the page box, and iAdjustTop is the
 * running offset below the top where the next row goes. CheckForPageBreak, WritePageHeader and
 * every table writer read or change those fields.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
// iTEXTsharp printing classes
using iTextSharp.text;
using iTextSharp.text.pdf;
using MySql.Data.MySqlClient;
// My stuff
using FentaRen;
using System.Diagnostics;
using FentaRen.AppSettings;
using FentaRen.Emailsender;
using FentaRen.Logging;
using System.Text;
using System.IO;

namespace FentaRen.PlugIns.Incentives
{
    public partial class IncentiveReportFrm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Each ReportMode takes one branch below. A failed input check shows a message, moves
        /// focus to the control at fault and returns before anything is fetched or written, so no
        /// partial file is left behind by a validation failure.
        /// </summary>
        private void btnGo_Click(object sender, EventArgs e)
        {
            // Both strings stay empty when their picker is hidden, so every fetch below receives
            // an empty string for any end of the range the current mode does not show.
            string sStartDate = string.Empty;
            string sEndDate = string.Empty;
            // MySQL gets ISO text such as 2-digit month and day in yyyy-MM-dd order. The other
            // database gets the current culture's short date, so the same day can produce two
            // different strings depending on bIsMySQL and the machine's regional settings.
            if (bIsMySQL)
            {
                if (dtStartDate.Visible)
                    sStartDate = dtStartDate.Value.ToString("yyyy-MM-dd");
                if (dtEndDate.Visible)
                    sEndDate = dtEndDate.Value.ToString("yyyy-MM-dd");
            }
            else
            {
                if (dtStartDate.Visible)
                    sStartDate = dtStartDate.Value.ToShortDateString();
                if (dtEndDate.Visible)
                    sEndDate = dtEndDate.Value.ToShortDateString();
            }

            // The average response mode needs all four hour and minute boxes filled. Any one left
            // empty stops the run and puts focus on the start hour box, whichever box was actually
            // empty.
            if (myReportMode == ReportMode.AVGRESPONSE)
            {
                if (mtbStartTimeHour.Text.Length == 0 || mtbStartTimeMinute.Text.Length == 0 || mtbEndTimeHour.Text.Length == 0 || mtbEndTimeMinute.Text.Length == 0)
                {
                    MessageBox.Show("You must enter a starting and ending hour/minute.", "Missing Times", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    mtbStartTimeHour.Focus();
                    return;
                }
            }
            // LOSAP needs a sort choice because cbSortBy.Text is later passed to GetCompany to
            // order the member rows; a station is also required unless the State setting is
            // exactly "NE".
            if (myReportMode == ReportMode.LOSAP)
            {
                if (cbSortBy.SelectedIndex == -1)
                {
                    MessageBox.Show("You must select sort by Deprtment ID or Last Name.", "Missing Station", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    cbSortBy.Focus();
                    return;
                }
                // didn't work for New England
                if (cbStationAssignment.Text.Length == 0 && myAppSettings.State != "NE")
                {
                    // Only reached outside "NE"; the station text is later turned into an id by
                    // GetStationAssignmentID for both the alarm count and the member list.
                    MessageBox.Show("You must select a Station Assignment.", "Missing Station", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    cbStationAssignment.Focus();
                    return;
                }
            }
            // The single incident branch below casts SelectedItem to ComboboxItem, so a selection
            // has to exist before that branch runs.
            if (myReportMode == ReportMode.SINGLEINCIDENT)
            {
                if (cbSingleIncident.SelectedIndex == -1)
                {
                    MessageBox.Show("You must select an incident.", "Missing Incident", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    cbSingleIncident.Focus();
                    return;
                }
            }

            // sYear stays empty when the year box is hidden or holds no entries. The year summary
            // then fetches nothing, skips its table and, at the end of the method, does not start
            // the viewer.
            string sYear = string.Empty;
            if (cbYear.Visible && cbYear.Items.Count > 0)
                sYear = cbYear.Text;
            // Each mode fills at most one of these three lists: LOSS fills listLoss, WATERUSAGE
            // fills listWaterFoam, and the other modes that fetch calls fill listCalls.
            List<CallRecord> listCalls = new List<CallRecord>();
            List<CallRecordWithLoss> listLoss = new List<CallRecordWithLoss>();
            List<CallRecordWithWaterFoamUse> listWaterFoam = new List<CallRecordWithWaterFoamUse>();

            // The calls-at-a-location report depends on a search already run into
            // dgvAddressSearchCalls; it checks the typed text first, then whether that grid holds
            // any rows.
            if (myReportMode == ReportMode.CALLSATALOCATION)
            {
                if (tbAddressSearch.Text.Length == 0)
                {
                    // An empty address box shows this message and focuses the box; unlike the
                    // checks above, this branch does not return, but nothing else in the method
                    // runs after the if-else chain.
                    MessageBox.Show("You enter an address or part of an address.", "No Address Entered", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    tbAddressSearch.Focus();
                }
                else if (dgvAddressSearchCalls.Rows.Count == 0)
                {
                    // The grid is filled elsewhere from the typed address, so zero rows means the
                    // last search matched no calls; the user is sent back to the address box to
                    // try another search.
                    MessageBox.Show("There are no calls for the address entered.\n\nTry entering a different address or part of an address.", "No Calls for Address Entered", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    tbAddressSearch.Focus();
                }
                else
                {
                    // Without Acrobat the PDF opens in the program the system opens PDF files with;
                    // a viewer that cannot start is logged.
                    ProcessStartInfo OpenPDF = sAdobeExe.Length > 0 ? new ProcessStartInfo(sAdobeExe, "\"" + CreateCallsAtLocationPDF() + "\"") : new ProcessStartInfo(CreateCallsAtLocationPDF());
                    // The PDF has already been written while OpenPDF was built, because
                    // CreateCallsAtLocationPDF runs inside the conditional and returns the file
                    // path. With a viewer path set, the file path is wrapped in quotes so a path
                    // with spaces stays one argument.
                    Process ClientPDF = new Process();
                    ClientPDF.StartInfo = OpenPDF;
                    // A viewer that fails to start is logged under m_sCWD; the PDF stays on disk
                    // and no message is shown to the user.
                    try { ClientPDF.Start(); }
                    catch (Exception ex) { LogFile.WriteLog(m_sCWD, ex.ToString()); }
                }
            }
            else if (myReportMode == ReportMode.BLANK)
            {
                // The blank form passes -1 where a call id would go. The same quoted-argument rule
                // as the location report decides how the viewer is started.
                ProcessStartInfo OpenPDF = sAdobeExe.Length > 0 ? new ProcessStartInfo(sAdobeExe, "\"" + CreateIncidentPDF(-1) + "\"") : new ProcessStartInfo(CreateIncidentPDF(-1));
                Process ClientPDF = new Process();
                ClientPDF.StartInfo = OpenPDF;
                try { ClientPDF.Start(); }
                catch (Exception ex) { LogFile.WriteLog(m_sCWD, ex.ToString()); }
            }
            else if (myReportMode == ReportMode.LOSAP)
            {
                // col receives the call type ids that the LOSAP call fetch is limited to; the list
                // created here is replaced by whichever helper runs next.
                List<int> col = new List<int>();
                // LOSAP in New England is selected differently
                if (myAppSettings.State.ToUpper() == "NE")
                    col = GetCallTypeIDList();
                else
                    col = GetCallTypesLOSAP();
                // LOSAP calls are fetched for the date range and col. When training is installed,
                // listTrainingEvents, a form field, is cleared and refilled for the same range
                // because the point helpers below read it for every member.
                myDB.GetCallRecordsLOSAP(ref listCalls, sStartDate, sEndDate, col);
                if (m_bTrainingInstalled)
                {
                    listTrainingEvents.Clear();
                    myDB.GetTrainingEvents(ref listTrainingEvents, sStartDate, sEndDate);
                }
                // With no calls in the range the whole PDF is skipped and the warning at the end
                // of this branch is shown instead.
                if (listCalls.Count > 0)
                {
                    // The wait cursor is set before the slow work; it is reset at the end of the
                    // try block on success, but the catch blocks below rethrow without resetting
                    // it.
                    Cursor.Current = Cursors.WaitCursor;
                    // The alarm total for the selected station is computed first because both the
                    // point percentage and the header text depend on it; GetCallsRequiredForPoints
                    // is called after the percentage is known.
                    int iTotalAlarms = GetTotalAlarms(listCalls, GetStationAssignmentID(cbStationAssignment.Text));
                    float fPercentage = GetPercentageRequiredForPoints(iTotalAlarms);
                    GetCallsRequiredForPoints(iTotalAlarms, fPercentage);
                    StringBuilder sFullPath = new StringBuilder();
                    // The final name is m_sCWD followed directly by LOSAP_Report, the
                    // month-day-year and hour-minute-second of the run, and the process id, each
                    // joined by an underscore; m_sCWD must therefore end with a directory
                    // separator.
                    sFullPath.AppendFormat("{0}{1}_{2}_{3}.PDF", m_sCWD, "LOSAP_Report", DateTime.Now.ToString("MM-dd-yyyy_HHmmss"), Process.GetCurrentProcess().Id.ToString());
                    iPageNo = 0;
                    // The PDF is written to a fresh temporary file first and only moved to its
                    // final name after pdfDoc.Close, so the named report appears only once it is
                    // complete.
                    string sTempPathFile = Path.GetTempFileName();
                    // LOSAP always uses landscape A4 because the table width grows with the number
                    // of misc call and training types.
                    Document pdfDoc = new Document(PageSize.A4.Rotate());
                    PdfWriter writer = PdfWriter.GetInstance(pdfDoc, new FileStream(sTempPathFile, FileMode.Create));
                    pdfDoc.AddTitle("LOSAP Report");
                    pdfDoc.AddAuthor("FentaRen");
                    pdfDoc.Open();
                    try
                    {
                        // The page box is read only after Open, from the document's margins; every
                        // later x and y position on these pages is computed from these four
                        // fields.
                        iTop = pdfDoc.Top;
                        iBottom = pdfDoc.Bottom;
                        iLeft = pdfDoc.Left;
                        iRight = pdfDoc.Right;
                        // iCenter is half the content width, not an x coordinate: with landscape
                        // A4 842 points wide and 36-point margins, iLeft is 36, iRight is 806 and
                        // iCenter is 385.
                        iCenter = (iRight - iLeft) / 2f;
                        PdfContentByte cb = writer.DirectContent;
                        // Three Helvetica-family base fonts are created with the CP1252 encoding
                        // and not embedded: regular and bold for text, and ZapfDingbats for
                        // symbols drawn by the shared writers.
                        bf = BaseFont.CreateFont(BaseFont.HELVETICA, BaseFont.CP1252, BaseFont.NOT_EMBEDDED);
                        bfHeading = BaseFont.CreateFont(BaseFont.HELVETICA_BOLD, BaseFont.CP1252, BaseFont.NOT_EMBEDDED);
                        bfSymbol = BaseFont.CreateFont(BaseFont.ZAPFDINGBATS, BaseFont.CP1252, BaseFont.NOT_EMBEDDED);
                        // The header is drawn before the table and receives iTotalAlarms so the
                        // alarm total appears on the first page; the same arguments are passed to
                        // CheckForPageBreak for later pages.
                        WritePageHeaderLOSAP(pdfDoc, cb, myAppSettings.TitleBarText, sStartDate, sEndDate, cbStationAssignment.Text, iTotalAlarms);
                        cb.SetFontAndSize(bf, 10);

                        // bNewEngland is an exact, case-sensitive comparison, while the fetch
                        // above compared an upper-cased State; it controls which departmental
                        // column is dropped and which maximums are shown and enforced.
                        bool bNewEngland = myAppSettings.State == "NE";
                        List<CallType> listDepartmentalCallTypes = new List<CallType>();
                        // Departmental call types are loaded into a local list here; the misc call
                        // types determine how many extra columns the table gets, one per type, in
                        // list order.
                        GetDepartmentalCallTypes(ref listDepartmentalCallTypes);
                        List<CallType> listMiscCallTypes = new List<CallType>();
                        GetMiscCallTypes(ref listMiscCallTypes);
                        // Columns are name, five departmental categories, Total Dept, one per misc
                        // call type, Total Misc, Total Alarms, Alarm Points and Total Points:
                        // 1+5+1+N+4, which equals 5+N+6. With 3 misc call types that is 14
                        // columns.
                        int iColumns = 5 + listMiscCallTypes.Count + 6;
                        // The sleep-in column is not drawn for "NE", so one column is removed to
                        // keep the count equal to the cells added per row.
                        if (bNewEngland)
                            iColumns--;
                        List<TrainingType> listDepartmentalTrainingTypes = new List<TrainingType>();
                        List<TrainingType> listMiscTrainingTypes = new List<TrainingType>();
                        // Misc training types add one column each after the misc call type
                        // columns; without training installed both training lists stay empty and
                        // add nothing.
                        if (m_bTrainingInstalled)
                        {
                            GetDepartmentalTrainingTypes(ref listDepartmentalTrainingTypes);
                            GetMiscTrainingTypes(ref listMiscTrainingTypes);
                            iColumns += listMiscTrainingTypes.Count;
                        }
                        // iDeptColumns has to agree with the departmental cells actually added:
                        // four for "NE", where the sleep-in category is skipped, five otherwise.
                        int iDeptColumns = bNewEngland ? 4 : 5;
                        PdfPTable table = new PdfPTable(iColumns);
                        table.TotalWidth = iRight - iLeft;
                        table.WidthPercentage = 100;
                        table.DefaultCell.HorizontalAlignment = Element.ALIGN_CENTER;
                        table.DefaultCell.VerticalAlignment = Element.ALIGN_MIDDLE;
                        // Relative widths are added in column order: 10 for the name, fWidth for
                        // each departmental column, 4 for Total Dept, fWidth for each misc call
                        // and training column, then 4 for each of the four trailing total columns.
                        List<float> widthlist = new List<float>();
                        widthlist.Add(10f);
                        // The division is between integers, so the result is whole: 5 departmental
                        // columns plus 3 misc call types and no training types gives 70 / 8 = 8,
                        // and the width array becomes 10, 8 x5, 4, 8 x3, 4 x4.
                        float fWidth = 70 / (iDeptColumns + listMiscTrainingTypes.Count + listMiscCallTypes.Count);
                        for (int i = 0; i < iDeptColumns; i++)
                            widthlist.Add(fWidth);
                        widthlist.Add(4f);
                        for (int i = 0; i < listMiscCallTypes.Count; i++)
                            widthlist.Add(fWidth);
                        for (int i = 0; i < listMiscTrainingTypes.Count; i++)
                            widthlist.Add(fWidth);
                        widthlist.Add(4f);
                        widthlist.Add(4f);
                        widthlist.Add(4f);
                        widthlist.Add(4f);
                        float[] widths = widthlist.ToArray();
                        // SetWidths needs exactly one entry per column; the list above produces
                        // iDeptColumns + misc counts + 6 entries, which equals iColumns for both
                        // the "NE" and the other layout.
                        table.SetWidths(widths);

                        // Four 6-point Helvetica fonts are used: bold black for headings, normal
                        // for values, and bold red or bold blue for the Total Points cell
                        // depending on whether the member reached 50 points.
                        iTextSharp.text.Font f6Bold = iTextSharp.text.FontFactory.GetFont("Helvetica", 6, iTextSharp.text.Font.BOLD, new iTextSharp.text.BaseColor(0, 0, 0));
                        iTextSharp.text.Font f6Normal = iTextSharp.text.FontFactory.GetFont("Helvetica", 6);
                        iTextSharp.text.Font f6BoldRed = iTextSharp.text.FontFactory.GetFont("Helvetica", 6, iTextSharp.text.Font.BOLD, new iTextSharp.text.BaseColor(255, 0, 0));
                        iTextSharp.text.Font f6BoldBlue = iTextSharp.text.FontFactory.GetFont("Helvetica", 6, iTextSharp.text.Font.BOLD, new iTextSharp.text.BaseColor(0, 0, 255));

                        // Headings
                        table.AddCell(new Phrase("Last Name, First", f6Bold));
                        // Two-line headings are built as separate paragraphs added to one cell, so
                        // each line stays on its own line when the cell is rotated.
                        Paragraph line1 = new Paragraph("Completion of", f6Bold);
                        Paragraph line2 = new Paragraph("Training Courses (max 25)", f6Bold);
                        PdfPCell cell = new PdfPCell();
                        cell.AddElement(line1);
                        cell.AddElement(line2);
                        // Rotation 90 turns the heading text to run vertically, which lets long
                        // category names fit above the narrow point columns.
                        cell.Rotation = 90;
                        cell.HorizontalAlignment = Element.ALIGN_MIDDLE;
                        table.AddCell(cell);
                        cell = new PdfPCell(new Paragraph("Attendance at Drills (max 20)", f6Bold));
                        cell.Rotation = 90;
                        cell.HorizontalAlignment = Element.ALIGN_MIDDLE;
                        table.AddCell(cell);
                        // The sleep-in heading is skipped for "NE", matching the smaller iColumns
                        // and the skipped value cell in each member row.
                        if (!bNewEngland)
                        {
                            line1 = new Paragraph("Participating in Sleep-in", f6Bold);
                            line2 = new Paragraph("or Stand-by session (max 20)", f6Bold);
                            cell = new PdfPCell();
                            cell.AddElement(line1);
                            cell.AddElement(line2);
                            cell.Rotation = 90;
                            cell.HorizontalAlignment = Element.ALIGN_MIDDLE;
                            table.AddCell(cell);
                        }
                        line1 = new Paragraph("Attendance at Official Fire", f6Bold);
                        // The shown maximums follow bNewEngland: meetings and the elected or
                        // appointed position are each capped at 10 for "NE", and at 20 and 25
                        // otherwise; the same numbers are passed when the points are computed.
                        line2 = new Paragraph("Department Meetings (max " + (bNewEngland ? "10)" : "20)"), f6Bold);
                        cell = new PdfPCell();
                        cell.AddElement(line1);
                        cell.AddElement(line2);
                        cell.Rotation = 90;
                        cell.HorizontalAlignment = Element.ALIGN_MIDDLE;
                        table.AddCell(cell);
                        line1 = new Paragraph("Holding a Specified Elected", f6Bold);
                        line2 = new Paragraph("or Appointed Position (max " + (bNewEngland ? "10)" : "25)"), f6Bold);
                        cell = new PdfPCell();
                        cell.AddElement(line1);
                        cell.AddElement(line2);
                        cell.Rotation = 90;
                        cell.HorizontalAlignment = Element.ALIGN_MIDDLE;
                        table.AddCell(cell);
                        // Total columns are explicit cells with a light gray background so they
                        // stand out from the per-category values.
                        PdfPCell totalCell = new PdfPCell(new Phrase("Total Dept", f6Bold));
                        totalCell.BackgroundColor = BaseColor.LIGHT_GRAY;
                        totalCell.HorizontalAlignment = Element.ALIGN_CENTER;
                        table.AddCell(totalCell);
                        // Misc call type headings follow listMiscCallTypes order; the member rows
                        // below iterate the same list, so each value lands under its own heading.
                        foreach (CallType calltype in listMiscCallTypes)
                        {
                            cell = new PdfPCell(new Paragraph(calltype.m_sType, f6Bold));
                            cell.Rotation = 90;
                            cell.HorizontalAlignment = Element.ALIGN_MIDDLE;
                            table.AddCell(cell);
                        }
                        // Misc training headings come after all misc call type headings, in
                        // listMiscTrainingTypes order, matching the order of the value cells in
                        // each member row.
                        foreach (TrainingType trainingtype in listMiscTrainingTypes)
                        {
                            cell = new PdfPCell(new Paragraph(trainingtype.Type, f6Bold));
                            cell.Rotation = 90;
                            cell.HorizontalAlignment = Element.ALIGN_MIDDLE;
                            table.AddCell(cell);
                        }
                        totalCell = new PdfPCell(new Phrase("Total Misc", f6Bold));
                        totalCell.BackgroundColor = BaseColor.LIGHT_GRAY;
                        totalCell.HorizontalAlignment = Element.ALIGN_CENTER;
                        table.AddCell(totalCell);
                        // The last three headings are the member's alarm count with percentage,
                        // the points earned from alarms, and the grand total; only the grand total
                        // is shaded.
                        table.AddCell(new Phrase("Total Alarms", f6Bold));
                        table.AddCell(new Phrase("Alarms Points", f6Bold));
                        totalCell = new PdfPCell(new Phrase("Total Points", f6Bold));
                        totalCell.BackgroundColor = BaseColor.LIGHT_GRAY;
                        totalCell.HorizontalAlignment = Element.ALIGN_CENTER;
                        table.AddCell(totalCell);
                        // WriteSelectedRows returns the y just below the rows it drew, so iTop
                        // minus that value becomes the new offset. With iTop 559, iAdjustTop 80
                        // and a 60-point rotated heading row, the row is drawn at y 479, 419 is
                        // returned and iAdjustTop becomes 140.
                        iAdjustTop = (int)iTop - (int)table.WriteSelectedRows(0, 1, iLeft, iTop - iAdjustTop, cb);
                        // HeaderRows marks the first row as a heading for the table's own repeat
                        // logic; rows here are written with WriteSelectedRows, so the page-break
                        // branch below adds the heading cells again itself.
                        table.HeaderRows = 1;

                        // iRow counts rows already added to the table; after each row is completed
                        // and iRow increased, index iRow - 1 is that newest row and is the only
                        // one written.
                        int iRow = 1;
                        List<Firefighter> listCompany = new List<Firefighter>();
                        // The member list is fetched for the selected station, ordered by the sort
                        // choice, and includes inactive members only when the box is checked.
                        myDB.GetCompany(ref listCompany, GetStationAssignmentID(cbStationAssignment.Text), cbSortBy.Text, cbShowInactive.Checked);
                        foreach (Firefighter firefighter in listCompany)
                        {
                            // When CheckForPageBreak returns true, the full heading row is
                            // appended as the next row and written before this member's values, so
                            // the new page opens with headings.
                            if (CheckForPageBreak(pdfDoc, cb, myAppSettings.TitleBarText, sStartDate, sEndDate, cbStationAssignment.Text, iTotalAlarms))
                            {
                                // Headings
                                table.AddCell(new Phrase("Last Name, First", f6Bold));
                                line1 = new Paragraph("Completion of", f6Bold);
                                line2 = new Paragraph("Training Courses (max 25)", f6Bold);
                                cell = new PdfPCell();
                                cell.AddElement(line1);
                                cell.AddElement(line2);
                                cell.Rotation = 90;
                                cell.HorizontalAlignment = Element.ALIGN_MIDDLE;
                                table.AddCell(cell);
                                cell = new PdfPCell(new Paragraph("Attendance at Drills (max 20)", f6Bold));
                                cell.Rotation = 90;
                                cell.HorizontalAlignment = Element.ALIGN_MIDDLE;
                                table.AddCell(cell);
                                if (!bNewEngland)
                                {
                                    line1 = new Paragraph("Participating in Sleep-in", f6Bold);
                                    line2 = new Paragraph("or Stand-by session (max 20)", f6Bold);
                                    cell = new PdfPCell();
                                    cell.AddElement(line1);
                                    cell.AddElement(line2);
                                    cell.Rotation = 90;
                                    cell.HorizontalAlignment = Element.ALIGN_MIDDLE;
                                    table.AddCell(cell);
                                }
                                line1 = new Paragraph("Attendance at Official Fire", f6Bold);
                                line2 = new Paragraph("Department Meetings (max " + (bNewEngland ? "10)" : "20)"), f6Bold);
                                cell = new PdfPCell();
                                cell.AddElement(line1);
                                cell.AddElement(line2);
                                cell.Rotation = 90;
                                cell.HorizontalAlignment = Element.ALIGN_MIDDLE;
                                table.AddCell(cell);
                                line1 = new Paragraph("Holding a Specified Elected", f6Bold);
                                line2 = new Paragraph("or Appointed Position (max " + (bNewEngland ? "10)" : "25)"), f6Bold);
                                cell = new PdfPCell();
                                cell.AddElement(line1);
                                cell.AddElement(line2);
                                cell.Rotation = 90;
                                cell.HorizontalAlignment = Element.ALIGN_MIDDLE;
                                table.AddCell(cell);
                                totalCell = new PdfPCell(new Phrase("Total Dept", f6Bold));
                                totalCell.BackgroundColor = BaseColor.LIGHT_GRAY;
                                totalCell.HorizontalAlignment = Element.ALIGN_CENTER;
                                table.AddCell(totalCell);
                                foreach (CallType calltype in listMiscCallTypes)
                                {
                                    cell = new PdfPCell(new Paragraph(calltype.m_sType, f6Bold));
                                    cell.Rotation = 90;
                                    cell.HorizontalAlignment = Element.ALIGN_MIDDLE;
                                    table.AddCell(cell);
                                }
                                foreach (TrainingType trainingtype in listMiscTrainingTypes)
                                {
                                    cell = new PdfPCell(new Paragraph(trainingtype.Type, f6Bold));
                                    cell.Rotation = 90;
                                    cell.HorizontalAlignment = Element.ALIGN_MIDDLE;
                                    table.AddCell(cell);
                                }
                                totalCell = new PdfPCell(new Phrase("Total Misc", f6Bold));
                                totalCell.BackgroundColor = BaseColor.LIGHT_GRAY;
                                totalCell.HorizontalAlignment = Element.ALIGN_CENTER;
                                table.AddCell(totalCell);
                                table.AddCell(new Phrase("Total Alarms", f6Bold));
                                table.AddCell(new Phrase("Alarms Points", f6Bold));
                                totalCell = new PdfPCell(new Phrase("Total Points", f6Bold));
                                totalCell.BackgroundColor = BaseColor.LIGHT_GRAY;
                                totalCell.HorizontalAlignment = Element.ALIGN_CENTER;
                                table.AddCell(totalCell);
                                // The repeated heading counts as a table row, so iRow is advanced
                                // before writing, keeping the write index on the heading row just
                                // completed.
                                iRow += 1;
                                iAdjustTop = (int)iTop - (int)table.WriteSelectedRows(iRow - 1, -1, iLeft, iTop - iAdjustTop, cb);
                            }
                            // The first column reads as department ID, last name, an optional
                            // suffix and the first name: ID 12, last name L, suffix Jr and first
                            // name F give "12 L Jr, F"; an empty suffix adds nothing, not even a
                            // space.
                            StringBuilder sbName = new StringBuilder();
                            sbName.AppendFormat("{0} {1}{2}, {3}", firefighter.DeptID, firefighter.LastName, firefighter.Suffix.Length > 0 ? " " + firefighter.Suffix : "", firefighter.FirstName);
                            table.AddCell(new Phrase(sbName.ToString(), f6Normal));

                            // Departmental points
                            int iDeptTotal = 0;
                            // Each departmental category adds the training points for one category
                            // number to the call points for the next number up, so training
                            // category 1 pairs with call category 2; the third argument repeats
                            // that column's shown maximum.
                            int iPoints = GetTrainingTypeTotal(firefighter.FFID, 1, 25, listTrainingEvents);
                            iPoints += GetCallTypeTotal(firefighter.FFID, 2, 25, listCalls);
                            // Only "NE" caps the combined value, since each part on its own may
                            // reach the maximum: 20 training points plus 10 call points gives 30,
                            // which is reduced to 25.
                            if (bNewEngland && iPoints > 25)
                                iPoints = 25;
                            iDeptTotal += iPoints;
                            table.AddCell(new Phrase(iPoints.ToString(), f6Normal));

                            // Drills pair training category 2 with call category 3 under the same
                            // 20 maximum, and again only "NE" caps the combined sum.
                            iPoints = GetTrainingTypeTotal(firefighter.FFID, 2, 20, listTrainingEvents);
                            iPoints += GetCallTypeTotal(firefighter.FFID, 3, 20, listCalls);
                            if (bNewEngland && iPoints > 20)
                                iPoints = 20;
                            iDeptTotal += iPoints;
                            table.AddCell(new Phrase(iPoints.ToString(), f6Normal));

                            // The sleep-in value exists only outside "NE", and its combined sum is
                            // not capped here, unlike the other categories under "NE".
                            if (!bNewEngland)
                            {
                                iPoints = GetTrainingTypeTotal(firefighter.FFID, 3, 20, listTrainingEvents);
                                iPoints += GetCallTypeTotal(firefighter.FFID, 4, 20, listCalls);
                                iDeptTotal += iPoints;
                                table.AddCell(new Phrase(iPoints.ToString(), f6Normal));
                            }

                            // Meetings pair training category 4 with call category 5; the maximum
                            // passed and enforced is 10 for "NE" and 20 otherwise, with the sum
                            // capped only for "NE".
                            iPoints = GetTrainingTypeTotal(firefighter.FFID, 4, bNewEngland ? 10 : 20, listTrainingEvents);
                            iPoints += GetCallTypeTotal(firefighter.FFID, 5, bNewEngland ? 10 : 20, listCalls);
                            if (bNewEngland && iPoints > 10)
                                iPoints = 10;
                            iDeptTotal += iPoints;
                            table.AddCell(new Phrase(iPoints.ToString(), f6Normal));

                            // The elected or appointed position pairs training category 5 with
                            // call category 6, with a maximum of 10 for "NE" and 25 otherwise.
                            iPoints = GetTrainingTypeTotal(firefighter.FFID, 5, bNewEngland ? 10 : 25, listTrainingEvents);
                            iPoints += GetCallTypeTotal(firefighter.FFID, 6, bNewEngland ? 10 : 25, listCalls);
                            if (bNewEngland && iPoints > 10)
                                iPoints = 10;
                            iDeptTotal += iPoints;
                            table.AddCell(new Phrase(iPoints.ToString(), f6Normal));

                            // The Total Dept cell is built explicitly so it can carry the gray
                            // background; explicit cells do not take the table's DefaultCell
                            // settings.
                            totalCell = new PdfPCell(new Phrase(iDeptTotal.ToString(), f6Normal));
                            totalCell.BackgroundColor = BaseColor.LIGHT_GRAY;
                            totalCell.HorizontalAlignment = Element.ALIGN_CENTER;
                            totalCell.VerticalAlignment = Element.ALIGN_MIDDLE;
                            table.AddCell(totalCell);

                            // Miscellaneous points
                            int iMiscTotal = 0;
                            // Each misc call type is scored with its own id, LOSAP type, points
                            // per call and maximum taken from the CallType record, and the cells
                            // are added in the same order as the headings.
                            foreach (CallType calltype in listMiscCallTypes)
                            {
                                int iCallTypePoints = GetCallTypeTotal(firefighter.FFID, calltype.m_iCallTypeID, calltype.m_iLOSAPType, calltype.m_iPoints, calltype.m_iMaxPoints, listCalls);
                                iMiscTotal += iCallTypePoints;
                                table.AddCell(new Phrase(iCallTypePoints.ToString(), f6Normal));
                            }
                            // Each misc training type is scored from listTrainingEvents with its
                            // own id, LOSAP type, points and maximum; these lists are empty when
                            // training is not installed.
                            foreach (TrainingType trainingtype in listMiscTrainingTypes)
                            {
                                int iTrainingPoints = GetTrainingTypeTotal(firefighter.FFID, trainingtype.ID, trainingtype.LOSAPType, trainingtype.Points, trainingtype.MaxPoints, listTrainingEvents);
                                iMiscTotal += iTrainingPoints;
                                table.AddCell(new Phrase(iTrainingPoints.ToString(), f6Normal));
                            }
                            // The misc total is capped after all misc types are summed: at 10 for
                            // "NE" and at 15 otherwise, so 18 misc points become 15 outside "NE".
                            if (bNewEngland)
                            {
                                if (iMiscTotal > 10)
                                    iMiscTotal = 10;
                            }
                            else if (iMiscTotal > 15)
                            {
                                iMiscTotal = 15;
                            }
                            totalCell = new PdfPCell(new Phrase(iMiscTotal.ToString(), f6Normal));
                            totalCell.BackgroundColor = BaseColor.LIGHT_GRAY;
                            totalCell.HorizontalAlignment = Element.ALIGN_CENTER;
                            table.AddCell(totalCell);

                            // Alarms
                            int iAlarms = GetAlarms(firefighter.FFID, listCalls);
                            // The alarms cell shows the member's alarm count followed by whatever
                            // text GetPercentage produces for that count against iTotalAlarms.
                            StringBuilder sbAlarms = new StringBuilder();
                            sbAlarms.AppendFormat("{0} {1}", iAlarms, GetPercentage(iAlarms, iTotalAlarms));
                            table.AddCell(new Phrase(sbAlarms.ToString(), f6Normal));
                            // Alarm points are derived from the member's alarms and the station
                            // total, after the percentage helpers above have run for this report.
                            int iAlarmPoints = GetAlarmPoints(iAlarms, iTotalAlarms);
                            table.AddCell(new Phrase(iAlarmPoints.ToString(), f6Normal));

                            // The grand total is the departmental total, the capped misc total and
                            // the alarm points; 50 or more prints in blue and anything lower in
                            // red, so 49 shows red.
                            int iTotalPoints = iDeptTotal + iMiscTotal + iAlarmPoints;
                            totalCell = new PdfPCell(new Phrase(iTotalPoints.ToString(), iTotalPoints >= 50 ? f6BoldBlue : f6BoldRed));
                            totalCell.BackgroundColor = BaseColor.LIGHT_GRAY;
                            totalCell.HorizontalAlignment = Element.ALIGN_CENTER;
                            table.AddCell(totalCell);
                            iRow += 1;
                            // Only the newest row is written, at the current offset, and
                            // iAdjustTop moves down by its height for the next member or for the
                            // page-break check.
                            iAdjustTop = (int)iTop - (int)table.WriteSelectedRows(iRow - 1, -1, iLeft, iTop - iAdjustTop, cb);
                        }
                        // The trailer is drawn on the last page before Close, which finishes the
                        // temporary file.
                        WritePageTrailer(cb);
                        pdfDoc.Close();
                        // File.Move fails when the target exists, so an existing file of the same
                        // name is removed first.
                        if (File.Exists(sFullPath.ToString()))
                            File.Delete(sFullPath.ToString());
                        string sDirectoryOnly = string.Empty;
                        // A missing report folder is created; any failure here is rethrown as a
                        // general Exception naming the folder, which is not one of the two
                        // exception types caught below.
                        try
                        {
                            sDirectoryOnly = Path.GetDirectoryName(sFullPath.ToString());
                            if (!Directory.Exists(sDirectoryOnly))
                            {
                                Directory.CreateDirectory(sDirectoryOnly);
                            }
                        }
                        catch (Exception)
                        {
                            throw new Exception("Could not create Image File Path, or part of the path name was invalid: " + sDirectoryOnly);
                        }
                        // The completed temporary file is moved to its final name, then opened
                        // with the configured viewer if one is set, or through the file's default
                        // program otherwise.
                        File.Move(sTempPathFile, sFullPath.ToString());
                        ProcessStartInfo OpenPDF = sAdobeExe.Length > 0 ? new ProcessStartInfo(sAdobeExe, "\"" + sFullPath.ToString() + "\"") : new ProcessStartInfo(sFullPath.ToString());
                        Process ClientPDF = new Process();
                        ClientPDF.StartInfo = OpenPDF;
                        try { ClientPDF.Start(); }
                        catch (Exception ex) { LogFile.WriteLog(m_sCWD, ex.ToString()); }
                        Cursor.Current = Cursors.Default;
                    }
                    catch (DocumentException de)
                    {
                        // On a PDF library error the document is closed if possible, a failure
                        // while closing is ignored, and the original exception is thrown again to
                        // the caller.
                        try
                        {
                            pdfDoc.Close();
                        }
                        catch (Exception)
                        {
                        }
                        throw de;
                    }
                    catch (System.IO.IOException ioe)
                    {
                        // File errors are handled like the PDF library errors above: close if
                        // possible, ignore a close failure, and throw the original exception
                        // again.
                        try
                        {
                            pdfDoc.Close();
                        }
                        catch (Exception)
                        {
                        }
                        throw ioe;
                    }
                }
                else
                {
                    // Shown when the LOSAP fetch returned no calls for the range; no PDF and no
                    // temporary file are created.
                    MessageBox.Show("There is no call data to create a report", "No Data", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            else if (myReportMode == ReportMode.SINGLEINCIDENT)
            {
                // The combo item carries the call id in Value and the display text in Text; the
                // text is used only to see whether the call has full NFIRS data.
                ComboboxItem selected = (ComboboxItem)cbSingleIncident.SelectedItem;
                string sIncident = selected.Text;
                int iCallID = selected.Value;
                bool bFullNFIRS = false;
                // The question is asked only when the text contains "(NFIRS)", because the &&
                // stops before MessageBox.Show otherwise; answering No falls back to the standard
                // incident PDF.
                if (sIncident.Contains("(NFIRS)") && MessageBox.Show("Do you want to print the full NFIRS report?", "Question", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    bFullNFIRS = true;
                if (bFullNFIRS)
                {
                    // The full NFIRS PDF is built for the selected call id; its returned path is
                    // quoted when a viewer path is set, as in the other branches.
                    ProcessStartInfo OpenPDF = sAdobeExe.Length > 0 ? new ProcessStartInfo(sAdobeExe, "\"" + CreateNFIRSIncidentPDF(iCallID) + "\"") : new ProcessStartInfo(CreateNFIRSIncidentPDF(iCallID));
                    Process ClientPDF = new Process();
                    ClientPDF.StartInfo = OpenPDF;
                    try { ClientPDF.Start(); }
                    catch (Exception ex) { LogFile.WriteLog(m_sCWD, ex.ToString()); }
                }
                else
                {
                    // The standard single incident PDF uses the same call id and the same rule for
                    // starting the viewer.
                    ProcessStartInfo OpenPDF = sAdobeExe.Length > 0 ? new ProcessStartInfo(sAdobeExe, "\"" + CreateIncidentPDF(iCallID) + "\"") : new ProcessStartInfo(CreateIncidentPDF(iCallID));
                    Process ClientPDF = new Process();
                    ClientPDF.StartInfo = OpenPDF;
                    try { ClientPDF.Start(); }
                    catch (Exception ex) { LogFile.WriteLog(m_sCWD, ex.ToString()); }
                }
            }
            else if (myReportMode == ReportMode.GOOGLEMAP)
            {
                // The map uses every call in the date range, fetched with the Canadian setting,
                // and centres on the configured latitude and longitude.
                myDB.GetCallRecords(ref listCalls, sStartDate, sEndDate, myAppSettings.Canadian);
                // The map form is created only when at least one call has a latitude and
                // longitude; otherwise the user is told there is nothing to plot.
                if (CallListHasLatLng(listCalls))
                    new GoogleMapViewerFrm(listCalls, myAppSettings.Latitude, myAppSettings.Longitude);
                else
                    MessageBox.Show("There are no calls for any location with latitude and longitude entered.", "No mapping points available", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else if (myReportMode == ReportMode.NFIRS)
            {
                // The NFIRS mode offers three text exports chosen by radio button: an incident
                // file for the date range, a department file of personnel and apparatus, and a
                // one-record no activity file for a month.
                if (rbIncidents.Checked)
                {
                    StringBuilder sbFileName = new StringBuilder();
                    // The suggested name uses both picker dates as yyyyMMdd, so a range from the
                    // first to the last of a month gives NFIRS_Report_ followed by the two
                    // eight-digit dates joined by _to_.
                    sbFileName.AppendFormat("NFIRS_Report_{0}_to_{1}.txt", dtStartDate.Value.ToString("yyyyMMdd"), dtEndDate.Value.ToString("yyyyMMdd"));
                    saveFileDialog1.InitialDirectory = m_sCWD;
                    saveFileDialog1.FileName = sbFileName.ToString();
                    saveFileDialog1.Filter = "Text files (*.txt)|*.txt|All files (*.*)|*.*";
                    // Cancelling the dialog skips the export entirely; no file is written and no
                    // call is marked as exported.
                    if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                    {
                        // The wait dialog is shown and refreshed before the long fetch so it
                        // paints while the rest of the loop blocks the form's thread.
                        PleaseWaitDlg pleasewait = new PleaseWaitDlg();
                        pleasewait.Show();
                        pleasewait.Refresh();
                        pleasewait.SetMessage("Fetching incidents...");
                        List<int> listCallTypeIDs = new List<int>();
                        // The fetch is limited to the selected call type ids; the helper's list
                        // replaces the empty one created on the line above.
                        listCallTypeIDs = GetCallTypeIDList();
                        myDB.GetCallRecords(ref listCalls, sStartDate, sEndDate, -1, listCallTypeIDs, true, myAppSettings.Canadian, -1, "", -1, -1);
                        TextWriter tw = new StreamWriter(saveFileDialog1.FileName);
                        // Every NFIRS file this method writes starts with the same two fixed lines
                        // before the first record.
                        tw.WriteLine("^");
                        tw.WriteLine("GCGKUI4YMI^VXPBB^");
                        // iExported counts calls written in this run and iAlreadyExported counts
                        // calls skipped because they were exported before; both appear in the
                        // closing message.
                        int iExported = 0;
                        int iAlreadyExported = 0;
                        pleasewait.SetMessage("Creating output file...");
                        foreach (CallRecord call in listCalls)
                        {
                            // Calls without NFIRS basic information are ignored completely: they
                            // are neither written nor counted in either total.
                            if (CallHasNFIRSBasicInfo(call.m_iCallRecordID))
                            {
                                // A call already marked as exported is written again only when the
                                // include-already-exported box is checked; otherwise it is counted
                                // and skipped.
                                if (!call.m_bExportedToNFIRS || cbIncludeCallsAlreadyExported.Checked)
                                {
                                    NFIRSBasic basic = new NFIRSBasic();
                                    NFIRSBasicCont basicCont = new NFIRSBasicCont();
                                    // The basic record and its continuation are loaded separately;
                                    // fields from both are mixed into several of the records
                                    // below.
                                    myDB.GetNFIRSBasicInfo(ref basic, call.m_iCallRecordID);
                                    myDB.GetNFIRSBasicContInfo(ref basicCont, call.m_iCallRecordID);
                                    // The alarm date, incident number and exposure are formatted
                                    // once per call and copied onto every record, so all lines of
                                    // one incident carry the same identifying values.
                                    string sAlarmDate = basic.dtAlarmDate.ToString("yyyyMMdd");
                                    string sIncidentNumber = basic.iIncidentNumber.ToString();
                                    string sExposure = basic.iExposure.ToString();

                                    // File header
                                    NFIRSIncidentFileHeader header = new NFIRSIncidentFileHeader();
                                    // Every record follows one pattern: set the department id,
                                    // state and the three incident values, set the record's own
                                    // fields, call its Build method, then write its Output as one
                                    // line.
                                    header.FDID = myAppSettings.FDID;
                                    header.FDState = myAppSettings.State;
                                    header.AlarmDate = sAlarmDate;
                                    header.IncidentNumber = sIncidentNumber;
                                    header.ExposureNumber = sExposure;
                                    header.Station = basic.sPrimaryStation;
                                    // The header is always written first for each exported call,
                                    // before the basic record and any optional records.
                                    header.Version = "5.0";
                                    header.BuildIncidentFileHeader();
                                    tw.WriteLine(header.Output);

                                    // Basic module
                                    NFIRSBasicRecord basicRecord = new NFIRSBasicRecord();
                                    // The basic record maps fields one to one from the basic and
                                    // continuation records; only a few values are converted on the
                                    // way.
                                    basicRecord.FDID = myAppSettings.FDID;
                                    basicRecord.FDState = myAppSettings.State;
                                    basicRecord.AlarmDate = sAlarmDate;
                                    basicRecord.IncidentNumber = sIncidentNumber;
                                    basicRecord.ExposureNumber = sExposure;
                                    basicRecord.sIncidentType = basic.iIncidentType.ToString();
                                    // Booleans are written as "Y" or "N", and the incident type
                                    // number is converted to its text form.
                                    basicRecord.sAddressOnWildLand = basic.bWildlandLocation ? "Y" : "N";
                                    basicRecord.sAidGivenOrReceived = basic.sMutualAid;
                                    basicRecord.dtAlarmDateTime = basic.dtAlarmDate;
                                    basicRecord.dtArrivalDateTime = basic.dtArrivalDate;
                                    basicRecord.dtControlledDateTime = basic.dtControlledDate;
                                    basicRecord.dtLastUnitClearedDateTime = basic.dtLastUnitClearedDate;
                                    basicRecord.sShift = basic.sShift;
                                    basicRecord.sAlarms = basic.sAlarms;
                                    basicRecord.sDistrict = basic.sDistrict;
                                    // The primary, secondary and other action codes are combined
                                    // into one value by BuildActionList before the record is
                                    // built.
                                    basicRecord.sActionsTaken = BuildActionList(basic.iPrimaryActionTaken, basic.iSecondaryActionTaken, basic.iOtherActionTaken);
                                    basicRecord.sResourceFormUsed = basic.bApparatusOrPersonnelModuleUsed ? "Y" : "N";
                                    basicRecord.iSuppressionApparatus = basic.iSuppressionApparatus;
                                    basicRecord.iEMSApparatus = basic.iEMSApparatus;
                                    basicRecord.iOtherApparatus = basic.iOtherApparatus;
                                    basicRecord.iSuppressionPersonnel = basic.iSuppressionPersonnel;
                                    basicRecord.iEMSPersonnel = basic.iEMSPersonnel;
                                    basicRecord.iOtherPersonnel = basic.iOtherPersonnel;
                                    basicRecord.sResourcesIncludeMutualAid = basic.bResourceCountsIncludeMutualAid ? "Y" : "N";
                                    // Loss fields come from the property loss and contents values,
                                    // and value fields from the pre-incident property and contents
                                    // values.
                                    basicRecord.iPropertyLoss = basic.iPropertyLosses;
                                    basicRecord.iContentsLoss = basic.iPropertyContents;
                                    basicRecord.iPropertyValue = basic.iPropertyPreIncidentValue;
                                    basicRecord.iContentsValue = basic.iPropertyPreIncidentContents;
                                    // Death and injury counts come from the continuation record,
                                    // with civilian counts going into the record's other deaths
                                    // and other injuries.
                                    basicRecord.iFireServiceDeaths = basicCont.iFireServiceDeaths;
                                    basicRecord.iOtherDeaths = basicCont.iCivilianDeaths;
                                    basicRecord.iFireServiceInjuries = basicCont.iFireServiceInjuries;
                                    basicRecord.iOtherInjuries = basicCont.iCivilianInjuries;
                                    basicRecord.sDetectorAlertedOccupants = basicCont.sDetector;
                                    basicRecord.sHazMatReleased = basicCont.sHazMatRelease;
                                    basicRecord.sMixedUse = basicCont.sMixedUsePropery;
                                    basicRecord.sPropertyUse = basicCont.sPropertyUse;
                                    // The six time offsets in seconds are copied unchanged from
                                    // the basic record.
                                    basicRecord.iAlarmSeconds = basic.iAlarmSeconds;
                                    basicRecord.iEnRouteSeconds = basic.iEnRouteSeconds;
                                    basicRecord.iArrivalSeconds = basic.iArrivalSeconds;
                                    basicRecord.iControlledSeconds = basic.iControlledSeconds;
                                    basicRecord.iLastUnitClearedSeconds = basic.iLastUnitClearedSeconds;
                                    basicRecord.iInServiceSeconds = basic.iInServiceSeconds;
                                    basicRecord.BuildBasic();
                                    tw.WriteLine(basicRecord.Output);

                                    // Incident address
                                    if (!basic.AddressIsBlank())
                                    {
                                        // The incident address record is written only when the
                                        // basic record's address is not blank; an incident without
                                        // an address simply has no address line.
                                        NFIRSIncidentAddressRecord address = new NFIRSIncidentAddressRecord();
                                        address.FDID = myAppSettings.FDID;
                                        address.FDState = myAppSettings.State;
                                        address.AlarmDate = sAlarmDate;
                                        address.IncidentNumber = sIncidentNumber;
                                        address.ExposureNumber = sExposure;
                                        address.sCensusTract = basic.sCensusTract;
                                        address.iLocationType = basic.iLocationType;
                                        address.sStreetNumber = basic.sStreetNumber;
                                        address.sStreetPrefix = basic.sStreetPrefix;
                                        address.sStreet = basic.sStreet;
                                        address.sStreetType = basic.sStreetType;
                                        address.sStreetSuffix = basic.sStreetSuffix;
                                        address.sApt = basic.sApt;
                                        address.sCity = basic.sCity;
                                        address.sState = basic.sLocationState;
                                        address.iZip = basic.iZip;
                                        address.sCrossStreet = basic.sCrossStreet;
                                        address.BuildIncidentAddress();
                                        tw.WriteLine(address.Output);
                                    }

                                    // Aid given or received
                                    if (basic.sMutualAid == "3" || basic.sMutualAid == "4")
                                    {
                                        // The aid record is built only when sMutualAid is "3" or
                                        // "4", and it is written only when its Output is not empty
                                        // after building.
                                        NFIRSAidGivenReceivedRecord aid = new NFIRSAidGivenReceivedRecord();
                                        aid.FDID = myAppSettings.FDID;
                                        aid.FDState = myAppSettings.State;
                                        aid.AlarmDate = sAlarmDate;
                                        aid.IncidentNumber = sIncidentNumber;
                                        aid.ExposureNumber = sExposure;
                                        aid.sFDIDReceivingAid = basic.sMATheirFDID;
                                        aid.sFDIDStateReceivingAid = basic.sMATheirState;
                                        aid.iIncidentNumberOfFDIDReceivingAid = basic.iMATheirIncidentNumber;
                                        aid.BuildAidGivenReceived();
                                        if (aid.Output.Length > 0)
                                            tw.WriteLine(aid.Output);
                                    }

                                    // Officer in charge
                                    NFIRSOICRecord oic = new NFIRSOICRecord();
                                    // The officer in charge record is written for every exported
                                    // call, with personnel id, name parts, rank, assignment and
                                    // date from the continuation record.
                                    oic.FDID = myAppSettings.FDID;
                                    oic.FDState = myAppSettings.State;
                                    oic.AlarmDate = sAlarmDate;
                                    oic.IncidentNumber = sIncidentNumber;
                                    oic.ExposureNumber = sExposure;
                                    oic.sPersonnelID = basicCont.sOICID;
                                    oic.sFirstName = basicCont.sOICFirstName;
                                    oic.sMI = basicCont.sOICMI;
                                    oic.sLastName = basicCont.sOICLastName;
                                    oic.sRank = basicCont.sOICRank;
                                    oic.sAssignment = basicCont.sOICAssignment;
                                    oic.dtDate = basicCont.dtOICDate;
                                    oic.BuildOICRecord();
                                    tw.WriteLine(oic.Output);

                                    // Member making report
                                    NFIRSMMRRecord mmr = new NFIRSMMRRecord();
                                    // The member making the report is written for every exported
                                    // call in the same layout as the officer record, using the
                                    // continuation record's MMR fields.
                                    mmr.FDID = myAppSettings.FDID;
                                    mmr.FDState = myAppSettings.State;
                                    mmr.AlarmDate = sAlarmDate;
                                    mmr.IncidentNumber = sIncidentNumber;
                                    mmr.ExposureNumber = sExposure;
                                    mmr.sPersonnelID = basicCont.sMMRID;
                                    mmr.sFirstName = basicCont.sMMRFirstName;
                                    mmr.sMI = basicCont.sMMRMI;
                                    mmr.sLastName = basicCont.sMMRLastName;
                                    mmr.sRank = basicCont.sMMRRank;
                                    mmr.sAssignment = basicCont.sMMRAssignment;
                                    mmr.dtDate = basicCont.dtMMRDate;
                                    mmr.BuildMMRRecord();
                                    tw.WriteLine(mmr.Output);

                                    // Remarks
                                    if (basicCont.sRemarks.Length > 0)
                                    {
                                        // Remarks are written only when the text is not empty.
                                        NFIRSRemarksRecord remarks = new NFIRSRemarksRecord();
                                        remarks.FDID = myAppSettings.FDID;
                                        remarks.FDState = myAppSettings.State;
                                        remarks.AlarmDate = sAlarmDate;
                                        remarks.IncidentNumber = sIncidentNumber;
                                        remarks.ExposureNumber = sExposure;
                                        // GetText receives a length of 8000, and newlines are
                                        // replaced with spaces so the remarks stay on the single
                                        // line WriteLine writes.
                                        remarks.Remarks = GetText(basicCont.sRemarks, 8000).Replace('\n', ' ');
                                        remarks.BuildRemarks();
                                        tw.WriteLine(remarks.Output);
                                    }

                                    // Persons involved
                                    List<NFIRSIncidentPersonInvolvedRecord> listPersons = new List<NFIRSIncidentPersonInvolvedRecord>();
                                    // Person records arrive already filled from the database; only
                                    // the five identifying values are set here before each is
                                    // built.
                                    myDB.GetIncidentInvolvedPersonsRecords(ref listPersons, call.m_iCallRecordID);
                                    // iPerson advances for every person, owners included, so a
                                    // list of owner then person writes the person with number 2.
                                    int iPerson = 1;
                                    foreach (NFIRSIncidentPersonInvolvedRecord person in listPersons)
                                    {
                                        person.FDID = myAppSettings.FDID;
                                        person.FDState = myAppSettings.State;
                                        person.AlarmDate = sAlarmDate;
                                        person.IncidentNumber = sIncidentNumber;
                                        person.ExposureNumber = sExposure;
                                        // Owners and other persons use different build methods;
                                        // only the non-owner build receives the running person
                                        // number.
                                        if (person.bIsOwner)
                                        {
                                            person.BuildIncidentOwnerInvolved();
                                            tw.WriteLine(person.Output);
                                        }
                                        else
                                        {
                                            person.BuildIncidentPersonInvolved(iPerson);
                                            tw.WriteLine(person.Output);
                                        }
                                        iPerson++;
                                    }

                                    // Fire or wildland
                                    NFIRSWildlandRecord wildland = new NFIRSWildlandRecord();
                                    // The wildland lookup reports whether a record exists; the
                                    // record is kept so it can be written further down if chosen.
                                    bool bHasWildland = myDB.GetWildlandRecord(ref wildland, call.m_iCallRecordID);
                                    // Fire is used when there is no wildland record, or when the
                                    // wildland record's address is blank; a wildland record with
                                    // an address is written instead of the fire record.
                                    bool bUseFire = (bHasWildland && wildland.AddressIsBlank()) || !bHasWildland;
                                    if (bUseFire)
                                    {
                                        NFIRSFireRecord fire = new NFIRSFireRecord();
                                        // The fire record is built only when one exists; its own
                                        // line is skipped when blank, while the mobile property
                                        // and equipment lines depend only on their flags.
                                        if (myDB.GetFireRecord(ref fire, call.m_iCallRecordID))
                                        {
                                            fire.FDID = myAppSettings.FDID;
                                            fire.FDState = myAppSettings.State;
                                            fire.AlarmDate = sAlarmDate;
                                            fire.IncidentNumber = sIncidentNumber;
                                            fire.ExposureNumber = sExposure;
                                            fire.BuildFire();
                                            if (!fire.IsBlank())
                                                tw.WriteLine(fire.Output);
                                            // Mobile property details are stored on the fire
                                            // record and copied field by field into a separate
                                            // record line.
                                            if (!fire.bNoMobilePropertyInvolved)
                                            {
                                                NFIRSFireMobilePropertyRecord mobile = new NFIRSFireMobilePropertyRecord();
                                                mobile.FDID = myAppSettings.FDID;
                                                mobile.FDState = myAppSettings.State;
                                                mobile.AlarmDate = sAlarmDate;
                                                mobile.IncidentNumber = sIncidentNumber;
                                                mobile.ExposureNumber = sExposure;
                                                mobile.iYear = fire.iMobileYear;
                                                mobile.sLicense = fire.sMobileLicense;
                                                mobile.sMake = fire.sMobileMake;
                                                mobile.sModel = fire.sMobileModel;
                                                mobile.sState = fire.sMobileState;
                                                mobile.sType = fire.sMobileType;
                                                mobile.sVIN = fire.sMobileVIN;
                                                mobile.BuildFireMobileProperty();
                                                tw.WriteLine(mobile.Output);
                                            }
                                            // Equipment details are likewise copied from the fire
                                            // record into their own line when equipment was
                                            // involved.
                                            if (!fire.bNoEquipmentInvolved)
                                            {
                                                NFIRSFireEquipmentInvolvedRecord equipment = new NFIRSFireEquipmentInvolvedRecord();
                                                equipment.FDID = myAppSettings.FDID;
                                                equipment.FDState = myAppSettings.State;
                                                equipment.AlarmDate = sAlarmDate;
                                                equipment.IncidentNumber = sIncidentNumber;
                                                equipment.ExposureNumber = sExposure;
                                                equipment.iYear = fire.iEquipmentYear;
                                                equipment.sBrand = fire.sEquipmentBrand;
                                                equipment.sModel = fire.sEquipmentModel;
                                                equipment.sPortability = fire.sEquipmentPortability;
                                                equipment.sPower = fire.sEquipmentPower;
                                                equipment.sSerialNumber = fire.sEquipmentSerialNumber;
                                                equipment.BuildFireEquipmentInvolved();
                                                tw.WriteLine(equipment.Output);
                                            }
                                        }
                                    }

                                    // Structure fire
                                    NFIRSStructureFireRecord structure = new NFIRSStructureFireRecord();
                                    // The structure fire record is checked for every call,
                                    // separately from the fire or wildland choice, and written
                                    // only when it exists and is not blank.
                                    if (myDB.GetStructureFireRecord(ref structure, call.m_iCallRecordID))
                                    {
                                        structure.FDID = myAppSettings.FDID;
                                        structure.FDState = myAppSettings.State;
                                        structure.AlarmDate = sAlarmDate;
                                        structure.IncidentNumber = sIncidentNumber;
                                        structure.ExposureNumber = sExposure;
                                        structure.BuildStructureFire();
                                        if (!structure.IsBlank())
                                            tw.WriteLine(structure.Output);
                                    }

                                    // The wildland line is written only in the case the fire
                                    // choice above excluded: a wildland record exists and its
                                    // address is not blank.
                                    if (bHasWildland && !bUseFire)
                                    {
                                        wildland.FDID = myAppSettings.FDID;
                                        wildland.FDState = myAppSettings.State;
                                        wildland.AlarmDate = sAlarmDate;
                                        wildland.IncidentNumber = sIncidentNumber;
                                        wildland.ExposureNumber = sExposure;
                                        wildland.BuildWildland();
                                        if (!wildland.IsBlank())
                                            tw.WriteLine(wildland.Output);
                                    }

                                    // Civilian casualties
                                    List<NFIRSCivCasualtyRecord> listCivCasualties = new List<NFIRSCivCasualtyRecord>();
                                    // Each civilian casualty becomes one line; an empty list
                                    // writes nothing.
                                    myDB.GetCivCasualtyRecords(ref listCivCasualties, call.m_iCallRecordID);
                                    foreach (NFIRSCivCasualtyRecord civ in listCivCasualties)
                                    {
                                        civ.FDID = myAppSettings.FDID;
                                        civ.FDState = myAppSettings.State;
                                        civ.AlarmDate = sAlarmDate;
                                        civ.IncidentNumber = sIncidentNumber;
                                        civ.ExposureNumber = sExposure;
                                        civ.BuildCivCasualty();
                                        tw.WriteLine(civ.Output);
                                    }

                                    // Firefighter casualties
                                    List<NFIRSFFCasualtyRecord> listFFCasualties = new List<NFIRSFFCasualtyRecord>();
                                    // Each firefighter casualty line is followed directly by its
                                    // own equipment lines, so equipment always follows the
                                    // casualty it belongs to.
                                    myDB.GetFFCasualtyRecords(ref listFFCasualties, call.m_iCallRecordID);
                                    foreach (NFIRSFFCasualtyRecord ffCasualty in listFFCasualties)
                                    {
                                        ffCasualty.FDID = myAppSettings.FDID;
                                        ffCasualty.FDState = myAppSettings.State;
                                        ffCasualty.AlarmDate = sAlarmDate;
                                        ffCasualty.IncidentNumber = sIncidentNumber;
                                        ffCasualty.ExposureNumber = sExposure;
                                        ffCasualty.BuildFFCasualty();
                                        tw.WriteLine(ffCasualty.Output);
                                        foreach (NFIRSFFCasualtyEquipmentRecord casualtyEquipment in ffCasualty.listFFCasualtyEquipment)
                                        {
                                            casualtyEquipment.FDID = myAppSettings.FDID;
                                            casualtyEquipment.FDState = myAppSettings.State;
                                            casualtyEquipment.AlarmDate = sAlarmDate;
                                            casualtyEquipment.IncidentNumber = sIncidentNumber;
                                            casualtyEquipment.ExposureNumber = sExposure;
                                            casualtyEquipment.BuildFFCasualtyEquipment();
                                            tw.WriteLine(casualtyEquipment.Output);
                                        }
                                    }

                                    // EMS
                                    List<NFIRSEMSRecord> listEMS = new List<NFIRSEMSRecord>();
                                    // Each EMS record fetched for the call becomes one line.
                                    myDB.GetEMSRecords(ref listEMS, call.m_iCallRecordID);
                                    foreach (NFIRSEMSRecord ems in listEMS)
                                    {
                                        ems.FDID = myAppSettings.FDID;
                                        ems.FDState = myAppSettings.State;
                                        ems.AlarmDate = sAlarmDate;
                                        ems.IncidentNumber = sIncidentNumber;
                                        ems.ExposureNumber = sExposure;
                                        ems.BuildEMS();
                                        tw.WriteLine(ems.Output);
                                    }

                                    // HazMat
                                    NFIRSHazMatRecord hazmat = new NFIRSHazMatRecord();
                                    // When a HazMat record exists, its line is followed by one
                                    // line per chemical, then the mobile property and equipment
                                    // lines when their flags are set.
                                    if (myDB.GetHazMatRecord(ref hazmat, call.m_iCallRecordID))
                                    {
                                        hazmat.FDID = myAppSettings.FDID;
                                        hazmat.FDState = myAppSettings.State;
                                        hazmat.AlarmDate = sAlarmDate;
                                        hazmat.IncidentNumber = sIncidentNumber;
                                        hazmat.ExposureNumber = sExposure;
                                        hazmat.BuildHazMat();
                                        tw.WriteLine(hazmat.Output);
                                        foreach (NFIRSHazMatChemicalRecord chemical in hazmat.listHazMatChemicals)
                                        {
                                            chemical.FDID = myAppSettings.FDID;
                                            chemical.FDState = myAppSettings.State;
                                            chemical.AlarmDate = sAlarmDate;
                                            chemical.IncidentNumber = sIncidentNumber;
                                            chemical.ExposureNumber = sExposure;
                                            chemical.BuildHazMatChemical();
                                            tw.WriteLine(chemical.Output);
                                        }
                                        if (hazmat.bMobilePropertyInvolved)
                                        {
                                            hazmat.hmMobileProperty.FDID = myAppSettings.FDID;
                                            hazmat.hmMobileProperty.FDState = myAppSettings.State;
                                            hazmat.hmMobileProperty.AlarmDate = sAlarmDate;
                                            hazmat.hmMobileProperty.IncidentNumber = sIncidentNumber;
                                            hazmat.hmMobileProperty.ExposureNumber = sExposure;
                                            hazmat.hmMobileProperty.BuildHazMatMobileProperty();
                                            tw.WriteLine(hazmat.hmMobileProperty.Output);
                                        }
                                        if (hazmat.bEquipmentInvolved)
                                        {
                                            hazmat.hmEquipment.FDID = myAppSettings.FDID;
                                            hazmat.hmEquipment.FDState = myAppSettings.State;
                                            hazmat.hmEquipment.AlarmDate = sAlarmDate;
                                            hazmat.hmEquipment.IncidentNumber = sIncidentNumber;
                                            hazmat.hmEquipment.ExposureNumber = sExposure;
                                            hazmat.hmEquipment.BuildHazMatEquipment();
                                            tw.WriteLine(hazmat.hmEquipment.Output);
                                        }
                                    }

                                    // Apparatus and personnel
                                    List<NFIRSIncidentApparatusRecord> listIncidentApparatus = new List<NFIRSIncidentApparatusRecord>();
                                    // Each apparatus line is followed by the personnel lines
                                    // stored on that apparatus record.
                                    myDB.GetIncidentApparatusRecords(ref listIncidentApparatus, call.m_iCallRecordID);
                                    foreach (NFIRSIncidentApparatusRecord incidentApparatus in listIncidentApparatus)
                                    {
                                        incidentApparatus.FDID = myAppSettings.FDID;
                                        incidentApparatus.FDState = myAppSettings.State;
                                        incidentApparatus.AlarmDate = sAlarmDate;
                                        incidentApparatus.IncidentNumber = sIncidentNumber;
                                        incidentApparatus.ExposureNumber = sExposure;
                                        incidentApparatus.BuildIncidentApparatus();
                                        tw.WriteLine(incidentApparatus.Output);
                                        foreach (NFIRSIncidentPersonnelRecord incidentPersonnel in incidentApparatus.listIncidentPersonnelRecords)
                                        {
                                            incidentPersonnel.FDID = myAppSettings.FDID;
                                            incidentPersonnel.FDState = myAppSettings.State;
                                            incidentPersonnel.AlarmDate = sAlarmDate;
                                            incidentPersonnel.IncidentNumber = sIncidentNumber;
                                            incidentPersonnel.ExposureNumber = sExposure;
                                            incidentPersonnel.BuildIncidentPersonnel();
                                            tw.WriteLine(incidentPersonnel.Output);
                                        }
                                    }

                                    // Arson
                                    NFIRSArsonRecord arson = new NFIRSArsonRecord();
                                    // When an arson record exists, its line is followed by an
                                    // agency referral line if one exists, then one line per
                                    // juvenile record.
                                    if (myDB.GetArsonRecord(ref arson, call.m_iCallRecordID))
                                    {
                                        arson.FDID = myAppSettings.FDID;
                                        arson.FDState = myAppSettings.State;
                                        arson.AlarmDate = sAlarmDate;
                                        arson.IncidentNumber = sIncidentNumber;
                                        arson.ExposureNumber = sExposure;
                                        arson.BuildArson();
                                        tw.WriteLine(arson.Output);
                                        ArsonAgencyReferralRecord referral = new ArsonAgencyReferralRecord();
                                        if (myDB.GetArsonAgencyReferralRecord(ref referral, call.m_iCallRecordID))
                                        {
                                            referral.FDID = myAppSettings.FDID;
                                            referral.FDState = myAppSettings.State;
                                            referral.AlarmDate = sAlarmDate;
                                            referral.IncidentNumber = sIncidentNumber;
                                            referral.ExposureNumber = sExposure;
                                            referral.BuildArsonAgencyReferral();
                                            tw.WriteLine(referral.Output);
                                        }
                                        List<ArsonJuvenileRecord> listJuveniles = new List<ArsonJuvenileRecord>();
                                        myDB.GetArsonJuvenileRecords(ref listJuveniles, call.m_iCallRecordID);
                                        foreach (ArsonJuvenileRecord juvenile in listJuveniles)
                                        {
                                            juvenile.FDID = myAppSettings.FDID;
                                            juvenile.FDState = myAppSettings.State;
                                            juvenile.AlarmDate = sAlarmDate;
                                            juvenile.IncidentNumber = sIncidentNumber;
                                            juvenile.ExposureNumber = sExposure;
                                            juvenile.BuildArsonJuvenile();
                                            tw.WriteLine(juvenile.Output);
                                        }
                                    }
                                    // The call is marked as exported only after all of its lines
                                    // have been written; later runs skip it unless the include box
                                    // is checked.
                                    myDB.UpdateExportedToNFIRS(call.m_iCallRecordID);
                                    iExported++;
                                }
                                else
                                {
                                    // Counted only when the call has NFIRS data but was exported
                                    // before and the include box was not checked.
                                    iAlreadyExported++;
                                }
                            }
                        }
                        // The writer is closed before emailing so the attached file is complete on
                        // disk.
                        tw.Close();
                        // Email is sent only when an address was typed; the body names the title
                        // bar text and both picker dates in short date form.
                        if (tbEmail.Text.Length > 0)
                        {
                            pleasewait.SetMessage("Sending email to " + tbEmail.Text);
                            LogFile.WriteLog(m_sCWD, "Sending NFIRS 5.0 Report email to " + tbEmail.Text);
                            StringBuilder sbBody = new StringBuilder();
                            sbBody.AppendFormat("Please find attached the NFIRS 5.0 Report for {0} for the dates of {1} to {2}", myAppSettings.TitleBarText, dtStartDate.Value.ToShortDateString(), dtEndDate.Value.ToShortDateString());
                            // The export file is attached; on failure the error text and address
                            // are shown and both are logged, and the file stays on disk either
                            // way.
                            if (!myEmail.SendEmail(tbEmail.Text, sbBody.ToString(), "NFIRS 5.0 Report", false, saveFileDialog1.FileName))
                            {
                                MessageBox.Show(myEmail.ErrorMessage + " " + tbEmail.Text, "Error Sending Email", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                LogFile.WriteLog(m_sCWD, "NFIRS 5.0 Report Send Email Failed");
                                LogFile.WriteLog(m_sCWD, myEmail.ErrorMessage);
                            }
                            else
                            {
                                MessageBox.Show("Your NFIRS 5.0 Report has been sent to " + tbEmail.Text, "Success", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                LogFile.WriteLog(m_sCWD, "NFIRS 5.0 Report Send Email Successful");
                            }
                        }
                        // The wait dialog closes before the summary so the message box is not
                        // hidden behind it.
                        pleasewait.Close();
                        StringBuilder sbDone = new StringBuilder();
                        // With the include box checked every matching call is rewritten, so the
                        // already-exported count is left out; one call reads "1 call", any other
                        // count adds an s.
                        if (cbIncludeCallsAlreadyExported.Checked)
                            sbDone.AppendFormat("NFIRS 5.0 file ({0}) created for {1} call{2}", saveFileDialog1.FileName, iExported, iExported == 1 ? "" : "s");
                        else
                            sbDone.AppendFormat("NFIRS 5.0 file ({0}) created for {1} call{2}\n\n{3} call{4} already exported", saveFileDialog1.FileName, iExported, iExported == 1 ? "" : "s", iAlreadyExported, iAlreadyExported == 1 ? "" : "s");
                        MessageBox.Show(sbDone.ToString(), "File Creation Complete", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
                else if (rbDepartment.Checked)
                {
                    // The department file is named with today's date, not the picker dates.
                    StringBuilder sbFileName = new StringBuilder();
                    sbFileName.AppendFormat("NFIRS_Department_Report_{0}.txt", DateTime.Now.ToString("yyyyMMdd"));
                    saveFileDialog1.InitialDirectory = m_sCWD;
                    saveFileDialog1.FileName = sbFileName.ToString();
                    saveFileDialog1.Filter = "Text files (*.txt)|*.txt|All files (*.*)|*.*";
                    if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                    {
                        TextWriter tw = new StreamWriter(saveFileDialog1.FileName);
                        tw.WriteLine("^");
                        tw.WriteLine("GCGKUI4YMI^VXPBB^");
                        // Personnel and apparatus records are numbered separately, each starting
                        // at 1.
                        int iPersonnelSequence = 1;
                        int iApparatusSequence = 1;
                        // deptRec is a form field prepared elsewhere; it is built and written
                        // first, before any personnel line.
                        deptRec.BuildDepartmentRecord();
                        tw.WriteLine(deptRec.Output);
                        // Personnel come from listFFs, the list used elsewhere when inactive
                        // members are not shown.
                        foreach (Firefighter firefighter in listFFs)
                        {
                            NFIRSPersonnelRecord personnel = new NFIRSPersonnelRecord();
                            personnel.FDID = myAppSettings.FDID;
                            personnel.FDState = myAppSettings.State;
                            personnel.iSequenceNumber = iPersonnelSequence;
                            // Each text field is passed through GetText with a length: 45 for
                            // email, 15 for first name, 1 for middle initial, 25 for last name, 9
                            // for the department ID and 10 for rank.
                            personnel.sEmail = GetText(firefighter.Email, 45);
                            personnel.sFirstName = GetText(firefighter.FirstName, 15);
                            personnel.sMI = GetText(firefighter.MI, 1);
                            personnel.sLastName = GetText(firefighter.LastName, 25);
                            personnel.sID = GetText(firefighter.DeptID, 9);
                            // Phone numbers are first reduced by GetCleanPhone and then limited to
                            // 10 characters.
                            personnel.sPhone1 = GetText(GetCleanPhone(firefighter.Phone1).ToString(), 10);
                            personnel.sPhone2 = GetText(GetCleanPhone(firefighter.Phone2).ToString(), 10);
                            personnel.sRank = GetText(firefighter.Rank, 10);
                            personnel.sSuffix = firefighter.Suffix;
                            personnel.BuildPersonnelRecord();
                            tw.WriteLine(personnel.Output);
                            iPersonnelSequence++;
                        }
                        // Apparatus records use the NFIRS id limited to 5 characters and the name
                        // limited to 25, numbered by their own sequence.
                        foreach (Apparatus apparatus in listApparatus)
                        {
                            NFIRSApparatusRecord apparatusRecord = new NFIRSApparatusRecord();
                            apparatusRecord.FDID = myAppSettings.FDID;
                            apparatusRecord.FDState = myAppSettings.State;
                            apparatusRecord.dtInService = apparatus.InService;
                            apparatusRecord.iSequenceNumber = iApparatusSequence;
                            apparatusRecord.sID = GetText(apparatus.NFIRSID, 5);
                            apparatusRecord.sName = GetText(apparatus.ApparatusName, 25);
                            apparatusRecord.sType = apparatus.sApparatusNFIRSType;
                            apparatusRecord.BuildApparatusRecord();
                            tw.WriteLine(apparatusRecord.Output);
                            iApparatusSequence++;
                        }
                        tw.Close();
                        StringBuilder sbDone = new StringBuilder();
                        // Both sequences end one past the last number used, so 12 personnel leave
                        // iPersonnelSequence at 13 and the message reports 12.
                        sbDone.AppendFormat("NFIRS 5.0 department file ({0}) created for {1} personnel and {2} apparatus", saveFileDialog1.FileName, iPersonnelSequence - 1, iApparatusSequence - 1);
                        MessageBox.Show(sbDone.ToString(), "File Creation Complete", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
                else if (rbNoActivity.Checked)
                {
                    // The no activity file name uses the selected month's number and four-digit
                    // year, for example month 2 gives NFIRS_NoActivity_Report_02 followed by the
                    // year.
                    StringBuilder sbFileName = new StringBuilder();
                    sbFileName.AppendFormat("NFIRS_NoActivity_Report_{0}_{1}.txt", dtpNoActivityMonth.Value.ToString("MM"), dtpNoActivityMonth.Value.ToString("yyyy"));
                    saveFileDialog1.InitialDirectory = m_sCWD;
                    saveFileDialog1.FileName = sbFileName.ToString();
                    saveFileDialog1.Filter = "Text files (*.txt)|*.txt|All files (*.*)|*.*";
                    if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                    {
                        StreamWriter tw = new StreamWriter(saveFileDialog1.FileName);
                        tw.WriteLine("^");
                        tw.WriteLine("GCGKUI4YMI^VXPBB^");
                        NFIRSIncidentFileHeader header = new NFIRSIncidentFileHeader();
                        header.FDID = myAppSettings.FDID;
                        header.FDState = myAppSettings.State;
                        // Last day of the selected month
                        DateTime dtLastDay = new DateTime(dtpNoActivityMonth.Value.Year, dtpNoActivityMonth.Value.Month, 1);
                        // The first of the month plus one month minus one day lands on the month's
                        // last day: for month 4 that is the 30th, and for month 2 it is the 28th
                        // or 29th.
                        dtLastDay = dtLastDay.AddMonths(1).AddDays(-1);
                        header.AlarmDate = dtLastDay.ToString("yyyyMMdd");
                        // The header carries zero values for the incident number and exposure, a
                        // transaction type of "3" and an empty station, and is the only record in
                        // this file.
                        header.IncidentNumber = "0000000";
                        header.ExposureNumber = "0";
                        header.TransactionType = "3";
                        header.Station = string.Empty;
                        header.Version = "5.0";
                        header.BuildIncidentFileHeader();
                        tw.WriteLine(header.Output);
                        // The file is closed before the message and before any email so the
                        // attachment is complete.
                        tw.Close();
                        StringBuilder sbDone = new StringBuilder();
                        sbDone.AppendFormat("No activity file ({0}) created for month of {1} {2}", saveFileDialog1.FileName, dtpNoActivityMonth.Value.ToString("MMM"), dtpNoActivityMonth.Value.ToString("yyyy"));
                        MessageBox.Show(sbDone.ToString(), "File Creation Complete", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        // In this branch the completion message comes before the email, while the
                        // incident export sends the email first.
                        if (tbEmail.Text.Length > 0)
                        {
                            LogFile.WriteLog(m_sCWD, "Sending NFIRS 5.0 No Activity Report email to " + tbEmail.Text);
                            StringBuilder sbBody = new StringBuilder();
                            sbBody.AppendFormat("Please find attached the NFIRS 5.0 No Activity Report for {0} for the month of {1} {2}", myAppSettings.TitleBarText, dtpNoActivityMonth.Value.ToString("MMM"), dtpNoActivityMonth.Value.ToString("yyyy"));
                            if (!myEmail.SendEmail(tbEmail.Text, sbBody.ToString(), "NFIRS 5.0 No Activity Report", false, saveFileDialog1.FileName))
                            {
                                MessageBox.Show(myEmail.ErrorMessage + " " + tbEmail.Text, "Error Sending Email", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                LogFile.WriteLog(m_sCWD, "NFIRS 5.0 No Activity Report Send Email Failed");
                                LogFile.WriteLog(m_sCWD, myEmail.ErrorMessage);
                            }
                            else
                            {
                                MessageBox.Show("Your NFIRS 5.0 No Activity Report has been sent to " + tbEmail.Text, "Success", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                LogFile.WriteLog(m_sCWD, "NFIRS 5.0 Report Send Email Successful");
                            }
                        }
                    }
                }
            }
            else
            {
                // Every other mode produces a PDF through this shared path: fetch the mode's data,
                // draw the header, draw the mode's body, then close, move and open the file.
                Cursor.Current = Cursors.WaitCursor;
                string sPersonnelName = string.Empty;
                // GetReportTitle supplies a title and a second header line; several modes below
                // replace one or both after their data is fetched.
                string sReportTitle = GetReportTitle(out sPersonnelName);
                StringBuilder sFullPath = new StringBuilder();
                // Spaces in the title become underscores and slashes become dashes; the title is
                // followed directly by the timestamp with no separator, then an underscore and the
                // process id.
                sFullPath.AppendFormat("{0}{1}_{2}{3}_{4}.PDF", m_sCWD, "Incident_Report", sReportTitle.Replace(' ', '_').Replace('/', '-'), DateTime.Now.ToString("MM-dd-yyyy_HHmmss"), Process.GetCurrentProcess().Id.ToString());
                // iPageNo is reset before the first page of this document is drawn.
                iPageNo = 0;
                string sTempPathFile = Path.GetTempFileName();
                Document pdfDoc = null;
                // Wide reports use landscape A4: calls, year summary, call graph, payroll (unless
                // the title contains "PRITARIX"), and the all-member personnel, man-hours and
                // point reports when more than three call types are selected.
                if (myReportMode == ReportMode.CALLS || myReportMode == ReportMode.YEARSUMMARY || myReportMode == ReportMode.CALLGRAPH ||
                    (myReportMode == ReportMode.PERSONNEL && cbPersonnel.Text.Length == 0 && listCallTypes.Count > 3) ||
                    (myReportMode == ReportMode.MANHOURS && listCallTypes.Count > 3) ||
                    (myReportMode == ReportMode.POINTBORO && listCallTypes.Count > 3) ||
                    (myReportMode == ReportMode.PAYROLL && !myAppSettings.TitleBarText.ToUpper().Contains("PRITARIX")))
                    pdfDoc = new Document(PageSize.A4.Rotate());
                else
                    pdfDoc = new Document();
                // The writer sends output to the temporary file; Close later finishes it before
                // the move.
                PdfWriter writer = PdfWriter.GetInstance(pdfDoc, new FileStream(sTempPathFile, FileMode.Create));
                pdfDoc.AddTitle(sReportTitle);
                pdfDoc.AddAuthor("FentaRen");
                pdfDoc.Open();
                try
                {
                    // As in the LOSAP branch, the page box is read after Open and drives every
                    // later coordinate.
                    iTop = pdfDoc.Top;
                    iBottom = pdfDoc.Bottom;
                    iLeft = pdfDoc.Left;
                    iRight = pdfDoc.Right;
                    iCenter = (iRight - iLeft) / 2f;
                    // Five column x positions are derived from the right margin: with portrait A4
                    // and 36-point margins iRight is 559, ColWidth5 is 111.8, Col2of5 is 173.6 and
                    // Col3of5 is 355.4.
                    ColWidth5 = iRight / 5f;
                    Col1of5 = ColWidth5 - 18f;
                    Col2of5 = ColWidth5 * 2f - 50f;
                    Col3of5 = ColWidth5 * 3f + 20f;
                    Col4of5 = ColWidth5 * 4f + 80f;
                    Col5of5 = ColWidth5 * 5f + 30f;
                    // The incentive report shifts its second and third columns: with the same
                    // page, Col2of5 becomes 183.6 and Col3of5 becomes 245.4.
                    if (myReportMode == ReportMode.INCENTIVE)
                    {
                        Col2of5 = ColWidth5 * 2f - 40f;
                        Col3of5 = ColWidth5 * 3f - 90f;
                    }
                    PdfContentByte cb = writer.DirectContent;
                    bf = BaseFont.CreateFont(BaseFont.HELVETICA, BaseFont.CP1252, BaseFont.NOT_EMBEDDED);
                    bfHeading = BaseFont.CreateFont(BaseFont.HELVETICA_BOLD, BaseFont.CP1252, BaseFont.NOT_EMBEDDED);
                    bfSymbol = BaseFont.CreateFont(BaseFont.ZAPFDINGBATS, BaseFont.CP1252, BaseFont.NOT_EMBEDDED);
                    // listCallsAttended is filled only by the call graph, which needs the selected
                    // member's calls separately from all calls.
                    List<CallRecord> listCallsAttended = new List<CallRecord>();
                    List<AttendanceRecord> listAttendees = new List<AttendanceRecord>();
                    // -1 means no member is selected; it is passed to the fetches and to every
                    // header and page-break call.
                    int iSelectedFFID = -1;

                    if (myReportMode == ReportMode.CALLS)
                    {
                        // The call list is fetched with the station id, the alarm/box/zone text,
                        // the apparatus id and the incident type id taken from the filter boxes.
                        myDB.GetCallRecords(ref listCalls, sStartDate, sEndDate, -1, GetCallTypeIDList(), true, myAppSettings.Canadian, GetStationAssignmentID(cbStationAssignment.Text), cbAlarmBoxZone.Text, GetApparatusID(cbApparatus.Text), GetIncidentTypeID(cbIncidentType.Text));
                    }
                    else if (myReportMode == ReportMode.PAYROLL)
                    {
                        // Payroll limits the calls to the selected member when one is chosen; the
                        // incident type filter is not applied.
                        iSelectedFFID = GetFFIDByName(cbPersonnel.Text);
                        myDB.GetCallRecords(ref listCalls, sStartDate, sEndDate, iSelectedFFID, GetCallTypeIDList(), true, myAppSettings.Canadian, GetStationAssignmentID(cbStationAssignment.Text), cbAlarmBoxZone.Text, GetApparatusID(cbApparatus.Text), -1);
                    }
                    else if (myReportMode == ReportMode.INCIDENTTYPE)
                    {
                        // The incident type summary uses the same filters as the call list except
                        // the incident type.
                        myDB.GetCallRecords(ref listCalls, sStartDate, sEndDate, -1, GetCallTypeIDList(), true, myAppSettings.Canadian, GetStationAssignmentID(cbStationAssignment.Text), cbAlarmBoxZone.Text, GetApparatusID(cbApparatus.Text), -1);
                    }
                    else if (myReportMode == ReportMode.MUTUALAID)
                    {
                        // Mutual aid calls come from their own query, limited by call types and
                        // station only.
                        myDB.GetMutualAidCalls(ref listCalls, sStartDate, sEndDate, GetCallTypeIDList(), true, myAppSettings.Canadian, GetStationAssignmentID(cbStationAssignment.Text));
                    }
                    else if (myReportMode == ReportMode.PERSONNEL)
                    {
                        // With a member selected, both the calls and the attendance are limited to
                        // that member; with none, attendance is fetched for the whole list and
                        // sorted.
                        if (cbPersonnel.Text.Length > 0)
                        {
                            iSelectedFFID = GetFFIDByName(cbPersonnel.Text);
                            myDB.GetCallRecords(ref listCalls, sStartDate, sEndDate, iSelectedFFID, GetCallTypeIDList(), false, myAppSettings.Canadian, GetStationAssignmentID(cbStationAssignment.Text), cbAlarmBoxZone.Text, GetApparatusID(cbApparatus.Text), -1);
                            // Inactive members are included in the attendance only when the box is
                            // checked; listCallTypes and the rounding box are passed so per-type
                            // totals and minutes can be built.
                            myDB.GetCallAttendanceRecords(ref listAttendees, sStartDate, sEndDate, iSelectedFFID, GetCallTypeIDList(), cbShowInactive.Checked ? listAllFFs : listFFs, myAppSettings.PersonnelSortBy, GetStationAssignmentID(cbStationAssignment.Text), cbAlarmBoxZone.Text, listCallTypes, cbRoundToNearestHour.Checked);
                        }
                        else
                        {
                            myDB.GetCallRecords(ref listCalls, sStartDate, sEndDate, -1, GetCallTypeIDList(), false, myAppSettings.Canadian, GetStationAssignmentID(cbStationAssignment.Text), cbAlarmBoxZone.Text, GetApparatusID(cbApparatus.Text), -1);
                            myDB.GetCallAttendanceRecords(ref listAttendees, sStartDate, sEndDate, -1, GetCallTypeIDList(), cbShowInactive.Checked ? listAllFFs : listFFs, myAppSettings.PersonnelSortBy, GetStationAssignmentID(cbStationAssignment.Text), cbAlarmBoxZone.Text, listCallTypes, cbRoundToNearestHour.Checked);
                            listAttendees.Sort();
                        }
                    }
                    else if (myReportMode == ReportMode.SCBAUSE)
                    {
                        // The SCBA report fetches the selected member's calls when one is chosen,
                        // otherwise all calls with the same filters.
                        if (cbPersonnel.Text.Length > 0)
                        {
                            iSelectedFFID = GetFFIDByName(cbPersonnel.Text);
                            myDB.GetCallRecords(ref listCalls, sStartDate, sEndDate, iSelectedFFID, GetCallTypeIDList(), true, myAppSettings.Canadian, GetStationAssignmentID(cbStationAssignment.Text), cbAlarmBoxZone.Text, GetApparatusID(cbApparatus.Text), -1);
                        }
                        else
                        {
                            myDB.GetCallRecords(ref listCalls, sStartDate, sEndDate, -1, GetCallTypeIDList(), true, myAppSettings.Canadian, GetStationAssignmentID(cbStationAssignment.Text), cbAlarmBoxZone.Text, GetApparatusID(cbApparatus.Text), -1);
                        }
                    }
                    else if (myReportMode == ReportMode.POINTBORO)
                    {
                        // The point report needs both the calls, for type totals and points, and
                        // the sorted attendance, for each member's row.
                        myDB.GetCallRecords(ref listCalls, sStartDate, sEndDate, -1, GetCallTypeIDList(), false, myAppSettings.Canadian, GetStationAssignmentID(cbStationAssignment.Text), cbAlarmBoxZone.Text, GetApparatusID(cbApparatus.Text), -1);
                        myDB.GetCallAttendanceRecords(ref listAttendees, sStartDate, sEndDate, -1, GetCallTypeIDList(), cbShowInactive.Checked ? listAllFFs : listFFs, myAppSettings.PersonnelSortBy, GetStationAssignmentID(cbStationAssignment.Text), cbAlarmBoxZone.Text, listCallTypes, cbRoundToNearestHour.Checked);
                        listAttendees.Sort();
                    }
                    else if (myReportMode == ReportMode.MANHOURS)
                    {
                        // The man hours report uses only attendance records; the log lines mark
                        // the fetch, the sort and the start of drawing.
                        LogFile.WriteLog(m_sCWD, "Getting call attendance records...");
                        myDB.GetCallAttendanceRecords(ref listAttendees, sStartDate, sEndDate, -1, GetCallTypeIDList(), cbShowInactive.Checked ? listAllFFs : listFFs, myAppSettings.PersonnelSortBy, GetStationAssignmentID(cbStationAssignment.Text), cbAlarmBoxZone.Text, listCallTypes, cbRoundToNearestHour.Checked);
                        LogFile.WriteLog(m_sCWD, "Sorting...");
                        listAttendees.Sort();
                        LogFile.WriteLog(m_sCWD, "Preparing Man Hours report...");
                    }
                    else if (myReportMode == ReportMode.YEARSUMMARY)
                    {
                        // The year summary fetches nothing when no year is available, and its body
                        // later shows a no data message.
                        if (sYear.Length > 0)
                        {
                            // The year window starts on the first of the chosen start month, so
                            // the combo index 0 means month 1.
                            int iStartMonth = cbStartMonth.SelectedIndex + 1;
                            int iStartYear = Convert.ToInt32(sYear);
                            DateTime dtYearStart = new DateTime(iStartYear, iStartMonth, 1);
                            // One year on, minus one day, ends the window the day before the same
                            // date: a start month of 4 covers the 1st of month 4 through the last
                            // day of month 3 of the next year.
                            DateTime dtYearEnd = dtYearStart.AddYears(1).AddDays(-1);
                            // The window's ends are formatted the same way as the picker dates at
                            // the top of the method, depending on the database type.
                            if (bIsMySQL)
                                myDB.GetCallRecords(ref listCalls, dtYearStart.ToString("yyyy-MM-dd"), dtYearEnd.ToString("yyyy-MM-dd"), -1, GetCallTypeIDList(), true, myAppSettings.Canadian, GetStationAssignmentID(cbStationAssignment.Text), cbAlarmBoxZone.Text, GetApparatusID(cbApparatus.Text), -1);
                            else
                                myDB.GetCallRecords(ref listCalls, dtYearStart.ToShortDateString(), dtYearEnd.ToShortDateString(), -1, GetCallTypeIDList(), true, myAppSettings.Canadian, GetStationAssignmentID(cbStationAssignment.Text), cbAlarmBoxZone.Text, GetApparatusID(cbApparatus.Text), -1);
                            if (bIsMySQL)
                                myDB.GetCallAttendanceRecords(ref listAttendees, dtYearStart.ToString("yyyy-MM-dd"), dtYearEnd.ToString("yyyy-MM-dd"), -1, GetCallTypeIDList(), cbShowInactive.Checked ? listAllFFs : listFFs, myAppSettings.PersonnelSortBy, GetStationAssignmentID(cbStationAssignment.Text), cbAlarmBoxZone.Text, listCallTypes, cbRoundToNearestHour.Checked);
                            else
                                myDB.GetCallAttendanceRecords(ref listAttendees, dtYearStart.ToShortDateString(), dtYearEnd.ToShortDateString(), -1, GetCallTypeIDList(), cbShowInactive.Checked ? listAllFFs : listFFs, myAppSettings.PersonnelSortBy, GetStationAssignmentID(cbStationAssignment.Text), cbAlarmBoxZone.Text, listCallTypes, cbRoundToNearestHour.Checked);
                            listAttendees.Sort();
                            // A January start uses only the year in the title; any other start
                            // names both end months.
                            if (iStartMonth != 1)
                                sReportTitle = "Yearly Summary Report for " + dtYearStart.ToString("MMMMM yyyy") + " to " + dtYearEnd.ToString("MMMM yyyy");
                            else
                                sReportTitle = "Yearly Summary Report for " + sYear;
                            if (cbStationAssignment.Text.Length > 0)
                                sReportTitle = sReportTitle + " - " + cbStationAssignment.Text;
                            // The second header line is reused to show the total call count and
                            // the included call types.
                            sPersonnelName = "Total Calls: " + listCalls.Count.ToString();
                            sPersonnelName += GetIncludedCallTypes();
                        }
                    }
                    else if (myReportMode == ReportMode.CALLGRAPH)
                    {
                        // The call graph fetches all calls, then, when a member is chosen, that
                        // member's calls into listCallsAttended for marking attended calls.
                        myDB.GetCallRecords(ref listCalls, sStartDate, sEndDate, -1, GetCallTypeIDList(), true, myAppSettings.Canadian, GetStationAssignmentID(cbStationAssignment.Text), cbAlarmBoxZone.Text, GetApparatusID(cbApparatus.Text), -1);
                        if (cbPersonnel.SelectedIndex != -1)
                        {
                            iSelectedFFID = GetFFIDByName(cbPersonnel.Text);
                            myDB.GetCallRecords(ref listCallsAttended, sStartDate, sEndDate, iSelectedFFID, GetCallTypeIDList(), true, myAppSettings.Canadian, GetStationAssignmentID(cbStationAssignment.Text), cbAlarmBoxZone.Text, GetApparatusID(cbApparatus.Text), -1);
                        }
                        if (listCalls.Count > 0)
                        {
                            // The title names the month and year of the first fetched call; later
                            // months get their own titles when the graph starts a new page.
                            int iMonth = listCalls[0].m_dtAlarmDate.Month;
                            int iYear = listCalls[0].m_dtAlarmDate.Year;
                            sReportTitle = "Call History Graph for " + GetMonthName(iMonth) + " " + iYear.ToString();
                            sPersonnelName = (cbPersonnel.SelectedIndex != -1 ? cbPersonnel.Text : "") + GetIncludedCallTypes();
                        }
                    }
                    else if (myReportMode == ReportMode.CALLCHECKIN)
                    {
                        // The check-in sheet fetches nothing; it prints a blank form, with the
                        // station text as the second header line when one is chosen.
                        sReportTitle = "Check In Sheet";
                        sPersonnelName = (cbStationAssignment.Text.Length > 0 ? cbStationAssignment.Text : "");
                    }
                    else if (myReportMode == ReportMode.CALLDISTRIBUTION)
                    {
                        // The distribution report counts all filtered calls by hour and by day of
                        // week.
                        myDB.GetCallRecords(ref listCalls, sStartDate, sEndDate, -1, GetCallTypeIDList(), true, myAppSettings.Canadian, GetStationAssignmentID(cbStationAssignment.Text), cbAlarmBoxZone.Text, GetApparatusID(cbApparatus.Text), -1);
                        sReportTitle = "Call Distribution Report";
                    }
                    else if (myReportMode == ReportMode.AVGRESPONSE)
                    {
                        // Average response uses all filtered calls; the hour and minute boxes
                        // checked earlier are not passed to this fetch.
                        myDB.GetCallRecords(ref listCalls, sStartDate, sEndDate, -1, GetCallTypeIDList(), true, myAppSettings.Canadian, GetStationAssignmentID(cbStationAssignment.Text), cbAlarmBoxZone.Text, GetApparatusID(cbApparatus.Text), -1);
                    }
                    else if (myReportMode == ReportMode.LOSS)
                    {
                        // The loss report uses a query that returns loss fields; results go into
                        // listLoss instead of listCalls.
                        myDB.GetCallRecordsWithLoss(ref listLoss, sStartDate, sEndDate, GetCallTypeIDList(), true, myAppSettings.Canadian, GetStationAssignmentID(cbStationAssignment.Text), cbAlarmBoxZone.Text);
                    }
                    else if (myReportMode == ReportMode.WATERUSAGE)
                    {
                        // The water and foam report fills listWaterFoam from its own query.
                        myDB.GetCallRecordsWithWaterFoamUse(ref listWaterFoam, sStartDate, sEndDate, GetCallTypeIDList(), true, myAppSettings.Canadian, GetStationAssignmentID(cbStationAssignment.Text), cbAlarmBoxZone.Text);
                    }
                    else if (myReportMode == ReportMode.ISOFIREALARMS)
                    {
                        // The fire alarm report takes only the range and station id.
                        myDB.GetCallRecordsISOFireAlarms(ref listCalls, sStartDate, sEndDate, true, GetStationAssignmentID(cbStationAssignment.Text));
                    }
                    else
                    {
                        // Modes without their own fetch, such as the incentive report, use the
                        // sorted attendance for the selected call types.
                        myDB.GetCallAttendanceRecords(ref listAttendees, sStartDate, sEndDate, -1, GetCallTypeIDList(), cbShowInactive.Checked ? listAllFFs : listFFs, myAppSettings.PersonnelSortBy, GetStationAssignmentID(cbStationAssignment.Text), cbAlarmBoxZone.Text, listCallTypes, cbRoundToNearestHour.Checked);
                        listAttendees.Sort();
                    }

                    // The header is drawn only after the fetch because several branches above
                    // changed the title or the second line.
                    WritePageHeader(pdfDoc, cb, sReportTitle, sPersonnelName, iSelectedFFID, myAppSettings.TitleBarText);
                    // The mutual aid body prints one section per aid category; the same table
                    // object is reused across all five sections.
                    if (myReportMode == ReportMode.MUTUALAID)
                    {
                        iTextSharp.text.pdf.PdfPCell spacer = null;
                        int iCount = 0;
                        PdfPTable table = new PdfPTable(6);
                        table.TotalWidth = iRight - iLeft;
                        table.WidthPercentage = 100;
                        table.DefaultCell.HorizontalAlignment = Element.ALIGN_CENTER;
                        table.DefaultCell.VerticalAlignment = Element.ALIGN_MIDDLE;
                        // Six relative widths: date, incident number, incident type, departments,
                        // apparatus and personnel.
                        float[] widths = new float[] { 10f, 10f, 35f, 15f, 15f, 15f };
                        table.SetWidths(widths);
                        iTextSharp.text.Font f8Bold = iTextSharp.text.FontFactory.GetFont("Helvetica", 8, iTextSharp.text.Font.BOLD, new iTextSharp.text.BaseColor(0, 0, 0));
                        iTextSharp.text.Font f8Normal = iTextSharp.text.FontFactory.GetFont("Helvetica", 8);
                        // The array index is the aid code compared with m_iMutualAid, so calls
                        // coded 0 to 4 appear under these five labels in this order.
                        string[] mutualaidtypes = { "Mutual aid received", "Automatic aid received", "Mutual aid given", "Automatic aid given", "Other aid given" };
                        for (int mutualaidtype = 0; mutualaidtype < 5; mutualaidtype++)
                        {
                            // Each section title shows its call count even when it is zero.
                            int iMutualAidCount = GetMutualAidCallCount(listCalls, mutualaidtype);
                            // Title for category
                            WriteRoundRectangle(pdfDoc, cb, mutualaidtypes[mutualaidtype] + " - " + iMutualAidCount.ToString());
                            // Empty categories show only their title, with no headings or rows.
                            if (iMutualAidCount > 0)
                            {
                                // Headings
                                table.AddCell(new Phrase("Date", f8Bold));
                                table.AddCell(new Phrase("Incident #", f8Bold));
                                // The two received categories show departments, apparatus and
                                // personnel; the given categories merge those four columns into
                                // one wide incident type cell.
                                if (mutualaidtype == 0 || mutualaidtype == 1)
                                {
                                    table.AddCell(new Phrase("Incident Type", f8Bold));
                                    table.AddCell(new Phrase("Departments", f8Bold));
                                    table.AddCell(new Phrase("Apparatus", f8Bold));
                                    table.AddCell(new Phrase("Personnel", f8Bold));
                                }
                                else
                                {
                                    spacer = new iTextSharp.text.pdf.PdfPCell(new Phrase("Incident Type", f8Bold));
                                    spacer.Colspan = 4;
                                    spacer.HorizontalAlignment = Element.ALIGN_LEFT;
                                    table.AddCell(spacer);
                                }
                                // iCount counts rows across all sections because they share one
                                // table, so the write index keeps pointing at the newest row.
                                iCount += 1;
                                iAdjustTop = (int)iTop - (int)table.WriteSelectedRows(iCount - 1, -1, iLeft, iTop - iAdjustTop, cb);
                                foreach (CallRecord call in listCalls)
                                {
                                    if (call.m_iMutualAid == mutualaidtype)
                                    {
                                        // A page break inside a section repeats that section's
                                        // headings, with the received or given layout matching the
                                        // current category.
                                        if (CheckForPageBreak(pdfDoc, cb, sReportTitle, sPersonnelName, iSelectedFFID))
                                        {
                                            // Headings
                                            table.AddCell(new Phrase("Date", f8Bold));
                                            table.AddCell(new Phrase("Incident #", f8Bold));
                                            if (mutualaidtype == 0 || mutualaidtype == 1)
                                            {
                                                table.AddCell(new Phrase("Incident Type", f8Bold));
                                                table.AddCell(new Phrase("Departments", f8Bold));
                                                table.AddCell(new Phrase("Apparatus", f8Bold));
                                                table.AddCell(new Phrase("Personnel", f8Bold));
                                            }
                                            else
                                            {
                                                spacer = new iTextSharp.text.pdf.PdfPCell(new Phrase("Incident Type", f8Bold));
                                                spacer.Colspan = 4;
                                                spacer.HorizontalAlignment = Element.ALIGN_LEFT;
                                                table.AddCell(spacer);
                                            }
                                            iCount += 1;
                                            iAdjustTop = (int)iTop - (int)table.WriteSelectedRows(iCount - 1, -1, iLeft, iTop - iAdjustTop, cb);
                                        }
                                        // Odd rows are shaded: the default fill is set to gray
                                        // before the row's cells are added and put back to white
                                        // after, so only cells created from the default take it.
                                        if (iCount % 2 == 1)
                                            table.DefaultCell.GrayFill = 0.90f;
                                        table.AddCell(new Phrase(call.m_dtAlarmDate.ToShortDateString(), f8Normal));
                                        table.AddCell(new Phrase(call.m_iIncidentNumber.ToString(), f8Normal));
                                        if (mutualaidtype == 0 || mutualaidtype == 1)
                                        {
                                            table.AddCell(new Phrase(GetIncidentTypeNumber(call.m_iIncidentTypeID) + " " + call.m_sIncidentType, f8Normal));
                                            table.AddCell(new Phrase(call.m_iMutualAidDepartments.ToString(), f8Normal));
                                            table.AddCell(new Phrase(call.m_iMutualAidApparatus.ToString(), f8Normal));
                                            table.AddCell(new Phrase(call.m_iMutualAidPersonnel.ToString(), f8Normal));
                                        }
                                        else
                                        {
                                            spacer = new iTextSharp.text.pdf.PdfPCell(new Phrase(GetIncidentTypeNumber(call.m_iIncidentTypeID) + " " + call.m_sIncidentType, f8Normal));
                                            spacer.Colspan = 4;
                                            spacer.HorizontalAlignment = Element.ALIGN_LEFT;
                                            // Cells built as PdfPCell do not take DefaultCell
                                            // settings, so the current fill is copied onto the
                                            // merged cell by hand.
                                            spacer.GrayFill = table.DefaultCell.GrayFill;
                                            table.AddCell(spacer);
                                        }

                                        if (iCount % 2 == 1)
                                            table.DefaultCell.GrayFill = 1.0f;
                                        iCount += 1;
                                        iAdjustTop = (int)iTop - (int)table.WriteSelectedRows(iCount - 1, -1, iLeft, iTop - iAdjustTop, cb);
                                    }
                                }
                            }
                            // A 15-point gap separates one category from the next.
                            iAdjustTop += 15;
                        }
                    }
                    if (myReportMode == ReportMode.INCIDENTTYPE)
                    {
                        // The distinct incident type numbers found among the calls are collected
                        // first and then sorted as strings.
                        List<string> typenumbers = new List<string>();
                        GetIncidentTypes(ref typenumbers, listCalls);
                        // Put in numerical order
                        typenumbers.Sort();
                        iTextSharp.text.pdf.PdfPCell spacer = null;
                        PdfPTable table = new PdfPTable(2);
                        table.TotalWidth = iRight - iLeft;
                        table.WidthPercentage = 100;
                        table.DefaultCell.HorizontalAlignment = Element.ALIGN_CENTER;
                        table.DefaultCell.VerticalAlignment = Element.ALIGN_MIDDLE;
                        // Two columns: the type number with its description, and the number of
                        // incidents of that type.
                        float[] widths = new float[] { 85f, 15f };
                        table.SetWidths(widths);
                        iTextSharp.text.Font f8Bold = iTextSharp.text.FontFactory.GetFont("Helvetica", 8, iTextSharp.text.Font.BOLD, new iTextSharp.text.BaseColor(0, 0, 0));
                        iTextSharp.text.Font f8Normal = iTextSharp.text.FontFactory.GetFont("Helvetica", 8);
                        // Headings
                        spacer = new iTextSharp.text.pdf.PdfPCell(new Phrase("Incident Type", f8Bold));
                        spacer.HorizontalAlignment = Element.ALIGN_LEFT;
                        table.AddCell(spacer);
                        spacer = new iTextSharp.text.pdf.PdfPCell(new Phrase("Total Incidents", f8Bold));
                        spacer.HorizontalAlignment = Element.ALIGN_RIGHT;
                        table.AddCell(spacer);
                        // The heading row is written once here and marked as the table's heading
                        // row.
                        iAdjustTop = (int)iTop - (int)table.WriteSelectedRows(0, 1, iLeft, iTop - iAdjustTop, cb);
                        table.HeaderRows = 1;
                        // iCount starts at 1 because the heading is row 0, so the first data row
                        // is written at index 1.
                        int iCount = 1;
                        foreach (string incidentnumber in typenumbers)
                        {
                            if (CheckForPageBreak(pdfDoc, cb, sReportTitle, sPersonnelName, iSelectedFFID))
                            {
                                spacer = new iTextSharp.text.pdf.PdfPCell(new Phrase("Incident Type", f8Bold));
                                spacer.HorizontalAlignment = Element.ALIGN_LEFT;
                                table.AddCell(spacer);
                                spacer = new iTextSharp.text.pdf.PdfPCell(new Phrase("Total Incidents", f8Bold));
                                spacer.HorizontalAlignment = Element.ALIGN_RIGHT;
                                table.AddCell(spacer);
                                iCount += 1;
                                iAdjustTop = (int)iTop - (int)table.WriteSelectedRows(iCount - 1, -1, iLeft, iTop - iAdjustTop, cb);
                            }
                            if (iCount % 2 == 1)
                                table.DefaultCell.GrayFill = 0.90f;
                            spacer = new iTextSharp.text.pdf.PdfPCell(new Phrase(incidentnumber + " " + GetIncidentTypeDescription(incidentnumber), f8Normal));
                            spacer.HorizontalAlignment = Element.ALIGN_LEFT;
                            spacer.GrayFill = table.DefaultCell.GrayFill;
                            table.AddCell(spacer);
                            // The count for each type is looked up from the type's id and number
                            // across the whole call list.
                            int iTotal = GetNumberOfCallsForThisIncidentTypeNumber(GetIncidentTypeIDFromNumber(incidentnumber), listCalls, incidentnumber);
                            spacer = new iTextSharp.text.pdf.PdfPCell(new Phrase(iTotal.ToString(), f8Normal));
                            spacer.HorizontalAlignment = Element.ALIGN_RIGHT;
                            spacer.GrayFill = table.DefaultCell.GrayFill;
                            table.AddCell(spacer);
                            if (iCount % 2 == 1)
                                table.DefaultCell.GrayFill = 1.0f;
                            iCount += 1;
                            iAdjustTop = (int)iTop - (int)table.WriteSelectedRows(iCount - 1, -1, iLeft, iTop - iAdjustTop, cb);
                        }
                        // After the rows a 20-point gap is added, then two borderless total rows:
                        // the number of incidents, which is every fetched call, and the number of
                        // distinct types.
                        iAdjustTop += 20;
                        CheckForPageBreak(pdfDoc, cb, sReportTitle, sPersonnelName, iSelectedFFID);
                        spacer = new iTextSharp.text.pdf.PdfPCell(new Phrase("Total Number of Incidents:", f8Bold));
                        spacer.HorizontalAlignment = Element.ALIGN_RIGHT;
                        spacer.Border = 0;
                        table.AddCell(spacer);

                        int iTotalIncidents = listCalls.Count;
                        spacer = new iTextSharp.text.pdf.PdfPCell(new Phrase(iTotalIncidents.ToString(), f8Bold));
                        spacer.HorizontalAlignment = Element.ALIGN_RIGHT;
                        spacer.Border = 0;
                        table.AddCell(spacer);
                        iCount += 1;
                        iAdjustTop = (int)iTop - (int)table.WriteSelectedRows(iCount - 1, -1, iLeft, iTop - iAdjustTop, cb);

                        spacer = new iTextSharp.text.pdf.PdfPCell(new Phrase("Total Number of Incident Types:", f8Bold));
                        spacer.HorizontalAlignment = Element.ALIGN_RIGHT;
                        spacer.Border = 0;
                        table.AddCell(spacer);

                        int iTotalIncidentTypes = typenumbers.Count;
                        spacer = new iTextSharp.text.pdf.PdfPCell(new Phrase(iTotalIncidentTypes.ToString(), f8Bold));
                        spacer.HorizontalAlignment = Element.ALIGN_RIGHT;
                        spacer.Border = 0;
                        table.AddCell(spacer);
                        iCount += 1;
                        iAdjustTop = (int)iTop - (int)table.WriteSelectedRows(iCount - 1, -1, iLeft, iTop - iAdjustTop, cb);
                    }
                    else
                    {
                        // Every mode except INCIDENTTYPE reaches this chain, MUTUALAID included;
                        // MUTUALAID fetched no attendance, so it reaches the final generic branch
                        // with an empty list and draws nothing more.
                        if (myReportMode == ReportMode.ISOFIREALARMS)
                        {
                            // iNumFF is used as the number of apparatus columns; it has to equal
                            // the apparatus with bDoesNotGoOnCalls false, since widths and cells
                            // are added only for those.
                            int iNumFF = GetNumApparatusGoingOnCalls();
                            PdfPTable table = new PdfPTable(5 + iNumFF);
                            table.TotalWidth = iRight - iLeft;
                            table.WidthPercentage = 100;
                            table.DefaultCell.HorizontalAlignment = Element.ALIGN_CENTER;
                            table.DefaultCell.VerticalAlignment = Element.ALIGN_MIDDLE;
                            List<float> widthlist = new List<float>();
                            // Five fixed widths for number, date, time, firefighters and aid
                            // firefighters, then 7 for each apparatus column.
                            widthlist.Add(7f);
                            widthlist.Add(15f);
                            widthlist.Add(15f);
                            widthlist.Add(20f);
                            widthlist.Add(20f);
                            foreach (Apparatus apparatus in listApparatus)
                            {
                                if (!apparatus.bDoesNotGoOnCalls)
                                    widthlist.Add(7f);
                            }
                            float[] widths = widthlist.ToArray();
                            table.SetWidths(widths);

                            iTextSharp.text.Font f6Bold = iTextSharp.text.FontFactory.GetFont("Helvetica", 6, iTextSharp.text.Font.BOLD, new iTextSharp.text.BaseColor(0, 0, 0));
                            iTextSharp.text.Font f6Normal = iTextSharp.text.FontFactory.GetFont("Helvetica", 6);

                            // Headings
                            table.DefaultCell.GrayFill = 0.9f;
                            // The heading cells use the gray default fill set just above.
                            table.AddCell(new Phrase("#", f6Bold));
                            table.AddCell(new Phrase("Date", f6Bold));
                            table.AddCell(new Phrase("Time\n(24 Hour Format)", f6Bold));
                            table.AddCell(new Phrase("Firefighters", f6Bold));
                            table.AddCell(new Phrase("AA Firefighters & Apparatus", f6Bold));
                            table.DefaultCell.GrayFill = 0.0f;
                            // The apparatus headings live in an inner table: a spanning title row,
                            // then one rotated name per apparatus that goes on calls.
                            PdfPTable innertable = new PdfPTable(iNumFF);
                            innertable.TotalWidth = iRight - iLeft;
                            innertable.WidthPercentage = 100;
                            innertable.DefaultCell.HorizontalAlignment = Element.ALIGN_CENTER;
                            innertable.DefaultCell.VerticalAlignment = Element.ALIGN_MIDDLE;
                            List<float> innerwidthlist = new List<float>();
                            foreach (Apparatus apparatus in listApparatus)
                            {
                                if (!apparatus.bDoesNotGoOnCalls)
                                    innerwidthlist.Add(7f);
                            }
                            float[] innerwidths = innerwidthlist.ToArray();
                            innertable.SetWidths(innerwidths);
                            // fontBold8 here is the form field, since this branch declares no
                            // local font of that name.
                            PdfPCell c1 = new PdfPCell(new Phrase("Responding Apparatus", fontBold8));
                            c1.Colspan = iNumFF;
                            c1.GrayFill = 0.9f;
                            c1.HorizontalAlignment = Element.ALIGN_CENTER;
                            innertable.AddCell(c1);
                            foreach (Apparatus apparatus in listApparatus)
                            {
                                if (!apparatus.bDoesNotGoOnCalls)
                                {
                                    PdfPCell cellColumnHeader = new PdfPCell(new Phrase(apparatus.ApparatusName, f6Bold));
                                    cellColumnHeader.Rotation = 90;
                                    innertable.AddCell(cellColumnHeader);
                                }
                            }
                            // The inner table sits in one cell spanning every apparatus column, so
                            // the heading row totals 5 + iNumFF columns like each call row.
                            PdfPCell cellInnerTable = new PdfPCell(innertable);
                            cellInnerTable.Colspan = iNumFF;
                            table.AddCell(cellInnerTable);
                            // put headings here
                            iAdjustTop = (int)iTop - (int)table.WriteSelectedRows(0, 1, iLeft, iTop - iAdjustTop, cb);
                            // i drives the banding and the write index; iCallNumber is the
                            // call number printed in the "#" column.
                            int i = 1;
                            int iCallNumber = 1;
                            foreach (CallRecord call in listCalls)
                            {
                                // After a page break the heading is added again as the next row
                                // and written at the top of the new page.
                                if (CheckForPageBreak(pdfDoc, cb, sReportTitle, sPersonnelName, iSelectedFFID))
                                {
                                    // Headings
                                    table.DefaultCell.GrayFill = 0.9f;
                                    table.AddCell(new Phrase("#", f6Bold));
                                    table.AddCell(new Phrase("Date", f6Bold));
                                    table.AddCell(new Phrase("Time\n(24 Hour Format)", f6Bold));
                                    table.AddCell(new Phrase("Firefighters", f6Bold));
                                    table.AddCell(new Phrase("AA Firefighters & Apparatus", f6Bold));
                                    table.DefaultCell.GrayFill = 0.0f;
                                    innertable = new PdfPTable(iNumFF);
                                    innertable.TotalWidth = iRight - iLeft;
                                    innertable.WidthPercentage = 100;
                                    innertable.DefaultCell.HorizontalAlignment = Element.ALIGN_CENTER;
                                    innertable.DefaultCell.VerticalAlignment = Element.ALIGN_MIDDLE;
                                    innertable.SetWidths(innerwidths);
                                    c1 = new PdfPCell(new Phrase("Responding Apparatus", fontBold8));
                                    c1.Colspan = iNumFF;
                                    c1.GrayFill = 0.9f;
                                    c1.HorizontalAlignment = Element.ALIGN_CENTER;
                                    innertable.AddCell(c1);
                                    foreach (Apparatus apparatus in listApparatus)
                                    {
                                        if (!apparatus.bDoesNotGoOnCalls)
                                        {
                                            PdfPCell cellColumnHeader = new PdfPCell(new Phrase(apparatus.ApparatusName, f6Bold));
                                            cellColumnHeader.Rotation = 90;
                                            innertable.AddCell(cellColumnHeader);
                                        }
                                    }
                                    cellInnerTable = new PdfPCell(innertable);
                                    cellInnerTable.Colspan = iNumFF;
                                    table.AddCell(cellInnerTable);
                                    // put headings here
                                    i += 1;
                                    iAdjustTop = (int)iTop - (int)table.WriteSelectedRows(i - 1, -1, iLeft, iTop - iAdjustTop, cb);
                                }
                                // Odd values of i shade the row; i also advances when headings are
                                // repeated, so banding continues across a page break.
                                if (i % 2 == 1)
                                    table.DefaultCell.GrayFill = 0.90f;
                                table.AddCell(new Phrase(iCallNumber.ToString(), f6Normal));
                                table.AddCell(new Phrase(call.m_dtAlarmDate.ToShortDateString(), f6Normal));
                                // The alarm time is an integer, left-padded to four digits, so 45
                                // prints as 0045 and 930 as 0930.
                                table.AddCell(new Phrase(call.m_iAlarmTime.ToString().PadLeft(4, '0'), f6Normal));
                                table.AddCell(new Phrase(GetNumFirefightersOnCall(call).ToString(), f6Normal));
                                // The aid firefighters cell takes the helper's text as returned,
                                // without further formatting.
                                table.AddCell(new Phrase(GetNumAAFirefightersOnCall(call), f6Normal));
                                // Each call row needs one cell per apparatus that goes on calls.
                                // Apparatus that do not go on calls are skipped, so the row has
                                // one cell per apparatus column.
                                foreach (Apparatus apparatus in listApparatus)
                                {
                                    if (apparatus.bDoesNotGoOnCalls)
                                        continue;
                                    // An apparatus on the call gets an X, otherwise the cell stays
                                    // empty; either way one cell is added so the row stays
                                    // aligned.
                                    string sCheck = "";
                                    if (apparatus.bDoesNotGoOnCalls == false && ApparatusOnCall(call, apparatus.ID))
                                    {
                                        sCheck = "X";
                                    }
                                    table.AddCell(new Phrase(sCheck, f6Bold));
                                }
                                if (i % 2 == 1)
                                    table.DefaultCell.GrayFill = 1.0f;
                                // i counts table rows, headings included, while iCallNumber counts
                                // only calls, so the printed number is not affected by repeated
                                // headings.
                                i += 1;
                                iCallNumber += 1;
                                iAdjustTop = (int)iTop - (int)table.WriteSelectedRows(i - 1, -1, iLeft, iTop - iAdjustTop, cb);
                            }
                        }
                        else if (myReportMode == ReportMode.WATERUSAGE)
                        {
                            // 1.07 - Start
                            PdfPTable table = new PdfPTable(7);
                            table.TotalWidth = iRight - iLeft;
                            table.WidthPercentage = 100;
                            table.DefaultCell.HorizontalAlignment = Element.ALIGN_CENTER;
                            table.DefaultCell.VerticalAlignment = Element.ALIGN_MIDDLE;
                            // Seven relative widths, shared with the loss report: date, call type,
                            // incident number, incident type, address and the two usage columns.
                            float[] widths = new float[] { 20f, 10f, 10f, 20f, 20f, 10f, 10f };
                            table.SetWidths(widths);

                            iTextSharp.text.Font f8Bold = iTextSharp.text.FontFactory.GetFont("Helvetica", 8, iTextSharp.text.Font.BOLD, new iTextSharp.text.BaseColor(0, 0, 0));
                            iTextSharp.text.Font f8Normal = iTextSharp.text.FontFactory.GetFont("Helvetica", 8);

                            // Headings
                            table.AddCell(new Phrase("Date", f8Bold));
                            table.AddCell(new Phrase("Type", f8Bold));
                            table.AddCell(new Phrase("Incident #", f8Bold));
                            table.AddCell(new Phrase("Incident Type", f8Bold));
                            table.AddCell(new Phrase("Address", f8Bold));
                            table.AddCell(new Phrase("Gallons Used", f8Bold));
                            table.AddCell(new Phrase("Foam Used", f8Bold));
                            iAdjustTop = (int)iTop - (int)table.WriteSelectedRows(0, 1, iLeft, iTop - iAdjustTop, cb);
                            table.HeaderRows = 1;
                            // iCount starts at 1 after the heading row; the three totals start at
                            // zero and are added to after each call is written.
                            int iCount = 1;
                            int iNumberOfCalls = 0;
                            int iTotalWater = 0;
                            int iTotalFoam = 0;
                            foreach (CallRecordWithWaterFoamUse call in listWaterFoam)
                            {
                                if (CheckForPageBreak(pdfDoc, cb, sReportTitle, sPersonnelName, iSelectedFFID))
                                {
                                    // Headings
                                    table.AddCell(new Phrase("Date", f8Bold));
                                    table.AddCell(new Phrase("Type", f8Bold));
                                    table.AddCell(new Phrase("Incident #", f8Bold));
                                    table.AddCell(new Phrase("Incident Type", f8Bold));
                                    table.AddCell(new Phrase("Address", f8Bold));
                                    table.AddCell(new Phrase("Gallons Used", f8Bold));
                                    table.AddCell(new Phrase("Foam Used", f8Bold));
                                    iCount += 1;
                                    iAdjustTop = (int)iTop - (int)table.WriteSelectedRows(iCount - 1, -1, iLeft, iTop - iAdjustTop, cb);
                                }
                                if (iCount % 2 == 1)
                                    table.DefaultCell.GrayFill = 0.90f;

                                StringBuilder sb = new StringBuilder();
                                // The date cell shows a short day name and MM/dd/yyyy, then the
                                // time when it is not zero: 930 becomes "0930" and is printed as
                                // 09:30.
                                sb.AppendFormat("{0}", call.m_dtAlarmDate.ToString("ddd MM/dd/yyyy"));
                                if (call.m_iAlarmTime != 0)
                                {
                                    StringBuilder sb2 = new StringBuilder();
                                    sb2.AppendFormat("{0}", call.m_iAlarmTime);
                                    string time = sb2.ToString().PadLeft(4, '0');
                                    sb.AppendFormat(" {0}:{1}", time.Substring(0, 2), time.Substring(2, 2));
                                }
                                table.AddCell(new Phrase(sb.ToString(), f8Normal));
                                table.AddCell(new Phrase(call.m_sCallType, f8Normal));
                                // Incident number 0 prints as an empty cell.
                                table.AddCell(new Phrase(call.m_iIncidentNumber != 0 ? call.m_iIncidentNumber.ToString() : "", f8Normal));
                                table.AddCell(new Phrase(GetIncidentTypeNumber(call.m_iIncidentTypeID) + " " + call.m_sIncidentType, f8Normal));
                                // A location id of -1 means the call has its own address; any
                                // other id prints the named location.
                                table.AddCell(new Phrase(call.m_iLocationID == -1 ? GetAddress(call) : GetLocationName(call.m_iLocationID), f8Normal));
                                table.AddCell(new Phrase(call.m_iGallonsUsed.ToString(), f8Normal));
                                table.AddCell(new Phrase(call.m_iFoamUsed.ToString(), f8Normal));
                                if (iCount % 2 == 1)
                                    table.DefaultCell.GrayFill = 1.0f;

                                iCount += 1;
                                iAdjustTop = (int)iTop - (int)table.WriteSelectedRows(iCount - 1, -1, iLeft, iTop - iAdjustTop, cb);

                                // Gallons and foam are summed from every call in the list, and the
                                // call count is passed with them to the totals writer.
                                iTotalWater += call.m_iGallonsUsed;
                                iTotalFoam += call.m_iFoamUsed;
                                iNumberOfCalls += 1;
                            }
                            // A 20-point gap and a page check come before the totals block.
                            iAdjustTop += 20;
                            CheckForPageBreak(pdfDoc, cb, sReportTitle, sPersonnelName, iSelectedFFID);
                            WriteGallonsFoamUsedTotals(pdfDoc, cb, sStartDate, sEndDate, sReportTitle, sPersonnelName, iNumberOfCalls, iTotalWater, iTotalFoam);
                            // 1.07 - End
                        }
                        else if (myReportMode == ReportMode.LOSS)
                        {
                            // The loss table has the same layout and widths as the water report,
                            // with property and contents loss in the last two columns.
                            PdfPTable table = new PdfPTable(7);
                            table.TotalWidth = iRight - iLeft;
                            table.WidthPercentage = 100;
                            table.DefaultCell.HorizontalAlignment = Element.ALIGN_CENTER;
                            table.DefaultCell.VerticalAlignment = Element.ALIGN_MIDDLE;
                            float[] widths = new float[] { 20f, 10f, 10f, 20f, 20f, 10f, 10f };
                            table.SetWidths(widths);

                            iTextSharp.text.Font f8Bold = iTextSharp.text.FontFactory.GetFont("Helvetica", 8, iTextSharp.text.Font.BOLD, new iTextSharp.text.BaseColor(0, 0, 0));
                            iTextSharp.text.Font f8Normal = iTextSharp.text.FontFactory.GetFont("Helvetica", 8);

                            // Headings
                            table.AddCell(new Phrase("Date", f8Bold));
                            table.AddCell(new Phrase("Type", f8Bold));
                            table.AddCell(new Phrase("Incident #", f8Bold));
                            table.AddCell(new Phrase("Incident Type", f8Bold));
                            table.AddCell(new Phrase("Address", f8Bold));
                            table.AddCell(new Phrase("Property Loss", f8Bold));
                            table.AddCell(new Phrase("Contents Loss", f8Bold));
                            iAdjustTop = (int)iTop - (int)table.WriteSelectedRows(0, 1, iLeft, iTop - iAdjustTop, cb);
                            table.HeaderRows = 1;
                            int iCount = 1;
                            int iNumberOfCalls = 0;
                            int iTotalLoss = 0;
                            int iTotalContents = 0;
                            foreach (CallRecordWithLoss call in listLoss)
                            {
                                if (CheckForPageBreak(pdfDoc, cb, sReportTitle, sPersonnelName, iSelectedFFID))
                                {
                                    // Headings
                                    table.AddCell(new Phrase("Date", f8Bold));
                                    table.AddCell(new Phrase("Type", f8Bold));
                                    table.AddCell(new Phrase("Incident #", f8Bold));
                                    table.AddCell(new Phrase("Incident Type", f8Bold));
                                    table.AddCell(new Phrase("Address", f8Bold));
                                    table.AddCell(new Phrase("Property Loss", f8Bold));
                                    table.AddCell(new Phrase("Contents Loss", f8Bold));
                                    iCount += 1;
                                    iAdjustTop = (int)iTop - (int)table.WriteSelectedRows(iCount - 1, -1, iLeft, iTop - iAdjustTop, cb);
                                }
                                if (iCount % 2 == 1)
                                    table.DefaultCell.GrayFill = 0.90f;
                                StringBuilder sb = new StringBuilder();
                                sb.AppendFormat("{0}", call.m_dtAlarmDate.ToString("ddd MM/dd/yyyy"));
                                if (call.m_iAlarmTime != 0)
                                {
                                    StringBuilder sb2 = new StringBuilder();
                                    sb2.AppendFormat("{0}", call.m_iAlarmTime);
                                    string time = sb2.ToString().PadLeft(4, '0');
                                    sb.AppendFormat(" {0}:{1}", time.Substring(0, 2), time.Substring(2, 2));
                                }
                                table.AddCell(new Phrase(sb.ToString(), f8Normal));
                                table.AddCell(new Phrase(call.m_sCallType, f8Normal));
                                table.AddCell(new Phrase(call.m_iIncidentNumber != 0 ? call.m_iIncidentNumber.ToString() : "", f8Normal));
                                table.AddCell(new Phrase(GetIncidentTypeNumber(call.m_iIncidentTypeID) + " " + call.m_sIncidentType, f8Normal));
                                table.AddCell(new Phrase(call.m_iLocationID == -1 ? GetAddress(call) : GetLocationName(call.m_iLocationID), f8Normal));
                                table.AddCell(new Phrase(call.m_iPropertyLoss.ToString(), f8Normal));
                                table.AddCell(new Phrase(call.m_iContentsLoss.ToString(), f8Normal));
                                if (iCount % 2 == 1)
                                    table.DefaultCell.GrayFill = 1.0f;

                                iCount += 1;
                                iAdjustTop = (int)iTop - (int)table.WriteSelectedRows(iCount - 1, -1, iLeft, iTop - iAdjustTop, cb);

                                // Loss totals are summed per call in the same way as the water
                                // totals and passed to WriteCallLossTotals.
                                iTotalContents += call.m_iContentsLoss;
                                iTotalLoss += call.m_iPropertyLoss;
                                iNumberOfCalls += 1;
                            }
                            iAdjustTop += 20;
                            CheckForPageBreak(pdfDoc, cb, sReportTitle, sPersonnelName, iSelectedFFID);
                            WriteCallLossTotals(pdfDoc, cb, sStartDate, sEndDate, sReportTitle, sPersonnelName, iNumberOfCalls, iTotalLoss, iTotalContents);
                        }
                        else if (myReportMode == ReportMode.CALLS)
                        {
                            // The call list has eight columns: date, type, incident number,
                            // incident type, primary action, address, attendee count and total
                            // time.
                            PdfPTable table = new PdfPTable(8);
                            table.TotalWidth = iRight - iLeft;
                            table.WidthPercentage = 100;
                            table.DefaultCell.HorizontalAlignment = Element.ALIGN_CENTER;
                            table.DefaultCell.VerticalAlignment = Element.ALIGN_MIDDLE;
                            float[] widths = new float[] { 13f, 10f, 8f, 25f, 20f, 12f, 7f, 5f };
                            table.SetWidths(widths);

                            iTextSharp.text.Font f8Bold = iTextSharp.text.FontFactory.GetFont("Helvetica", 8, iTextSharp.text.Font.BOLD, new iTextSharp.text.BaseColor(0, 0, 0));
                            iTextSharp.text.Font f8Normal = iTextSharp.text.FontFactory.GetFont("Helvetica", 8);

                            // Headings
                            table.AddCell(new Phrase("Date", f8Bold));
                            table.AddCell(new Phrase("Type", f8Bold));
                            table.AddCell(new Phrase("Incident #", f8Bold));
                            table.AddCell(new Phrase("Incident Type", f8Bold));
                            table.AddCell(new Phrase("Primary Action", f8Bold));
                            table.AddCell(new Phrase("Address", f8Bold));
                            table.AddCell(new Phrase("# Of Attendees", f8Bold));
                            table.AddCell(new Phrase("Total Time", f8Bold));
                            iAdjustTop = (int)iTop - (int)table.WriteSelectedRows(0, 1, iLeft, iTop - iAdjustTop, cb);
                            table.HeaderRows = 1;
                            // The attendee total is kept as a double so the average below keeps
                            // its fraction.
                            double dAverageAttendees = 0;
                            double dTotalAttendees = 0;
                            int iCount = 1;
                            int iTotalMinutes = 0;
                            foreach (CallRecord call in listCalls)
                            {
                                if (CheckForPageBreak(pdfDoc, cb, sReportTitle, sPersonnelName, iSelectedFFID))
                                {
                                    // Headings
                                    table.AddCell(new Phrase("Date", f8Bold));
                                    table.AddCell(new Phrase("Type", f8Bold));
                                    table.AddCell(new Phrase("Incident #", f8Bold));
                                    table.AddCell(new Phrase("Incident Type", f8Bold));
                                    table.AddCell(new Phrase("Primary Action", f8Bold));
                                    table.AddCell(new Phrase("Address", f8Bold));
                                    table.AddCell(new Phrase("# Of Attendees", f8Bold));
                                    table.AddCell(new Phrase("Total Time", f8Bold));
                                    iCount += 1;
                                    iAdjustTop = (int)iTop - (int)table.WriteSelectedRows(iCount - 1, -1, iLeft, iTop - iAdjustTop, cb);
                                }
                                if (iCount % 2 == 1)
                                    table.DefaultCell.GrayFill = 0.90f;
                                StringBuilder sb = new StringBuilder();
                                sb.AppendFormat("{0}", call.m_dtAlarmDate.ToString("ddd MM/dd/yyyy"));
                                if (call.m_iAlarmTime != 0)
                                {
                                    StringBuilder sb2 = new StringBuilder();
                                    sb2.AppendFormat("{0}", call.m_iAlarmTime);
                                    string time = sb2.ToString().PadLeft(4, '0');
                                    sb.AppendFormat(" {0}:{1}", time.Substring(0, 2), time.Substring(2, 2));
                                }
                                table.AddCell(new Phrase(sb.ToString(), f8Normal));
                                table.AddCell(new Phrase(call.m_sCallType, f8Normal));
                                table.AddCell(new Phrase(call.m_iIncidentNumber != 0 ? call.m_iIncidentNumber.ToString() : "", f8Normal));
                                table.AddCell(new Phrase(GetIncidentTypeNumber(call.m_iIncidentTypeID) + " " + call.m_sIncidentType, f8Normal));
                                // The primary action code is shown as text from GetActionString.
                                table.AddCell(new Phrase(GetActionString(call.m_iPrimaryAction), f8Normal));
                                table.AddCell(new Phrase(call.m_iLocationID == -1 ? GetAddress(call) : GetLocationName(call.m_iLocationID), f8Normal));
                                table.AddCell(new Phrase(call.m_iNumAttendees.ToString(), f8Normal));
                                // The time cell shows GetCallHours text, while the minute total
                                // for the summary comes separately from GetCallMinutes.
                                table.AddCell(new Phrase(GetCallHours(call), f8Normal));
                                iTotalMinutes += GetCallMinutes(call);

                                dTotalAttendees += call.m_iNumAttendees;
                                if (iCount % 2 == 1)
                                    table.DefaultCell.GrayFill = 1.0f;

                                iCount += 1;
                                iAdjustTop = (int)iTop - (int)table.WriteSelectedRows(iCount - 1, -1, iLeft, iTop - iAdjustTop, cb);
                            }
                            // 1.07 - Start
                            //+1.13 - Start
                            if (cbIncidentType.Text.Length == 0)
                            {
                                // Without an incident type filter the general totals writer is
                                // used; with one, WriteCallTotalsForCallType receives the same
                                // arguments.
                                iAdjustTop += 20;
                                CheckForPageBreak(pdfDoc, cb, sReportTitle, sPersonnelName, iSelectedFFID);
                                // The average is the attendee total over the call count: 25
                                // attendees over 10 calls gives 2.5, and with no calls it stays 0
                                // instead of dividing by zero.
                                if (listCalls.Count > 0)
                                    dAverageAttendees = dTotalAttendees / listCalls.Count;
                                WriteCallTotals(pdfDoc, cb, sStartDate, sEndDate, dAverageAttendees, sReportTitle, sPersonnelName, iSelectedFFID, GetCallTypeIDList(), listCalls, iTotalMinutes);
                                // 1.07 - End
                            }
                            else
                            {
                                iAdjustTop += 20;
                                CheckForPageBreak(pdfDoc, cb, sReportTitle, sPersonnelName, iSelectedFFID);
                                if (listCalls.Count > 0)
                                    dAverageAttendees = dTotalAttendees / listCalls.Count;
                                WriteCallTotalsForCallType(pdfDoc, cb, sStartDate, sEndDate, dAverageAttendees, sReportTitle, sPersonnelName, iSelectedFFID, GetCallTypeIDList(), listCalls, iTotalMinutes);
                            }
                            //+1.13 - End
                        }
                        // END OF CALL REPORT
                        else if (myReportMode == ReportMode.POINTBORO)
                        {
                            // The point report has a name column, one column per selected call
                            // type and a total column.
                            PdfPTable table = new PdfPTable(2 + GetCallTypeIDList().Count);
                            table.TotalWidth = iRight - iLeft;
                            table.WidthPercentage = 100;
                            table.DefaultCell.HorizontalAlignment = Element.ALIGN_CENTER;
                            table.DefaultCell.VerticalAlignment = Element.ALIGN_MIDDLE;
                            List<float> widthlist = new List<float>();
                            widthlist.Add(15f);
                            // Call type columns share 70 by integer division: 4 types give 17
                            // each, so the widths are 15, 17 four times, then 15.
                            float fWidth = 70 / GetCallTypeIDList().Count;
                            foreach (int iCallType in GetCallTypeIDList())
                            {
                                widthlist.Add(fWidth);
                            }
                            widthlist.Add(15f);
                            float[] widths = widthlist.ToArray();
                            table.SetWidths(widths);

                            iTextSharp.text.Font f8Bold = iTextSharp.text.FontFactory.GetFont("Helvetica", 8, iTextSharp.text.Font.BOLD, new iTextSharp.text.BaseColor(0, 0, 0));
                            iTextSharp.text.Font f8Normal = iTextSharp.text.FontFactory.GetFont("Helvetica", 8);

                            // Headings
                            table.AddCell(new Phrase("Name", f8Bold));
                            // iTotalPoints sums the points of every call type and is shown in the
                            // total heading.
                            int iTotalPoints = 0;
                            foreach (int iCallType in GetCallTypeIDList())
                            {
                                int iCalls = GetNumberOfCallsForThisType(iCallType, listCalls, GetStationAssignmentID(cbStationAssignment.Text), cbAlarmBoxZone.Text);
                                int iPoints = GetNumberOfPointsForThisCallType(iCallType, listCalls, GetStationAssignmentID(cbStationAssignment.Text), cbAlarmBoxZone.Text);
                                iTotalPoints += iPoints;
                                StringBuilder sb = new StringBuilder();
                                // Each type heading has three lines: the type name, its call
                                // count, and its total points; one call reads "1 call".
                                sb.AppendFormat("{0}\n{1} call{2}\n{3} total points", GetCallTypeName(iCallType), iCalls, iCalls == 1 ? "" : "s", iPoints);
                                // More than three types rotate the headings so they fit the
                                // narrower columns.
                                if (GetCallTypeIDList().Count > 3)
                                {
                                    PdfPCell cell = new PdfPCell(new Phrase(sb.ToString(), f8Bold));
                                    cell.Rotation = 90;
                                    table.AddCell(cell);
                                }
                                else
                                {
                                    table.AddCell(new Phrase(sb.ToString(), f8Bold));
                                }
                            }
                            int iTotalAlarms = GetTotalAlarmCalls(listCalls);
                            int iTotalWeightedCalls = GetTotalWeightedCalls(listCalls);
                            StringBuilder sb2 = new StringBuilder();
                            // The total heading shows the weighted call count in parentheses, the
                            // alarm count, and the points summed above.
                            sb2.AppendFormat("Total ({0}) {1} Alarms\n{2} total point{3}", iTotalWeightedCalls, iTotalAlarms, iTotalPoints, iTotalPoints == 1 ? "" : "s");
                            table.AddCell(new Phrase(sb2.ToString(), f8Bold));

                            iAdjustTop = (int)iTop - (int)table.WriteSelectedRows(0, 1, iLeft, iTop - iAdjustTop, cb);
                            table.HeaderRows = 1;

                            // iCount starts at 1, with row 0 being the heading written above.
                            int iCount = 1;
                            foreach (AttendanceRecord attendee in listAttendees)
                            {
                                // Points for the member are summed over the call types they
                                // attended.
                                int iPointsForFF = 0;
                                // An empty station box includes everyone; otherwise only members
                                // whose station matches the selected station get a row.
                                if (cbStationAssignment.Text.Length <= 0 || attendee.StationAssignment == GetStationAssignmentID(cbStationAssignment.Text))
                                {
                                    if (CheckForPageBreak(pdfDoc, cb, sReportTitle, sPersonnelName, iSelectedFFID))
                                    {
                                        // Headings
                                        table.AddCell(new Phrase("Name", f8Bold));
                                        // Repeated headings recompute every type total, so
                                        // iTotalPoints is restarted before the sum.
                                        iTotalPoints = 0;
                                        foreach (int iCallType in GetCallTypeIDList())
                                        {
                                            int iCalls = GetNumberOfCallsForThisType(iCallType, listCalls, GetStationAssignmentID(cbStationAssignment.Text), cbAlarmBoxZone.Text);
                                            int iPoints = GetNumberOfPointsForThisCallType(iCallType, listCalls, GetStationAssignmentID(cbStationAssignment.Text), cbAlarmBoxZone.Text);
                                            iTotalPoints += iPoints;
                                            StringBuilder sb3 = new StringBuilder();
                                            sb3.AppendFormat("{0}\n{1} call{2}\n{3} total points", GetCallTypeName(iCallType), iCalls, iCalls == 1 ? "" : "s", iPoints);
                                            if (GetCallTypeIDList().Count > 3)
                                            {
                                                PdfPCell cell = new PdfPCell(new Phrase(sb3.ToString(), f8Bold));
                                                cell.Rotation = 90;
                                                table.AddCell(cell);
                                            }
                                            else
                                            {
                                                table.AddCell(new Phrase(sb3.ToString(), f8Bold));
                                            }
                                        }
                                        // sb2 is cleared before the total heading is rebuilt.
                                        sb2.Length = 0;
                                        sb2.AppendFormat("Total ({0}) {1} Alarms\n{2} total point{3}", iTotalWeightedCalls, iTotalAlarms, iTotalPoints, iTotalPoints == 1 ? "" : "s");
                                        table.AddCell(new Phrase(sb2.ToString(), f8Bold));
                                        iCount += 1;
                                        iAdjustTop = (int)iTop - (int)table.WriteSelectedRows(iCount - 1, -1, iLeft, iTop - iAdjustTop, cb);
                                    }
                                    if (iCount % 2 == 1)
                                        table.DefaultCell.GrayFill = 0.90f;
                                    table.AddCell(new Phrase(attendee.Name, f8Normal));
                                    // One cell is added per entry in m_listCallTypeTotals; the row
                                    // matches the headings only when that list has one entry per
                                    // selected type in the same order.
                                    foreach (CallTypeTotal calltype in attendee.m_listCallTypeTotals)
                                    {
                                        if (calltype.m_iTotalForCallType > 0)
                                        {
                                            // Points for this member and type are computed from
                                            // the calls, the station and the zone, passing the
                                            // member's id.
                                            int iPointsThisCallType = GetNumberOfPointsForThisCallType(GetCallTypeID(calltype.m_sCallType, listCallTypes), listCalls, GetStationAssignmentID(cbStationAssignment.Text), cbAlarmBoxZone.Text, attendee.FFID);
                                            iPointsForFF += iPointsThisCallType;
                                            int iTotalCallsForCallType = GetNumberOfCallsForThisType(GetCallTypeID(calltype.m_sCallType, listCallTypes), listCalls, GetStationAssignmentID(cbStationAssignment.Text), cbAlarmBoxZone.Text);
                                            int iTotalAttended = calltype.m_iTotalForCallType;
                                            StringBuilder sb = new StringBuilder();
                                            // The cell reads count, percentage text and points: 3
                                            // attended of 12 with 6 points prints "3", the
                                            // GetPercentage text, then "6 points".
                                            sb.AppendFormat("{0} {1} {2} point{3}", iTotalAttended.ToString(), GetPercentage(iTotalAttended, iTotalCallsForCallType), iPointsThisCallType, iPointsThisCallType == 1 ? "" : "s");
                                            table.AddCell(new Phrase(sb.ToString(), f8Normal));
                                        }
                                        else
                                        {
                                            table.AddCell(new Phrase(calltype.m_iTotalForCallType.ToString(), f8Normal));
                                        }
                                    }
                                    // The total cell shows emergency calls with their share of
                                    // weighted calls and the member's points with their share of
                                    // the alarm total; zero prints just 0.
                                    if (attendee.TotalEmergencyCalls > 0)
                                    {
                                        StringBuilder sb = new StringBuilder();
                                        sb.AppendFormat("{0} call{1} {2}\n{3} point{4} {5}", attendee.TotalEmergencyCalls.ToString(), attendee.TotalEmergencyCalls == 1 ? "" : "s", GetPercentage(attendee.TotalEmergencyCalls, iTotalWeightedCalls), iPointsForFF, iPointsForFF == 1 ? "" : "s", GetPercentage(iPointsForFF, iTotalAlarms));
                                        table.AddCell(new Phrase(sb.ToString(), f8Normal));
                                    }
                                    else
                                    {
                                        table.AddCell(new Phrase(attendee.TotalEmergencyCalls.ToString(), f8Normal));
                                    }
                                    if (iCount % 2 == 1)
                                        table.DefaultCell.GrayFill = 1.0f;
                                    iCount += 1;
                                    iAdjustTop = (int)iTop - (int)table.WriteSelectedRows(iCount - 1, -1, iLeft, iTop - iAdjustTop, cb);
                                }
                            }
                        }
                        else if (myReportMode == ReportMode.PERSONNEL)
                        {
                            // Standby and billed counts are filled only by the single-member
                            // attendance detail and are printed only when the standby totals box
                            // is checked.
                            int iTotalStandby = 0;
                            int iTotalBilled = 0;
                            // With no member selected the report is one table of all members; with
                            // one selected it has several detail sections for that member.
                            if (cbPersonnel.Text.Length == 0)
                            {
                                PdfPTable table = new PdfPTable(2 + GetCallTypeIDList().Count);
                                table.TotalWidth = iRight - iLeft;
                                table.WidthPercentage = 100;
                                table.DefaultCell.HorizontalAlignment = Element.ALIGN_CENTER;
                                table.DefaultCell.VerticalAlignment = Element.ALIGN_MIDDLE;
                                List<float> widthlist = new List<float>();
                                widthlist.Add(20f);
                                // Widths are 20 for the name, 70 split by integer division over
                                // the types, and 10 for the total.
                                float fWidth = 70 / GetCallTypeIDList().Count;
                                foreach (int iCallType in GetCallTypeIDList())
                                {
                                    widthlist.Add(fWidth);
                                }
                                widthlist.Add(10f);
                                float[] widths = widthlist.ToArray();
                                table.SetWidths(widths);

                                iTextSharp.text.Font f8Bold = iTextSharp.text.FontFactory.GetFont("Helvetica", 8, iTextSharp.text.Font.BOLD, new iTextSharp.text.BaseColor(0, 0, 0));
                                iTextSharp.text.Font f8Normal = iTextSharp.text.FontFactory.GetFont("Helvetica", 8);

                                // Headings
                                table.AddCell(new Phrase("Name", f8Bold));
                                foreach (int iCallType in GetCallTypeIDList())
                                {
                                    int iCalls = GetNumberOfCallsForThisType(iCallType, listCalls, GetStationAssignmentID(cbStationAssignment.Text), cbAlarmBoxZone.Text);
                                    StringBuilder sb = new StringBuilder();
                                    // A type worth more than one point shows its call count and
                                    // multiplier, such as 12 x2; types worth one point show only
                                    // the count.
                                    if (GetCallTypePoints(iCallType) > 1)
                                        sb.AppendFormat("{0} ({1} x{2})", GetCallTypeName(iCallType), iCalls, GetCallTypePoints(iCallType));
                                    else
                                        sb.AppendFormat("{0} ({1})", GetCallTypeName(iCallType), iCalls);
                                    if (GetCallTypeIDList().Count > 3)
                                    {
                                        PdfPCell cell = new PdfPCell(new Phrase(sb.ToString(), f8Bold));
                                        cell.Rotation = 90;
                                        table.AddCell(cell);
                                    }
                                    else
                                        table.AddCell(new Phrase(sb.ToString(), f8Bold));
                                }
                                // The total heading shows the weighted call total, which the
                                // member totals below are compared against.
                                int iTotalWeightedCalls = GetTotalWeightedCalls(listCalls);
                                table.AddCell(new Phrase("Total (" + iTotalWeightedCalls.ToString() + ")", f8Bold));

                                iAdjustTop = (int)iTop - (int)table.WriteSelectedRows(0, 1, iLeft, iTop - iAdjustTop, cb);
                                table.HeaderRows = 1;

                                int iCount = 1;
                                foreach (AttendanceRecord attendee in listAttendees)
                                {
                                    // The station filter works as in the point report: an empty
                                    // box includes every attendee.
                                    if (cbStationAssignment.Text.Length <= 0 || attendee.StationAssignment == GetStationAssignmentID(cbStationAssignment.Text))
                                    {
                                        if (CheckForPageBreak(pdfDoc, cb, sReportTitle, sPersonnelName, iSelectedFFID))
                                        {
                                            // Headings
                                            table.AddCell(new Phrase("Name", f8Bold));
                                            foreach (int iCallType in GetCallTypeIDList())
                                            {
                                                int iCalls = GetNumberOfCallsForThisType(iCallType, listCalls, GetStationAssignmentID(cbStationAssignment.Text), cbAlarmBoxZone.Text);
                                                StringBuilder sb = new StringBuilder();
                                                if (GetCallTypePoints(iCallType) > 1)
                                                    sb.AppendFormat("{0} ({1} x{2})", GetCallTypeName(iCallType), iCalls, GetCallTypePoints(iCallType));
                                                else
                                                    sb.AppendFormat("{0} ({1})", GetCallTypeName(iCallType), iCalls);
                                                if (GetCallTypeIDList().Count > 3)
                                                {
                                                    PdfPCell cell = new PdfPCell(new Phrase(sb.ToString(), f8Bold));
                                                    cell.Rotation = 90;
                                                    table.AddCell(cell);
                                                }
                                                else
                                                    table.AddCell(new Phrase(sb.ToString(), f8Bold));
                                            }
                                            table.AddCell(new Phrase("Total (" + iTotalWeightedCalls.ToString() + ")", f8Bold));
                                            iCount += 1;
                                            iAdjustTop = (int)iTop - (int)table.WriteSelectedRows(iCount - 1, -1, iLeft, iTop - iAdjustTop, cb);
                                        }
                                        if (iCount % 2 == 1)
                                            table.DefaultCell.GrayFill = 0.90f;
                                        table.AddCell(new Phrase(attendee.Name, f8Normal));
                                        foreach (CallTypeTotal calltype in attendee.m_listCallTypeTotals)
                                        {
                                            if (calltype.m_iTotalForCallType > 0)
                                            {
                                                int iTotalCallsForCallType = GetNumberOfCallsForThisType(GetCallTypeID(calltype.m_sCallType, listCallTypes), listCalls, GetStationAssignmentID(cbStationAssignment.Text), cbAlarmBoxZone.Text);
                                                int iTotalAttended = calltype.m_iTotalForCallType;
                                                StringBuilder sb = new StringBuilder();
                                                // Each attended type shows the member's count and
                                                // its share of that type's calls.
                                                sb.AppendFormat("{0} {1}", iTotalAttended.ToString(), GetPercentage(iTotalAttended, iTotalCallsForCallType));
                                                table.AddCell(new Phrase(sb.ToString(), f8Normal));
                                            }
                                            else
                                            {
                                                table.AddCell(new Phrase(calltype.m_iTotalForCallType.ToString(), f8Normal));
                                            }
                                        }
                                        // The total cell compares the member's calls and
                                        // non-emergency events with the weighted call total; zero
                                        // prints just 0.
                                        if (attendee.TotalCallsAndNonEmergencyEvents() > 0)
                                        {
                                            StringBuilder sb = new StringBuilder();
                                            sb.AppendFormat("{0} {1}", attendee.TotalCallsAndNonEmergencyEvents().ToString(), GetPercentage(attendee.TotalCallsAndNonEmergencyEvents(), iTotalWeightedCalls));
                                            table.AddCell(new Phrase(sb.ToString(), f8Normal));
                                        }
                                        else
                                        {
                                            table.AddCell(new Phrase(attendee.TotalCallsAndNonEmergencyEvents().ToString(), f8Normal));
                                        }
                                        if (iCount % 2 == 1)
                                            table.DefaultCell.GrayFill = 1.0f;
                                        iCount += 1;
                                        iAdjustTop = (int)iTop - (int)table.WriteSelectedRows(iCount - 1, -1, iLeft, iTop - iAdjustTop, cb);
                                    }
                                }
                            }
                            else
                            {
                                // The single-member report has a call type detail table, a role
                                // detail table when roles exist, an attendance table, and
                                // optionally standby totals.
                                int iColumnsForCallTypes = 1 + GetCallTypeIDList().Count;
                                cb.BeginText();
                                cb.SetFontAndSize(bfHeading, 10);
                                // Section titles are drawn as text at the current offset, then a
                                // 5-point gap is added before the table.
                                cb.ShowTextAligned(Element.ALIGN_LEFT, "Call Type Detail", iLeft, iTop - iAdjustTop, 0);
                                cb.EndText();
                                iAdjustTop += 5;

                                PdfPTable table = new PdfPTable(iColumnsForCallTypes);
                                table.TotalWidth = iRight - iLeft;
                                table.WidthPercentage = 100;
                                table.DefaultCell.HorizontalAlignment = Element.ALIGN_CENTER;
                                table.DefaultCell.VerticalAlignment = Element.ALIGN_MIDDLE;
                                List<float> widthlist = new List<float>();
                                // Each type gets 90 split by integer division, and the total
                                // column gets 10, giving one width per column.
                                float fWidth = 90 / GetCallTypeIDList().Count;
                                foreach (int iCallType in GetCallTypeIDList())
                                {
                                    widthlist.Add(fWidth);
                                }
                                widthlist.Add(10f);
                                float[] widths = widthlist.ToArray();
                                table.SetWidths(widths);

                                iTextSharp.text.Font f8Bold = iTextSharp.text.FontFactory.GetFont("Helvetica", 8, iTextSharp.text.Font.BOLD, new iTextSharp.text.BaseColor(0, 0, 0));
                                iTextSharp.text.Font f8Normal = iTextSharp.text.FontFactory.GetFont("Helvetica", 8);

                                // Headings
                                table.DefaultCell.GrayFill = 1f;
                                // Type headings rotate only when more than three types are
                                // selected, and only rotated headings add the multiplier label.
                                foreach (int iCallType in GetCallTypeIDList())
                                {
                                    if (GetCallTypeIDList().Count > 3)
                                    {
                                        int iPoints = GetCallTypePoints(iCallType);
                                        PdfPCell cell = new PdfPCell(new Paragraph(GetCallTypeName(iCallType) + (iPoints > 1 ? " (x" + iPoints.ToString() + ")" : ""), f8Bold));
                                        cell.Rotation = 90;
                                        cell.GrayFill = 1f;
                                        table.AddCell(cell);
                                    }
                                    else
                                        table.AddCell(new Paragraph(GetCallTypeName(iCallType), f8Bold));
                                }
                                table.AddCell(new Phrase("Total", f8Bold));
                                table.HeaderRows = 1;
                                // The value row is shaded gray through the default cell.
                                table.DefaultCell.GrayFill = 0.90f;
                                foreach (AttendanceRecord attendee in listAttendees)
                                {
                                    foreach (CallTypeTotal calltype in attendee.m_listCallTypeTotals)
                                    {
                                        // Each value is the attended count multiplied by that
                                        // type's points, so 4 calls of a type worth 2 show 8.
                                        int iTotal = calltype.m_iTotalForCallType * GetCallTypePoints(calltype.m_sCallType);
                                        table.AddCell(new Phrase(iTotal.ToString(), f8Normal));
                                    }
                                    table.AddCell(new Phrase(attendee.TotalCallsAndNonEmergencyEvents().ToString(), f8Normal));
                                }
                                // This table is written in one call, and iAdjustTop is advanced by
                                // its full height plus 12 points, with no page check inside it.
                                table.WriteSelectedRows(0, -1, iLeft, iTop - iAdjustTop, cb);
                                iAdjustTop += (int)table.TotalHeight;
                                iAdjustTop += 12;

                                List<int> listRoles = new List<int>();
                                // Roles come from the member's calls; the count decides how many
                                // columns the role table needs.
                                int roles = GetRolesInCallList(listCalls, GetFFIDByName(cbPersonnel.Text), ref listRoles);
                                if (roles > 0)
                                {
                                    cb.BeginText();
                                    cb.SetFontAndSize(bfHeading, 10);
                                    cb.ShowTextAligned(Element.ALIGN_LEFT, "Role Detail", iLeft, iTop - iAdjustTop, 0);
                                    cb.EndText();
                                    iAdjustTop += 5;

                                    PdfPTable tableRoles = new PdfPTable(roles);
                                    tableRoles.TotalWidth = iRight - iLeft;
                                    tableRoles.WidthPercentage = 100;
                                    tableRoles.DefaultCell.HorizontalAlignment = Element.ALIGN_CENTER;
                                    tableRoles.DefaultCell.VerticalAlignment = Element.ALIGN_MIDDLE;
                                    widthlist = new List<float>();
                                    // Role columns share 100 by integer division: 3 roles get 33
                                    // each.
                                    fWidth = 100 / roles;
                                    foreach (int iRole in listRoles)
                                    {
                                        widthlist.Add(fWidth);
                                    }
                                    widths = widthlist.ToArray();
                                    tableRoles.SetWidths(widths);
                                    table.DefaultCell.GrayFill = 1f;
                                    foreach (int iRole in listRoles)
                                    {
                                        if (listRoles.Count > 3)
                                        {
                                            PdfPCell cell = new PdfPCell(new Paragraph(GetRoleNoParen(iRole), f8Bold));
                                            cell.Rotation = 90;
                                            cell.GrayFill = 1f;
                                            tableRoles.AddCell(cell);
                                        }
                                        else
                                            tableRoles.AddCell(new Paragraph(GetRoleNoParen(iRole), f8Bold));
                                    }
                                    tableRoles.HeaderRows = 1;
                                    tableRoles.DefaultCell.GrayFill = 0.90f;
                                    foreach (int iRole in listRoles)
                                    {
                                        // Each role cell shows how many of the calls the member
                                        // filled that role on.
                                        tableRoles.AddCell(new Phrase(GetTotalForRole(listCalls, GetFFIDByName(cbPersonnel.Text), iRole).ToString(), f8Normal));
                                    }
                                    // Like the type table, the role table is drawn whole and the
                                    // offset advanced by its height plus 12.
                                    tableRoles.WriteSelectedRows(0, -1, iLeft, iTop - iAdjustTop, cb);
                                    iAdjustTop += (int)tableRoles.TotalHeight;
                                    iAdjustTop += 12;
                                }

                                cb.BeginText();
                                cb.SetFontAndSize(bfHeading, 10);
                                cb.ShowTextAligned(Element.ALIGN_LEFT, "Attendance Detail", iLeft, iTop - iAdjustTop, 0);
                                cb.EndText();
                                iAdjustTop += 5;
                                // The attendance table lists each call with its date, type,
                                // number, incident type, apparatus, zone and a monthly total
                                // column.
                                table = new PdfPTable(7);
                                table.TotalWidth = iRight - iLeft;
                                table.WidthPercentage = 100;
                                table.DefaultCell.HorizontalAlignment = Element.ALIGN_CENTER;
                                table.DefaultCell.VerticalAlignment = Element.ALIGN_MIDDLE;
                                widths = new float[] { 10f, 10f, 12f, 28f, 10f, 16f, 16f };
                                table.SetWidths(widths);

                                table.DefaultCell.GrayFill = 1f;
                                table.AddCell(new Phrase("Date", f8Bold));
                                table.AddCell(new Phrase("Call Type", f8Bold));
                                table.AddCell(new Phrase("Incident Number", f8Bold));
                                table.AddCell(new Phrase("Incident Type", f8Bold));
                                table.AddCell(new Phrase("Apparatus", f8Bold));
                                table.AddCell(new Phrase("Alarm/Box/Zone", f8Bold));
                                table.AddCell(new Phrase("", f8Bold));
                                iAdjustTop = (int)iTop - (int)table.WriteSelectedRows(0, 1, iLeft, iTop - iAdjustTop, cb);
                                table.HeaderRows = 1;
                                // iMonthCheck holds the month of the last row; the first call of
                                // each new month prints the month's total, and later calls leave
                                // that cell empty.
                                int iMonthCheck = -1;
                                int iRow = 1;
                                foreach (CallRecord call in listCalls)
                                {
                                    if (CheckForPageBreak(pdfDoc, cb, sReportTitle, sPersonnelName, iSelectedFFID))
                                    {
                                        // Headings
                                        table.AddCell(new Phrase("Date", f8Bold));
                                        table.AddCell(new Phrase("Call Type", f8Bold));
                                        table.AddCell(new Phrase("Incident Number", f8Bold));
                                        table.AddCell(new Phrase("Incident Type", f8Bold));
                                        table.AddCell(new Phrase("Apparatus", f8Bold));
                                        table.AddCell(new Phrase("Alarm/Box/Zone", f8Bold));
                                        table.AddCell(new Phrase("", f8Bold));
                                        iRow += 1;
                                        iAdjustTop = (int)iTop - (int)table.WriteSelectedRows(iRow - 1, -1, iLeft, iTop - iAdjustTop, cb);
                                    }
                                    if (iRow % 2 == 1)
                                        table.DefaultCell.GrayFill = 0.90f;

                                    table.AddCell(new Phrase(call.m_dtAlarmDate.ToShortDateString(), f8Normal));
                                    table.AddCell(new Phrase(call.m_sCallType, f8Normal));
                                    table.AddCell(new Phrase(call.m_iIncidentNumber == 0 ? "" : call.m_iIncidentNumber.ToString(), f8Normal));
                                    table.AddCell(new Phrase(call.m_sIncidentType, f8Normal));
                                    // The apparatus text is taken from the call's attendee list
                                    // for the selected member.
                                    string sApparatus = GetApparatus(call.m_listAttendees, iSelectedFFID);
                                    // Only emergency calls are counted: apparatus text containing
                                    // STANDBY or STAND BY, in any case, counts as standby,
                                    // anything else as billed.
                                    if (!IsNonEmergencyCallType(call.m_iCallTypeID))
                                    {
                                        if (sApparatus.ToUpper().Contains("STANDBY") || sApparatus.ToUpper().Contains("STAND BY"))
                                            iTotalStandby++;
                                        else
                                            iTotalBilled++;
                                    }
                                    table.AddCell(new Phrase(sApparatus, f8Normal));
                                    table.AddCell(new Phrase(call.m_sAlarmBoxZone, f8Normal));
                                    // The first row of each month adds GetMonthTotal for that
                                    // month; the comparison uses only the month number, so the
                                    // same month in a later year also counts as unchanged when
                                    // rows are consecutive.
                                    if (iMonthCheck != call.m_dtAlarmDate.Month)
                                    {
                                        table.AddCell(new Phrase("Total for " + GetMonthName(call.m_dtAlarmDate.Month) + ": " + GetMonthTotal(call.m_dtAlarmDate.Year, call.m_dtAlarmDate.Month, listCalls, true), f8Normal));
                                        iMonthCheck = call.m_dtAlarmDate.Month;
                                    }
                                    else
                                    {
                                        table.AddCell(new Phrase("", f8Normal));
                                    }
                                    if (iRow % 2 == 1)
                                        table.DefaultCell.GrayFill = 1.0f;
                                    iRow += 1;
                                    iAdjustTop = (int)iTop - (int)table.WriteSelectedRows(iRow - 1, -1, iLeft, iTop - iAdjustTop, cb);
                                }
                            }
                            // Standby totals are shown only when the box is checked; a page check
                            // and a 12-point gap come before the title.
                            if (cbStandbyTotals.Checked)
                            {
                                CheckForPageBreak(pdfDoc, cb, sReportTitle, sPersonnelName, iSelectedFFID);
                                iAdjustTop += 12;
                                cb.BeginText();
                                cb.SetFontAndSize(bfHeading, 10);
                                cb.ShowTextAligned(Element.ALIGN_LEFT, "Standby Detail", iLeft, iTop - iAdjustTop, 0);
                                cb.EndText();
                                iAdjustTop += 5;
                                PdfPTable table = new PdfPTable(2);
                                table.TotalWidth = iRight - iLeft;
                                table.WidthPercentage = 100;
                                table.DefaultCell.HorizontalAlignment = Element.ALIGN_CENTER;
                                table.DefaultCell.VerticalAlignment = Element.ALIGN_MIDDLE;
                                float[] widths = new float[] { 50f, 50f };
                                table.SetWidths(widths);

                                table.DefaultCell.GrayFill = 1f;
                                // fontBold8 and font8 here are form fields, since this branch
                                // declares none.
                                table.AddCell(new Phrase("Stand By", fontBold8));
                                table.AddCell(new Phrase("Other", fontBold8));
                                iAdjustTop = (int)iTop - (int)table.WriteSelectedRows(0, 1, iLeft, iTop - iAdjustTop, cb);
                                table.HeaderRows = 1;
                                int iRow = 1;
                                table.DefaultCell.GrayFill = 0.90f;
                                table.AddCell(new Phrase(iTotalStandby.ToString(), font8));
                                table.AddCell(new Phrase(iTotalBilled.ToString(), font8));
                                iRow += 1;
                                iAdjustTop = (int)iTop - (int)table.WriteSelectedRows(iRow - 1, -1, iLeft, iTop - iAdjustTop, cb);
                            }
                        }
                        else if (myReportMode == ReportMode.AVGRESPONSE)
                        {
                            // Average response prints four small tables: response, arrival, call
                            // length, then longest and shortest response.
                            if (listCalls.Count > 0)
                            {
                                PdfPTable table = new PdfPTable(3);
                                table.TotalWidth = iRight - iLeft;
                                table.WidthPercentage = 100;
                                table.DefaultCell.HorizontalAlignment = Element.ALIGN_CENTER;
                                table.DefaultCell.VerticalAlignment = Element.ALIGN_MIDDLE;
                                float[] widths = new float[] { 30f, 15f, 55f };
                                table.SetWidths(widths);
                                table.DefaultCell.GrayFill = 1f;
                                iTextSharp.text.Font f8Bold = iTextSharp.text.FontFactory.GetFont("Helvetica", 8, iTextSharp.text.Font.BOLD, new iTextSharp.text.BaseColor(0, 0, 0));
                                iTextSharp.text.Font f8Normal = iTextSharp.text.FontFactory.GetFont("Helvetica", 8);
                                table.AddCell(new Phrase("Average Response Time", f8Bold));
                                table.AddCell(new Phrase("Total Calls", f8Bold));
                                table.AddCell(new Phrase("Total Response Time (Alarm to EnRoute)", f8Bold));
                                int iNumCalls = 0;
                                int iSecondsTotal = 0;
                                int iMaxResponse = 0;
                                // The minimum starts very high so the first accepted response
                                // replaces it.
                                int iMinResponse = 10000000;
                                foreach (CallRecord call in listCalls)
                                {
                                    int iSeconds = 0;
                                    // GetResponseSeconds returns false to skip a call; the
                                    // ignore-identical-times box is passed to it.
                                    if (GetResponseSeconds(call, ref iSeconds, cbIgnoreIdenticalTimes.Checked))
                                    {
                                        // Longest and shortest are updated before the range
                                        // checks, so they include values that are left out of the
                                        // average below.
                                        if (iSeconds > iMaxResponse)
                                            iMaxResponse = iSeconds;
                                        if (iSeconds < iMinResponse)
                                            iMinResponse = iSeconds;
                                        // Negative and over-one-day values, more than 86400
                                        // seconds, each show a warning and are left out of the
                                        // total and count.
                                        if (iSeconds < 0)
                                        {
                                            StringBuilder negative = new StringBuilder();
                                            negative.AppendFormat("Call #{0}, a {1} on {2}, has a negative response time, check the times", call.m_iIncidentNumber, call.m_sCallType, call.m_dtAlarmDate.ToShortDateString());
                                            MessageBox.Show(negative.ToString(), "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                        }
                                        else if (iSeconds > 86400)
                                        {
                                            StringBuilder overOneDay = new StringBuilder();
                                            overOneDay.AppendFormat("Call #{0}, a {1} on {2}, has a response time greater than one day, check the times", call.m_iIncidentNumber, call.m_sCallType, call.m_dtAlarmDate.ToShortDateString());
                                            MessageBox.Show(overOneDay.ToString(), "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                        }
                                        else
                                        {
                                            iNumCalls++;
                                            iSecondsTotal += iSeconds;
                                        }
                                    }
                                }
                                // Integer division: 1000 seconds over 3 calls gives 333; with no
                                // accepted calls the average is 0.
                                int iAverage = iNumCalls > 0 ? iSecondsTotal / iNumCalls : 0;
                                table.DefaultCell.GrayFill = 0.90f;
                                table.AddCell(new Phrase(GetResponseTimeUnit(iAverage), f8Normal));
                                table.AddCell(new Phrase(iNumCalls.ToString("#,##0"), f8Normal));
                                table.AddCell(new Phrase(GetResponseTimeUnit(iSecondsTotal), f8Normal));
                                iAdjustTop = (int)iTop - (int)table.WriteSelectedRows(0, -1, iLeft, iTop - iAdjustTop, cb);

                                iAdjustTop += 20;
                                table = new PdfPTable(3);
                                table.TotalWidth = iRight - iLeft;
                                table.WidthPercentage = 100;
                                table.DefaultCell.HorizontalAlignment = Element.ALIGN_CENTER;
                                table.DefaultCell.VerticalAlignment = Element.ALIGN_MIDDLE;
                                table.SetWidths(widths);
                                table.DefaultCell.GrayFill = 1f;
                                table.AddCell(new Phrase("Average Arrival Time", f8Bold));
                                table.AddCell(new Phrase("Total Calls", f8Bold));
                                table.AddCell(new Phrase("Total Arrival Time (EnRoute to Arrival)", f8Bold));
                                iNumCalls = 0;
                                iSecondsTotal = 0;
                                foreach (CallRecord call in listCalls)
                                {
                                    int iSeconds = 0;
                                    // Arrival times use the same checks as response times:
                                    // negative and over-one-day values warn and are excluded.
                                    if (GetArrivalSeconds(call, ref iSeconds, cbIgnoreIdenticalTimes.Checked))
                                    {
                                        if (iSeconds < 0)
                                        {
                                            StringBuilder negative = new StringBuilder();
                                            negative.AppendFormat("Call #{0}, a {1} on {2}, has a negative arrival time, check the times", call.m_iIncidentNumber, call.m_sCallType, call.m_dtAlarmDate.ToShortDateString());
                                            MessageBox.Show(negative.ToString(), "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                        }
                                        else if (iSeconds > 86400)
                                        {
                                            StringBuilder negative = new StringBuilder();
                                            negative.AppendFormat("Call #{0}, a {1} on {2}, has a arrival time greater than one day, check the times", call.m_iIncidentNumber, call.m_sCallType, call.m_dtAlarmDate.ToShortDateString());
                                            MessageBox.Show(negative.ToString(), "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                        }
                                        else
                                        {
                                            iNumCalls++;
                                            iSecondsTotal += iSeconds;
                                        }
                                    }
                                }
                                int iAverage2 = iNumCalls > 0 ? iSecondsTotal / iNumCalls : 0;
                                table.DefaultCell.GrayFill = 0.90f;
                                table.AddCell(new Phrase(GetResponseTimeUnit(iAverage2), f8Normal));
                                table.AddCell(new Phrase(iNumCalls.ToString("#,##0"), f8Normal));
                                table.AddCell(new Phrase(GetResponseTimeUnit(iSecondsTotal), f8Normal));
                                iAdjustTop = (int)iTop - (int)table.WriteSelectedRows(0, -1, iLeft, iTop - iAdjustTop, cb);

                                iAdjustTop += 20;
                                table = new PdfPTable(3);
                                table.TotalWidth = iRight - iLeft;
                                table.WidthPercentage = 100;
                                table.DefaultCell.HorizontalAlignment = Element.ALIGN_CENTER;
                                table.DefaultCell.VerticalAlignment = Element.ALIGN_MIDDLE;
                                table.SetWidths(widths);
                                table.DefaultCell.GrayFill = 1f;
                                table.AddCell(new Phrase("Average Call Length", f8Bold));
                                table.AddCell(new Phrase("Total Calls", f8Bold));
                                table.AddCell(new Phrase("Total Time (Alarm to InService)", f8Bold));
                                iNumCalls = 0;
                                iSecondsTotal = 0;
                                foreach (CallRecord call in listCalls)
                                {
                                    int iSeconds = 0;
                                    // Call length excludes only negative values; there is no
                                    // one-day limit here.
                                    if (GetLengthMinutes(call, ref iSeconds, cbIgnoreIdenticalTimes.Checked))
                                    {
                                        if (iSeconds < 0)
                                        {
                                            StringBuilder negative = new StringBuilder();
                                            negative.AppendFormat("Call #{0}, a {1} on {2}, has a negative total time, check the times", call.m_iIncidentNumber, call.m_sCallType, call.m_dtAlarmDate.ToShortDateString());
                                            MessageBox.Show(negative.ToString(), "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                        }
                                        else
                                        {
                                            iNumCalls++;
                                            iSecondsTotal += iSeconds;
                                        }
                                    }
                                }
                                int iAverage3 = iNumCalls > 0 ? iSecondsTotal / iNumCalls : 0;
                                table.DefaultCell.GrayFill = 0.90f;
                                // Call length is formatted with the minutes formatter, while
                                // response and arrival use GetResponseTimeUnit.
                                table.AddCell(new Phrase(GetResponseTimeUnitMinutes(iAverage3), f8Normal));
                                table.AddCell(new Phrase(iNumCalls.ToString("#,##0"), f8Normal));
                                table.AddCell(new Phrase(GetResponseTimeUnitMinutes(iSecondsTotal), f8Normal));
                                iAdjustTop = (int)iTop - (int)table.WriteSelectedRows(0, -1, iLeft, iTop - iAdjustTop, cb);

                                iAdjustTop += 20;
                                table = new PdfPTable(2);
                                table.TotalWidth = iRight - iLeft;
                                table.WidthPercentage = 100;
                                table.DefaultCell.HorizontalAlignment = Element.ALIGN_CENTER;
                                table.DefaultCell.VerticalAlignment = Element.ALIGN_MIDDLE;
                                widths = new float[] { 50f, 50f };
                                table.SetWidths(widths);
                                table.DefaultCell.GrayFill = 1f;
                                table.AddCell(new Phrase("Longest Response", f8Bold));
                                table.AddCell(new Phrase("Shortest Response", f8Bold));
                                table.DefaultCell.GrayFill = 0.90f;
                                // Longest and shortest come from every call GetResponseSeconds
                                // accepted.
                                table.AddCell(new Phrase(GetResponseTimeUnit(iMaxResponse), f8Normal));
                                table.AddCell(new Phrase(GetResponseTimeUnit(iMinResponse), f8Normal));
                                iAdjustTop = (int)iTop - (int)table.WriteSelectedRows(0, -1, iLeft, iTop - iAdjustTop, cb);
                            }
                            else
                            {
                                // With no calls found, no table is drawn, but the PDF is still
                                // finished and opened.
                                MessageBox.Show("No calls were found for the date and times entered, change your criteria and try again", "No Records Found", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            }
                        }
                        // time sheets
                        else if (myReportMode == ReportMode.PAYROLL)
                        {
                            PdfPTable table = new PdfPTable(5);
                            table.TotalWidth = iRight - iLeft;
                            table.WidthPercentage = 100;
                            table.DefaultCell.HorizontalAlignment = Element.ALIGN_CENTER;
                            table.DefaultCell.VerticalAlignment = Element.ALIGN_MIDDLE;
                            // Local fonts named like the form fields hide those fields inside this
                            // branch.
                            iTextSharp.text.Font fontBold8 = iTextSharp.text.FontFactory.GetFont("Helvetica", 8, iTextSharp.text.Font.BOLD, new iTextSharp.text.BaseColor(0, 0, 0));
                            iTextSharp.text.Font font8 = iTextSharp.text.FontFactory.GetFont("Helvetica", 8);
                            // The "PRITARIX" title with one member chosen gives a single time
                            // sheet. Everything else gives the per-incident pay layout.
                            if (myAppSettings.TitleBarText.ToUpper().Contains("PRITARIX") && cbPersonnel.Text.Length > 0)
                            {
                                // The single time sheet uses five columns: date, nature of work,
                                // from, to and total hours.
                                float[] widths = new float[] { 15f, 40f, 15f, 15f, 15f };
                                table.SetWidths(widths);
                                int iRow = 0;

                                // Make header
                                iTextSharp.text.pdf.PdfPCell c1 = new iTextSharp.text.pdf.PdfPCell(new Phrase("Employee Name: " + cbPersonnel.Text, fontBold8));
                                // The first heading row holds the member's name across two columns
                                // and a Time label across three.
                                c1.Colspan = 2;
                                c1.GrayFill = 0.9f;
                                c1.HorizontalAlignment = Element.ALIGN_LEFT;
                                table.AddCell(c1);
                                c1 = new iTextSharp.text.pdf.PdfPCell(new Phrase("Time", fontBold8));
                                c1.Colspan = 3;
                                c1.GrayFill = 0.9f;
                                c1.HorizontalAlignment = Element.ALIGN_CENTER;
                                table.AddCell(c1);
                                iRow += 1;
                                iAdjustTop = (int)iTop - (int)table.WriteSelectedRows(iRow - 1, -1, iLeft, iTop - iAdjustTop, cb);
                                table.AddCell(new Phrase("Date", fontBold8));
                                table.AddCell(new Phrase("Nature of Work to be Performed", fontBold8));
                                table.AddCell(new Phrase("From", fontBold8));
                                table.AddCell(new Phrase("To", fontBold8));
                                table.AddCell(new Phrase("Total Hours", fontBold8));
                                iRow += 1;
                                iAdjustTop = (int)iTop - (int)table.WriteSelectedRows(iRow - 1, -1, iLeft, iTop - iAdjustTop, cb);

                                // dEmployeeTotal sums the hours printed for the member.
                                double dEmployeeTotal = 0;
                                List<FFPayTotal> listTotals = new List<FFPayTotal>();
                                foreach (CallRecord call in listCalls)
                                {
                                    // A page break repeats both heading rows, each counted in
                                    // iRow.
                                    if (CheckForPageBreak(pdfDoc, cb, sReportTitle, sPersonnelName, iSelectedFFID))
                                    {
                                        c1 = new iTextSharp.text.pdf.PdfPCell(new Phrase("Employee Name: " + cbPersonnel.Text, fontBold8));
                                        c1.Colspan = 2;
                                        c1.GrayFill = 0.9f;
                                        c1.HorizontalAlignment = Element.ALIGN_LEFT;
                                        table.AddCell(c1);
                                        c1 = new iTextSharp.text.pdf.PdfPCell(new Phrase("Time", fontBold8));
                                        c1.Colspan = 3;
                                        c1.GrayFill = 0.9f;
                                        c1.HorizontalAlignment = Element.ALIGN_CENTER;
                                        table.AddCell(c1);
                                        iRow += 1;
                                        iAdjustTop = (int)iTop - (int)table.WriteSelectedRows(iRow - 1, -1, iLeft, iTop - iAdjustTop, cb);
                                        table.AddCell(new Phrase("Date", fontBold8));
                                        table.AddCell(new Phrase("Nature of Work to be Performed", fontBold8));
                                        table.AddCell(new Phrase("From", fontBold8));
                                        table.AddCell(new Phrase("To", fontBold8));
                                        table.AddCell(new Phrase("Total Hours", fontBold8));
                                        iRow += 1;
                                        iAdjustTop = (int)iTop - (int)table.WriteSelectedRows(iRow - 1, -1, iLeft, iTop - iAdjustTop, cb);

                                    }
                                    // Each call row starts with its date.
                                    table.AddCell(new Phrase(call.m_dtAlarmDate.ToShortDateString(), font8));

                                    // Could be an incident or other event like Drill, Meeting, etc.
                                    if (IsNonEmergencyCallType(call.m_iCallTypeID))
                                    {
                                        // Non-emergency events use their call type description;
                                        // emergency calls show the incident type number and name.
                                        table.AddCell(new Phrase(GetNonEmergencyCallTypeDescription(call.m_iCallTypeID), font8));
                                    }
                                    else
                                    {
                                        table.AddCell(new Phrase(GetIncidentTypeNumber(call.m_iIncidentTypeID) + " " + call.m_sIncidentType, font8));
                                    }
                                    // From and to come from the alarm and in-service times via
                                    // GetFormattedTime.
                                    table.AddCell(new Phrase(GetFormattedTime(call.m_iAlarmTime), font8));
                                    table.AddCell(new Phrase(GetFormattedTime(call.m_iInServiceTime), font8));

                                    // The hours cell is added for each attendee passing the
                                    // station and member tests; with a member chosen only that
                                    // member's entry passes.
                                    foreach (CallAttendee attendee in call.m_listAttendees)
                                    {
                                        if (cbStationAssignment.Text.Length <= 0 || GetStationAssignmentIDForFF(attendee.FFID) == GetStationAssignmentID(cbStationAssignment.Text))
                                        {
                                            if (cbPersonnel.Text.Length <= 0 || GetFFIDByName(cbPersonnel.Text) == attendee.FFID)
                                            {
                                                table.AddCell(new Phrase(attendee.Hours.ToString("F2"), font8));
                                                dEmployeeTotal += attendee.Hours;
                                            }
                                        }
                                    }
                                    iRow += 1;
                                    iAdjustTop = (int)iTop - (int)table.WriteSelectedRows(iRow - 1, -1, iLeft, iTop - iAdjustTop, cb);
                                }
                                // The closing row puts a Total Hours label across four columns and
                                // the summed hours, two decimals, in the last.
                                c1 = new iTextSharp.text.pdf.PdfPCell(new Phrase("Total Hours:", fontBold8));
                                c1.Colspan = 4;
                                c1.GrayFill = 0.9f;
                                c1.HorizontalAlignment = Element.ALIGN_RIGHT;
                                table.AddCell(c1);
                                table.AddCell(new Phrase(dEmployeeTotal.ToString("F2"), font8));
                                iRow += 1;
                                iAdjustTop = (int)iTop - (int)table.WriteSelectedRows(iRow - 1, -1, iLeft, iTop - iAdjustTop, cb);
                            }
                            else
                            {
                                // The per-incident layout has five columns: an indent column,
                                // department ID, full name, hours and pay.
                                float[] widths = new float[] { 20f, 20f, 40f, 10f, 10f };
                                table.SetWidths(widths);
                                table.HeaderRows = 1;

                                double dHours = 0;
                                double dTotal = 0;
                                int iIncidentNumTotal = 0;
                                int iTotalNumPersons = 0;
                                int iRow = 0;
                                List<FFPayTotal> listTotals = new List<FFPayTotal>();
                                iTextSharp.text.pdf.PdfPCell c1 = null;
                                foreach (CallRecord call in listCalls)
                                {
                                    iIncidentNumTotal++;
                                    // Each call block starts with a page check, then writes three
                                    // header rows: labels, incident details, and the attendee
                                    // column labels.
                                    CheckForPageBreak(pdfDoc, cb, sReportTitle, sPersonnelName, iSelectedFFID);
                                    table.DefaultCell.GrayFill = 0.90f;
                                    table.AddCell(new Phrase("Incident #", fontBold8));
                                    table.AddCell(new Phrase("Incident Date and Time", fontBold8));
                                    c1 = new iTextSharp.text.pdf.PdfPCell(new Phrase("Incident Type", fontBold8));
                                    c1.Colspan = 3;
                                    c1.GrayFill = 0.9f;
                                    c1.HorizontalAlignment = Element.ALIGN_CENTER;
                                    table.AddCell(c1);
                                    table.DefaultCell.GrayFill = 1.0f;
                                    iRow += 1;
                                    iAdjustTop = (int)iTop - (int)table.WriteSelectedRows(iRow - 1, -1, iLeft, iTop - iAdjustTop, cb);
                                    CheckForPageBreak(pdfDoc, cb, sReportTitle, sPersonnelName, iSelectedFFID);
                                    StringBuilder sb = new StringBuilder();
                                    sb.AppendFormat("{0}", call.m_dtAlarmDate.ToString("ddd MM/dd/yyyy"));
                                    if (call.m_iAlarmTime != 0)
                                    {
                                        StringBuilder sb2 = new StringBuilder();
                                        sb2.AppendFormat("{0}", call.m_iAlarmTime);
                                        string time = sb2.ToString().PadLeft(4, '0');
                                        sb.AppendFormat(" {0}:{1}", time.Substring(0, 2), time.Substring(2, 2));
                                    }
                                    // Incident number 0 prints as N/A.
                                    table.AddCell(new Phrase(call.m_iIncidentNumber.ToString() == "0" ? "N/A" : call.m_iIncidentNumber.ToString(), font8));
                                    table.AddCell(new Phrase(sb.ToString(), font8));
                                    // Could be an incident or other event like Drill, Meeting, etc.
                                    if (IsNonEmergencyCallType(call.m_iCallTypeID))
                                    {
                                        c1 = new iTextSharp.text.pdf.PdfPCell(new Phrase(GetNonEmergencyCallTypeDescription(call.m_iCallTypeID), font8));
                                    }
                                    else
                                    {
                                        c1 = new iTextSharp.text.pdf.PdfPCell(new Phrase(GetIncidentTypeNumber(call.m_iIncidentTypeID) + " " + call.m_sIncidentType, font8));
                                    }
                                    c1.Colspan = 3;
                                    c1.HorizontalAlignment = Element.ALIGN_CENTER;
                                    table.AddCell(c1);
                                    iRow += 1;
                                    iAdjustTop = (int)iTop - (int)table.WriteSelectedRows(iRow - 1, -1, iLeft, iTop - iAdjustTop, cb);
                                    CheckForPageBreak(pdfDoc, cb, sReportTitle, sPersonnelName, iSelectedFFID);
                                    // The leading empty cell indents the attendee rows under the
                                    // incident block.
                                    table.AddCell(new Phrase("", font8));
                                    table.AddCell(new Phrase("Dept ID", fontBold8));
                                    table.AddCell(new Phrase("Full Name", fontBold8));
                                    table.AddCell(new Phrase("Hours", fontBold8));
                                    table.AddCell(new Phrase("Pay", fontBold8));
                                    iRow += 1;
                                    iAdjustTop = (int)iTop - (int)table.WriteSelectedRows(iRow - 1, -1, iLeft, iTop - iAdjustTop, cb);
                                    CheckForPageBreak(pdfDoc, cb, sReportTitle, sPersonnelName, iSelectedFFID);
                                    // iCount, dCallTotal and dHoursTotal are per call and go into
                                    // the block's subtotal row.
                                    int iCount = 0;
                                    double dCallTotal = 0;
                                    double dHoursTotal = 0;
                                    foreach (CallAttendee attendee in call.m_listAttendees)
                                    {
                                        if (cbStationAssignment.Text.Length <= 0 || GetStationAssignmentIDForFF(attendee.FFID) == GetStationAssignmentID(cbStationAssignment.Text))
                                        {
                                            if (cbPersonnel.Text.Length <= 0 || GetFFIDByName(cbPersonnel.Text) == attendee.FFID)
                                            {
                                                // Must be active, unless show inactive is checked
                                                if (cbShowInactive.Checked || IsActive(attendee.FFID))
                                                {
                                                    // Only attendees passing the station, member and
                                                    // active tests are counted and paid.
                                                    iTotalNumPersons++;
                                                    iCount++;
                                                    double dCallRateTotal = 0;
                                                    // Hours start as the attendee's recorded hours; some
                                                    // rate paths replace them with the call type's
                                                    // hours.
                                                    double dHoursInAttendance = attendee.Hours;
                                                    // With "QUANOVEX" in the title, the call type's rate
                                                    // setting is checked first: 0 falls back to the
                                                    // member's rate (0 none, 1 flat, other hourly), 1 is
                                                    // a flat rate per call, and any other value is
                                                    // hourly using the call type's hours.
                                                    if (myAppSettings.TitleBarText.ToUpper().Contains("QUANOVEX"))
                                                    {
                                                        // Example: the call type's setting is 2 with an
                                                        // hourly rate of 20 and call type hours of 1.5, so
                                                        // pay is 30.
                                                        int iIncidentRateType = GetCallIncidentRateType(call.m_iCallTypeID);
                                                        if (iIncidentRateType == 0)
                                                        {
                                                            iIncidentRateType = GetFFIncidentRateType(attendee.FFID);
                                                            if (iIncidentRateType == 0)
                                                            {
                                                                dCallRateTotal = 0.0;
                                                            }
                                                            else if (iIncidentRateType == 1)
                                                            {
                                                                dCallRateTotal = GetFFIncidentRate(attendee.FFID);
                                                            }
                                                            else
                                                            {
                                                                dCallRateTotal = dHoursInAttendance * GetFFIncidentRate(attendee.FFID);
                                                            }
                                                        }
                                                        else
                                                        {
                                                            dHoursInAttendance = GetHoursForCallType(call.m_iCallTypeID, attendee.Hours);
                                                            if (iIncidentRateType == 1)
                                                            {
                                                                dCallRateTotal = GetCallIncidentFlatRate(call.m_iCallTypeID);
                                                            }
                                                            else
                                                            {
                                                                dCallRateTotal = GetCallIncidentHourlyRate(call.m_iCallTypeID) * dHoursInAttendance;
                                                            }
                                                        }
                                                    }
                                                    else
                                                    {
                                                        // Without that title word the member's setting is
                                                        // checked first; 0, or a call type set to be
                                                        // preferred over personnel, switches to the call
                                                        // type's setting.
                                                        int iIncidentRateType = GetFFIncidentRateType(attendee.FFID);
                                                        if (iIncidentRateType == 0 || GetPreferredOverPersonnel(call.m_iCallTypeID))
                                                        {
                                                            iIncidentRateType = GetCallIncidentRateType(call.m_iCallTypeID);
                                                            // Call type settings: 0 pays nothing, 1 pays the
                                                            // flat rate, anything else pays the hourly rate
                                                            // times the call type's hours.
                                                            if (iIncidentRateType == 0)
                                                            {
                                                                dCallRateTotal = 0.0;
                                                            }
                                                            else if (iIncidentRateType == 1)
                                                            {
                                                                dCallRateTotal = GetCallIncidentFlatRate(call.m_iCallTypeID);
                                                            }
                                                            else
                                                            {
                                                                dHoursInAttendance = GetHoursForCallType(call.m_iCallTypeID, attendee.Hours);
                                                                dCallRateTotal = GetCallIncidentHourlyRate(call.m_iCallTypeID) * dHoursInAttendance;
                                                            }
                                                        }
                                                        else if (iIncidentRateType == 1)
                                                        {
                                                            // Member setting 1 pays the member's flat rate for
                                                            // the call, whatever the hours.
                                                            dCallRateTotal = GetFFIncidentRate(attendee.FFID);
                                                        }
                                                        else
                                                        {
                                                            // Paid by the hour for calls without a project number
                                                            // Get round hours setting, if checked then round hours up
                                                            int iRoundHours = GetFFCallRateRound(attendee.FFID);
                                                            // Member hourly pay uses the member's rounding
                                                            // setting: ProRate leaves hours as they are, the
                                                            // three round-up choices call their helper, and any
                                                            // other value also leaves them unchanged.
                                                            switch (iRoundHours)
                                                            {
                                                                case (int)RoundHours.ProRate:
                                                                    break;
                                                                case (int)RoundHours.RoundUpFull:
                                                                    dHoursInAttendance = RoundUpHoursFull(dHoursInAttendance);
                                                                    break;
                                                                case (int)RoundHours.RoundUpQuarter:
                                                                    dHoursInAttendance = RoundUpHoursQuarter(dHoursInAttendance);
                                                                    break;
                                                                case (int)RoundHours.RoundUpHalf:
                                                                    dHoursInAttendance = RoundUpHoursHalf(dHoursInAttendance);
                                                                    break;
                                                            }
                                                            // Pay is the possibly rounded hours times the
                                                            // member's rate: 2.00 hours at 15 gives 30.00.
                                                            dCallRateTotal = dHoursInAttendance * GetFFIncidentRate(attendee.FFID);
                                                        }
                                                    }
                                                    // The hours and pay are added to the grand totals,
                                                    // the call's subtotals and the member's running
                                                    // total.
                                                    dHours += dHoursInAttendance;
                                                    dTotal += dCallRateTotal;
                                                    dCallTotal += dCallRateTotal;
                                                    dHoursTotal += dHoursInAttendance;
                                                    // AddToTotal accumulates calls, hours and pay per
                                                    // member id in listTotals for the summary page.
                                                    AddToTotal(attendee.FFID, dHoursInAttendance, dCallRateTotal, ref listTotals);
                                                    table.AddCell(new Phrase("", font8));
                                                    table.AddCell(new Phrase(GetFFDeptID(attendee.FFID), font8));
                                                    table.AddCell(new Phrase(GetFFName(attendee.FFID), font8));
                                                    table.AddCell(new Phrase(dHoursInAttendance.ToString("F2"), font8));
                                                    // Pay uses the "C" currency format of the current
                                                    // culture.
                                                    table.AddCell(new Phrase(dCallRateTotal.ToString("C"), font8));
                                                    iRow += 1;
                                                    iAdjustTop = (int)iTop - (int)table.WriteSelectedRows(iRow - 1, -1, iLeft, iTop - iAdjustTop, cb);
                                                    CheckForPageBreak(pdfDoc, cb, sReportTitle, sPersonnelName, iSelectedFFID);
                                                }
                                            }
                                        }
                                    }
                                    // Each call block ends with a subtotal row: a blank two-column
                                    // cell, the personnel count, total hours and total pay.
                                    CheckForPageBreak(pdfDoc, cb, sReportTitle, sPersonnelName, iSelectedFFID);
                                    c1 = new iTextSharp.text.pdf.PdfPCell(new Phrase("", font8));
                                    c1.Colspan = 2;
                                    table.AddCell(c1);
                                    table.AddCell(new Phrase("Count of Personnel: " + iCount, font8));
                                    table.AddCell(new Phrase(dHoursTotal.ToString("F2"), fontBold8));
                                    table.AddCell(new Phrase(dCallTotal.ToString("C"), fontBold8));
                                    iRow += 1;
                                    iAdjustTop = (int)iTop - (int)table.WriteSelectedRows(iRow - 1, -1, iLeft, iTop - iAdjustTop, cb);
                                    // A 10-point gap separates incident blocks.
                                    iAdjustTop += 10;
                                    CheckForPageBreak(pdfDoc, cb, sReportTitle, sPersonnelName, iSelectedFFID);
                                }
                                // Borders are turned off for the grand total rows and turned back
                                // on for the summary page.
                                table.DefaultCell.BorderWidth = 0;
                                table.AddCell(new Phrase("", font8));
                                table.AddCell(new Phrase("", font8));
                                table.AddCell(new Phrase("Grand Total of Personnel: " + iTotalNumPersons.ToString(), font8));
                                table.AddCell(new Phrase("", font8));
                                table.AddCell(new Phrase("", font8));
                                iRow += 1;
                                iAdjustTop = (int)iTop - (int)table.WriteSelectedRows(iRow - 1, -1, iLeft, iTop - iAdjustTop, cb);
                                CheckForPageBreak(pdfDoc, cb, sReportTitle, sPersonnelName, iSelectedFFID);
                                table.AddCell(new Phrase("", font8));
                                table.AddCell(new Phrase("", font8));
                                table.AddCell(new Phrase("Grand Total of Incidents: " + iIncidentNumTotal.ToString(), font8));
                                table.AddCell(new Phrase("", font8));
                                table.AddCell(new Phrase("", font8));
                                iRow += 1;
                                iAdjustTop = (int)iTop - (int)table.WriteSelectedRows(iRow - 1, -1, iLeft, iTop - iAdjustTop, cb);
                                CheckForPageBreak(pdfDoc, cb, sReportTitle, sPersonnelName, iSelectedFFID);
                                table.AddCell(new Phrase("", font8));
                                table.AddCell(new Phrase("", font8));
                                // The average is a double division: 18 people over 6 incidents
                                // gives 3.00.
                                table.AddCell(new Phrase("Average # of Personnel per Incident: " + ((double)iTotalNumPersons / (double)iIncidentNumTotal).ToString("F2"), font8));
                                table.AddCell(new Phrase("", font8));
                                table.AddCell(new Phrase("", font8));
                                iRow += 1;
                                iAdjustTop = (int)iTop - (int)table.WriteSelectedRows(iRow - 1, -1, iLeft, iTop - iAdjustTop, cb);
                                CheckForPageBreak(pdfDoc, cb, sReportTitle, sPersonnelName, iSelectedFFID);

                                // The summary page starts on a new page with its own header.
                                WritePageTrailer(cb);
                                pdfDoc.NewPage();
                                WritePageHeader(pdfDoc, cb, sReportTitle, sPersonnelName, iSelectedFFID, myAppSettings.TitleBarText);
                                table.DefaultCell.BorderWidth = 0.5f;
                                iAdjustTop += 20;
                                table.DefaultCell.GrayFill = 0.90f;
                                table.AddCell(new Phrase("Dept ID", fontBold8));
                                table.AddCell(new Phrase("Name", fontBold8));
                                table.AddCell(new Phrase("Calls", fontBold8));
                                table.AddCell(new Phrase("Hours", fontBold8));
                                table.AddCell(new Phrase("Pay", fontBold8));
                                table.DefaultCell.GrayFill = 1.0f;
                                iRow += 1;
                                iAdjustTop = (int)iTop - (int)table.WriteSelectedRows(iRow - 1, -1, iLeft, iTop - iAdjustTop, cb);
                                CheckForPageBreak(pdfDoc, cb, sReportTitle, sPersonnelName, iSelectedFFID);
                                // listTotals is sorted before printing, using FFPayTotal's own
                                // comparison.
                                listTotals.Sort();
                                foreach (FFPayTotal callTotal in listTotals)
                                {
                                    table.AddCell(new Phrase(GetFFDeptID(callTotal.FFID), font8));
                                    table.AddCell(new Phrase(GetFFName(callTotal.FFID), font8));
                                    table.AddCell(new Phrase(callTotal.Calls.ToString(), font8));
                                    table.AddCell(new Phrase(callTotal.Hours.ToString("F2"), font8));
                                    table.AddCell(new Phrase(callTotal.Total.ToString("C"), font8));
                                    iRow += 1;
                                    iAdjustTop = (int)iTop - (int)table.WriteSelectedRows(iRow - 1, -1, iLeft, iTop - iAdjustTop, cb);
                                    CheckForPageBreak(pdfDoc, cb, sReportTitle, sPersonnelName, iSelectedFFID);
                                }
                                // The final row leaves three columns empty, then the grand hours
                                // and pay.
                                c1 = new iTextSharp.text.pdf.PdfPCell(new Phrase("", font8));
                                c1.Colspan = 3;
                                table.AddCell(c1);
                                table.AddCell(new Phrase(dHours.ToString("F2"), font8));
                                table.AddCell(new Phrase(dTotal.ToString("C"), fontBold8));
                                iRow += 1;
                                iAdjustTop = (int)iTop - (int)table.WriteSelectedRows(iRow - 1, -1, iLeft, iTop - iAdjustTop, cb);
                            }
                        }
                        else if (myReportMode == ReportMode.MANHOURS)
                        {
                            int iColsInCallTypes = GetCallTypeIDList().Count;
                            bool bRotateText = false;
                            if (iColsInCallTypes > 6)
                                bRotateText = true;
                            // Columns are name, a count and hours pair per type, calls total and
                            // total hours; training adds count, hours and a total calls column.
                            int iColsTotal = 3 + (iColsInCallTypes * 2);
                            if (m_bTrainingInstalled && cbIncludeTraining.Checked)
                                iColsTotal += 3;
                            PdfPTable table = new PdfPTable(iColsTotal);
                            table.TotalWidth = iRight - iLeft;
                            table.WidthPercentage = 100;
                            table.DefaultCell.HorizontalAlignment = Element.ALIGN_CENTER;
                            table.DefaultCell.VerticalAlignment = Element.ALIGN_MIDDLE;
                            List<float> widthlist = new List<float>();
                            widthlist.Add((bRotateText ? 5 : 15));
                            // Four types without training give 11 columns; with no rotation fWidth
                            // is 73/10 = 7, so the widths are 15, 6.5 and 7.5 per type, 7, then 7.
                            float fWidth = (bRotateText ? 92 : 73) / (iColsTotal - 1);
                            foreach (int iCallType in GetCallTypeIDList())
                            {
                                widthlist.Add(fWidth - 0.5f);
                                widthlist.Add(fWidth + 0.5f);
                            }
                            if (m_bTrainingInstalled && cbIncludeTraining.Checked)
                            {
                                widthlist.Add(fWidth);
                                widthlist.Add(fWidth);
                            }
                            widthlist.Add(fWidth);
                            widthlist.Add((bRotateText ? 3 : 7));
                            if (m_bTrainingInstalled && cbIncludeTraining.Checked)
                                widthlist.Add((bRotateText ? 3 : 7));
                            float[] widths = widthlist.ToArray();
                            table.SetWidths(widths);

                            iTextSharp.text.Font f8Bold = iTextSharp.text.FontFactory.GetFont("Helvetica", 8, iTextSharp.text.Font.BOLD, new iTextSharp.text.BaseColor(0, 0, 0));
                            iTextSharp.text.Font f8Normal = iTextSharp.text.FontFactory.GetFont("Helvetica", 8);

                            // Headings
                            table.AddCell(new Phrase("Name", f8Bold));
                            // The total heading reads Events when every selected type is
                            // non-emergency, Calls when all are emergency, and Calls/Events
                            // otherwise.
                            bool bAll = GetAllNonEmergency();
                            bool bCalls = GetAllEmergency();
                            string sCallsTotal = string.Empty;
                            if (bAll)
                                sCallsTotal = "Events\nTotal";
                            else
                                if (bCalls)
                                sCallsTotal = "Calls\nTotal";
                            else
                                sCallsTotal = "Calls/Events\nTotal";
                            foreach (int iCallType in GetCallTypeIDList())
                            {
                                if (GetCallTypeIDList().Count > 3)
                                {
                                    PdfPCell cell = new PdfPCell(new Paragraph(SplitName(GetCallTypeName(iCallType)), f8Bold));
                                    cell.Rotation = 90;
                                    table.AddCell(cell);
                                    PdfPCell cell2 = new PdfPCell(new Paragraph("Hours", f8Bold));
                                    cell2.Rotation = 90;
                                    table.AddCell(cell2);
                                }
                                else
                                {
                                    table.AddCell(new Phrase(SplitName(GetCallTypeName(iCallType)), f8Bold));
                                    table.AddCell(new Phrase("Hours", f8Bold));
                                }
                            }
                            if (GetCallTypeIDList().Count > 3)
                            {
                                PdfPCell cell = new PdfPCell(new Paragraph(sCallsTotal, f8Bold));
                                cell.Rotation = 90;
                                table.AddCell(cell);
                            }
                            else
                            {
                                table.AddCell(new Phrase(sCallsTotal, f8Bold));
                            }
                            if (m_bTrainingInstalled && cbIncludeTraining.Checked)
                            {
                                if (GetCallTypeIDList().Count > 3)
                                {
                                    PdfPCell cell = new PdfPCell(new Paragraph("Training", f8Bold));
                                    cell.Rotation = 90;
                                    table.AddCell(cell);
                                    PdfPCell cell2 = new PdfPCell(new Paragraph("Hours", f8Bold));
                                    cell2.Rotation = 90;
                                    table.AddCell(cell2);
                                }
                                else
                                {
                                    table.AddCell(new Phrase("Training", f8Bold));
                                    table.AddCell(new Phrase("Hours", f8Bold));
                                }
                            }
                            if (GetCallTypeIDList().Count > 3)
                            {
                                PdfPCell cell = new PdfPCell(new Paragraph("Total\nHours", f8Bold));
                                cell.Rotation = 90;
                                table.AddCell(cell);
                            }
                            else
                            {
                                table.AddCell(new Phrase("Total\nHours", f8Bold));
                            }
                            if (m_bTrainingInstalled && cbIncludeTraining.Checked)
                            {
                                if (GetCallTypeIDList().Count > 3)
                                {
                                    PdfPCell cell = new PdfPCell(new Paragraph("Total Calls/Events", f8Bold));
                                    cell.Rotation = 90;
                                    table.AddCell(cell);
                                }
                                else
                                {
                                    table.AddCell(new Phrase("Total\nCalls/Events", f8Bold));
                                }
                            }
                            // The heading row is written once here; later pages repeat it when
                            // CheckForPageBreak returns true.
                            iAdjustTop = (int)iTop - (int)table.WriteSelectedRows(0, 1, iLeft, iTop - iAdjustTop, cb);
                            table.HeaderRows = 1;

                            // iTotalMinutes is the grand total of minutes; iTotalCalls is a
                            // per-row count reset after each member.
                            int iCount = 1;
                            int iTotalMinutes = 0;
                            int iTotalCalls = 0;
                            int iTotalTrainingMinutes = 0;
                            foreach (AttendanceRecord attendee in listAttendees)
                            {
                                // The station filter works as in the other attendance tables:
                                // empty includes everyone.
                                if (cbStationAssignment.Text.Length <= 0 || attendee.StationAssignment == GetStationAssignmentID(cbStationAssignment.Text))
                                {
                                    // The repeated heading uses shorter total labels than the
                                    // first heading, but the same number of cells.
                                    if (CheckForPageBreak(pdfDoc, cb, sReportTitle, sPersonnelName, iSelectedFFID))
                                    {
                                        // Headings
                                        table.AddCell(new Phrase("Name", f8Bold));
                                        foreach (int iCallType in GetCallTypeIDList())
                                        {
                                            if (GetCallTypeIDList().Count > 3)
                                            {
                                                PdfPCell cell = new PdfPCell(new Paragraph(GetCallTypeName(iCallType), f8Bold));
                                                cell.Rotation = 90;
                                                table.AddCell(cell);
                                                PdfPCell cell2 = new PdfPCell(new Paragraph("Hours", f8Bold));
                                                cell2.Rotation = 90;
                                                table.AddCell(cell2);
                                            }
                                            else
                                            {
                                                table.AddCell(new Phrase(GetCallTypeName(iCallType), f8Bold));
                                                table.AddCell(new Phrase("Hours", f8Bold));
                                            }
                                        }
                                        if (GetCallTypeIDList().Count > 3)
                                        {
                                            PdfPCell cell = new PdfPCell(new Paragraph("Calls Total", f8Bold));
                                            cell.Rotation = 90;
                                            table.AddCell(cell);
                                        }
                                        else
                                        {
                                            table.AddCell(new Phrase("Calls\nTotal", f8Bold));
                                        }
                                        if (m_bTrainingInstalled && cbIncludeTraining.Checked)
                                        {
                                            if (GetCallTypeIDList().Count > 3)
                                            {
                                                PdfPCell cell = new PdfPCell(new Paragraph("Training", f8Bold));
                                                cell.Rotation = 90;
                                                table.AddCell(cell);
                                                PdfPCell cell2 = new PdfPCell(new Paragraph("Hours", f8Bold));
                                                cell2.Rotation = 90;
                                                table.AddCell(cell2);
                                            }
                                            else
                                            {
                                                table.AddCell(new Phrase("Training", f8Bold));
                                                table.AddCell(new Phrase("Hours", f8Bold));
                                            }
                                        }
                                        if (GetCallTypeIDList().Count > 3)
                                        {
                                            PdfPCell cell = new PdfPCell(new Paragraph("Total Hours", f8Bold));
                                            cell.Rotation = 90;
                                            table.AddCell(cell);
                                        }
                                        else
                                        {
                                            table.AddCell(new Phrase("Total\nHours", f8Bold));
                                        }
                                        if (m_bTrainingInstalled && cbIncludeTraining.Checked)
                                        {
                                            if (GetCallTypeIDList().Count > 3)
                                            {
                                                PdfPCell cell = new PdfPCell(new Paragraph("Total Calls/Events", f8Bold));
                                                cell.Rotation = 90;
                                                table.AddCell(cell);
                                            }
                                            else
                                            {
                                                table.AddCell(new Phrase("Total\nCalls/Events", f8Bold));
                                            }
                                        }
                                        iCount += 1;
                                        iAdjustTop = (int)iTop - (int)table.WriteSelectedRows(iCount - 1, -1, iLeft, iTop - iAdjustTop, cb);
                                    }
                                    if (iCount % 2 == 1)
                                        table.DefaultCell.GrayFill = 0.90f;
                                    table.AddCell(new Phrase(attendee.Name, f8Normal));
                                    foreach (CallTypeTotal calltype in attendee.m_listCallTypeTotals)
                                    {
                                        table.AddCell(new Phrase(calltype.m_iTotalForCallType.ToString(), f8Normal));
                                        // The hours box chooses between a decimal display and
                                        // hours and minutes for every hour value.
                                        if (cbHoursInDecimal.Checked)
                                            table.AddCell(new Phrase(ConvertMinutesToDecimalHoursFormat(calltype.m_iTotalMinutes), f8Normal));
                                        else
                                            table.AddCell(new Phrase(ConvertMinutesToHoursFormat(calltype.m_iTotalMinutes), f8Normal));
                                    }
                                    table.AddCell(new Phrase(attendee.TotalCallsAndNonEmergencyEvents().ToString(), f8Normal));
                                    iTotalCalls += attendee.TotalCallsAndNonEmergencyEvents();
                                    // With training installed and included, each member's training
                                    // events are fetched separately for the picker dates.
                                    if (m_bTrainingInstalled && cbIncludeTraining.Checked)
                                    {
                                        List<TrainingEvent> listTrainingEventsByFF = new List<TrainingEvent>();
                                        // This fetch takes the picker DateTime values directly,
                                        // not the formatted strings used for the calls.
                                        myDB.GetTrainingEvents(ref listTrainingEventsByFF, dtStartDate.Value, dtEndDate.Value, attendee.FFID);
                                        // Training minutes are summed with the rounding box
                                        // applied.
                                        int iTrainingMinutes = GetTotalTrainingMinutes(listTrainingEventsByFF, cbRoundToNearestHour.Checked);
                                        table.AddCell(new Phrase(listTrainingEventsByFF.Count.ToString(), f8Normal));
                                        if (cbHoursInDecimal.Checked)
                                            table.AddCell(new Phrase(ConvertMinutesToDecimalHoursFormat(iTrainingMinutes), f8Normal));
                                        else
                                            table.AddCell(new Phrase(ConvertMinutesToHoursFormat(iTrainingMinutes), f8Normal));
                                        iTotalCalls += listTrainingEventsByFF.Count;
                                        if (cbHoursInDecimal.Checked)
                                            table.AddCell(new Phrase(ConvertMinutesToDecimalHoursFormat(attendee.TotalCallsAndNonEmergencyEventsMinutes() + iTrainingMinutes), f8Normal));
                                        else
                                            table.AddCell(new Phrase(ConvertMinutesToHoursFormat(attendee.TotalCallsAndNonEmergencyEventsMinutes() + iTrainingMinutes), f8Normal));
                                        // The grand minute total adds call and event minutes plus
                                        // training minutes when included.
                                        iTotalMinutes += attendee.TotalCallsAndNonEmergencyEventsMinutes() + iTrainingMinutes;
                                    }
                                    else
                                    {
                                        if (cbHoursInDecimal.Checked)
                                            table.AddCell(new Phrase(ConvertMinutesToDecimalHoursFormat(attendee.TotalCallsAndNonEmergencyEventsMinutes()), f8Normal));
                                        else
                                            table.AddCell(new Phrase(ConvertMinutesToHoursFormat(attendee.TotalCallsAndNonEmergencyEventsMinutes()), f8Normal));
                                        iTotalMinutes += attendee.TotalCallsAndNonEmergencyEventsMinutes();
                                    }
                                    if (m_bTrainingInstalled && cbIncludeTraining.Checked)
                                    {
                                        // The last column is the member's calls and events plus
                                        // training events.
                                        table.AddCell(new Phrase(iTotalCalls.ToString(), f8Normal));
                                    }
                                    if (iCount % 2 == 1)
                                        table.DefaultCell.GrayFill = 1.0f;

                                    iCount += 1;
                                    iAdjustTop = (int)iTop - (int)table.WriteSelectedRows(iCount - 1, -1, iLeft, iTop - iAdjustTop, cb);
                                    // The member's iTotalCalls is added to iTotalTrainingMinutes,
                                    // which the totals row prints under its last column, and then
                                    // reset.
                                    iTotalTrainingMinutes += iTotalCalls;
                                    iTotalCalls = 0;
                                }
                            }
                            // The totals row puts Totals first, an empty cell spanning iCols, then
                            // total hours and the training column when included.
                            table.AddCell(new Phrase("Totals", f8Bold));
                            // iCols makes the row fill the table: 2N+1 without training leaves 1 +
                            // 2N+1 + 1 = 2N+3 cells.
                            int iCols = 0;
                            if (m_bTrainingInstalled && cbIncludeTraining.Checked)
                                iCols = (GetCallTypeIDList().Count * 2) + 3;
                            else
                                iCols = (GetCallTypeIDList().Count * 2) + 1;
                            PdfPCell cell3 = new PdfPCell(new Phrase("", f8Normal));
                            cell3.Colspan = iCols;
                            table.AddCell(cell3);
                            if (cbHoursInDecimal.Checked)
                                table.AddCell(new Phrase(ConvertMinutesToDecimalHoursFormat(iTotalMinutes), f8Bold));
                            else
                                table.AddCell(new Phrase(ConvertMinutesToHoursFormat(iTotalMinutes), f8Bold));
                            if (m_bTrainingInstalled && cbIncludeTraining.Checked)
                                table.AddCell(new Phrase(iTotalTrainingMinutes.ToString(), f8Bold));
                            iCount += 1;
                            iAdjustTop = (int)iTop - (int)table.WriteSelectedRows(iCount - 1, -1, iLeft, iTop - iAdjustTop, cb);
                        }
                        else if (myReportMode == ReportMode.CALLDISTRIBUTION)
                        {
                            iTextSharp.text.Font fontBold8 = iTextSharp.text.FontFactory.GetFont("Helvetica", 8, iTextSharp.text.Font.BOLD, new iTextSharp.text.BaseColor(0, 0, 0));
                            iTextSharp.text.Font fontBold16 = iTextSharp.text.FontFactory.GetFont("Helvetica", 16, iTextSharp.text.Font.BOLD, new iTextSharp.text.BaseColor(0, 0, 0));
                            iTextSharp.text.Font font8 = iTextSharp.text.FontFactory.GetFont("Helvetica", 8);
                            // Three relative widths: a label column, a bar column of 80, and a
                            // count column.
                            float[] widths = new float[] { 10f, 80f, 10f };

                            PdfPTable table = null;
                            PdfPCell c1 = null;
                            foreach (CallType calltype in listCallTypes)
                            {
                                // Only call types flagged for the man hours report get their own
                                // graphs.
                                if (calltype.m_bIncludeInManHoursReport)
                                {
                                    //*******************
                                    //* CALL TYPE GRAPH *
                                    //*******************
                                    // Headings
                                    table = new PdfPTable(3);
                                    table.TotalWidth = iRight - iLeft;
                                    table.WidthPercentage = 100;
                                    table.DefaultCell.HorizontalAlignment = Element.ALIGN_CENTER;
                                    table.DefaultCell.VerticalAlignment = Element.ALIGN_TOP;
                                    table.SetWidths(widths);

                                    int iCalls = GetNumberOfCallsForThisType(calltype.m_iCallTypeID, listCalls, GetStationAssignmentID(cbStationAssignment.Text), cbAlarmBoxZone.Text);
                                    StringBuilder sbcalltype = new StringBuilder();
                                    sbcalltype.AppendFormat("{0} ({1} Call{2})", calltype.m_sType, iCalls, iCalls == 1 ? "" : "s");
                                    c1 = new iTextSharp.text.pdf.PdfPCell(new Phrase(sbcalltype.ToString(), fontBold16));
                                    c1.Colspan = 3;
                                    c1.HorizontalAlignment = Element.ALIGN_CENTER;
                                    table.AddCell(c1);
                                    table.AddCell(new Phrase("Time", fontBold8));
                                    table.AddCell(new Phrase("", fontBold8));
                                    table.AddCell(new Phrase("Number", fontBold8));
                                    table.HeaderRows = 1;
                                    // The largest hourly count sets the bar scale.
                                    int iMax = GetMaxCalls(calltype.m_iCallTypeID, listCalls, true);
                                    for (int i = 0; i < 24; i++)
                                    {
                                        int iTotal = GetNumberOfCallsForThisHourAndType(i, calltype.m_iCallTypeID, listCalls, true);
                                        // The hour label is the hour times 100 padded to four
                                        // digits: hour 7 prints 0700.
                                        table.AddCell(new Phrase((i * 100).ToString("D4"), font8));
                                        PdfPTable cell = new PdfPTable(1);
                                        // Bars scale to 400 points at the maximum: a maximum of 10
                                        // and a count of 4 gives 160; a zero count is drawn as 1
                                        // point.
                                        float x = (400.0f / iMax) * iTotal;
                                        if (x == 0f)
                                            x = 1f;
                                        cell.TotalWidth = x;
                                        cell.LockedWidth = true;
                                        cell.DefaultCell.BackgroundColor = BaseColor.BLACK;
                                        cell.DefaultCell.HorizontalAlignment = Element.ALIGN_LEFT;
                                        cell.AddCell(new Phrase("", font8));
                                        cell.HorizontalAlignment = Element.ALIGN_LEFT;
                                        table.AddCell(cell);
                                        table.AddCell(new Phrase(iTotal.ToString(), font8));
                                    }
                                    // The hour table is drawn whole, followed by a 20-point gap.
                                    iAdjustTop = (int)iTop - (int)table.WriteSelectedRows(0, -1, iLeft, iTop - iAdjustTop, cb);
                                    iAdjustTop += 20;

                                    //*******************
                                    //* DAY OF WEEK GRAPH *
                                    //*******************
                                    // Headings
                                    table = new PdfPTable(3);
                                    table.TotalWidth = iRight - iLeft;
                                    table.WidthPercentage = 100;
                                    table.DefaultCell.HorizontalAlignment = Element.ALIGN_CENTER;
                                    table.DefaultCell.VerticalAlignment = Element.ALIGN_TOP;
                                    table.SetWidths(widths);

                                    table.AddCell(new Phrase("Day", fontBold8));
                                    table.AddCell(new Phrase("", fontBold8));
                                    table.AddCell(new Phrase("Number", fontBold8));
                                    table.HeaderRows = 1;
                                    int iMax2 = GetMaxCallsForADay(calltype.m_iCallTypeID, listCalls, true);
                                    // Days follow the DayOfWeek enum order, starting with Sunday.
                                    foreach (DayOfWeek day in Enum.GetValues(typeof(DayOfWeek)))
                                    {
                                        int iTotal = GetNumberOfCallsForThisDayAndType(day, calltype.m_iCallTypeID, listCalls, true);
                                        table.AddCell(new Phrase(day.ToString(), font8));
                                        PdfPTable cell = new PdfPTable(1);
                                        float x = (400.0f / iMax2) * iTotal;
                                        if (x == 0f)
                                            x = 1f;
                                        cell.TotalWidth = x;
                                        cell.LockedWidth = true;
                                        cell.DefaultCell.BackgroundColor = BaseColor.BLACK;
                                        cell.DefaultCell.HorizontalAlignment = Element.ALIGN_LEFT;
                                        cell.AddCell(new Phrase("", font8));
                                        cell.HorizontalAlignment = Element.ALIGN_LEFT;
                                        table.AddCell(cell);
                                        table.AddCell(new Phrase(iTotal.ToString(), font8));
                                    }
                                    // The day table is drawn whole and the offset is not advanced,
                                    // since a new page follows.
                                    table.WriteSelectedRows(0, -1, iLeft, iTop - iAdjustTop, cb);
                                    // Start a new page for the next call type
                                    WritePageTrailer(cb);
                                    // Each flagged type's graphs end on their own page.
                                    pdfDoc.NewPage();
                                    WritePageHeader(pdfDoc, cb, sReportTitle, sPersonnelName, iSelectedFFID, myAppSettings.TitleBarText);
                                }
                            }
                            //**********************
                            //* CALLS WITHOUT TYPE *
                            //**********************
                            // Headings
                            table = new PdfPTable(3);
                            table.TotalWidth = iRight - iLeft;
                            table.WidthPercentage = 100;
                            table.DefaultCell.HorizontalAlignment = Element.ALIGN_CENTER;
                            table.DefaultCell.VerticalAlignment = Element.ALIGN_TOP;
                            table.SetWidths(widths);

                            // The next section counts calls with no special duty, passing false to
                            // the same helpers.
                            int iCalltotal = GetTotalCallsNoSpecialDuty(listCalls);
                            c1 = new iTextSharp.text.pdf.PdfPCell(new Phrase("Total with no Special Duty (" + iCalltotal.ToString() + " Calls)", fontBold16));
                            c1.Colspan = 3;
                            c1.HorizontalAlignment = Element.ALIGN_CENTER;
                            table.AddCell(c1);
                            table.AddCell(new Phrase("Time", fontBold8));
                            table.AddCell(new Phrase("", fontBold8));
                            table.AddCell(new Phrase("Number", fontBold8));
                            table.HeaderRows = 1;

                            // false here, and true in the all-calls section, selects which calls
                            // the helpers count.
                            int iMax3 = GetMaxCalls(-1, listCalls, false);
                            for (int i = 0; i < 24; i++)
                            {
                                int iTotal = GetNumberOfCallsForThisHourAndType(i, -1, listCalls, false);
                                table.AddCell(new Phrase((i * 100).ToString("D4"), font8));
                                PdfPTable cell = new PdfPTable(1);
                                float x = (400.0f / iMax3) * iTotal;
                                if (x == 0f)
                                    x = 1f;
                                cell.TotalWidth = x;
                                cell.LockedWidth = true;
                                cell.DefaultCell.BackgroundColor = BaseColor.BLACK;
                                cell.DefaultCell.HorizontalAlignment = Element.ALIGN_LEFT;
                                cell.AddCell(new Phrase("", font8));
                                cell.HorizontalAlignment = Element.ALIGN_LEFT;
                                table.AddCell(cell);
                                table.AddCell(new Phrase(iTotal.ToString(), font8));
                            }
                            iAdjustTop = (int)iTop - (int)table.WriteSelectedRows(0, -1, iLeft, iTop - iAdjustTop, cb);
                            iAdjustTop += 20;

                            //*******************
                            //* DAY OF WEEK GRAPH *
                            //*******************
                            // Headings
                            table = new PdfPTable(3);
                            table.TotalWidth = iRight - iLeft;
                            table.WidthPercentage = 100;
                            table.DefaultCell.HorizontalAlignment = Element.ALIGN_CENTER;
                            table.DefaultCell.VerticalAlignment = Element.ALIGN_TOP;
                            table.SetWidths(widths);

                            table.AddCell(new Phrase("Day", fontBold8));
                            table.AddCell(new Phrase("", fontBold8));
                            table.AddCell(new Phrase("Number", fontBold8));
                            table.HeaderRows = 1;
                            int iMax4 = GetMaxCallsForADay(-1, listCalls, false);
                            foreach (DayOfWeek day in Enum.GetValues(typeof(DayOfWeek)))
                            {
                                int iTotal = GetNumberOfCallsForThisDayAndType(day, -1, listCalls, false);
                                table.AddCell(new Phrase(day.ToString(), font8));
                                PdfPTable cell = new PdfPTable(1);
                                float x = (400.0f / iMax4) * iTotal;
                                if (x == 0f)
                                    x = 1f;
                                cell.TotalWidth = x;
                                cell.LockedWidth = true;
                                cell.DefaultCell.BackgroundColor = BaseColor.BLACK;
                                cell.DefaultCell.HorizontalAlignment = Element.ALIGN_LEFT;
                                cell.AddCell(new Phrase("", font8));
                                cell.HorizontalAlignment = Element.ALIGN_LEFT;
                                table.AddCell(cell);
                                table.AddCell(new Phrase(iTotal.ToString(), font8));
                            }
                            table.WriteSelectedRows(0, -1, iLeft, iTop - iAdjustTop, cb);

                            // A new page starts the all-calls section.
                            WritePageTrailer(cb);
                            pdfDoc.NewPage();
                            WritePageHeader(pdfDoc, cb, sReportTitle, sPersonnelName, iSelectedFFID, myAppSettings.TitleBarText);

                            // Headings For all calls
                            table = new PdfPTable(3);
                            table.TotalWidth = iRight - iLeft;
                            table.WidthPercentage = 100;
                            table.DefaultCell.HorizontalAlignment = Element.ALIGN_CENTER;
                            table.DefaultCell.VerticalAlignment = Element.ALIGN_TOP;
                            table.SetWidths(widths);

                            c1 = new iTextSharp.text.pdf.PdfPCell(new Phrase("Total (" + listCalls.Count.ToString() + " Calls)", fontBold16));
                            c1.Colspan = 3;
                            c1.HorizontalAlignment = Element.ALIGN_CENTER;
                            table.AddCell(c1);
                            table.AddCell(new Phrase("Time", fontBold8));
                            table.AddCell(new Phrase("", fontBold8));
                            table.AddCell(new Phrase("Number", fontBold8));
                            table.HeaderRows = 1;

                            // The all-calls section repeats the hour and day tables, counting
                            // every call.
                            iMax3 = GetMaxCalls(-1, listCalls, true);
                            for (int i = 0; i < 24; i++)
                            {
                                int iTotal = GetNumberOfCallsForThisHourAndType(i, -1, listCalls, true);
                                table.AddCell(new Phrase((i * 100).ToString("D4"), font8));
                                PdfPTable cell = new PdfPTable(1);
                                float x = (400.0f / iMax3) * iTotal;
                                if (x == 0f)
                                    x = 1f;
                                cell.TotalWidth = x;
                                cell.LockedWidth = true;
                                cell.DefaultCell.BackgroundColor = BaseColor.BLACK;
                                cell.DefaultCell.HorizontalAlignment = Element.ALIGN_LEFT;
                                cell.AddCell(new Phrase("", font8));
                                cell.HorizontalAlignment = Element.ALIGN_LEFT;
                                table.AddCell(cell);
                                table.AddCell(new Phrase(iTotal.ToString(), font8));
                            }
                            iAdjustTop = (int)iTop - (int)table.WriteSelectedRows(0, -1, iLeft, iTop - iAdjustTop, cb);
                            iAdjustTop += 20;

                            //*******************
                            //* DAY OF WEEK GRAPH *
                            //*******************
                            // Headings
                            table = new PdfPTable(3);
                            table.TotalWidth = iRight - iLeft;
                            table.WidthPercentage = 100;
                            table.DefaultCell.HorizontalAlignment = Element.ALIGN_CENTER;
                            table.DefaultCell.VerticalAlignment = Element.ALIGN_TOP;
                            table.SetWidths(widths);

                            table.AddCell(new Phrase("Day", fontBold8));
                            table.AddCell(new Phrase("", fontBold8));
                            table.AddCell(new Phrase("Number", fontBold8));
                            table.HeaderRows = 1;
                            int iMax5 = GetMaxCallsForADay(-1, listCalls, true);
                            foreach (DayOfWeek day in Enum.GetValues(typeof(DayOfWeek)))
                            {
                                int iTotal = GetNumberOfCallsForThisDayAndType(day, -1, listCalls, true);
                                table.AddCell(new Phrase(day.ToString(), font8));
                                PdfPTable cell = new PdfPTable(1);
                                float x = (400.0f / iMax5) * iTotal;
                                if (x == 0f)
                                    x = 1f;
                                cell.TotalWidth = x;
                                cell.LockedWidth = true;
                                cell.DefaultCell.BackgroundColor = BaseColor.BLACK;
                                cell.DefaultCell.HorizontalAlignment = Element.ALIGN_LEFT;
                                cell.AddCell(new Phrase("", font8));
                                cell.HorizontalAlignment = Element.ALIGN_LEFT;
                                table.AddCell(cell);
                                table.AddCell(new Phrase(iTotal.ToString(), font8));
                            }
                            table.WriteSelectedRows(0, -1, iLeft, iTop - iAdjustTop, cb);
                        }
                        else if (myReportMode == ReportMode.CALLGRAPH)
                        {
                            // The call graph draws a month grid and a symbol for each call,
                            // starting a new page when the month changes.
                            int iBoxHeight = 26;
                            float fWidthOfBox = 0;
                            float fHeightOfBox = 0;
                            if (listCalls.Count > 0)
                            {
                                // The first call's month and year start the first grid.
                                int iMonthCheck = listCalls[0].m_dtAlarmDate.Month;
                                int iYear = listCalls[0].m_dtAlarmDate.Year;
                                int iCalls = 0;
                                int iCallsForFF = 0;
                                int iCallsForFFWorkHours = 0;
                                int iAttended = 0;

                                // The outline returns box width and height used to place symbols.
                                WriteGraphOutline(cb, iBoxHeight, iMonthCheck, iYear, out fWidthOfBox, out fHeightOfBox);

                                foreach (CallRecord call in listCalls)
                                {
                                    // A new month writes the current month's summary, resets
                                    // counters, and starts a new page with a new title and grid.
                                    if (call.m_dtAlarmDate.Month != iMonthCheck)
                                    {
                                        WriteGraphSummary(cb, iCalls, iCallsForFF, iCallsForFFWorkHours, iAttended);
                                        iCalls = 0;
                                        iCallsForFF = 0;
                                        iAttended = 0;
                                        iCallsForFFWorkHours = 0;
                                        iMonthCheck = call.m_dtAlarmDate.Month;
                                        iYear = call.m_dtAlarmDate.Year;
                                        WritePageTrailer(cb);
                                        pdfDoc.NewPage();
                                        WritePageHeader(pdfDoc, cb, "Call History Graph for " + GetMonthName(iMonthCheck) + " " + iYear.ToString(), sPersonnelName, iSelectedFFID, myAppSettings.TitleBarText);
                                        WriteGraphOutline(cb, iBoxHeight, iMonthCheck, iYear, out fWidthOfBox, out fHeightOfBox);
                                    }
                                    // Calls with alarm time 0 are neither counted nor drawn.
                                    if (call.m_iAlarmTime > 0)
                                    {
                                        iCalls++;
                                        // work hours count
                                        if (call.m_dtAlarmDate.DayOfWeek != DayOfWeek.Saturday && call.m_dtAlarmDate.DayOfWeek != DayOfWeek.Sunday)
                                        {
                                            // Work hours are weekdays with alarm times 0800
                                            // through 1700, inclusive.
                                            if (call.m_iAlarmTime >= 800 && call.m_iAlarmTime <= 1700)
                                            {
                                                iCallsForFFWorkHours++;
                                            }
                                        }
                                        // x is the day's column: day 3 gives two box widths plus
                                        // iLeft plus 26 plus 1.
                                        float fLeftBox1 = ((call.m_dtAlarmDate.Day - 1) * fWidthOfBox) + (iLeft + iBoxHeight) + 1;
                                        int iHours = GetHour(call.m_iAlarmTime);
                                        int iMinutes = GetMinute(call.m_iAlarmTime);
                                        // y adds hours times box height, the minute fraction of a
                                        // box, and iBottom plus 40.
                                        float fTop = (iHours * fHeightOfBox) + (fHeightOfBox / 60 * iMinutes) + (iBottom + 40);
                                        // A y above the drawing area is placed at 466 instead.
                                        if (fTop > ((iTop - iAdjustTop) - 8))
                                        {
                                            fTop = 466;
                                        }
                                        // found marks whether the member attended the call;
                                        // attended weekday work-hour calls also count separately.
                                        bool found = false;
                                        foreach (CallRecord call2 in listCallsAttended)
                                        {
                                            if (call.m_iCallRecordID == call2.m_iCallRecordID)
                                            {
                                                if (call.m_dtAlarmDate.DayOfWeek != DayOfWeek.Saturday && call.m_dtAlarmDate.DayOfWeek != DayOfWeek.Sunday)
                                                {
                                                    if (call.m_iAlarmTime >= 800 && call.m_iAlarmTime <= 1700)
                                                    {
                                                        iCallsForFF++;
                                                    }
                                                }
                                                iAttended++;
                                                found = true;
                                                break;
                                            }
                                        }
                                        // Symbols depend on whether a member is chosen, whether
                                        // attended, the call type, and the attendee count.
                                        WriteCallSymbols(cb, cbPersonnel.Text.Length > 0, found, call.m_iCallTypeID, call.m_iNumAttendees, fLeftBox1 + 8, fTop);
                                    }
                                }
                                // The last month's summary is written after the loop.
                                WriteGraphSummary(cb, iCalls, iCallsForFF, iCallsForFFWorkHours, iAttended);
                            }
                        }
                        else if (myReportMode == ReportMode.YEARSUMMARY)
                        {
                            if (sYear.Length > 0)
                            {
                                // The wait dialog shows progress per member.
                                PleaseWaitDlg pleasewait = new PleaseWaitDlg();
                                pleasewait.Show();
                                pleasewait.Refresh();
                                PdfPTable table = new PdfPTable(14);
                                table.TotalWidth = iRight - iLeft;
                                table.WidthPercentage = 100;
                                table.DefaultCell.HorizontalAlignment = Element.ALIGN_CENTER;
                                table.DefaultCell.VerticalAlignment = Element.ALIGN_MIDDLE;
                                // Fourteen columns: name, twelve months, and the total.
                                float[] widths = new float[] { 20f, 6f, 6f, 6f, 6f, 6f, 6f, 6f, 6f, 6f, 6f, 6f, 6f, 8f };
                                table.SetWidths(widths);
                                iTextSharp.text.Font f8Bold = iTextSharp.text.FontFactory.GetFont("Helvetica", 8, iTextSharp.text.Font.BOLD, new iTextSharp.text.BaseColor(0, 0, 0));
                                iTextSharp.text.Font f8Normal = iTextSharp.text.FontFactory.GetFont("Helvetica", 8);

                                List<int> totals = new List<int>();
                                int iStartMonth = cbStartMonth.SelectedIndex + 1;
                                int iYearB = Convert.ToInt32(sYear);
                                bool bIncrement = true;
                                // Months wrap: start month 10 gives 10, 11, 12, then 1 and 2 of
                                // the next year; bIncrement raises the year only once.
                                for (int i = 0; i < 12; i++)
                                {
                                    int iMonth2 = iStartMonth + i;
                                    if (iStartMonth + i > 12)
                                    {
                                        iMonth2 = iStartMonth + i - 12;
                                        if (bIncrement)
                                        {
                                            iYearB += 1;
                                            bIncrement = false;
                                        }
                                    }
                                    // Monthly totals are taken from all fetched calls before any
                                    // row is drawn, and reused in headings and percentages.
                                    int iTotal = GetMonthTotal(iYearB, iMonth2, listCalls, false);
                                    totals.Add(iTotal);
                                }

                                // Headings
                                table.AddCell(new Phrase((cbHideNames.Checked ? "ID" : "Name"), f8Bold));
                                // The year is reset before each wrap loop so every loop runs over
                                // the same months.
                                iYearB = Convert.ToInt32(sYear);
                                bIncrement = true;
                                for (int i = 0; i < 12; i++)
                                {
                                    int iMonth2 = iStartMonth + i;
                                    if (iStartMonth + i > 12)
                                    {
                                        iMonth2 = iStartMonth + i - 12;
                                        if (bIncrement)
                                        {
                                            iYearB += 1;
                                            bIncrement = false;
                                        }
                                    }
                                    table.AddCell(new Phrase(GetMonthAbbrev(iMonth2) + " (" + totals[i].ToString() + ")", f8Bold));
                                }
                                // The total heading shows all fetched calls.
                                table.AddCell(new Phrase("Total (" + listCalls.Count.ToString() + ")", f8Bold));
                                iAdjustTop = (int)iTop - (int)table.WriteSelectedRows(0, 1, iLeft, iTop - iAdjustTop, cb);
                                table.HeaderRows = 1;
                                int iRow = 1;
                                foreach (AttendanceRecord attendee in listAttendees)
                                {
                                    if (cbStationAssignment.Text.Length <= 0 || attendee.StationAssignment == GetStationAssignmentID(cbStationAssignment.Text))
                                    {
                                        pleasewait.SetMessage("Fetching data for " + attendee.Name);
                                        if (CheckForPageBreak(pdfDoc, cb, sReportTitle, sPersonnelName, iSelectedFFID))
                                        {
                                            // Headings
                                            table.AddCell(new Phrase((cbHideNames.Checked ? "ID" : "Name"), f8Bold));
                                            iYearB = Convert.ToInt32(sYear);
                                            bIncrement = true;
                                            for (int i = 0; i < 12; i++)
                                            {
                                                int iMonth2 = iStartMonth + i;
                                                if (iStartMonth + i > 12)
                                                {
                                                    iMonth2 = iStartMonth + i - 12;
                                                    if (bIncrement)
                                                    {
                                                        iYearB += 1;
                                                        bIncrement = false;
                                                    }
                                                }
                                                table.AddCell(new Phrase(GetMonthAbbrev(iMonth2) + " (" + totals[i].ToString() + ")", f8Bold));
                                            }
                                            table.AddCell(new Phrase("Total (" + listCalls.Count.ToString() + ")", f8Bold));
                                            iRow += 1;
                                            iAdjustTop = (int)iTop - (int)table.WriteSelectedRows(iRow - 1, -1, iLeft, iTop - iAdjustTop, cb);
                                        }
                                        if (iRow % 2 == 1)
                                            table.DefaultCell.GrayFill = 0.90f;
                                        // Each member's calls for the whole year window are
                                        // fetched inside the loop.
                                        List<CallRecord> CallsForMonth = new List<CallRecord>();
                                        int iMonth3 = cbStartMonth.SelectedIndex + 1;
                                        int iYear2 = Convert.ToInt32(sYear);
                                        DateTime dtStart = new DateTime(iYear2, iMonth3, 1);
                                        DateTime dtEnd = dtStart.AddYears(1).AddDays(-1);
                                        if (bIsMySQL)
                                            myDB.GetCallRecords(ref CallsForMonth, dtStart.ToString("yyyy-MM-dd"), dtEnd.ToString("yyyy-MM-dd"), attendee.FFID, GetCallTypeIDList(), false, myAppSettings.Canadian, GetStationAssignmentID(cbStationAssignment.Text), cbAlarmBoxZone.Text, GetApparatusID(cbApparatus.Text), -1);
                                        else
                                            myDB.GetCallRecords(ref CallsForMonth, dtStart.ToShortDateString(), dtEnd.ToShortDateString(), attendee.FFID, GetCallTypeIDList(), false, myAppSettings.Canadian, GetStationAssignmentID(cbStationAssignment.Text), cbAlarmBoxZone.Text, GetApparatusID(cbApparatus.Text), -1);
                                        if (cbHideNames.Checked)
                                        {
                                            // Hidden names show the last four characters of SSN,
                                            // or XXXX when it has fewer than four.
                                            if (attendee.SSN.Length > 3)
                                                table.AddCell(new Phrase(attendee.SSN.Substring(attendee.SSN.Length - 4, 4), f8Normal));
                                            else
                                                table.AddCell(new Phrase("XXXX", f8Normal));
                                        }
                                        else
                                        {
                                            table.AddCell(new Phrase(attendee.Name, f8Normal));
                                        }
                                        int iAttendedTotal = 0;
                                        iYearB = Convert.ToInt32(sYear);
                                        bIncrement = true;
                                        for (int i = 0; i < 12; i++)
                                        {
                                            int iMonth2 = iStartMonth + i;
                                            if (iStartMonth + i > 12)
                                            {
                                                iMonth2 = iStartMonth + i - 12;
                                                if (bIncrement)
                                                {
                                                    iYearB += 1;
                                                    bIncrement = false;
                                                }
                                            }
                                            // Each month cell shows the member's count and its
                                            // share of that month's total.
                                            iAttendedTotal = GetMonthTotal(iYearB, iMonth2, CallsForMonth, false);
                                            table.AddCell(new Phrase(iAttendedTotal.ToString() + GetPercentage(iAttendedTotal, totals[i]), f8Normal));
                                        }
                                        // The total cell shows the member's year count and share
                                        // of all calls.
                                        table.AddCell(new Phrase(CallsForMonth.Count.ToString() + GetPercentage(CallsForMonth.Count, listCalls.Count), f8Bold));
                                        if (iRow % 2 == 1)
                                            table.DefaultCell.GrayFill = 1.0f;
                                        iRow += 1;
                                        iAdjustTop = (int)iTop - (int)table.WriteSelectedRows(iRow - 1, -1, iLeft, iTop - iAdjustTop, cb);
                                    }
                                }
                                // The wait dialog closes after the table.
                                pleasewait.Close();

                            }
                            else
                            {
                                // Shown when no year was available; the PDF is still finished but
                                // not opened.
                                MessageBox.Show("There is no call data to create a report", "No Data", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            }
                        }
                        else if (myReportMode == ReportMode.CALLCHECKIN)
                        {
                            // The check-in sheet is a blank form with six equal-width columns.
                            PdfPTable table = new PdfPTable(6);
                            table.TotalWidth = iRight - iLeft;
                            table.WidthPercentage = 100;
                            table.DefaultCell.HorizontalAlignment = Element.ALIGN_CENTER;
                            table.DefaultCell.VerticalAlignment = Element.ALIGN_MIDDLE;
                            float[] widths = new float[] { 17f, 16f, 17f, 17f, 16f, 17f };
                            table.SetWidths(widths);
                            iTextSharp.text.Font fontBold8 = iTextSharp.text.FontFactory.GetFont("Helvetica", 8, iTextSharp.text.Font.BOLD, new iTextSharp.text.BaseColor(0, 0, 0));
                            iTextSharp.text.Font font8 = iTextSharp.text.FontFactory.GetFont("Helvetica", 8);
                            // iRow counts rows written so far.
                            int iRow = 0;

                            // Make header
                            table.AddCell(new Phrase("Date:", fontBold8));
                            // Each labelled line has a label cell and an empty cell spanning five
                            // columns.
                            iTextSharp.text.pdf.PdfPCell c1 = new iTextSharp.text.pdf.PdfPCell(new Phrase("", font8));
                            c1.Colspan = 5;
                            c1.HorizontalAlignment = Element.ALIGN_LEFT;
                            table.AddCell(c1);
                            iRow += 1;
                            iAdjustTop = (int)iTop - (int)table.WriteSelectedRows(iRow - 1, -1, iLeft, iTop - iAdjustTop, cb);
                            table.AddCell(new Phrase("Time:", fontBold8));
                            c1 = new iTextSharp.text.pdf.PdfPCell(new Phrase("", font8));
                            c1.Colspan = 5;
                            c1.HorizontalAlignment = Element.ALIGN_LEFT;
                            table.AddCell(c1);
                            iRow += 1;
                            iAdjustTop = (int)iTop - (int)table.WriteSelectedRows(iRow - 1, -1, iLeft, iTop - iAdjustTop, cb);
                            table.AddCell(new Phrase("Type:", fontBold8));
                            c1 = new iTextSharp.text.pdf.PdfPCell(new Phrase("(circle one)", font8));
                            c1.Colspan = 5;
                            c1.HorizontalAlignment = Element.ALIGN_CENTER;
                            table.AddCell(c1);
                            iRow += 1;
                            iAdjustTop = (int)iTop - (int)table.WriteSelectedRows(iRow - 1, -1, iLeft, iTop - iAdjustTop, cb);

                            // i counts cells in the current row of call types; a full row of six
                            // is written and i restarts.
                            int i = 0;
                            foreach (CallType calltype in listCallTypes)
                            {
                                table.AddCell(new Phrase(calltype.m_sType, font8));
                                i += 1;
                                if (i == 6)
                                {
                                    iRow += 1;
                                    iAdjustTop = (int)iTop - (int)table.WriteSelectedRows(iRow - 1, -1, iLeft, iTop - iAdjustTop, cb);
                                    i = 0;
                                }
                            }
                            // Training is added as the last choice.
                            table.AddCell(new Phrase("Training", font8));
                            i += 1;
                            if (i == 6)
                            {
                                iRow += 1;
                                iAdjustTop = (int)iTop - (int)table.WriteSelectedRows(iRow - 1, -1, iLeft, iTop - iAdjustTop, cb);
                            }
                            else
                            {
                                // An unfinished row is padded: i cells used leave 6 - i columns,
                                // so 8 types plus Training leaves 3 cells, then a 3-column blank.
                                switch (i)
                                {
                                    case 1:
                                        {
                                            c1 = new iTextSharp.text.pdf.PdfPCell(new Phrase("", font8));
                                            c1.Colspan = 5;
                                            c1.HorizontalAlignment = Element.ALIGN_LEFT;
                                            table.AddCell(c1);
                                        }
                                        break;
                                    case 2:
                                        {
                                            c1 = new iTextSharp.text.pdf.PdfPCell(new Phrase("", font8));
                                            c1.Colspan = 4;
                                            c1.HorizontalAlignment = Element.ALIGN_LEFT;
                                            table.AddCell(c1);
                                        }
                                        break;
                                    case 3:
                                        {
                                            c1 = new iTextSharp.text.pdf.PdfPCell(new Phrase("", font8));
                                            c1.Colspan = 3;
                                            c1.HorizontalAlignment = Element.ALIGN_LEFT;
                                            table.AddCell(c1);
                                        }
                                        break;
                                    case 4:
                                        {
                                            c1 = new iTextSharp.text.pdf.PdfPCell(new Phrase("", font8));
                                            c1.Colspan = 2;
                                            c1.HorizontalAlignment = Element.ALIGN_LEFT;
                                            table.AddCell(c1);
                                        }
                                        break;
                                    case 5:
                                        {
                                            table.AddCell(new Phrase("", font8));
                                        }
                                        break;
                                }
                                iRow += 1;
                                iAdjustTop = (int)iTop - (int)table.WriteSelectedRows(iRow - 1, -1, iLeft, iTop - iAdjustTop, cb);
                            }
                            // The remaining form lines each have a label and a blank five-column
                            // area.
                            table.AddCell(new Phrase("Incident #:", fontBold8));
                            c1 = new iTextSharp.text.pdf.PdfPCell(new Phrase("", font8));
                            c1.Colspan = 5;
                            c1.HorizontalAlignment = Element.ALIGN_LEFT;
                            table.AddCell(c1);
                            iRow += 1;
                            iAdjustTop = (int)iTop - (int)table.WriteSelectedRows(iRow - 1, -1, iLeft, iTop - iAdjustTop, cb);

                            table.AddCell(new Phrase("Address:", fontBold8));
                            c1 = new iTextSharp.text.pdf.PdfPCell(new Phrase("", font8));
                            c1.Colspan = 5;
                            c1.HorizontalAlignment = Element.ALIGN_LEFT;
                            table.AddCell(c1);
                            iRow += 1;
                            iAdjustTop = (int)iTop - (int)table.WriteSelectedRows(iRow - 1, -1, iLeft, iTop - iAdjustTop, cb);

                            table.AddCell(new Phrase("Brief Description:", fontBold8));
                            c1 = new iTextSharp.text.pdf.PdfPCell(new Phrase("", font8));
                            c1.Colspan = 5;
                            c1.HorizontalAlignment = Element.ALIGN_LEFT;
                            table.AddCell(c1);
                            iRow += 1;
                            iAdjustTop = (int)iTop - (int)table.WriteSelectedRows(iRow - 1, -1, iLeft, iTop - iAdjustTop, cb);

                            // CHECK IN 
                            iAdjustTop += (iLineHeight * 2);
                            // Names are placed in three columns: at iLeft, a third and two thirds
                            // across the table width.
                            float fFF2column = (table.TotalWidth / 3) + iLeft;
                            float fFF3column = ((table.TotalWidth / 3) * 2) + iLeft;

                            // Check headings are drawn above each of the three columns.
                            WriteCheckHeading(cb, iLeft);
                            WriteCheckHeading(cb, fFF2column);
                            WriteCheckHeading(cb, fFF3column);
                            iAdjustTop += iLineHeight;
                            int iCount = 1;
                            foreach (Firefighter attendee in listFFs)
                            {
                                if (cbStationAssignment.Text.Length <= 0 || attendee.StationAssignment == GetStationAssignmentID(cbStationAssignment.Text))
                                {
                                    // iCount cycles 1 to 3 for the column; after the third name
                                    // the line moves down.
                                    WriteCheckMark(cb, false, attendee.FFName, (iCount == 1 ? iLeft : (iCount == 2 ? fFF2column : fFF3column)));
                                    iCount += 1;
                                    if (iCount > 3)
                                    {
                                        iCount = 1;
                                        iAdjustTop += iLineHeight;
                                    }
                                    CheckForPageBreak(pdfDoc, cb, sReportTitle, sPersonnelName, iSelectedFFID);
                                }
                            }
                            iAdjustTop += (iLineHeight * 2);

                        } // end of CallCheckIn
                        else if (myReportMode == ReportMode.SCBAUSE)
                        {
                            // With a member chosen, each call where that member used SCBA gets a
                            // row with bottles; otherwise one row per member.
                            if (cbPersonnel.Text.Length != 0)
                            {
                                PdfPTable table = new PdfPTable(5);
                                table.TotalWidth = iRight - iLeft;
                                table.WidthPercentage = 100;
                                table.DefaultCell.HorizontalAlignment = Element.ALIGN_CENTER;
                                table.DefaultCell.VerticalAlignment = Element.ALIGN_MIDDLE;
                                float[] widths2 = new float[] { 15f, 15f, 15f, 25f, 15f };
                                table.SetWidths(widths2);
                                iTextSharp.text.Font f8Bold = iTextSharp.text.FontFactory.GetFont("Helvetica", 8, iTextSharp.text.Font.BOLD, new iTextSharp.text.BaseColor(0, 0, 0));
                                iTextSharp.text.Font f8Normal = iTextSharp.text.FontFactory.GetFont("Helvetica", 8);

                                // Headings
                                table.AddCell(new Phrase("Date", f8Bold));
                                table.AddCell(new Phrase("Type", f8Bold));
                                table.AddCell(new Phrase("Incident #", f8Bold));
                                table.AddCell(new Phrase("Incident Type", f8Bold));
                                table.AddCell(new Phrase("Bottles", f8Bold));
                                iAdjustTop = (int)iTop - (int)table.WriteSelectedRows(0, 1, iLeft, iTop - iAdjustTop, cb);
                                table.HeaderRows = 1;
                                int iCount = 1;
                                int iNumberOfCalls = 0;
                                int iTotalBottles = 0;
                                foreach (CallRecord call in listCalls)
                                {
                                    // Calls where the member did not use SCBA are skipped
                                    // entirely.
                                    if (FFUsedSCBAOnCall(call, iSelectedFFID))
                                    {
                                        int iNumBottles = NumBottlesForThisFFForThisCall(call, iSelectedFFID);
                                        iNumberOfCalls += 1;
                                        iTotalBottles += iNumBottles;
                                        if (CheckForPageBreak(pdfDoc, cb, sReportTitle, sPersonnelName, iSelectedFFID))
                                        {
                                            // Headings
                                            table.AddCell(new Phrase("Date", f8Bold));
                                            table.AddCell(new Phrase("Type", f8Bold));
                                            table.AddCell(new Phrase("Incident #", f8Bold));
                                            table.AddCell(new Phrase("Incident Type", f8Bold));
                                            table.AddCell(new Phrase("Bottles", f8Bold));
                                            iCount += 1;
                                            iAdjustTop = (int)iTop - (int)table.WriteSelectedRows(iCount - 1, -1, iLeft, iTop - iAdjustTop, cb);
                                        }
                                        if (iCount % 2 == 1)
                                            table.DefaultCell.GrayFill = 0.90f;
                                        StringBuilder sb = new StringBuilder();
                                        sb.AppendFormat("{0}", call.m_dtAlarmDate.ToString("ddd MM/dd/yyyy"));
                                        if (call.m_iAlarmTime != 0)
                                        {
                                            StringBuilder sb2 = new StringBuilder();
                                            sb2.AppendFormat("{0}", call.m_iAlarmTime);
                                            string time = sb2.ToString().PadLeft(4, '0');
                                            sb.AppendFormat(" {0}:{1}", time.Substring(0, 2), time.Substring(2, 2));
                                        }
                                        table.AddCell(new Phrase(sb.ToString(), f8Normal));
                                        table.AddCell(new Phrase(call.m_sCallType, f8Normal));
                                        table.AddCell(new Phrase(call.m_iIncidentNumber != 0 ? call.m_iIncidentNumber.ToString() : "", f8Normal));
                                        table.AddCell(new Phrase(GetIncidentTypeNumber(call.m_iIncidentTypeID) + " " + call.m_sIncidentType, f8Normal));
                                        table.AddCell(new Phrase(iNumBottles.ToString(), f8Normal));
                                        if (iCount % 2 == 1)
                                            table.DefaultCell.GrayFill = 1.0f;

                                        iCount += 1;
                                        iAdjustTop = (int)iTop - (int)table.WriteSelectedRows(iCount - 1, -1, iLeft, iTop - iAdjustTop, cb);
                                    }
                                }
                                iAdjustTop += 20;
                                CheckForPageBreak(pdfDoc, cb, sReportTitle, sPersonnelName, iSelectedFFID);
                                {
                                    // The totals row has a label across two columns, the call
                                    // count, a bottles label and the bottle total.
                                    PdfPCell cell = new PdfPCell(new Phrase("Totals Calls with SCBA:", f8Bold));
                                    cell.Colspan = 2;
                                    cell.HorizontalAlignment = Element.ALIGN_RIGHT;
                                    cell.GrayFill = table.DefaultCell.GrayFill;
                                    table.AddCell(cell);
                                    table.AddCell(new Phrase(iNumberOfCalls.ToString(), f8Bold));
                                    table.AddCell(new Phrase("Total Bottles:", f8Bold));
                                    table.AddCell(new Phrase(iTotalBottles.ToString(), f8Bold));
                                    iCount += 1;
                                    iAdjustTop = (int)iTop - (int)table.WriteSelectedRows(iCount - 1, -1, iLeft, iTop - iAdjustTop, cb);
                                }
                            }
                            else
                            {
                                // The all-member table lists calls with SCBA and bottles per
                                // member.
                                PdfPTable table = new PdfPTable(3);
                                table.TotalWidth = iRight - iLeft;
                                table.WidthPercentage = 100;
                                table.DefaultCell.HorizontalAlignment = Element.ALIGN_CENTER;
                                table.DefaultCell.VerticalAlignment = Element.ALIGN_MIDDLE;
                                float[] widths3 = new float[] { 50f, 25f, 25f };
                                table.SetWidths(widths3);
                                iTextSharp.text.Font f8Bold = iTextSharp.text.FontFactory.GetFont("Helvetica", 8, iTextSharp.text.Font.BOLD, new iTextSharp.text.BaseColor(0, 0, 0));
                                iTextSharp.text.Font f8Normal = iTextSharp.text.FontFactory.GetFont("Helvetica", 8);

                                // Headings
                                table.AddCell(new Phrase("Name", f8Bold));
                                table.AddCell(new Phrase("Calls With SCBA", f8Bold));
                                table.AddCell(new Phrase("Total Bottles", f8Bold));
                                iAdjustTop = (int)iTop - (int)table.WriteSelectedRows(0, 1, iLeft, iTop - iAdjustTop, cb);
                                table.HeaderRows = 1;
                                int iCount = 1;
                                int iNumberOfCalls = 0;
                                int iTotalBottles = 0;
                                // Every member in listFFs gets a row, including members with zero.
                                foreach (Firefighter firefighter in listFFs)
                                {
                                    int iCallsWithSCBAForFF = NumCallsWithSCBAForFFForAllCalls(listCalls, firefighter.FFID);
                                    iNumberOfCalls += iCallsWithSCBAForFF;
                                    int iBottlesForFF = NumBottlesForThisFFForAllCalls(listCalls, firefighter.FFID);
                                    iTotalBottles += iBottlesForFF;
                                    if (CheckForPageBreak(pdfDoc, cb, sReportTitle, sPersonnelName, iSelectedFFID))
                                    {
                                        // Headings
                                        table.AddCell(new Phrase("Name", f8Bold));
                                        table.AddCell(new Phrase("Calls With SCBA", f8Bold));
                                        table.AddCell(new Phrase("Total Bottles", f8Bold));
                                        iCount += 1;
                                        iAdjustTop = (int)iTop - (int)table.WriteSelectedRows(iCount - 1, -1, iLeft, iTop - iAdjustTop, cb);
                                    }
                                    if (iCount % 2 == 1)
                                        table.DefaultCell.GrayFill = 0.90f;
                                    table.AddCell(new Phrase(firefighter.FFName, f8Normal));
                                    table.AddCell(new Phrase(iCallsWithSCBAForFF.ToString(), f8Normal));
                                    table.AddCell(new Phrase(iBottlesForFF.ToString(), f8Normal));
                                    if (iCount % 2 == 1)
                                        table.DefaultCell.GrayFill = 1.0f;

                                    iCount += 1;
                                    iAdjustTop = (int)iTop - (int)table.WriteSelectedRows(iCount - 1, -1, iLeft, iTop - iAdjustTop, cb);
                                }
                                iAdjustTop += 20;
                                CheckForPageBreak(pdfDoc, cb, sReportTitle, sPersonnelName, iSelectedFFID);
                                {
                                    table.AddCell(new Phrase("Totals:", f8Bold));
                                    table.AddCell(new Phrase(iNumberOfCalls.ToString(), f8Bold));
                                    table.AddCell(new Phrase(iTotalBottles.ToString(), f8Bold));
                                    iCount += 1;
                                    iAdjustTop = (int)iTop - (int)table.WriteSelectedRows(iCount - 1, -1, iLeft, iTop - iAdjustTop, cb);
                                }
                            }
                        } // end of SCBAReport
                        else
                        {
                            // The generic report prints each attendee's name and total, then each
                            // incentive reached.
                            foreach (AttendanceRecord attendee in listAttendees)
                            {
                                // Generic one
                                cb.BeginText();
                                cb.SetFontAndSize(bf, 10);
                                cb.ShowTextAligned(Element.ALIGN_LEFT, attendee.Name, iLeft, iTop - iAdjustTop, 0);
                                cb.EndText();
                                cb.BeginText();
                                cb.SetFontAndSize(bf, 10);
                                // The total is drawn at Col2of5, which the incentive mode shifted.
                                cb.ShowTextAligned(Element.ALIGN_LEFT, attendee.TotalCallsAndNonEmergencyEvents().ToString(), Col2of5, iTop - iAdjustTop, 0);
                                cb.EndText();
                                int iCount = 0;
                                foreach (Incentive incentive in listIncentives)
                                {
                                    // An incentive is printed when the total is at least its
                                    // level, each on its own line.
                                    if (attendee.TotalCallsAndNonEmergencyEvents() >= incentive.Level)
                                    {
                                        cb.BeginText();
                                        cb.SetFontAndSize(bf, 10);
                                        cb.ShowTextAligned(Element.ALIGN_LEFT, incentive.Name, Col3of5, iTop - iAdjustTop, 0);
                                        cb.EndText();
                                        iCount += 1;
                                        iAdjustTop += 12;
                                        CheckForPageBreak(pdfDoc, cb, sReportTitle, sPersonnelName, iSelectedFFID);
                                    }
                                }
                                iAdjustTop += 5;
                                // A rule line separates attendees.
                                cb.MoveTo(iLeft, iTop - iAdjustTop);
                                cb.LineTo(iRight, iTop - iAdjustTop);
                                cb.Stroke();
                                iAdjustTop += 12;
                                CheckForPageBreak(pdfDoc, cb, sReportTitle, sPersonnelName, iSelectedFFID);
                            }
                        }
                    }
                    // A final page check runs before the trailer.
                    CheckForPageBreak(pdfDoc, cb, sReportTitle, sPersonnelName, iSelectedFFID);
                    WritePageTrailer(cb);
                    // Close finishes the temporary file before the move.
                    pdfDoc.Close();
                    // An existing file with the same name is deleted because File.Move will not
                    // overwrite.
                    if (File.Exists(sFullPath.ToString()))
                        File.Delete(sFullPath.ToString());
                    string sDirectoryOnly = string.Empty;
                    try
                    {
                        sDirectoryOnly = Path.GetDirectoryName(sFullPath.ToString());
                        if (!Directory.Exists(sDirectoryOnly))
                        {
                            Directory.CreateDirectory(sDirectoryOnly);
                        }
                    }
                    catch (Exception)
                    {
                        // The cursor is reset before the wrapping exception.
                        Cursor.Current = Cursors.Default;
                        throw new Exception("Could not create Image File Path, or part of the path name was invalid: " + sDirectoryOnly);
                    }
                    File.Move(sTempPathFile, sFullPath.ToString());
                    // The viewer is started except for a year summary without a year.
                    if (myReportMode != ReportMode.YEARSUMMARY || (myReportMode == ReportMode.YEARSUMMARY && sYear.Length > 0))
                    {
                        ProcessStartInfo OpenPDF = sAdobeExe.Length > 0 ? new ProcessStartInfo(sAdobeExe, "\"" + sFullPath.ToString() + "\"") : new ProcessStartInfo(sFullPath.ToString());
                        Process ClientPDF = new Process();
                        ClientPDF.StartInfo = OpenPDF;
                        try { ClientPDF.Start(); }
                        catch (Exception ex) { LogFile.WriteLog(m_sCWD, ex.ToString()); }
                    }
                }
                catch (DocumentException de)
                {
                    // PDF library errors reset the cursor, close the document if possible and
                    // rethrow.
                    Cursor.Current = Cursors.Default;
                    try
                    {
                        pdfDoc.Close();
                    }
                    catch (Exception)
                    {
                        Cursor.Current = Cursors.Default;
                    }
                    throw de;
                }
                catch (System.IO.IOException ioe)
                {
                    Cursor.Current = Cursors.Default;
                    try
                    {
                        pdfDoc.Close();
                    }
                    catch (Exception)
                    {
                        Cursor.Current = Cursors.Default;
                    }
                    throw ioe;
                }
                // Reached only on success.
                Cursor.Current = Cursors.Default;
            }
        }
    }
}
