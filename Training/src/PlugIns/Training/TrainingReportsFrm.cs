/*
 * Builds one PDF training report from the form's current selections when Go is clicked, using
 * iTextSharp. Control runs in a single pass: it checks the LOSAP inputs, derives the title and
 * target file name, picks the page orientation, and loads only the data set the chosen ReportMode
 * needs. It then draws the common page header and falls into one drawing branch per mode. Most
 * table branches share form fields: iTop, iLeft and iRight fix the page box, and iAdjustTop holds
 * the depth already used below the top edge, updated after each WriteSelectedRows call. The PDF is
 * written to a temporary file, closed, moved to the target name and then opened in a viewer.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Windows.Forms;
using iTextSharp.text;
using iTextSharp.text.pdf;
using MaskedTextBox;
using FentaRen.Logging;

namespace FentaRen.PlugIns.Training
{
    public partial class TrainingReportsFrm : Form
    {
        /// <summary>
        /// Runs the whole report inside the click handler. A missing LOSAP selection shows a
        /// message box, a viewer that cannot start is logged, and every other failure leaves the
        /// handler as an exception. The DocumentException and IOException catch blocks at the end
        /// close the document before rethrowing.
        /// </summary>
        private void btnGo_Click(object sender, System.EventArgs e)
        {

            #region Validate
            // Only LOSAP mode has its inputs checked before work starts. Every other mode goes
            // ahead with whatever the controls hold, empty text included, and the later lookups
            // receive that text unchanged.
            if (myReportMode == ReportMode.LOSAP)
            {
                // SelectedIndex is -1 when nothing is chosen. The sort text is later handed to
                // GetCompany to order the LOSAP rows, so the handler focuses the combo and returns
                // before any temporary file or PDF is created.
                if (cbSortBy.SelectedIndex == -1)
                {
                    MessageBox.Show("You must select sort by Deprtment ID or Last Name.", "Missing Selection", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    cbSortBy.Focus();
                    return;
                }
                // A station is required unless the State setting is "NE". With "NE" an empty
                // station text is passed on as is to GetStationAssignmentID, GetTotalAlarms and
                // GetCompany.
                if (cbStationAssignment.Text.Length == 0 && myAppSettings.State != "NE")
                {
                    MessageBox.Show("You must select a Station Assignment.", "Missing Selection", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    cbStationAssignment.Focus();
                    return;
                }
            }
            #endregion

            // GetReportTitle fills these out values. iSubject equal to -1 is the value that the
            // OSHA, driver/operator and training branches read as "no single person", and it
            // switches them to their all-personnel layouts.
            string sInstructor = string.Empty, sCourseType = string.Empty, sCourseName = string.Empty;
            int iSubject = -1;

            // sYear stays empty when the year combo is hidden or has no items. The year summary
            // tests its length to decide whether to load and draw anything, and the viewer step at
            // the end skips that mode when it is empty.
            string sYear = string.Empty;

            if (cbYear.Visible && cbYear.Items.Count > 0)
            {
                sYear = cbYear.Text;
            }

            // This first title names the output file and sets the PDF title metadata. The year
            // summary later builds its own heading text for the page header, but the file name and
            // metadata keep this version.
            string sReportTitle = GetReportTitle(out sInstructor, out iSubject, out sCourseType, out sCourseName);
            StringBuilder sbPDFName = new StringBuilder();
            // The name is the working directory, "Training_Report", an underscore, the title, the
            // timestamp, an underscore, the process id and ".PDF". Spaces become underscores and
            // slashes become dashes, so a title "Hours 1/2" yields "Hours_1-2" and the slash can
            // no longer be read as a folder separator. The timestamp follows the title with no
            // separator. The process id keeps two instances that start in the same second apart.
            sbPDFName.AppendFormat("{0}{1}_{2}{3}_{4}.PDF", m_sCWD, "Training_Report", sReportTitle.Replace(' ', '_').Replace('/', '-'),
                DateTime.Now.ToString("MM-dd-yyyy_HHmmss"),
                System.Diagnostics.Process.GetCurrentProcess().Id.ToString());
            // Writes the intended final path to the log before any drawing happens, so the entry
            // exists even when a later step throws.
            LogFile.WriteLog(m_sCWD, "Created training report: " + sbPDFName.ToString());
            // iPageNo is a form field, so it keeps its value between clicks. Resetting it here
            // restarts page numbering for each new report.
            iPageNo = 0;
            string tmpFileName = string.Empty, tmpPath = string.Empty;
            Document document = null;
            // GetTempFileName creates an empty file with a unique name. The FileStream below opens
            // it with FileMode.Create, which truncates it. The finished PDF reaches its real name
            // only through the File.Move after the document is closed.
            tmpFileName = System.IO.Path.GetTempFileName();

            // The wide layouts get a landscape A4 page: the 14-column year summary, the
            // certification matrix, LOSAP's variable column set and payroll. OSHA hours gets one
            // only when the personnel text is empty, the case in which its 19-column matrix is
            // drawn. Every other mode uses the iTextSharp default page, which is portrait A4.
            if (myReportMode == ReportMode.YEARSUMMARY ||
                myReportMode == ReportMode.CERTIFICATIONSMATRIX ||
                myReportMode == ReportMode.LOSAP ||
                myReportMode == ReportMode.PAYROLL ||
                (myReportMode == ReportMode.OSHAHOURS && cbPersonnel.Text.Length == 0))
            {
                document = new Document(iTextSharp.text.PageSize.A4.Rotate());
            }
            else
            {
                document = new Document();
            }

            // GetInstance binds the writer to the document and must come before Open. The writer
            // owns the file stream, and closing the document closes that stream, which is why
            // Close has to run before the file is moved.
            PdfWriter writer = PdfWriter.GetInstance(document, new FileStream(tmpFileName, System.IO.FileMode.Create));
            // iText only stores title and author metadata that are set before Open.
            document.AddTitle(sReportTitle);
            document.AddAuthor("FentaRen");

            document.Open();
            try
            {

                // These bounds are the page edges minus the default margins, in points, with y
                // growing upward. Each table is therefore placed at iTop - iAdjustTop and moves
                // down the page as iAdjustTop grows. They are read once, which works because a
                // single page size is chosen above for the whole document.
                iTop = document.Top;
                iBottom = document.Bottom;
                iLeft = document.Left;
                iRight = document.Right;
                iCenter = (iRight - iLeft) / 2.0f;
                PdfContentByte cb = writer.DirectContent;
                // Both base fonts are Helvetica in the CP1252 encoding and are not embedded, so
                // the viewer supplies the glyphs. bf becomes the 10-point default font on the
                // direct content further down.
                bf = BaseFont.CreateFont(BaseFont.HELVETICA, BaseFont.CP1252, BaseFont.NOT_EMBEDDED);
                bfHeading = BaseFont.CreateFont(BaseFont.HELVETICA_BOLD, BaseFont.CP1252, BaseFont.NOT_EMBEDDED);

                string sStartDate = string.Empty, sEndDate = string.Empty;

                // Dates are formatted for the database in use: yyyy-MM-dd text for MySQL, the
                // current culture's short date otherwise. A hidden picker leaves its string empty,
                // and that empty string is passed to the data calls unchanged.
                if (bIsMySQL)
                {
                    if (dtStartDate.Visible)
                    {
                        sStartDate = dtStartDate.Value.ToString("yyyy-MM-dd");
                    }
                    if (dtEndDate.Visible)
                    {
                        sEndDate = dtEndDate.Value.ToString("yyyy-MM-dd");
                    }
                }
                else
                {
                    if (dtStartDate.Visible)
                    {
                        sStartDate = dtStartDate.Value.ToShortDateString();
                    }
                    if (dtEndDate.Visible)
                    {
                        sEndDate = dtEndDate.Value.ToShortDateString();
                    }
                }
                // The branch chain below fills only the lists the chosen mode needs. The rest stay
                // empty.
                List<TrainingRecord> listTrainingRecords = new List<TrainingRecord>();
                List<TrainingEvent> listTrainingEvents = new List<TrainingEvent>();
                // The certification modes load a fresh roster into this local, which hides the
                // form field of the same name. The roster comes from GetFirefighters with the
                // show-inactive choice and the configured personnel sort. Every other mode reuses
                // the field's list as it already stands.
                List<Firefighter> listFFs = myReportMode == ReportMode.CERTIFICATIONSMATRIX || myReportMode == ReportMode.CERTIFICATIONS ? new List<Firefighter>() : this.listFFs;
                List<Instructor> listInstructors = new List<Instructor>();
                List<InstructorHours> listInstructorHours = new List<InstructorHours>();
                if (myReportMode == ReportMode.CERTIFICATIONSMATRIX || myReportMode == ReportMode.CERTIFICATIONS)
                {
                    myDB.GetFirefighters(ref listFFs, cbShowInactive.Checked, myAppSettings.PersonnelSortBy, false, true, true);
                    // listCerts is a form field reused on every click. It is emptied first so that
                    // it holds only what GetCertifications supplies for the selected certification
                    // group.
                    listCerts.Clear();
                    myDB.GetCertifications(ref listCerts, GetCertificationGroupID(cbCertificationGroup.Text));
                }
                else if (myReportMode == ReportMode.INSTRUCTORS)
                {
                    myDB.GetInstructors(ref listInstructors);
                }
                else if (myReportMode == ReportMode.YEARSUMMARY)
                {
                    // This title is replaced below once a year is chosen, so it is used only when
                    // the year text is empty. "Events" or "Hours" follows the number-of-events
                    // checkbox. When inactive people are shown, the suffix reads "(Includes
                    // Reserve)" or "(Includes Inactive)" according to InActiveIsReserve.
                    StringBuilder sbTemp = new StringBuilder();
                    sbTemp.AppendFormat("Training Yearly Summary Report ({0}) for {1}{2}", cbNumberOfEvents.Checked ? "Events" : "Hours", sYear,
                        cbShowInactive.Checked ? (myAppSettings.InActiveIsReserve ? " (Includes Reserve)" : " (Includes Inactive)") : "");
                    sReportTitle = sbTemp.ToString();

                    if (sYear.Length > 0)
                    {
                        // The start month comes from the combo's zero-based index, so index 0 is
                        // month 1. The range covers twelve months. Starting on the first of month
                        // 10, AddYears(1) lands on the first of month 10 of the next year and
                        // AddDays(-1) steps back to the last day of month 9.
                        int iMonth = cbStartMonth.SelectedIndex + 1;
                        int iYear = Convert.ToInt32(sYear);

                        DateTime dtStart = new DateTime(iYear, iMonth, 1);
                        DateTime dtEnd = dtStart.AddYears(1).AddDays(-1);

                        if (bIsMySQL)
                        {
                            // Events and records for the whole twelve-month range are loaded once
                            // here for the department-wide month totals; the per-person cells are
                            // queried again for each person later. The -1 sits in the slot where
                            // other modes pass an instructor id, and the selected training types
                            // are passed to both calls.
                            myDB.GetTrainingEvents(ref listTrainingEvents, dtStart.ToString("yyyy-MM-dd"), dtEnd.ToString("yyyy-MM-dd"), GetTrainingTypeIDList());
                            myDB.GetTrainingRecords(ref listTrainingRecords, dtStart.ToString("yyyy-MM-dd"), dtEnd.ToString("yyyy-MM-dd"), -1,
                                iSubject, sCourseType, cbShowInactive.Checked, GetTrainingTypeIDList());
                        }
                        else
                        {
                            myDB.GetTrainingEvents(ref listTrainingEvents, dtStart.ToShortDateString(), dtEnd.ToShortDateString(), GetTrainingTypeIDList());
                            myDB.GetTrainingRecords(ref listTrainingRecords, dtStart.ToShortDateString(), dtEnd.ToShortDateString(), -1,
                                iSubject, sCourseType, cbShowInactive.Checked, GetTrainingTypeIDList());
                        }

                        sbTemp.Clear();

                        // A range that starts in month 1 stays inside one calendar year, so the
                        // title shows only the year. Any other start month spans two years, and
                        // the title names the first and last month, each with its year.
                        if (iMonth != 1)
                        {
                            sbTemp.AppendFormat("Training Yearly Summary Report ({0}) for {1} to {2}{3}", cbNumberOfEvents.Checked ? "Events" : "Hours",
                                dtStart.ToString("MMMMM yyyy"), dtEnd.ToString("MMMM yyyy"),
                                cbShowInactive.Checked ? (myAppSettings.InActiveIsReserve ? " (Includes Reserve)" : " (Includes Inactive)") : "");
                        }
                        else
                        {
                            sbTemp.AppendFormat("Training Yearly Summary Report ({0}) for {1}{2}", cbNumberOfEvents.Checked ? "Events" : "Hours", sYear,
                                cbShowInactive.Checked ? (myAppSettings.InActiveIsReserve ? " (Includes Reserve)" : " (Includes Inactive)") : "");
                        }

                        sReportTitle = sbTemp.ToString();
                    }
                }
                else if (myReportMode == ReportMode.LOSAP || myReportMode == ReportMode.ISOTRAINING)
                {
                    // LOSAP and ISO training load every event in the date range without the
                    // training-type list. Payroll below passes the selected types.
                    myDB.GetTrainingEvents(ref listTrainingEvents, sStartDate, sEndDate);
                }
                else if (myReportMode == ReportMode.PAYROLL)
                {
                    myDB.GetTrainingEvents(ref listTrainingEvents, sStartDate, sEndDate, GetTrainingTypeIDList());
                }
                else if (myReportMode == ReportMode.OSHAHOURS || myReportMode == ReportMode.DRIVEROPERATORHOURS)
                {
                    myDB.GetTrainingEvents(ref listTrainingEvents, sStartDate, sEndDate);
                    // In these two modes the person comes from the personnel combo, and this
                    // overwrites the iSubject that GetReportTitle returned. Their drawing branches
                    // read -1 as all personnel.
                    iSubject = GetFFIDFromName(cbPersonnel.Text);
                }
                else if (myReportMode == ReportMode.TRAINING_OVERVIEW)
                {
                    // The overview query takes the pickers' DateTime values directly rather than
                    // the formatted strings, so the MySQL switch does not affect it. It also
                    // receives the station, instructor and training-type selections.
                    myDB.GetTrainingEventsOverview(ref listTrainingEvents, dtStartDate.Value, dtEndDate.Value, GetStationAssignmentID(cbStationAssignment.Text),
                        GetInstructorID(cbInstructors.Text), GetTrainingTypeIDList());
                }
                else if (myReportMode == ReportMode.INSTRUCTORHOURS)
                {
                    myDB.GetInstructorHours(ref listInstructorHours, dtStartDate.Value, dtEndDate.Value);
                }
                else
                {
                    // Every mode not named above, TRAINING and CHECKIN among them, loads training
                    // records. The filters are the date strings, the instructor id, the subject
                    // person, the course type and the inactive choice, with null for the type
                    // list.
                    myDB.GetTrainingRecords(ref listTrainingRecords, sStartDate, sEndDate, GetInstructorID(cbInstructors.Text), iSubject,
                        sCourseType, cbShowInactive.Checked, null);
                }
                // These selections are read once after loading and shared by the header, the
                // page-break calls and the row filters. sCourseName is read again from the combo,
                // replacing the out value from GetReportTitle.
                int iStationAssignmentID = GetStationAssignmentID(cbStationAssignment.Text);
                int iTrainingTypeID = GetTrainingTypeID(cbTrainingType.Text);
                string sTrainingType = cbTrainingType.Text;
                string sInstructorName = cbInstructors.Text;
                sCourseName = cbCourseName.Text;

                // LOSAP draws its own header later, with the alarm totals, and only when call
                // records exist. The training type reaches the common header only in TRAINING
                // mode.
                if (myReportMode != ReportMode.LOSAP)
                {
                    WritePageHeader(document, cb, sReportTitle, sInstructor, sCourseType, sCourseName, iSubject, iStationAssignmentID,
                        myReportMode == ReportMode.TRAINING ? sTrainingType : "", sInstructorName, myAppSettings.TitleBarText);
                }
                // Sets the 10-point default font for text drawn directly on the page.
                cb.SetFontAndSize(bf, 10);
                // ISO training produces one row per active person whose rank is in GetRankIDList.
                // Each person's hours are split into five capped buckets, and hours above any cap
                // are moved into company training.
                if (myReportMode == ReportMode.ISOTRAINING)
                {
                    PdfPTable pdftable = null;
                    // The eight widths are relative, so the name column gets 18 of 90 parts and
                    // each hour column gets 10.
                    pdftable = new PdfPTable(8);
                    pdftable.TotalWidth = (iRight - iLeft);
                    pdftable.WidthPercentage = 100;
                    pdftable.DefaultCell.HorizontalAlignment = Element.ALIGN_CENTER;
                    pdftable.DefaultCell.VerticalAlignment = Element.ALIGN_TOP;

                    float[] iWidths = { 18, 12, 10, 10, 10, 10, 10, 10 };
                    pdftable.SetWidths(iWidths);
                    // An empty font-size text keeps 10 points. Any other text must be a whole
                    // number, because Convert.ToInt32 parses it.
                    int iFontSize = 10;
                    if (cbFontSize.Text.Length > 0)
                    {
                        iFontSize = Convert.ToInt32(cbFontSize.Text);
                    }
                    Font fontBold = FontFactory.GetFont(FontFactory.HELVETICA, iFontSize, iTextSharp.text.Font.BOLD, BaseColor.BLACK);
                    Font fontReg = FontFactory.GetFont(FontFactory.HELVETICA, iFontSize);

                    pdftable.AddCell(new Phrase("Name", fontBold));
                    pdftable.AddCell(new Phrase("Rank", fontBold));
                    pdftable.AddCell(new Phrase("Facility Training (18)", fontBold));
                    pdftable.AddCell(new Phrase("Company Training (192)", fontBold));
                    pdftable.AddCell(new Phrase("Officer Training (12)", fontBold));
                    pdftable.AddCell(new Phrase("Driver / Operator (12)", fontBold));
                    pdftable.AddCell(new Phrase("Hazmat Training (6)", fontBold));
                    pdftable.AddCell(new Phrase("Total", fontBold));

                    // Writing rows 0 to 1 draws only the heading row. WriteSelectedRows returns
                    // the y coordinate just below what it drew, so iTop minus that value is the
                    // new used depth. For example, with iTop 800 and iAdjustTop 100 the row starts
                    // at y 700; if it ends at 680, iAdjustTop becomes 120.
                    iAdjustTop = (int)iTop - (int)pdftable.WriteSelectedRows(0, 1, iLeft, (iTop - iAdjustTop), cb);
                    // HeaderRows marks row 0 as the heading. After a page break the loop still
                    // appends fresh heading cells itself.
                    pdftable.HeaderRows = 1;
                    // iRecordNo counts the rows already in the table, heading included. Each new
                    // row is drawn alone with WriteSelectedRows(iRecordNo - 1, -1), so the counter
                    // must grow after every added row, repeated headings included, or earlier rows
                    // would be drawn again.
                    int iRecordNo = 1;
                    double dFacilityTrainingTotal = 0.0, dCompanyTrainingTotal = 0.0, dOfficerTrainingTotal = 0.0, dDriverOperatorTrainingTotal = 0.0,
                        dHazmatTrainingTotal = 0.0, dGrandTotal = 0.0;
                    List<int> listRanks = GetRankIDList();
                    // The loop scans listAllFFs rather than the report's listFFs. It skips
                    // inactive people and anyone whose RankID is not in the selected rank list.
                    foreach (Firefighter ff in listAllFFs)
                    {
                        if (ff.IsActive && IDInList(ff.RankID, listRanks))
                        {
                            // When CheckForPageBreak returns true, the headings are appended as a
                            // new table row and drawn at the top of the new page. This extra row
                            // also shifts the gray/white banding by one.
                            if (CheckForPageBreak(document, cb, sReportTitle, sInstructor, sCourseType, sCourseName, iSubject, -1, "", ""))
                            {
                                pdftable.AddCell(new Phrase("Name", fontBold));
                                pdftable.AddCell(new Phrase("Rank", fontBold));
                                pdftable.AddCell(new Phrase("Facility Training (18)", fontBold));
                                pdftable.AddCell(new Phrase("Company Training (192)", fontBold));
                                pdftable.AddCell(new Phrase("Officer Training (12)", fontBold));
                                pdftable.AddCell(new Phrase("Driver / Operator (12)", fontBold));
                                pdftable.AddCell(new Phrase("Hazmat Training (6)", fontBold));
                                pdftable.AddCell(new Phrase("Total", fontBold));
                                iRecordNo++;
                                iAdjustTop = (int)iTop - (int)pdftable.WriteSelectedRows(iRecordNo - 1, -1, iLeft, (iTop - iAdjustTop), cb);
                            }

                            // Odd row numbers set a light gray default fill before the row's cells
                            // are added, and the fill goes back to white afterwards, which gives
                            // alternating bands. Only cells added through DefaultCell take this
                            // fill.
                            if (iRecordNo % 2 == 1)
                            {
                                pdftable.DefaultCell.GrayFill = 0.9f;
                            }

                            double dFacilityTraining = 0.0, dCompanyTraining = 0.0, dOfficerTraining = 0.0, dDriverOperatorTraining = 0.0, dHazmatTraining = 0.0;

                            // Up to 18 hours of category 0 count as facility training, and
                            // anything above goes to company training. For example, 22.5 hours
                            // print as 18.00 facility and add 4.50 to company.
                            dFacilityTraining = GetISOTraining(ff.FFID, 0, listTrainingEvents);
                            if (dFacilityTraining > 18.0)
                            {
                                dCompanyTraining += dFacilityTraining - 18.0;
                                dFacilityTraining = 18.0;
                            }

                            double dTemp = 0.0;
                            // Category 2 hours count as officer training only for ranks IsISORank
                            // marks as "Officer". They are capped at 12 and the excess goes to
                            // company. For any other rank all of them go to company and the
                            // officer column prints "-". An officer with 15 hours shows 12.00
                            // officer and adds 3 to company.
                            dTemp = GetISOTraining(ff.FFID, 2, listTrainingEvents);
                            if (IsISORank(ff.RankID, "Officer"))
                            {
                                dOfficerTraining = dTemp;
                                if (dOfficerTraining > 12.0)
                                {
                                    dCompanyTraining += dOfficerTraining - 12.0;
                                    dOfficerTraining = 12.0;
                                }
                            }
                            else
                            {
                                dCompanyTraining += dTemp;
                            }

                            dTemp = 0.0;
                            // Category 3 follows the same rule for ranks marked "Driver": a
                            // 12-hour cap, with the excess, or all hours for other ranks, moved to
                            // company.
                            dTemp = GetISOTraining(ff.FFID, 3, listTrainingEvents);
                            if (IsISORank(ff.RankID, "Driver"))
                            {
                                dDriverOperatorTraining = dTemp;
                                if (dDriverOperatorTraining > 12.0)
                                {
                                    dCompanyTraining += dDriverOperatorTraining - 12.0;
                                    dDriverOperatorTraining = 12.0;
                                }
                            }
                            else
                            {
                                dCompanyTraining += dTemp;
                            }

                            // Hazmat hours from category 4 are capped at 6 for every rank, and the
                            // excess goes to company.
                            dHazmatTraining = GetISOTraining(ff.FFID, 4, listTrainingEvents);
                            if (dHazmatTraining > 6.0)
                            {
                                dCompanyTraining += dHazmatTraining - 6.0;
                                dHazmatTraining = 6.0;
                            }

                            // Category 1 hours are company training with no cap. They are added
                            // after all the overflow amounts.
                            dCompanyTraining += GetISOTraining(ff.FFID, 1, listTrainingEvents);

                            pdftable.AddCell(new Phrase(ff.DeptID + " " + ff.FFName, fontReg));
                            pdftable.AddCell(new Phrase(ff.Rank, fontReg));
                            pdftable.AddCell(new Phrase(dFacilityTraining.ToString("F2"), fontReg));
                            pdftable.AddCell(new Phrase(dCompanyTraining.ToString("F2"), fontReg));
                            pdftable.AddCell(new Phrase(IsISORank(ff.RankID, "Officer") ? dOfficerTraining.ToString("F2") : "-", fontReg));
                            pdftable.AddCell(new Phrase(IsISORank(ff.RankID, "Driver") ? dDriverOperatorTraining.ToString("F2") : "-", fontReg));
                            pdftable.AddCell(new Phrase(dHazmatTraining.ToString("F2"), fontReg));

                            // Overflow only moves hours between buckets, and the officer and
                            // driver values stay at zero for other ranks. The row total therefore
                            // equals the raw sum of categories 0 to 4. For example, 22.5 facility
                            // plus 3 company gives 18 + 7.5 = 25.5.
                            double dTotal = dFacilityTraining + dCompanyTraining + dOfficerTraining + dDriverOperatorTraining + dHazmatTraining;

                            pdftable.AddCell(new Phrase(dTotal.ToString("F2"), fontReg));

                            // The column totals add the capped values, so they match the numbers
                            // printed in each column.
                            dCompanyTrainingTotal += dCompanyTraining;
                            dFacilityTrainingTotal += dFacilityTraining;
                            dDriverOperatorTrainingTotal += dDriverOperatorTraining;
                            dHazmatTrainingTotal += dHazmatTraining;
                            dOfficerTrainingTotal += dOfficerTraining;

                            dGrandTotal += dTotal;

                            if (iRecordNo % 2 == 1)
                            {
                                pdftable.DefaultCell.GrayFill = 1.0f;
                            }
                            iRecordNo++;
                            iAdjustTop = (int)iTop - (int)pdftable.WriteSelectedRows(iRecordNo - 1, -1, iLeft, (iTop - iAdjustTop), cb);
                        }
                    }

                    // This page-break check passes the real station, training type and instructor,
                    // unlike the per-row checks, which pass -1 and empty strings.
                    CheckForPageBreak(document, cb, sReportTitle, sInstructor, sCourseType, sCourseName, iSubject, iStationAssignmentID, sTrainingType, sInstructorName);
                    // The label cell spans the name and rank columns, so the six totals line up
                    // under the six numeric columns of the eight-column table.
                    PdfPCell pCell = new PdfPCell(new Phrase("Total Hours:", fontBold));
                    pCell.Colspan = 2;
                    pCell.HorizontalAlignment = Element.ALIGN_RIGHT;
                    pdftable.AddCell(pCell);
                    pdftable.AddCell(new Phrase(dFacilityTrainingTotal.ToString("F2"), fontBold));
                    pdftable.AddCell(new Phrase(dCompanyTrainingTotal.ToString("F2"), fontBold));
                    pdftable.AddCell(new Phrase(dOfficerTrainingTotal.ToString("F2"), fontBold));
                    pdftable.AddCell(new Phrase(dDriverOperatorTrainingTotal.ToString("F2"), fontBold));
                    pdftable.AddCell(new Phrase(dHazmatTrainingTotal.ToString("F2"), fontBold));
                    pdftable.AddCell(new Phrase(dGrandTotal.ToString("F2"), fontBold));

                    iRecordNo++;
                    iAdjustTop = (int)iTop - (int)pdftable.WriteSelectedRows(iRecordNo - 1, -1, iLeft, (iTop - iAdjustTop), cb);

                    // Leaves a 20-point gap below the finished table.
                    iAdjustTop = iAdjustTop + 20;
                }

                else if (myReportMode == ReportMode.INSTRUCTORHOURS)
                {
                    // Instructor hours produce one row per InstructorHours entry: the name from
                    // GetInstructorName, the event count and the hours. Rows are written one at a
                    // time, with the same banding and page-break headings as the ISO table.
                    PdfPTable pdftable = null;

                    pdftable = new PdfPTable(3);
                    pdftable.TotalWidth = (iRight - iLeft);
                    pdftable.WidthPercentage = 100;
                    pdftable.DefaultCell.HorizontalAlignment = Element.ALIGN_CENTER;
                    pdftable.DefaultCell.VerticalAlignment = Element.ALIGN_TOP;

                    float[] iWidths = { 33, 33, 34 };
                    pdftable.SetWidths(iWidths);
                    int iFontSize = 10;
                    if (cbFontSize.Text.Length > 0)
                    {
                        iFontSize = Convert.ToInt32(cbFontSize.Text);
                    }
                    Font fontBold = FontFactory.GetFont(FontFactory.HELVETICA, iFontSize, iTextSharp.text.Font.BOLD, BaseColor.BLACK);
                    Font fontReg = FontFactory.GetFont(FontFactory.HELVETICA, iFontSize);

                    pdftable.AddCell(new Phrase("Instructor", fontBold));
                    pdftable.AddCell(new Phrase("Training Events", fontBold));
                    pdftable.AddCell(new Phrase("Hours", fontBold));

                    iAdjustTop = (int)iTop - (int)pdftable.WriteSelectedRows(0, 1, iLeft, (iTop - iAdjustTop), cb);
                    pdftable.HeaderRows = 1;
                    // iRow starts at 1 because the heading occupies row 0.
                    int iRow = 1;

                    foreach (var IH in listInstructorHours)
                    {
                        if (CheckForPageBreak(document, cb, sReportTitle, sInstructor, sCourseType, sCourseName, iSubject, -1, "", ""))
                        {
                            pdftable.AddCell(new Phrase("Instructor", fontBold));
                            pdftable.AddCell(new Phrase("Training Events", fontBold));
                            pdftable.AddCell(new Phrase("Hours", fontBold));
                            iRow++;
                            iAdjustTop = (int)iTop - (int)pdftable.WriteSelectedRows(iRow - 1, -1, iLeft, (iTop - iAdjustTop), cb);
                        }

                        if (iRow % 2 == 1)
                        {
                            pdftable.DefaultCell.GrayFill = 0.9f;
                        }

                        pdftable.AddCell(new Phrase(GetInstructorName(IH.InstructorID), fontReg));
                        pdftable.AddCell(new Phrase(IH.Events.ToString(), fontReg));
                        // Hours use the default ToString here, not the two fixed decimals of the
                        // ISO table.
                        pdftable.AddCell(new Phrase(IH.Hours.ToString(), fontReg));

                        if (iRow % 2 == 1)
                        {
                            pdftable.DefaultCell.GrayFill = 1.0f;
                        }
                        iRow++;
                        iAdjustTop = (int)iTop - (int)pdftable.WriteSelectedRows(iRow - 1, -1, iLeft, (iTop - iAdjustTop), cb);
                    }
                    iAdjustTop = iAdjustTop + 20;
                }

                else if (myReportMode == ReportMode.CHECKIN)
                {
                    // The check-in report is a blank sign-in form rather than data. The first
                    // table has five label rows (Date, Time, Instructor, Subject, Hours), each
                    // with an empty value cell, and each row is written as soon as it is added.
                    PdfPTable pdftable1 = new PdfPTable(2);
                    pdftable1.TotalWidth = (iRight - iLeft);
                    pdftable1.WidthPercentage = 100;
                    pdftable1.DefaultCell.HorizontalAlignment = Element.ALIGN_CENTER;
                    pdftable1.DefaultCell.VerticalAlignment = Element.ALIGN_MIDDLE;
                    float[] iWidths = { 33, 67 };
                    pdftable1.SetWidths(iWidths);
                    int iFontSize = 10;
                    if (cbFontSize.Text.Length > 0)
                    {
                        iFontSize = Convert.ToInt32(cbFontSize.Text);
                    }
                    Font fontBold = FontFactory.GetFont(FontFactory.HELVETICA, iFontSize, iTextSharp.text.Font.BOLD, BaseColor.BLACK);
                    Font fontReg = FontFactory.GetFont(FontFactory.HELVETICA, iFontSize);

                    // This table has no heading row, so iRow starts at 0 and each row is written
                    // at index iRow - 1 right after the increment.
                    int iRow = 0;
                    pdftable1.AddCell(new Phrase("Date:", fontBold));
                    PdfPCell pCell = new PdfPCell(new Phrase("", fontReg));
                    pCell.Colspan = (5);
                    pCell.HorizontalAlignment = Element.ALIGN_LEFT;
                    pdftable1.AddCell(pCell);
                    iRow++;
                    iAdjustTop = (int)iTop - (int)pdftable1.WriteSelectedRows(iRow - 1, -1, iLeft, (iTop - iAdjustTop), cb);

                    pdftable1.AddCell(new Phrase("Time:", fontBold));
                    pCell = new PdfPCell(new Phrase("", fontReg));
                    pCell.Colspan = (5);
                    pCell.HorizontalAlignment = Element.ALIGN_LEFT;
                    pdftable1.AddCell(pCell);
                    iRow++;
                    iAdjustTop = (int)iTop - (int)pdftable1.WriteSelectedRows(iRow - 1, -1, iLeft, (iTop - iAdjustTop), cb);

                    pdftable1.AddCell(new Phrase("Instructor:", fontBold));
                    pCell = new PdfPCell(new Phrase("", fontReg));
                    pCell.Colspan = (5);
                    pCell.HorizontalAlignment = Element.ALIGN_LEFT;
                    pdftable1.AddCell(pCell);
                    iRow++;
                    iAdjustTop = (int)iTop - (int)pdftable1.WriteSelectedRows(iRow - 1, -1, iLeft, (iTop - iAdjustTop), cb);

                    pdftable1.AddCell(new Phrase("Subject:", fontBold));
                    pCell = new PdfPCell(new Phrase("", fontReg));
                    pCell.Colspan = (5);
                    pCell.HorizontalAlignment = Element.ALIGN_LEFT;
                    pdftable1.AddCell(pCell);
                    iRow++;
                    iAdjustTop = (int)iTop - (int)pdftable1.WriteSelectedRows(iRow - 1, -1, iLeft, (iTop - iAdjustTop), cb);

                    pdftable1.AddCell(new Phrase("Hours:", fontBold));
                    pCell = new PdfPCell(new Phrase("", fontReg));
                    pCell.Colspan = (5);
                    pCell.HorizontalAlignment = Element.ALIGN_LEFT;
                    pdftable1.AddCell(pCell);
                    iRow++;
                    iAdjustTop = (int)iTop - (int)pdftable1.WriteSelectedRows(iRow - 1, -1, iLeft, (iTop - iAdjustTop), cb);

                    iAdjustTop = iAdjustTop + 20;
                    // Draws a titled box at the current depth before the attendee list.
                    WriteRoundRectangle(document, cb, "Attendees");

                    pdftable1 = null;
                    // A fresh borderless two-column table with the same widths holds the attendee
                    // list, so the label rows above are not drawn again.
                    pdftable1 = new PdfPTable(2);
                    pdftable1.TotalWidth = (iRight - iLeft);
                    pdftable1.WidthPercentage = 100;
                    pdftable1.DefaultCell.HorizontalAlignment = Element.ALIGN_CENTER;
                    pdftable1.DefaultCell.VerticalAlignment = Element.ALIGN_TOP;
                    pdftable1.DefaultCell.BorderWidth = 0.0f;
                    pdftable1.SetWidths(iWidths);

                    iRow = 0;
                    foreach (Firefighter ff in listAllFFs)
                    {
                        // With a station chosen, only people assigned to it are listed.
                        // GetStationAssignmentID is evaluated again for every person, and inactive
                        // people are skipped below.
                        if(cbStationAssignment.Text.Length > 0)
                        {
                            if (ff.StationAssignment != GetStationAssignmentID(cbStationAssignment.Text))
                                continue;
                        }
                        if (ff.IsActive)
                        {
                            // When a page break happens, the box title is redrawn as "Attendees -
                            // Continued". No column headings are repeated because this table has
                            // none.
                            if (CheckForPageBreak(document, cb, sReportTitle, sInstructor, sCourseType, sCourseName, iSubject, -1, "", sInstructorName))
                            {
                                WriteRoundRectangle(document, cb, "Attendees - Continued");
                            }

                            // The name cell is left-aligned and borderless. The second cell gets
                            // only a 0.5-point bottom border, which forms the signature line. The
                            // bottom border is reset to 0 so the next name cell stays plain.
                            pdftable1.DefaultCell.HorizontalAlignment = Element.ALIGN_LEFT;
                            pdftable1.AddCell(new Phrase(ff.FFName, fontReg));
                            pdftable1.DefaultCell.BorderWidthBottom = 0.5f;
                            pdftable1.DefaultCell.HorizontalAlignment = Element.ALIGN_RIGHT;
                            pdftable1.AddCell(new Phrase("", fontReg));
                            pdftable1.DefaultCell.BorderWidthBottom = 0.0f;
                            iRow++;
                            iAdjustTop = (int)iTop - (int)pdftable1.WriteSelectedRows(iRow - 1, -1, iLeft, (iTop - iAdjustTop), cb);
                        }
                    }
                    iAdjustTop = iAdjustTop + 20;
                }
                else if (myReportMode == ReportMode.OSHAHOURS)
                {
                    // With iSubject equal to -1, OSHA hours become a matrix of people by 17
                    // categories. Otherwise they become a dated list of one person's OSHA hours,
                    // followed by category totals.
                    PdfPTable pdftable5 = null;
                    if (iSubject == -1)
                    {
                        pdftable5 = new PdfPTable(19);
                        pdftable5.TotalWidth = (iRight - iLeft);
                        pdftable5.WidthPercentage = 100;
                        pdftable5.DefaultCell.HorizontalAlignment = Element.ALIGN_CENTER;
                        pdftable5.DefaultCell.VerticalAlignment = Element.ALIGN_MIDDLE;

                        // The 19 columns are a name column of 10 units, then the 17 categories and
                        // a total at 5 units each, 100 units in all. Category headings are rotated
                        // 90 degrees to fit the narrow columns.
                        float[] iWidths = { 10, 5, 5, 5, 5, 5, 5, 5, 5, 5, 5, 5, 5, 5, 5, 5, 5, 5, 5 };
                        pdftable5.SetWidths(iWidths);
                        Font fontBold = FontFactory.GetFont(FontFactory.HELVETICA, 8, iTextSharp.text.Font.BOLD, BaseColor.BLACK);
                        Font fontReg = FontFactory.GetFont(FontFactory.HELVETICA, 8);
                        // The order of these 17 names sets the column order of the matrix, and
                        // WriteFFOSHAHours receives the same list.
                        List<string> listOSHA = new List<string>();
                        listOSHA.Add("General Hazard Recognition");
                        listOSHA.Add("FentaRen Safety");
                        listOSHA.Add("Response Safety");
                        listOSHA.Add("Fire Scene Safety");
                        listOSHA.Add("Protective Clothing");
                        listOSHA.Add("SCBA");
                        listOSHA.Add("Tool/Equip Safety");
                        listOSHA.Add("Recent Developments in Safety");
                        listOSHA.Add("Self Rescue Rope");
                        listOSHA.Add("FAST Operations");
                        listOSHA.Add("Workplace Violence");
                        listOSHA.Add("Blood/Aireborne Pathogens");
                        listOSHA.Add("Hazmat Awareness");
                        listOSHA.Add("Right To Know");
                        listOSHA.Add("Accountability");
                        listOSHA.Add("Sexual Harassment");
                        listOSHA.Add("EMS Topics");

                        // Station -1 lists everyone in listFFs. A chosen station limits the rows
                        // to people assigned to it. Both paths build identical headings.
                        if (iStationAssignmentID == -1)
                        {

                            pdftable5.AddCell(new Phrase("Name", fontBold));
                            PdfPCell cell = null;
                            foreach (string item in listOSHA)
                            {
                                cell = new PdfPCell(new Paragraph(item, fontBold));
                                cell.Rotation = 90;
                                cell.HorizontalAlignment = Element.ALIGN_MIDDLE;
                                pdftable5.AddCell(cell);
                            }
                            pdftable5.AddCell(new Phrase("Total", fontBold));

                            iAdjustTop = (int)iTop - (int)pdftable5.WriteSelectedRows(0, 1, iLeft, (iTop - iAdjustTop), cb);
                            pdftable5.HeaderRows = 1;
                            int iRow = 1;
                            foreach (Firefighter ff in listFFs)
                            {
                                // The row counter and the table are passed by ref, so the helper
                                // can add rows and move the shared counter forward. That keeps the
                                // banding and the WriteSelectedRows index in step from one person
                                // to the next.
                                WriteFFOSHAHours(listOSHA, ff, listTrainingEvents, ref iRow, ref pdftable5, fontReg, fontBold, document, cb,
                                    sReportTitle, sInstructor, iStationAssignmentID);
                            }
                        }
                        else
                        {
                            PdfPCell cell = null;

                            pdftable5.AddCell(new Phrase("Name", fontBold));
                            foreach (string item in listOSHA)
                            {
                                cell = new PdfPCell(new Paragraph(item, fontBold));
                                cell.Rotation = 90;
                                cell.HorizontalAlignment = Element.ALIGN_MIDDLE;
                                pdftable5.AddCell(cell);
                            }
                            pdftable5.AddCell(new Phrase("Total", fontBold));

                            iAdjustTop = (int)iTop - (int)pdftable5.WriteSelectedRows(0, 1, iLeft, (iTop - iAdjustTop), cb);
                            pdftable5.HeaderRows = 1;
                            int iRow = 1;
                            foreach (Firefighter ff in listFFs)
                            {
                                if (ff.StationAssignment == iStationAssignmentID)
                                {
                                    WriteFFOSHAHours(listOSHA, ff, listTrainingEvents, ref iRow, ref pdftable5, fontReg, fontBold, document, cb,
                                        sReportTitle, sInstructor, iStationAssignmentID);
                                }
                            }
                        }
                    }
                    else
                    {
                        // The single-person layout is a three-column list of date, OSHA category
                        // and hours in 8-point type.
                        pdftable5 = new PdfPTable(3);
                        pdftable5.TotalWidth = (iRight - iLeft);
                        pdftable5.WidthPercentage = 100;
                        pdftable5.DefaultCell.HorizontalAlignment = Element.ALIGN_CENTER;
                        pdftable5.DefaultCell.VerticalAlignment = Element.ALIGN_MIDDLE;

                        float[] iWidths = { 30, 50, 20 };
                        pdftable5.SetWidths(iWidths);
                        Font fontBold = FontFactory.GetFont(FontFactory.HELVETICA, 8, iTextSharp.text.Font.BOLD, BaseColor.BLACK);
                        Font fontReg = FontFactory.GetFont(FontFactory.HELVETICA, 8);

                        pdftable5.AddCell(new Phrase("Date", fontBold));
                        pdftable5.AddCell(new Phrase("OSHA Type", fontBold));
                        pdftable5.AddCell(new Phrase("Hours", fontBold));

                        iAdjustTop = (int)iTop - (int)pdftable5.WriteSelectedRows(0, 1, iLeft, (iTop - iAdjustTop), cb);
                        pdftable5.HeaderRows = 1;
                        int iRow = 1;

                        // One running total per category. They are passed to WriteOSHATotals in
                        // this same order.
                        double dGHR = 0.0, dFSS = 0.0, dRS = 0.0, dFSS2 = 0.0, dPC = 0.0, dSCBA = 0.0, dTES = 0.0, dRD = 0.0,
                            dSR = 0.0, dFO = 0.0, dWV = 0.0, dBAP = 0.0, dHA = 0.0, dRTK = 0.0, dAC = 0.0, dSH = 0.0, dEMS = 0.0;

                        // For each event, the person's id is looked up among the attendees. Once
                        // it is found in an event that AreOSHAHours accepts, all 17 categories are
                        // added and the search stops, so an id listed twice in one event is
                        // counted once.
                        foreach (var TE in listTrainingEvents)
                        {
                            foreach (int iFF in TE.listFFIDs)
                            {
                                if (iFF == iSubject)
                                {
                                    if (AreOSHAHours(TE.ohHours))
                                    {
                                        dGHR += TE.ohHours.dOHGeneralHazardRecognition; dFSS += TE.ohHours.dOHFentaRenSafety; dRS += TE.ohHours.dOHResponseSafety; dFSS2 += TE.ohHours.dOHFireSceneSafety;
                                        dPC += TE.ohHours.dOHProtectiveClothing; dSCBA += TE.ohHours.dOHSCBA; dTES += TE.ohHours.dOHToolEquipSafety; dRD += TE.ohHours.dOHRecentDevelopmentsInSafety;
                                        dSR += TE.ohHours.dOHSelfRescueRope; dFO += TE.ohHours.dOHFASTOperations; dWV += TE.ohHours.dOHWorkplaceViolence; dBAP += TE.ohHours.dOHBloodAirebornePathogens;
                                        dHA += TE.ohHours.dOHHazmatAwareness; dRTK += TE.ohHours.dOHRightToKnow; dAC += TE.ohHours.dOHAccountability; dSH += TE.ohHours.dOHSexualHarassment;
                                        dEMS += TE.ohHours.dOHEMSTopics;

                                        // Only categories with positive hours get a row. An event
                                        // with hours in two categories yields two rows with the
                                        // same date.
                                        if (TE.ohHours.dOHGeneralHazardRecognition > 0.0)
                                        {
                                            WriteOSHAHourValue(TE.dtEventDate.ToShortDateString(), "General Hazard Recognition", TE.ohHours.dOHGeneralHazardRecognition,
                                            ref iRow, ref pdftable5, fontReg, fontBold, document, cb,
                                            sReportTitle, sInstructor, sCourseType, iSubject);
                                        }
                                        if (TE.ohHours.dOHFentaRenSafety > 0.0)
                                        {
                                            WriteOSHAHourValue(TE.dtEventDate.ToShortDateString(), "FentaRen Safety", TE.ohHours.dOHFentaRenSafety,
                                            ref iRow, ref pdftable5, fontReg, fontBold, document, cb,
                                            sReportTitle, sInstructor, sCourseType, iSubject);
                                        }
                                        if (TE.ohHours.dOHResponseSafety > 0.0)
                                        {
                                            WriteOSHAHourValue(TE.dtEventDate.ToShortDateString(), "Response Safety", TE.ohHours.dOHResponseSafety,
                                            ref iRow, ref pdftable5, fontReg, fontBold, document, cb,
                                            sReportTitle, sInstructor, sCourseType, iSubject);
                                        }
                                        if (TE.ohHours.dOHFireSceneSafety > 0.0)
                                        {
                                            WriteOSHAHourValue(TE.dtEventDate.ToShortDateString(), "Fire Scene Safety", TE.ohHours.dOHFireSceneSafety,
                                            ref iRow, ref pdftable5, fontReg, fontBold, document, cb,
                                            sReportTitle, sInstructor, sCourseType, iSubject);
                                        }
                                        if (TE.ohHours.dOHProtectiveClothing > 0.0)
                                        {
                                            WriteOSHAHourValue(TE.dtEventDate.ToShortDateString(), "Protective Clothing", TE.ohHours.dOHProtectiveClothing,
                                            ref iRow, ref pdftable5, fontReg, fontBold, document, cb,
                                            sReportTitle, sInstructor, sCourseType, iSubject);
                                        }
                                        if (TE.ohHours.dOHSCBA > 0.0)
                                        {
                                            WriteOSHAHourValue(TE.dtEventDate.ToShortDateString(), "SCBA", TE.ohHours.dOHSCBA,
                                            ref iRow, ref pdftable5, fontReg, fontBold, document, cb,
                                            sReportTitle, sInstructor, sCourseType, iSubject);
                                        }
                                        if (TE.ohHours.dOHToolEquipSafety > 0.0)
                                        {
                                            WriteOSHAHourValue(TE.dtEventDate.ToShortDateString(), "Tool/Equip Safety",
                                            TE.ohHours.dOHToolEquipSafety,
                                            ref iRow, ref pdftable5, fontReg, fontBold, document, cb,
                                            sReportTitle, sInstructor, sCourseType, iSubject);
                                        }
                                        if (TE.ohHours.dOHRecentDevelopmentsInSafety > 0.0)
                                        {
                                            WriteOSHAHourValue(TE.dtEventDate.ToShortDateString(), "Recent Developments in Safety", TE.ohHours.dOHRecentDevelopmentsInSafety,
                                            ref iRow, ref pdftable5, fontReg, fontBold, document, cb,
                                            sReportTitle, sInstructor, sCourseType, iSubject);
                                        }
                                        if (TE.ohHours.dOHSelfRescueRope > 0.0)
                                        {
                                            WriteOSHAHourValue(TE.dtEventDate.ToShortDateString(), "Self Rescue Rope", TE.ohHours.dOHSelfRescueRope,
                                            ref iRow, ref pdftable5, fontReg, fontBold, document, cb,
                                            sReportTitle, sInstructor, sCourseType, iSubject);
                                        }
                                        if (TE.ohHours.dOHFASTOperations > 0.0)
                                        {
                                            WriteOSHAHourValue(TE.dtEventDate.ToShortDateString(), "FAST Operations", TE.ohHours.dOHFASTOperations,
                                            ref iRow, ref pdftable5, fontReg, fontBold, document, cb,
                                            sReportTitle, sInstructor, sCourseType, iSubject);
                                        }
                                        if (TE.ohHours.dOHWorkplaceViolence > 0.0)
                                        {
                                            WriteOSHAHourValue(TE.dtEventDate.ToShortDateString(), "Workplace Violence", TE.ohHours.dOHWorkplaceViolence,
                                            ref iRow, ref pdftable5, fontReg, fontBold, document, cb,
                                            sReportTitle, sInstructor, sCourseType, iSubject);
                                        }
                                        if (TE.ohHours.dOHBloodAirebornePathogens > 0.0)
                                        {
                                            WriteOSHAHourValue(TE.dtEventDate.ToShortDateString(), "Blood/Airborne Pathogens", TE.ohHours.dOHBloodAirebornePathogens,
                                            ref iRow, ref pdftable5, fontReg, fontBold, document, cb,
                                            sReportTitle, sInstructor, sCourseType, iSubject);
                                        }
                                        if (TE.ohHours.dOHHazmatAwareness > 0.0)
                                        {
                                            WriteOSHAHourValue(TE.dtEventDate.ToShortDateString(), "Hazmat Awareness", TE.ohHours.dOHHazmatAwareness,
                                            ref iRow, ref pdftable5, fontReg, fontBold, document, cb,
                                            sReportTitle, sInstructor, sCourseType, iSubject);
                                        }
                                        if (TE.ohHours.dOHRightToKnow > 0.0)
                                        {
                                            WriteOSHAHourValue(TE.dtEventDate.ToShortDateString(), "Right to Know", TE.ohHours.dOHRightToKnow,
                                            ref iRow, ref pdftable5, fontReg, fontBold, document, cb,
                                            sReportTitle, sInstructor, sCourseType, iSubject);
                                        }
                                        if (TE.ohHours.dOHAccountability > 0.0)
                                        {
                                            WriteOSHAHourValue(TE.dtEventDate.ToShortDateString(), "Accountability", TE.ohHours.dOHAccountability,
                                            ref iRow, ref pdftable5, fontReg, fontBold, document, cb,
                                            sReportTitle, sInstructor, sCourseType, iSubject);
                                        }
                                        if (TE.ohHours.dOHSexualHarassment > 0.0)
                                        {
                                            WriteOSHAHourValue(TE.dtEventDate.ToShortDateString(), "Sexual Harassment", TE.ohHours.dOHSexualHarassment,
                                            ref iRow, ref pdftable5, fontReg, fontBold, document, cb,
                                            sReportTitle, sInstructor, sCourseType, iSubject);
                                        }
                                        if (TE.ohHours.dOHEMSTopics > 0.0)
                                        {
                                            WriteOSHAHourValue(TE.dtEventDate.ToShortDateString(), "EMS Topics", TE.ohHours.dOHEMSTopics,
                                            ref iRow, ref pdftable5, fontReg, fontBold, document, cb,
                                            sReportTitle, sInstructor, sCourseType, iSubject);
                                        }
                                        // The break ends only the attendee search for this event;
                                        // the outer loop moves on to the next event.
                                        break;
                                    }
                                }
                            }
                        }

                        // After the list come a 10-point gap, a titled box and 5 more points, and
                        // then WriteOSHATotals draws the 17 totals.
                        iAdjustTop = iAdjustTop + 10;
                        WriteRoundRectangle(document, cb, "Total OSHA Training Hours");
                        iAdjustTop = iAdjustTop + 5;
                        WriteOSHATotals(dGHR, dFSS, dRS, dFSS2, dPC, dSCBA, dTES, dRD,
                                dSR, dFO, dWV, dBAP, dHA, dRTK, dAC, dSH, dEMS,
                                document, cb, sReportTitle, sInstructor, sCourseType, iSubject);
                    }
                }


                else if (myReportMode == ReportMode.DRIVEROPERATORHOURS)
                {
                    // Driver/operator hours are listed per entry. With iSubject equal to -1 every
                    // active person appears, with a subtotal each and grand totals at the end;
                    // otherwise only the chosen person's entries appear, followed by one totals
                    // row.
                    PdfPTable pdftable6 = null;
                    if (iSubject == -1)
                    {
                        pdftable6 = new PdfPTable(5);
                        pdftable6.TotalWidth = (iRight - iLeft);
                        pdftable6.WidthPercentage = 100;
                        pdftable6.DefaultCell.HorizontalAlignment = Element.ALIGN_CENTER;
                        pdftable6.DefaultCell.VerticalAlignment = Element.ALIGN_MIDDLE;

                        float[] iWidths = { 10, 20, 20, 25, 25 };
                        pdftable6.SetWidths(iWidths);
                        Font fontBold = FontFactory.GetFont(FontFactory.HELVETICA, 8, iTextSharp.text.Font.BOLD, BaseColor.BLACK);
                        Font fontReg = FontFactory.GetFont(FontFactory.HELVETICA, 8);

                        pdftable6.AddCell(new Phrase("Date", fontBold));
                        pdftable6.AddCell(new Phrase("Name", fontBold));
                        pdftable6.AddCell(new Phrase("Apparatus", fontBold));
                        pdftable6.AddCell(new Phrase("Driver Hours", fontBold));
                        pdftable6.AddCell(new Phrase("Operator Hours", fontBold));

                        iAdjustTop = (int)iTop - (int)pdftable6.WriteSelectedRows(0, 1, iLeft, (iTop - iAdjustTop), cb);
                        pdftable6.HeaderRows = 1;
                        int iRow = 1;
                        double dSubTotalDriver = 0.0;
                        double dSubTotalOperator = 0.0;
                        double dTotalDriver = 0.0, dTotalOperator = 0.0;
                        // The loop scans listAllFFs and keeps active people only. For each person,
                        // every event's DriverOperatorHours entries are checked for that person's
                        // id, so rows are grouped by person and follow event order within a
                        // person.
                        foreach (Firefighter ff in listAllFFs)
                        {
                            if (ff.IsActive)
                            {
                                foreach (var TE in listTrainingEvents)
                                {
                                    foreach (DriverOperatorHours DOH in TE.listDriverOperatorHours)
                                    {
                                        if (DOH.iFFID == ff.FFID)
                                        {
                                            // When a page break occurs, the five headings are
                                            // appended and written first, so every page of the
                                            // list starts with them.
                                            if (CheckForPageBreak(document, cb, sReportTitle, sInstructor, sCourseType, sCourseName, iSubject, iStationAssignmentID, sTrainingType, sInstructorName))
                                            {
                                                pdftable6.AddCell(new Phrase("Date", fontBold));
                                                pdftable6.AddCell(new Phrase("Name", fontBold));
                                                pdftable6.AddCell(new Phrase("Apparatus", fontBold));
                                                pdftable6.AddCell(new Phrase("Driver Hours", fontBold));
                                                pdftable6.AddCell(new Phrase("Operator Hours", fontBold));
                                                iRow++;
                                                iAdjustTop = (int)iTop - (int)pdftable6.WriteSelectedRows(iRow - 1, -1, iLeft, (iTop - iAdjustTop), cb);
                                            }

                                            if (iRow % 2 == 1)
                                            {
                                                pdftable6.DefaultCell.GrayFill = 0.9f;
                                            }

                                            pdftable6.AddCell(new Phrase(TE.dtEventDate.ToShortDateString(), fontReg));
                                            pdftable6.AddCell(new Phrase(ff.DeptID + " " + ff.FFName, fontReg));
                                            pdftable6.AddCell(new Phrase(GetApparatusName(DOH.iApparatusID), fontReg));

                                            // Only an sActivity of exactly "Driver" fills the
                                            // driver column. Any other value counts as operator
                                            // hours. Each entry adds to both the person's subtotal
                                            // and the grand total of its kind.
                                            if (DOH.sActivity == "Driver")
                                            {
                                                pdftable6.AddCell(new Phrase(DOH.dHours.ToString(), fontReg));
                                                pdftable6.AddCell(new Phrase("", fontReg));
                                                dSubTotalDriver += DOH.dHours;
                                                dTotalDriver += DOH.dHours;
                                            }
                                            else
                                            {
                                                pdftable6.AddCell(new Phrase("", fontReg));
                                                pdftable6.AddCell(new Phrase(DOH.dHours.ToString(), fontReg));
                                                dSubTotalOperator += DOH.dHours;
                                                dTotalOperator += DOH.dHours;
                                            }

                                            if (iRow % 2 == 1)
                                            {
                                                pdftable6.DefaultCell.GrayFill = 1.0f;
                                            }
                                            iRow++;
                                            iAdjustTop = (int)iTop - (int)pdftable6.WriteSelectedRows(iRow - 1, -1, iLeft, (iTop - iAdjustTop), cb);
                                        }
                                    }
                                }

                                // A subtotal row appears only when the person's hours add up to
                                // more than zero. People with no matching entries produce no rows
                                // at all.
                                if (dSubTotalDriver > 0.0 || dSubTotalOperator > 0.0)
                                {
                                    if (CheckForPageBreak(document, cb, sReportTitle, sInstructor, sCourseType, sCourseName, iSubject, iStationAssignmentID, sTrainingType, sInstructorName))
                                    {
                                        pdftable6.AddCell(new Phrase("Date", fontBold));
                                        pdftable6.AddCell(new Phrase("Name", fontBold));
                                        pdftable6.AddCell(new Phrase("Apparatus", fontBold));
                                        pdftable6.AddCell(new Phrase("Driver Hours", fontBold));
                                        pdftable6.AddCell(new Phrase("Operator Hours", fontBold));
                                        iRow++;
                                        iAdjustTop = (int)iTop - (int)pdftable6.WriteSelectedRows(iRow - 1, -1, iLeft, (iTop - iAdjustTop), cb);
                                    }
                                    pdftable6.AddCell(new Phrase("", fontReg));
                                    pdftable6.AddCell(new Phrase("", fontReg));
                                    pdftable6.AddCell(new Phrase("", fontReg));
                                    pdftable6.AddCell(new Phrase("Total Driver Hours: " + dSubTotalDriver.ToString(), fontBold));
                                    pdftable6.AddCell(new Phrase("Total Operator Hours: " + dSubTotalOperator.ToString(), fontBold));
                                    iRow++;
                                    iAdjustTop = (int)iTop - (int)pdftable6.WriteSelectedRows(iRow - 1, -1, iLeft, (iTop - iAdjustTop), cb);
                                }

                                // Both subtotals are reset after every active person, so each
                                // person's subtotal starts from zero.
                                dSubTotalDriver = 0.0;
                                dSubTotalOperator = 0.0;
                            }
                        }
                        // A page check and a 20-point gap come first. The grand totals then go
                        // into a separate two-column table, written as its single row 0.
                        CheckForPageBreak(document, cb, sReportTitle, sInstructor, sCourseType, sCourseName, iSubject, iStationAssignmentID, sTrainingType, sInstructorName);
                        iAdjustTop = iAdjustTop + 20;

                        {
                            PdfPTable pTable = new PdfPTable(2);
                            pTable.TotalWidth = (iRight - iLeft);
                            pTable.WidthPercentage = 100;
                            pTable.DefaultCell.HorizontalAlignment = Element.ALIGN_CENTER;
                            pTable.DefaultCell.VerticalAlignment = Element.ALIGN_MIDDLE;
                            float[] iW = { 50, 50 };
                            pTable.SetWidths(iW);
                            pTable.AddCell(new Phrase("Grand Total Driver Hours: " + dTotalDriver.ToString(), fontBold));
                            pTable.AddCell(new Phrase("Grand Total Operator Hours: " + dTotalOperator.ToString(), fontBold));
                            iAdjustTop = (int)iTop - (int)pTable.WriteSelectedRows(0, 1, iLeft, (iTop - iAdjustTop), cb);
                        }
                    }
                    else
                    {
                        // The single-person layout drops the name column. Its totals row is
                        // written even when both sums are zero.
                        pdftable6 = new PdfPTable(4);
                        pdftable6.TotalWidth = (iRight - iLeft);
                        pdftable6.WidthPercentage = 100;
                        pdftable6.DefaultCell.HorizontalAlignment = Element.ALIGN_CENTER;
                        pdftable6.DefaultCell.VerticalAlignment = Element.ALIGN_MIDDLE;

                        float[] iWidths = { 20, 30, 25, 25 };
                        pdftable6.SetWidths(iWidths);
                        Font fontBold = FontFactory.GetFont(FontFactory.HELVETICA, 8, iTextSharp.text.Font.BOLD, BaseColor.BLACK);
                        Font fontReg = FontFactory.GetFont(FontFactory.HELVETICA, 8);

                        pdftable6.AddCell(new Phrase("Date", fontBold));
                        pdftable6.AddCell(new Phrase("Apparatus", fontBold));
                        pdftable6.AddCell(new Phrase("Driver Hours", fontBold));
                        pdftable6.AddCell(new Phrase("Operator Hours", fontBold));

                        iAdjustTop = (int)iTop - (int)pdftable6.WriteSelectedRows(0, 1, iLeft, (iTop - iAdjustTop), cb);
                        pdftable6.HeaderRows = 1;
                        int iRow = 1;
                        double dDriverTotal = 0.0, dOperatorTotal = 0.0;
                        foreach (var TE in listTrainingEvents)
                        {
                            foreach (DriverOperatorHours DOH in TE.listDriverOperatorHours)
                            {
                                if (DOH.iFFID == iSubject)
                                {
                                    if (CheckForPageBreak(document, cb, sReportTitle, sInstructor, sCourseType, sCourseName, iSubject, iStationAssignmentID, sTrainingType, sInstructorName))
                                    {
                                        pdftable6.AddCell(new Phrase("Date", fontBold));
                                        pdftable6.AddCell(new Phrase("Apparatus", fontBold));
                                        pdftable6.AddCell(new Phrase("Driver Hours", fontBold));
                                        pdftable6.AddCell(new Phrase("Operator Hours", fontBold));
                                        iRow++;
                                        iAdjustTop = (int)iTop - (int)pdftable6.WriteSelectedRows(iRow - 1, -1, iLeft, (iTop - iAdjustTop), cb);
                                    }

                                    if (iRow % 2 == 1)
                                    {
                                        pdftable6.DefaultCell.GrayFill = 0.9f;
                                    }

                                    pdftable6.AddCell(new Phrase(TE.dtEventDate.ToShortDateString(), fontReg));
                                    pdftable6.AddCell(new Phrase(GetApparatusName(DOH.iApparatusID), fontReg));

                                    if (DOH.sActivity == "Driver")
                                    {
                                        pdftable6.AddCell(new Phrase(DOH.dHours.ToString(), fontReg));
                                        pdftable6.AddCell(new Phrase("", fontReg));
                                        dDriverTotal += DOH.dHours;
                                    }
                                    else
                                    {
                                        pdftable6.AddCell(new Phrase("", fontReg));
                                        pdftable6.AddCell(new Phrase(DOH.dHours.ToString(), fontReg));
                                        dOperatorTotal += DOH.dHours;
                                    }

                                    if (iRow % 2 == 1)
                                    {
                                        pdftable6.DefaultCell.GrayFill = 1.0f;
                                    }
                                    iRow++;
                                    iAdjustTop = (int)iTop - (int)pdftable6.WriteSelectedRows(iRow - 1, -1, iLeft, (iTop - iAdjustTop), cb);
                                }
                            }
                        }

                        // This page check comes before the totals row, and headings are repeated
                        // when the page turns.
                        if (CheckForPageBreak(document, cb, sReportTitle, sInstructor, sCourseType, sCourseName, iSubject, iStationAssignmentID, sTrainingType, sInstructorName))
                        {
                            pdftable6.AddCell(new Phrase("Date", fontBold));
                            pdftable6.AddCell(new Phrase("Apparatus", fontBold));
                            pdftable6.AddCell(new Phrase("Driver Hours", fontBold));
                            pdftable6.AddCell(new Phrase("Operator Hours", fontBold));
                            iRow++;
                            iAdjustTop = (int)iTop - (int)pdftable6.WriteSelectedRows(iRow - 1, -1, iLeft, (iTop - iAdjustTop), cb);
                        }

                        pdftable6.AddCell(new Phrase("", fontReg));
                        pdftable6.AddCell(new Phrase("", fontReg));
                        pdftable6.AddCell(new Phrase("Total Driver Hours: " + dDriverTotal.ToString(), fontBold));
                        pdftable6.AddCell(new Phrase("Total Operator Hours: " + dOperatorTotal.ToString(), fontBold));
                        iRow++;
                        iAdjustTop = (int)iTop - (int)pdftable6.WriteSelectedRows(iRow - 1, -1, iLeft, (iTop - iAdjustTop), cb);

                    }
                }

                else if (myReportMode == ReportMode.CERTIFICATIONSMATRIX)
                {
                    // The certification matrix is drawn in chunks of 25 certifications, and
                    // WriteCertificationPage draws each chunk against listFFs. With 60
                    // certifications the loop draws 25 and 25, starting a new page after each, and
                    // the 10 left over are drawn after the loop. With exactly 50, the second chunk
                    // sees iCertCntM equal to Count, so no page is added and nothing is left over.
                    // With fewer than 25 there is a single call with the whole list.
                    if (listCerts.Count >= 25)
                    {
                        List<Certification> listCertsTemp = new List<Certification>();
                        int iTemp = 0, iCertCntM = 0;
                        foreach (var cert in listCerts)
                        {
                            listCertsTemp.Add(cert);
                            iTemp++; iCertCntM++;
                            if (iTemp >= 25)
                            {
                                WriteCertificationPage(listCertsTemp, listFFs, cb, document, sReportTitle, sInstructor, sCourseType, iSubject, iStationAssignmentID,
                                    sTrainingType, sInstructorName);
                                // A new page starts only when certifications remain, which keeps a
                                // blank page from trailing the last chunk.
                                if (iCertCntM < listCerts.Count)
                                {
                                    WritePageTrailer(cb);
                                    document.NewPage();
                                    // The mode here is never TRAINING, so the condition always
                                    // passes sTrainingType to the header.
                                    WritePageHeader(document, cb, sReportTitle, sInstructor, sCourseType, sCourseName, iSubject, iStationAssignmentID,
                                    iSubject != -1 || myReportMode != ReportMode.TRAINING ? sTrainingType : "", sInstructorName, myAppSettings.TitleBarText);
                                }
                                // Both the counter and the chunk list restart, so the next chunk
                                // collects a fresh 25.
                                iTemp = 0;
                                listCertsTemp.Clear();
                            }
                        }
                        if (listCertsTemp.Count > 0)
                        {
                            WriteCertificationPage(listCertsTemp, listFFs, cb, document, sReportTitle, sInstructor, sCourseType, iSubject, iStationAssignmentID,
                                sTrainingType, sInstructorName);
                        }
                    }
                    else
                    {
                        WriteCertificationPage(listCerts, listFFs, cb, document, sReportTitle, sInstructor, sCourseType, iSubject, iStationAssignmentID,
                            sTrainingType, sInstructorName);
                    }
                }
                else if (myReportMode == ReportMode.INSTRUCTORS)
                {
                    // The instructor list is built in memory and written in whole blocks, not row
                    // by row like the other tables.
                    PdfPTable pdftable1 = null;
                    pdftable1 = new PdfPTable(3);
                    pdftable1.TotalWidth = (iRight - iLeft);
                    pdftable1.WidthPercentage = 100;
                    pdftable1.DefaultCell.HorizontalAlignment = Element.ALIGN_CENTER;
                    pdftable1.DefaultCell.VerticalAlignment = Element.ALIGN_MIDDLE;

                    float[] iWidths = { 34, 33, 33 };
                    pdftable1.SetWidths(iWidths);
                    int iFontSize = 10;
                    if (cbFontSize.Text.Length > 0)
                    {
                        iFontSize = Convert.ToInt32(cbFontSize.Text);
                    }
                    Font fontBold = FontFactory.GetFont(FontFactory.HELVETICA, iFontSize, iTextSharp.text.Font.BOLD, BaseColor.BLACK);
                    Font fontReg = FontFactory.GetFont(FontFactory.HELVETICA, iFontSize);

                    pdftable1.AddCell(new Phrase("Name", fontBold));
                    pdftable1.AddCell(new Phrase("Title", fontBold));
                    pdftable1.AddCell(new Phrase("Contact Info", fontBold));
                    // The heading row stays in the table, and every block is written from row 0,
                    // so each page begins with headings.
                    pdftable1.HeaderRows = 1;

                    int iRow = 1;
                    foreach (var ins in listInstructors)
                    {
                        // iRow counts the heading plus the instructors, so the block is flushed
                        // when the 54th row would start, which gives 53 instructors per page.
                        // After the flush, a new table with headings is created, the trailer and a
                        // new page with its header are written, and iRow returns to 1 so each
                        // page's first instructor row is shaded.
                        if (iRow > 53)
                        {
                            pdftable1.WriteSelectedRows(0, -1, iLeft, (iTop - iAdjustTop), cb);
                            pdftable1 = null;
                            pdftable1 = new PdfPTable(3);
                            pdftable1.TotalWidth = (iRight - iLeft);
                            pdftable1.WidthPercentage = 100;
                            pdftable1.DefaultCell.HorizontalAlignment = Element.ALIGN_CENTER;
                            pdftable1.DefaultCell.VerticalAlignment = Element.ALIGN_MIDDLE;
                            pdftable1.SetWidths(iWidths);
                            pdftable1.AddCell(new Phrase("Name", fontBold));
                            pdftable1.AddCell(new Phrase("Title", fontBold));
                            pdftable1.AddCell(new Phrase("Contact Info", fontBold));
                            pdftable1.HeaderRows = 1;

                            WritePageTrailer(cb);
                            document.NewPage();
                            WritePageHeader(document, cb, sReportTitle, sInstructor, sCourseType, sCourseName, iSubject, iStationAssignmentID,
                                    iSubject != -1 || myReportMode != ReportMode.TRAINING ? sTrainingType : "", sInstructorName, myAppSettings.TitleBarText);
                            iRow = 1;
                        }

                        if (iRow % 2 == 1)
                        {
                            pdftable1.DefaultCell.GrayFill = 0.9f;
                        }
                        pdftable1.AddCell(new Phrase(ins.Name, fontReg));
                        pdftable1.AddCell(new Phrase(ins.Title, fontReg));
                        pdftable1.AddCell(new Phrase(ins.Contact, fontReg));

                        if (iRow % 2 == 1)
                        {
                            pdftable1.DefaultCell.GrayFill = 1.0f;
                        }
                        iRow++;
                    }
                    // Writes the last block and records the depth it used, then leaves a 20-point
                    // gap.
                    iAdjustTop = (int)iTop - (int)pdftable1.WriteSelectedRows(0, -1, iLeft, (iTop - iAdjustTop), cb);
                    iAdjustTop = iAdjustTop + 20;
                }
                else if (myReportMode == ReportMode.YEARSUMMARY)
                {

                    // Without a year nothing is drawn. With a year, the wait cursor is shown
                    // because a query runs for every listed person.
                    if (sYear.Length > 0)
                    {
                        System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
                        PdfPTable pdftable1 = null;
                        // The 14 columns are the name, twelve months and a total. Their relative
                        // widths are 15, twelve times 6, and 10, 97 units in all.
                        pdftable1 = new PdfPTable(14);
                        pdftable1.TotalWidth = (iRight - iLeft);
                        pdftable1.WidthPercentage = 100;
                        pdftable1.DefaultCell.HorizontalAlignment = Element.ALIGN_CENTER;
                        pdftable1.DefaultCell.VerticalAlignment = Element.ALIGN_MIDDLE;

                        float[] iWidths = { 15, 6, 6, 6, 6, 6, 6, 6, 6, 6, 6, 6, 6, 10 };
                        pdftable1.SetWidths(iWidths);
                        Font fontBold = FontFactory.GetFont(FontFactory.HELVETICA, 8, iTextSharp.text.Font.BOLD, BaseColor.BLACK);
                        Font fontReg = FontFactory.GetFont(FontFactory.HELVETICA, 8);

                        // The first pass computes department-wide monthly totals from the events
                        // loaded above: hours in listTotals and event counts in
                        // listNumEventTotals, both indexed 0 to 11 from the start month.
                        List<double> listTotals = new List<double>();
                        List<int> listNumEventTotals = new List<int>();
                        int iMonth = cbStartMonth.SelectedIndex + 1;
                        int iYear = Convert.ToInt32(sYear);
                        bool bFirstYear = true;
                        for (int i = 0; i < 12; i++)
                        {
                            // With start month 10, i = 0 to 2 give months 10 to 12 of the start
                            // year, and i = 3 gives 13 - 12 = 1 and moves the year forward.
                            // bFirstYear makes that happen only once, so later months stay in the
                            // following year.
                            int iMonthTemp = iMonth + i;
                            if (iMonth + i > 12)
                            {
                                iMonthTemp = (iMonth + i) - 12;
                                if (bFirstYear)
                                {
                                    iYear++;
                                    bFirstYear = false;
                                }
                            }

                            listTotals.Add(GetMonthHoursTotal(iYear, iMonthTemp, listTrainingEvents));
                            listNumEventTotals.Add(GetMonthNumEventTotals(iYear, iMonthTemp, listTrainingEvents));
                        }

                        pdftable1.AddCell(new Phrase("Name", fontBold));
                        // The first loop moved iYear forward, so the year and bFirstYear are reset
                        // before the heading loop repeats the same walk. Each heading shows the
                        // month abbreviation with the department total in parentheses: an event
                        // count or two-decimal hours, according to the checkbox.
                        iYear = Convert.ToInt32(sYear);
                        bFirstYear = true;
                        for (int i = 0; i < 12; i++)
                        {
                            int iMonthTemp = iMonth + i;
                            if (iMonth + i > 12)
                            {
                                iMonthTemp = (iMonth + i) - 12;
                                if (bFirstYear)
                                {
                                    iYear++;
                                    bFirstYear = false;
                                }
                            }
                            if (cbNumberOfEvents.Checked)
                            {
                                pdftable1.AddCell(new Phrase(GetMonthAbbrev(iMonthTemp) + " (" + listNumEventTotals[i].ToString() + ")", fontBold));
                            }
                            else
                            {
                                pdftable1.AddCell(new Phrase(GetMonthAbbrev(iMonthTemp) + " (" + listTotals[i].ToString("F2") + ")", fontBold));
                            }
                        }

                        // The Total heading is computed from the whole department event list in
                        // the unit the checkbox chooses.
                        if (cbNumberOfEvents.Checked)
                        {
                            pdftable1.AddCell(new Phrase("Total (" + GetTotalEvents(listTrainingEvents).ToString() + ")", fontBold));
                        }
                        else
                        {

                            pdftable1.AddCell(new Phrase("Total (" + GetTotalHours(listTrainingEvents).ToString("F2") + ")", fontBold));
                        }
                        pdftable1.HeaderRows = 1;
                        int iRow = 1;

                        // These arrays hold, by month position, the sums of the values printed for
                        // each person; dTotal and iTotalEvents hold the sums of the person totals.
                        // They feed the Totals row at the bottom.
                        double[] dHourTotals = new double[12];
                        int[] iNumEventTotals = new int[12];
                        double dTotal = 0.0;
                        int iTotalEvents = 0;

                        foreach (Firefighter ff in listFFs)
                        {
                            // The station filter runs before the page counter, so people who are
                            // filtered out use no rows.
                            if (iStationAssignmentID != -1)
                            {
                                if (ff.StationAssignment != iStationAssignmentID)
                                    continue;
                            }
                            // The block is flushed when the 33rd row would start, which gives 32
                            // people per page. The heading row is rebuilt in the new table. Here
                            // each month number is derived from the start month alone, because
                            // only the abbreviation is needed.
                            if (iRow > 32)
                            {
                                pdftable1.WriteSelectedRows(0, -1, iLeft, (iTop - iAdjustTop), cb);
                                pdftable1 = null;
                                pdftable1 = new PdfPTable(14);
                                pdftable1.TotalWidth = (iRight - iLeft);
                                pdftable1.WidthPercentage = 100;
                                pdftable1.DefaultCell.HorizontalAlignment = Element.ALIGN_CENTER;
                                pdftable1.DefaultCell.VerticalAlignment = Element.ALIGN_MIDDLE;
                                pdftable1.SetWidths(iWidths);
                                pdftable1.AddCell(new Phrase("Name", fontBold));
                                for (int i = 1; i < 13; i++)
                                {
                                    int iMonthTemp = iMonth + i - 1;
                                    if (iMonthTemp > 12)
                                    {
                                        iMonthTemp -= 12;
                                    }
                                    if (cbNumberOfEvents.Checked)
                                    {
                                        pdftable1.AddCell(new Phrase(GetMonthAbbrev(iMonthTemp) + " (" + listNumEventTotals[i - 1].ToString() + ")", fontBold));
                                    }
                                    else
                                    {
                                        pdftable1.AddCell(new Phrase(GetMonthAbbrev(iMonthTemp) + " (" + listTotals[i - 1].ToString("F2") + ")", fontBold));
                                    }
                                }

                                if (cbNumberOfEvents.Checked)
                                {
                                    pdftable1.AddCell(new Phrase("Total (" + GetTotalEvents(listTrainingEvents).ToString() + ")", fontBold));
                                }
                                else
                                {
                                    pdftable1.AddCell(new Phrase("Total (" + GetTotalHours(listTrainingEvents).ToString("F2") + ")", fontBold));
                                }
                                pdftable1.HeaderRows = 1;

                                WritePageTrailer(cb);
                                document.NewPage();
                                WritePageHeader(document, cb, sReportTitle, sInstructor, sCourseType, sCourseName, iSubject, iStationAssignmentID,
                                    iSubject != -1 || myReportMode != ReportMode.TRAINING ? sTrainingType : "", sInstructorName, myAppSettings.TitleBarText);
                                iRow = 1;

                            }

                            if (iRow % 2 == 1)
                            {
                                pdftable1.DefaultCell.GrayFill = 0.9f;
                            }
                            // The month loop moves iYear forward at the wrap, so the year is reset
                            // for each person. Without the reset, the second person's months after
                            // the wrap would fall one year later. The same twelve-month range is
                            // then queried for this person's events only.
                            iYear = Convert.ToInt32(sYear);
                            DateTime dtTemp = new DateTime(iYear, cbStartMonth.SelectedIndex + 1, 1);
                            DateTime dtTemp2 = dtTemp.AddYears(1).AddDays(-1);

                            List<TrainingEvent> listTrainingEvents2 = new List<TrainingEvent>();
                            if (bIsMySQL)
                            {
                                myDB.GetTrainingEvents(ref listTrainingEvents2, dtTemp.ToString("yyyy-MM-dd"), dtTemp2.ToString("yyyy-MM-dd"), ff.FFID, GetTrainingTypeIDList());
                            }
                            else
                            {
                                myDB.GetTrainingEvents(ref listTrainingEvents2, dtTemp.ToShortDateString(), dtTemp2.ToShortDateString(), ff.FFID, GetTrainingTypeIDList());
                            }
                            pdftable1.AddCell(new Phrase(ff.DeptID + " " + ff.FFName, fontReg));

                            double dTemp = 0.0;
                            int iTemp = 0;
                            bFirstYear = true;
                            for (int i = 0; i < 12; i++)
                            {
                                int iMonthTemp = iMonth + i;
                                if (iMonth + i > 12)
                                {
                                    iMonthTemp = (iMonth + i) - 12;
                                    if (bFirstYear)
                                    {
                                        iYear++;
                                        bFirstYear = false;
                                    }
                                }
                                // In event mode a cell shows the count followed by GetPercentage
                                // of the department count for that month. In hours mode it shows
                                // two-decimal hours with no percentage.
                                if (cbNumberOfEvents.Checked)
                                {
                                    iTemp = GetMonthNumEventTotals(iYear, iMonthTemp, listTrainingEvents2);
                                    iNumEventTotals[i] += iTemp;
                                    pdftable1.AddCell(new Phrase(iTemp.ToString() + GetPercentage(iTemp, listNumEventTotals[i]), fontReg));
                                }
                                else
                                {
                                    dTemp = GetMonthHoursTotal(iYear, iMonthTemp, listTrainingEvents2);
                                    dHourTotals[i] += dTemp;
                                    pdftable1.AddCell(new Phrase(dTemp.ToString("F2"), fontReg));
                                }
                            }

                            // The person's total column shows either the event count with its
                            // share of all department events, or the hours, and it also adds to
                            // the grand totals.
                            if (cbNumberOfEvents.Checked)
                            {
                                int iTotalTem = GetTotalEvents(listTrainingEvents2);
                                iTotalEvents += iTotalTem;
                                pdftable1.AddCell(new Phrase(GetTotalEvents(listTrainingEvents2).ToString() + GetPercentage(GetTotalEvents(listTrainingEvents2), GetTotalEvents(listTrainingEvents)), fontBold));
                            }
                            else
                            {
                                double dTotalTem = GetTotalHours(listTrainingEvents2);
                                dTotal += dTotalTem;
                                pdftable1.AddCell(new Phrase(GetTotalHours(listTrainingEvents2).ToString("F2"), fontBold));
                            }

                            if (iRow % 2 == 1)
                            {
                                pdftable1.DefaultCell.GrayFill = 1.0f;
                            }
                            iRow++;
                        }

                        // The Totals row sums only the people listed after the station filter. It
                        // can therefore differ from the department totals shown in the headings.
                        pdftable1.AddCell(new Phrase("Totals", fontBold));
                        for (int i = 0; i < 12; i++)
                        {
                            if (cbNumberOfEvents.Checked)
                            {
                                pdftable1.AddCell(new Phrase(iNumEventTotals[i].ToString(), fontBold));
                            }
                            else
                            {
                                pdftable1.AddCell(new Phrase(dHourTotals[i].ToString("F2"), fontBold));
                            }
                        }
                        if (cbNumberOfEvents.Checked)
                        {
                            pdftable1.AddCell(new Phrase(iTotalEvents.ToString(), fontBold));
                        }
                        else
                        {
                            pdftable1.AddCell(new Phrase(dTotal.ToString("F2"), fontBold));
                        }
                        iRow++;
                        // Writes whatever rows remain, headings included, at the current depth.
                        pdftable1.WriteSelectedRows(0, -1, iLeft, (iTop - iAdjustTop), cb);
                        System.Windows.Forms.Cursor.Current = Cursors.Default;
                    }
                    else
                    {
                        // The PDF is still finished and moved even without a year, but the viewer
                        // step at the end skips opening it.
                        MessageBox.Show("There is no training data to create a report", "No Data", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                }
                else if (myReportMode == ReportMode.TRAINING_OVERVIEW)
                {
                    // The overview lists one row per event returned by GetTrainingEventsOverview,
                    // with date, subject, instructor and hours, followed by a total.
                    double dTotalHours = 0.0;
                    PdfPTable pdftable1 = null;
                    pdftable1 = new PdfPTable(4);
                    pdftable1.TotalWidth = (iRight - iLeft);
                    pdftable1.WidthPercentage = 100;
                    pdftable1.DefaultCell.HorizontalAlignment = Element.ALIGN_CENTER;
                    pdftable1.DefaultCell.VerticalAlignment = Element.ALIGN_MIDDLE;

                    float[] iWidths = { 20, 45, 25, 10 };
                    pdftable1.SetWidths(iWidths);
                    int iFontSize = 10;
                    if (cbFontSize.Text.Length > 0)
                    {
                        iFontSize = Convert.ToInt32(cbFontSize.Text);
                    }
                    Font fontBold = FontFactory.GetFont(FontFactory.HELVETICA, iFontSize, iTextSharp.text.Font.BOLD, BaseColor.BLACK);
                    Font fontReg = FontFactory.GetFont(FontFactory.HELVETICA, iFontSize);

                    pdftable1.AddCell(new Phrase("Date", fontBold));
                    pdftable1.AddCell(new Phrase("Subject", fontBold));
                    pdftable1.AddCell(new Phrase("Instructor", fontBold));
                    pdftable1.AddCell(new Phrase("Hours", fontBold));

                    iAdjustTop = (int)iTop - (int)pdftable1.WriteSelectedRows(0, 1, iLeft, (iTop - iAdjustTop), cb);
                    pdftable1.HeaderRows = 1;
                    int iRow = 1;
                    foreach (var TE in listTrainingEvents)
                    {
                        // TE.sHours has to parse as a number in the current culture, and it is
                        // added to the total before the row is drawn.
                        dTotalHours = dTotalHours + Convert.ToDouble(TE.sHours);

                        if (CheckForPageBreak(document, cb, sReportTitle, sInstructor, sCourseType, sCourseName, iSubject, iStationAssignmentID,
                                    iSubject != -1 || myReportMode != ReportMode.TRAINING ? sTrainingType : "", sInstructorName))
                        {
                            pdftable1.AddCell(new Phrase("Date", fontBold));
                            pdftable1.AddCell(new Phrase("Subject", fontBold));
                            pdftable1.AddCell(new Phrase("Instructor", fontBold));
                            pdftable1.AddCell(new Phrase("Hours", fontBold));
                            iRow++;
                            iAdjustTop = (int)iTop - (int)pdftable1.WriteSelectedRows(iRow - 1, -1, iLeft, (iTop - iAdjustTop), cb);
                        }

                        if (iRow % 2 == 1)
                        {
                            pdftable1.DefaultCell.GrayFill = 0.9f;
                        }
                        pdftable1.AddCell(new Phrase(TE.dtEventDate.ToShortDateString(), fontReg));
                        // The subject cell is left-aligned, and centering is restored for the
                        // cells that follow.
                        pdftable1.DefaultCell.HorizontalAlignment = Element.ALIGN_LEFT;
                        pdftable1.AddCell(new Phrase(TE.sSubject, fontReg));
                        pdftable1.DefaultCell.HorizontalAlignment = Element.ALIGN_CENTER;
                        pdftable1.AddCell(new Phrase(TE.sInstructor, fontReg));
                        pdftable1.AddCell(new Phrase(TE.sHours, fontReg));

                        if (iRow % 2 == 1)
                        {
                            pdftable1.DefaultCell.GrayFill = 1.0f;
                        }
                        iRow++;
                        iAdjustTop = (int)iTop - (int)pdftable1.WriteSelectedRows(iRow - 1, -1, iLeft, (iTop - iAdjustTop), cb);
                    }
                    // A page check, then a right-aligned total row with the summed hours.
                    CheckForPageBreak(document, cb, sReportTitle, sInstructor, sCourseType, sCourseName, iSubject, iStationAssignmentID,
                                    iSubject != -1 || myReportMode != ReportMode.TRAINING ? sTrainingType : "", sInstructorName);

                    PdfPCell pCell = new PdfPCell(new Phrase("Total Hours: " + dTotalHours.ToString(), fontBold));
                    pCell.Colspan = 5;
                    pCell.HorizontalAlignment = Element.ALIGN_RIGHT;
                    pdftable1.AddCell(pCell);
                    iRow++;
                    pdftable1.WriteSelectedRows(iRow - 1, -1, iLeft, (iTop - iAdjustTop), cb);
                }
                else
                {

                    // The remaining modes share this table variable, and each branch creates its
                    // own table in it.
                    PdfPTable pdftable = null;

                    if (myReportMode == ReportMode.CERTIFICATIONS)
                    {
                        // The certification list has one row per certification a person holds:
                        // name, certification, certification date and expiry date.
                        pdftable = new PdfPTable(4);
                        pdftable.TotalWidth = (iRight - iLeft);
                        pdftable.WidthPercentage = 100;
                        pdftable.DefaultCell.HorizontalAlignment = Element.ALIGN_CENTER;
                        pdftable.DefaultCell.VerticalAlignment = Element.ALIGN_MIDDLE;

                        float[] iWidths = { 40, 30, 15, 15 };
                        pdftable.SetWidths(iWidths);
                        int iFontSize = 10;
                        if (cbFontSize.Text.Length > 0)
                        {
                            iFontSize = Convert.ToInt32(cbFontSize.Text);
                        }
                        Font fontBold = FontFactory.GetFont(FontFactory.HELVETICA, iFontSize, iTextSharp.text.Font.BOLD, BaseColor.BLACK);
                        Font fontReg = FontFactory.GetFont(FontFactory.HELVETICA, iFontSize);

                        pdftable.AddCell(new Phrase("Name", fontBold));
                        pdftable.AddCell(new Phrase("Certification", fontBold));
                        pdftable.AddCell(new Phrase("Cert Date", fontBold));
                        pdftable.AddCell(new Phrase("Exp Date", fontBold));

                        iAdjustTop = (int)iTop - (int)pdftable.WriteSelectedRows(0, 1, iLeft, (iTop - iAdjustTop), cb);
                        pdftable.HeaderRows = 1;
                        int iRow = 1;
                        // People come from listAllFFs. A non-empty personnel text keeps only the
                        // exact name match, and a chosen station keeps only people assigned to it.
                        foreach (var ff in listAllFFs)
                        {
                            if (cbPersonnel.Text.Length > 0)
                            {
                                if (ff.FFName != cbPersonnel.Text)
                                    continue;
                            }
                            if (cbStationAssignment.Text.Length > 0)
                            {
                                if (ff.StationAssignment != GetStationAssignmentID(cbStationAssignment.Text))
                                    continue;
                            }

                            List<Certification> listUserCerts = new List<Certification>();
                            // Each person's certifications in the selected group are queried
                            // separately. People without any produce no rows.
                            myDB.GetUserCertifications(ref listUserCerts, ff.FFID, GetCertificationGroupID(cbCertificationGroup.Text));

                            foreach (Certification cert in listUserCerts)
                            {
                                if (CheckForPageBreak(document, cb, sReportTitle, sInstructor, sCourseType, sCourseName, iSubject, iStationAssignmentID,
                                    iSubject != -1 || myReportMode != ReportMode.TRAINING ? sTrainingType : "", sInstructorName))
                                {
                                    pdftable.AddCell(new Phrase("Name", fontBold));
                                    pdftable.AddCell(new Phrase("Certification", fontBold));
                                    pdftable.AddCell(new Phrase("Cert Date", fontBold));
                                    pdftable.AddCell(new Phrase("Exp Date", fontBold));
                                    iRow++;
                                    iAdjustTop = (int)iTop - (int)pdftable.WriteSelectedRows(iRow - 1, -1, iLeft, (iTop - iAdjustTop), cb);
                                }

                                if (iRow % 2 == 1)
                                {
                                    pdftable.DefaultCell.GrayFill = 0.9f;
                                }

                                pdftable.AddCell(new Phrase(ff.DeptID + " " + ff.FFName, fontReg));
                                pdftable.AddCell(new Phrase(cert.Description, fontReg));
                                // CertDate and CertExpire are printed exactly as the strings they
                                // already are.
                                pdftable.AddCell(new Phrase(cert.CertDate, fontReg));
                                pdftable.AddCell(new Phrase(cert.CertExpire, fontReg));

                                if (iRow % 2 == 1)
                                {
                                    pdftable.DefaultCell.GrayFill = 1.0f;
                                }
                                iRow++;
                                iAdjustTop = (int)iTop - (int)pdftable.WriteSelectedRows(iRow - 1, -1, iLeft, (iTop - iAdjustTop), cb);
                            }
                        }
                    }

                    else if (myReportMode == ReportMode.TRAINING)
                    {
                        // For a single person, the training report is a per-record table with hour
                        // and CME totals. Otherwise it is a list grouped by event, with attendee
                        // counts and averages.
                        if (iSubject != -1)
                        {
                            double dTotalHours = 0.0, dTotalCMEHours = 0.0;

                            pdftable = null;

                            // The LOSAPReport setting adds a Type column. That gives 6 columns of
                            // 10/43/20/20/7/7 instead of 5 columns of 10/55/25/10/7, and the total
                            // rows below span the same count.
                            if (myAppSettings.LOSAPReport)
                            {
                                pdftable = new PdfPTable(6);
                            }
                            else
                            {
                                pdftable = new PdfPTable(5);
                            }
                            pdftable.TotalWidth = (iRight - iLeft);
                            pdftable.WidthPercentage = 100;
                            pdftable.DefaultCell.HorizontalAlignment = Element.ALIGN_CENTER;
                            pdftable.DefaultCell.VerticalAlignment = Element.ALIGN_MIDDLE;

                            if (myAppSettings.LOSAPReport)
                            {
                                float[] iWidths = { 10, 43, 20, 20, 7, 7 };
                                pdftable.SetWidths(iWidths);
                            }
                            else
                            {
                                float[] iWidths = { 10, 55, 25, 10, 7 };
                                pdftable.SetWidths(iWidths);
                            }
                            Font fontBold = FontFactory.GetFont(FontFactory.HELVETICA, 8, iTextSharp.text.Font.BOLD, BaseColor.BLACK);
                            Font fontReg = FontFactory.GetFont(FontFactory.HELVETICA, 8);

                            pdftable.AddCell(new Phrase("Date", fontBold));
                            // With report detail checked, the second heading reads
                            // "Subject/Description", because descriptions are printed inside that
                            // cell.
                            if (cbIncludeReportDetail.Checked)
                            {
                                pdftable.AddCell(new Phrase("Subject/Description", fontBold));
                            }
                            else
                            {
                                pdftable.AddCell(new Phrase("Subject", fontBold));
                            }
                            if (myAppSettings.LOSAPReport)
                            {
                                pdftable.AddCell(new Phrase("Type", fontBold));
                            }
                            pdftable.AddCell(new Phrase("Instructor", fontBold));
                            pdftable.AddCell(new Phrase("Hours", fontBold));
                            pdftable.AddCell(new Phrase("CME Hours", fontBold));

                            iAdjustTop = (int)iTop - (int)pdftable.WriteSelectedRows(0, 1, iLeft, (iTop - iAdjustTop), cb);
                            pdftable.HeaderRows = 1;
                            int iRow = 1;
                            foreach (var TR in listTrainingRecords)
                            {
                                // There are four filters: station, training type, course name and
                                // NFPA category. -1 or empty text disables a filter. For NFPA,
                                // combo index n matches category n - 1, so index 3 keeps records
                                // with category 2. Only records that pass all four count toward
                                // the totals.
                                if (iStationAssignmentID == -1 || TR.iStationAssignmentID == iStationAssignmentID)
                                {
                                    if (iTrainingTypeID == -1 || TR.iTrainingType == iTrainingTypeID)
                                    {
                                        if (sCourseName.Length == 0 || TR.sCourseName == sCourseName)
                                        {
                                            if (cbNFPA.SelectedIndex == -1 || (TR.iNFPACategory + 1) == cbNFPA.SelectedIndex)
                                            {
                                                // sHours must parse as a number in the current
                                                // culture. CME hours are summed as they are stored.
                                                dTotalHours += Convert.ToDouble(TR.sHours);
                                                dTotalCMEHours += TR.dCMEHours;

                                                // In this branch iSubject is never -1, so both
                                                // conditions always pass iStationAssignmentID and
                                                // sTrainingType to the page check.
                                                if (CheckForPageBreak(document, cb, sReportTitle, sInstructor, sCourseType, sCourseName, iSubject,
                                    iSubject != -1 || myReportMode != ReportMode.TRAINING ? iStationAssignmentID : -1,
                                    iSubject != -1 || myReportMode != ReportMode.TRAINING ? sTrainingType : "", sInstructorName))
                                                {
                                                    pdftable.AddCell(new Phrase("Date", fontBold));
                                                    if (cbIncludeReportDetail.Checked)
                                                    {
                                                        pdftable.AddCell(new Phrase("Subject/Description", fontBold));
                                                    }
                                                    else
                                                    {
                                                        pdftable.AddCell(new Phrase("Subject", fontBold));
                                                    }
                                                    if (myAppSettings.LOSAPReport)
                                                    {
                                                        pdftable.AddCell(new Phrase("Type", fontBold));
                                                    }
                                                    pdftable.AddCell(new Phrase("Instructor", fontBold));
                                                    pdftable.AddCell(new Phrase("Hours", fontBold));
                                                    pdftable.AddCell(new Phrase("CME Hours", fontBold));
                                                    iRow++;
                                                    iAdjustTop = (int)iTop - (int)pdftable.WriteSelectedRows(iRow - 1, -1, iLeft, (iTop - iAdjustTop), cb);
                                                }

                                                if (iRow % 2 == 1)
                                                {
                                                    pdftable.DefaultCell.GrayFill = 0.9f;
                                                }

                                                pdftable.AddCell(new Phrase(TR.sEventDate, fontReg));
                                                pdftable.DefaultCell.HorizontalAlignment = Element.ALIGN_LEFT;
                                                // With detail checked and a non-empty description,
                                                // the description goes on a second line inside the
                                                // subject cell. TR.sDescription has to be non-null
                                                // for the Length test.
                                                if (cbIncludeReportDetail.Checked && TR.sDescription.Length > 0)
                                                {
                                                    pdftable.AddCell(new Phrase(TR.sSubject + "\n" + TR.sDescription, fontReg));
                                                }
                                                else
                                                {
                                                    pdftable.AddCell(new Phrase(TR.sSubject, fontReg));
                                                }
                                                pdftable.DefaultCell.HorizontalAlignment = Element.ALIGN_CENTER;
                                                if (myAppSettings.LOSAPReport)
                                                {
                                                    pdftable.AddCell(new Phrase(TR.sEventType, fontReg));
                                                }
                                                pdftable.AddCell(new Phrase(TR.sInstructor, fontReg));
                                                pdftable.AddCell(new Phrase(TR.sHours, fontReg));
                                                pdftable.AddCell(new Phrase(TR.dCMEHours.ToString("F2"), fontReg));

                                                if (iRow % 2 == 1)
                                                {
                                                    pdftable.DefaultCell.GrayFill = 1.0f;
                                                }
                                                iRow++;
                                                iAdjustTop = (int)iTop - (int)pdftable.WriteSelectedRows(iRow - 1, -1, iLeft, (iTop - iAdjustTop), cb);
                                            }
                                        }
                                    }
                                }
                            }

                            CheckForPageBreak(document, cb, sReportTitle, sInstructor, sCourseType, sCourseName, iSubject,
                                    iSubject != -1 || myReportMode != ReportMode.TRAINING ? iStationAssignmentID : -1,
                                    iSubject != -1 || myReportMode != ReportMode.TRAINING ? sTrainingType : "", sInstructorName);
                            // Each total row is one right-aligned cell spanning every column.
                            // Total Hours comes first, then Total CME Hours, with a page check
                            // before each.
                            PdfPCell pCell = new PdfPCell(new Phrase("Total Hours: " + dTotalHours.ToString(), fontBold));
                            if (myAppSettings.LOSAPReport)
                            {
                                pCell.Colspan = 6;
                            }
                            else
                            {
                                pCell.Colspan = 5;
                            }
                            pCell.HorizontalAlignment = Element.ALIGN_RIGHT;
                            pdftable.AddCell(pCell);
                            iRow++;
                            iAdjustTop = (int)iTop - (int)pdftable.WriteSelectedRows(iRow - 1, -1, iLeft, (iTop - iAdjustTop), cb);

                            CheckForPageBreak(document, cb, sReportTitle, sInstructor, sCourseType, sCourseName, iSubject,
                                    iSubject != -1 || myReportMode != ReportMode.TRAINING ? iStationAssignmentID : -1,
                                    iSubject != -1 || myReportMode != ReportMode.TRAINING ? sTrainingType : "", sInstructorName);
                            pCell = new PdfPCell(new Phrase("Total CME Hours: " + dTotalCMEHours.ToString(), fontBold));
                            if (myAppSettings.LOSAPReport)
                            {
                                pCell.Colspan = 6;
                            }
                            else
                            {
                                pCell.Colspan = 5;
                            }
                            pCell.HorizontalAlignment = Element.ALIGN_RIGHT;
                            pdftable.AddCell(pCell);
                            iRow++;
                            iAdjustTop = (int)iTop - (int)pdftable.WriteSelectedRows(iRow - 1, -1, iLeft, (iTop - iAdjustTop), cb);
                        }
                        else
                        {
                            // The records are grouped by event: an event block is drawn each time
                            // iTrainingEventID differs from the previous record's, so records of
                            // one event have to arrive next to each other. For an event of 2 hours
                            // with 5 matching records, iEvents becomes 1, dTotalTrainingHours 2
                            // and dTotalAttendeeHours 10.
                            int iEvents = 0, iAttendees = 0;
                            double dTotalTrainingHours = 0.0, dTotalAttendeeHours = 0;
                            int iLastTrainingEventID = -1;

                            foreach (var TR in listTrainingRecords)
                            {
                                if (iStationAssignmentID == -1 || TR.iStationAssignmentID == iStationAssignmentID)
                                {
                                    if (iTrainingTypeID == -1 || TR.iTrainingType == iTrainingTypeID)
                                    {
                                        if (sCourseName.Length == 0 || TR.sCourseName == sCourseName)
                                        {
                                            if (cbNFPA.SelectedIndex == -1 || (TR.iNFPACategory + 1) == cbNFPA.SelectedIndex)
                                            {
                                                dTotalAttendeeHours += Convert.ToDouble(TR.sHours);
                                                if (iLastTrainingEventID != TR.iTrainingEventID)
                                                {
                                                    iEvents++;
                                                    dTotalTrainingHours += Convert.ToDouble(TR.sHours);

                                                    // A page check runs before the event header, before
                                                    // the personnel list and before the details, so no
                                                    // section starts too close to the bottom edge.
                                                    CheckForPageBreak(document, cb, sReportTitle, sInstructor, sCourseType, sCourseName, iSubject,
                                    iStationAssignmentID, sTrainingType, sInstructorName);

                                                    AddTrainingEventHeader(cb, TR.sEventDate, TR.sSubject, TR.sInstructor, TR.sHours);

                                                    CheckForPageBreak(document, cb, sReportTitle, sInstructor, sCourseType, sCourseName, iSubject,
                                    iStationAssignmentID, sTrainingType, sInstructorName);

                                                    // AddTrainingEventPersonnel receives the full record
                                                    // list and the event id, and its return value is
                                                    // added to the attendee count.
                                                    iAttendees += AddTrainingEventPersonnel(cb, TR.iTrainingEventID, listTrainingRecords);

                                                    CheckForPageBreak(document, cb, sReportTitle, sInstructor, sCourseType, sCourseName, iSubject,
                                    iStationAssignmentID, sTrainingType, sInstructorName);

                                                    if (cbIncludeReportDetail.Checked && TR.sDescription.Length > 0)
                                                    {
                                                        AddTrainingEventDetails(cb, TR.sDescription);
                                                    }

                                                    // Leaves a 12-point gap after each event and
                                                    // remembers the id, so that event's later records
                                                    // draw nothing more.
                                                    iAdjustTop = iAdjustTop + 12;
                                                    iLastTrainingEventID = TR.iTrainingEventID;
                                                }
                                            }
                                        }
                                    }
                                }
                            }

                            CheckForPageBreak(document, cb, sReportTitle, sInstructor, sCourseType, sCourseName, iSubject,
                                    iStationAssignmentID, sTrainingType, sInstructorName);

                            // WriteTotalHoursAvg receives the event hours, the attendee hours and
                            // both counts for the closing summary.
                            WriteTotalHoursAvg(cb, dTotalTrainingHours, dTotalAttendeeHours, iEvents, iAttendees);
                        }
                    }

                    else if (myReportMode == ReportMode.LOSAP)
                    {
                        // LOSAP points come from call records of the types GetCallTypesLOSAP
                        // returns, plus the training events loaded earlier, for each member of the
                        // chosen company.
                        List<CallRecord> listCallRecords = new List<CallRecord>();
                        List<int> listCallTypeIDs = new List<int>();
                        listCallTypeIDs = GetCallTypesLOSAP();
                        myDB.GetCallRecordsLOSAP(ref listCallRecords, sStartDate, sEndDate, listCallTypeIDs);

                        // Without call records this mode draws nothing, not even its own header,
                        // and only the closing trailer call follows.
                        if (listCallRecords.Count > 0)
                        {
                            System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
                            // The total alarms for the chosen station feed both the header and
                            // every member's alarm percentage and alarm points.
                            int iTotalAlarms = GetTotalAlarms(listCallRecords, GetStationAssignmentID(cbStationAssignment.Text));
                            float fPerc = GetPercentageRequiredForPoints(iTotalAlarms);
                            int iNum = GetCallsRequiredForPoints(iTotalAlarms, fPerc);
                            WritePageHeaderLOSAP(document, cb, myAppSettings.TitleBarText, sStartDate, sEndDate, cbStationAssignment.Text, iTotalAlarms);
                            cb.SetFontAndSize(bf, 10);
                            List<TrainingType> listDepTrainings = new List<TrainingType>();
                            GetDepartmentalTrainingTypes(ref listDepTrainings);
                            List<TrainingType> listMiscTrainings = new List<TrainingType>();
                            GetMiscTrainingTypes(ref listMiscTrainings);

                            List<CallType> listDepCalls = new List<CallType>();
                            GetDepartmentalCallTypes(ref listDepCalls);
                            List<CallType> listMiscCalls = new List<CallType>();
                            GetMiscCallTypes(ref listMiscCalls);
                            PdfPTable pdftable4 = null;
                            // There are five department columns normally. Under "NE" there are
                            // four, because the sleep-in column is left out.
                            int iDCol = 5;
                            if (myAppSettings.State == "NE")
                            {
                                iDCol = 4;
                            }
                            // The column count is the department columns, the misc trainings and
                            // misc calls, plus 6 fixed columns: name, Total Dept, Total Misc,
                            // Total Alarms, Alarms Points and Total Points.
                            pdftable4 = new PdfPTable(iDCol + listMiscTrainings.Count + listMiscCalls.Count + 6);
                            pdftable4.TotalWidth = (iRight - iLeft);
                            pdftable4.WidthPercentage = 100;
                            pdftable4.DefaultCell.HorizontalAlignment = Element.ALIGN_CENTER;
                            pdftable4.DefaultCell.VerticalAlignment = Element.ALIGN_MIDDLE;

                            List<float> fW = new List<float>();
                            fW.Add(10);
                            // 70 is divided as an integer before the conversion to float. With 5
                            // department columns, 2 misc trainings and 3 misc calls the divisor is
                            // 10 and each column gets 7; a divisor of 9 also gives 7. The widths
                            // are relative, so the truncation only changes proportions. The
                            // divisor is never below 4.
                            float fWi = (70) / (iDCol + listMiscTrainings.Count + listMiscCalls.Count);

                            for (int i = 0; i < iDCol; i++)
                            {
                                fW.Add(fWi);
                            }

                            fW.Add(4);

                            foreach (TrainingType t in listMiscTrainings)
                            {
                                fW.Add(fWi);
                            }
                            foreach (CallType c in listMiscCalls)
                            {
                                fW.Add(fWi);
                            }
                            fW.Add(4);
                            fW.Add(4);
                            fW.Add(4);
                            fW.Add(4);
                            float[] fWidths = fW.ToArray();
                            pdftable4.SetWidths(fWidths);
                            Font fontBold = FontFactory.GetFont(FontFactory.HELVETICA, 8, iTextSharp.text.Font.BOLD, BaseColor.BLACK);
                            Font fontSmBold = FontFactory.GetFont(FontFactory.HELVETICA, 6, iTextSharp.text.Font.BOLD, BaseColor.BLACK);
                            Font fontReg = FontFactory.GetFont(FontFactory.HELVETICA, 8);
                            Font fontSmReg = FontFactory.GetFont(FontFactory.HELVETICA, 6);
                            // Red and blue are used only for the final points cell further down.
                            Font fontSmBoldRed = FontFactory.GetFont(FontFactory.HELVETICA, 6, iTextSharp.text.Font.BOLD, new BaseColor(255, 0, 0));
                            Font fontSmBoldBlue = FontFactory.GetFont(FontFactory.HELVETICA, 6, iTextSharp.text.Font.BOLD, new BaseColor(0, 0, 255));

                            pdftable4.AddCell(new Phrase("Last Name, First", fontSmBold));
                            // Each two-line heading is built from two stacked paragraphs in one
                            // cell, rotated 90 degrees. Under "NE" the meeting and
                            // elected-position maxima read 10; otherwise they read 20 and 25.
                            Paragraph p1 = new Paragraph("Completion of", fontSmBold);
                            Paragraph p2 = new Paragraph("Training Courses (max 25)", fontSmBold);
                            PdfPCell pCell4 = new PdfPCell();
                            pCell4.AddElement(p1);
                            pCell4.AddElement(p2);
                            pCell4.Rotation = 90;
                            pCell4.HorizontalAlignment = Element.ALIGN_MIDDLE;
                            pdftable4.AddCell(pCell4);
                            pCell4 = new PdfPCell(new Paragraph("Attendance at Drills (max 20)", fontSmBold));
                            pCell4.Rotation = 90;
                            pCell4.HorizontalAlignment = Element.ALIGN_MIDDLE;
                            pdftable4.AddCell(pCell4);
                            if (myAppSettings.State != "NE")
                            {
                                p1 = new Paragraph("Participating in Sleep-in", fontSmBold);
                                p2 = new Paragraph("or Stand-by session (max 20)", fontSmBold);
                                pCell4 = new PdfPCell();
                                pCell4.AddElement(p1);
                                pCell4.AddElement(p2);
                                pCell4.Rotation = 90;
                                pCell4.HorizontalAlignment = Element.ALIGN_MIDDLE;
                                pdftable4.AddCell(pCell4);
                            }
                            p1 = new Paragraph("Attendance at Official Fire", fontSmBold);
                            p2 = new Paragraph("Department Meetings (max " + (myAppSettings.State == "NE" ? "10)" : "20)"), fontSmBold);
                            pCell4 = new PdfPCell();
                            pCell4.AddElement(p1);
                            pCell4.AddElement(p2);
                            pCell4.Rotation = 90;
                            pCell4.HorizontalAlignment = Element.ALIGN_MIDDLE;
                            pdftable4.AddCell(pCell4);
                            p1 = new Paragraph("Holding a Specified Elected", fontSmBold);
                            p2 = new Paragraph("or Appointed Position (max " + (myAppSettings.State == "NE" ? "10)" : "25)"), fontSmBold);
                            pCell4 = new PdfPCell();
                            pCell4.AddElement(p1);
                            pCell4.AddElement(p2);
                            pCell4.Rotation = 90;
                            pCell4.HorizontalAlignment = Element.ALIGN_MIDDLE;
                            pdftable4.AddCell(pCell4);

                            PdfPCell pCell = new PdfPCell(new Phrase("Total Dept", fontSmBold));
                            pCell.BackgroundColor = BaseColor.LIGHT_GRAY;
                            pCell.HorizontalAlignment = Element.ALIGN_CENTER;
                            pdftable4.AddCell(pCell);

                            // The misc call columns come before the misc training columns. The
                            // data rows below keep the same order.
                            foreach (CallType item in listMiscCalls)
                            {
                                pCell4 = new PdfPCell(new Paragraph(item.m_sType, fontSmBold));
                                pCell4.Rotation = 90;
                                pCell4.HorizontalAlignment = Element.ALIGN_MIDDLE;
                                pdftable4.AddCell(pCell4);
                            }

                            foreach (TrainingType item in listMiscTrainings)
                            {
                                pCell4 = new PdfPCell(new Paragraph(item.Type, fontSmBold));
                                pCell4.Rotation = 90;
                                pCell4.HorizontalAlignment = Element.ALIGN_MIDDLE;
                                pdftable4.AddCell(pCell4);
                            }

                            pCell = new PdfPCell(new Phrase("Total Misc", fontSmBold));
                            pCell.BackgroundColor = BaseColor.LIGHT_GRAY;
                            pCell.HorizontalAlignment = Element.ALIGN_CENTER;
                            pdftable4.AddCell(pCell);

                            pdftable4.AddCell(new Phrase("Total Alarms", fontSmBold));
                            pdftable4.AddCell(new Phrase("Alarms Points", fontSmBold));
                            pCell = new PdfPCell(new Phrase("Total Points", fontSmBold));
                            pCell.BackgroundColor = BaseColor.LIGHT_GRAY;
                            pCell.HorizontalAlignment = Element.ALIGN_CENTER;
                            pdftable4.AddCell(pCell);

                            iAdjustTop = (int)iTop - (int)pdftable4.WriteSelectedRows(0, 1, iLeft, (iTop - iAdjustTop), cb);
                            pdftable4.HeaderRows = 1;
                            int iRow = 1;
                            List<Firefighter> listCompany = new List<Firefighter>();
                            // GetCompany returns the members for the station, ordered by the sort
                            // combo's text, with inactive members as the checkbox decides.
                            myDB.GetCompany(ref listCompany, GetStationAssignmentID(cbStationAssignment.Text), cbSortBy.Text, cbShowInactive.Checked);
                            foreach (var ff in listCompany)
                            {
                                // This overload takes the LOSAP header values. When it returns
                                // true, the whole heading row is rebuilt exactly as above and
                                // written at the top of the new page.
                                if (CheckForPageBreak(document, cb, myAppSettings.TitleBarText, sStartDate, sEndDate, cbStationAssignment.Text,
                                    iTotalAlarms))
                                {
                                    pdftable4.AddCell(new Phrase("Last Name, First", fontSmBold));
                                    p1 = new Paragraph("Completion of", fontSmBold);
                                    p2 = new Paragraph("Training Courses (max 25)", fontSmBold);
                                    pCell4 = new PdfPCell();
                                    pCell4.AddElement(p1);
                                    pCell4.AddElement(p2);
                                    pCell4.Rotation = 90;
                                    pCell4.HorizontalAlignment = Element.ALIGN_MIDDLE;
                                    pdftable4.AddCell(pCell4);
                                    pCell4 = new PdfPCell(new Paragraph("Attendance at Drills (max 20)", fontSmBold));
                                    pCell4.Rotation = 90;
                                    pCell4.HorizontalAlignment = Element.ALIGN_MIDDLE;
                                    pdftable4.AddCell(pCell4);
                                    if (myAppSettings.State != "NE")
                                    {
                                        p1 = new Paragraph("Participating in Sleep-in", fontSmBold);
                                        p2 = new Paragraph("or Stand-by session (max 20)", fontSmBold);
                                        pCell4 = new PdfPCell();
                                        pCell4.AddElement(p1);
                                        pCell4.AddElement(p2);
                                        pCell4.Rotation = 90;
                                        pCell4.HorizontalAlignment = Element.ALIGN_MIDDLE;
                                        pdftable4.AddCell(pCell4);
                                    }
                                    p1 = new Paragraph("Attendance at Official Fire", fontSmBold);
                                    p2 = new Paragraph("Department Meetings (max " + (myAppSettings.State == "NE" ? "10)" : "20)"), fontSmBold);
                                    pCell4 = new PdfPCell();
                                    pCell4.AddElement(p1);
                                    pCell4.AddElement(p2);
                                    pCell4.Rotation = 90;
                                    pCell4.HorizontalAlignment = Element.ALIGN_MIDDLE;
                                    pdftable4.AddCell(pCell4);
                                    p1 = new Paragraph("Holding a Specified Elected", fontSmBold);
                                    p2 = new Paragraph("or Appointed Position (max " + (myAppSettings.State == "NE" ? "10)" : "25)"), fontSmBold);
                                    pCell4 = new PdfPCell();
                                    pCell4.AddElement(p1);
                                    pCell4.AddElement(p2);
                                    pCell4.Rotation = 90;
                                    pCell4.HorizontalAlignment = Element.ALIGN_MIDDLE;
                                    pdftable4.AddCell(pCell4);

                                    pCell = new PdfPCell(new Phrase("Total Dept", fontSmBold));
                                    pCell.BackgroundColor = BaseColor.LIGHT_GRAY;
                                    pCell.HorizontalAlignment = Element.ALIGN_CENTER;
                                    pdftable4.AddCell(pCell);

                                    foreach (CallType item in listMiscCalls)
                                    {
                                        pCell4 = new PdfPCell(new Paragraph(item.m_sType, fontSmBold));
                                        pCell4.Rotation = 90;
                                        pCell4.HorizontalAlignment = Element.ALIGN_MIDDLE;
                                        pdftable4.AddCell(pCell4);
                                    }

                                    foreach (TrainingType item in listMiscTrainings)
                                    {
                                        pCell4 = new PdfPCell(new Paragraph(item.Type, fontSmBold));
                                        pCell4.Rotation = 90;
                                        pCell4.HorizontalAlignment = Element.ALIGN_MIDDLE;
                                        pdftable4.AddCell(pCell4);
                                    }
                                    pCell = new PdfPCell(new Phrase("Total Misc", fontSmBold));
                                    pCell.BackgroundColor = BaseColor.LIGHT_GRAY;
                                    pCell.HorizontalAlignment = Element.ALIGN_CENTER;
                                    pdftable4.AddCell(pCell);
                                    pdftable4.AddCell(new Phrase("Total Alarms", fontSmBold));
                                    pdftable4.AddCell(new Phrase("Alarms Points", fontSmBold));

                                    pCell = new PdfPCell(new Phrase("Total Points", fontSmBold));
                                    pCell.BackgroundColor = BaseColor.LIGHT_GRAY;
                                    pCell.HorizontalAlignment = Element.ALIGN_CENTER;
                                    pdftable4.AddCell(pCell);
                                    iRow++;
                                    iAdjustTop = (int)iTop - (int)pdftable4.WriteSelectedRows(iRow - 1, -1, iLeft, (iTop - iAdjustTop), cb);
                                }

                                StringBuilder sb = new StringBuilder();
                                // The name is printed as DeptID, last name, an optional suffix, a
                                // comma and the first name, for example "12 Last Jr, First".
                                sb.AppendFormat("{0} {1}{2}, {3}", ff.DeptID, ff.LastName, ff.Suffix.Length > 0 ? " " + ff.Suffix : "", ff.FirstName);
                                pdftable4.AddCell(new Phrase(sb.ToString(), fontSmReg));

                                int iTot = 0;

                                // Each department column adds a training total and a call total,
                                // and both helpers get the same cap. Outside "NE" the sum is not
                                // clamped and can pass that cap, while "NE" clamps it: 20 + 10 =
                                // 30 prints 25 under "NE" and 30 elsewhere.
                                int iLOSAPTotal = 0;
                                iLOSAPTotal = GetTrainingTypeTotal(ff.FFID, 1, 25, listTrainingEvents);
                                iLOSAPTotal += GetCallTypeTotal(ff.FFID, 2, 25, listCallRecords);
                                if (myAppSettings.State == "NE")
                                {
                                    if (iLOSAPTotal > 25)
                                    {
                                        iLOSAPTotal = 25;
                                    }
                                }
                                iTot += iLOSAPTotal;
                                pdftable4.AddCell(new Phrase(iLOSAPTotal.ToString(), fontSmReg));

                                iLOSAPTotal = GetTrainingTypeTotal(ff.FFID, 2, 20, listTrainingEvents);
                                iLOSAPTotal += GetCallTypeTotal(ff.FFID, 3, 20, listCallRecords);
                                if (myAppSettings.State == "NE")
                                {
                                    if (iLOSAPTotal > 20)
                                    {
                                        iLOSAPTotal = 20;
                                    }
                                }
                                iTot += iLOSAPTotal;
                                pdftable4.AddCell(new Phrase(iLOSAPTotal.ToString(), fontSmReg));

                                // The sleep-in column is computed only outside "NE", which matches
                                // the header.
                                if (myAppSettings.State != "NE")
                                {
                                    iLOSAPTotal = GetTrainingTypeTotal(ff.FFID, 3, 20, listTrainingEvents);
                                    iLOSAPTotal += GetCallTypeTotal(ff.FFID, 4, 20, listCallRecords);
                                    if (myAppSettings.State == "NE")
                                    {
                                        if (iLOSAPTotal > 20)
                                        {
                                            iLOSAPTotal = 20;
                                        }
                                    }
                                    iTot += iLOSAPTotal;
                                    pdftable4.AddCell(new Phrase(iLOSAPTotal.ToString(), fontSmReg));
                                }

                                // Meetings are capped at 10 under "NE" and 20 elsewhere; elected
                                // positions at 10 and 25.
                                iLOSAPTotal = GetTrainingTypeTotal(ff.FFID, 4, (myAppSettings.State == "NE" ? 10 : 20), listTrainingEvents);
                                iLOSAPTotal += GetCallTypeTotal(ff.FFID, 5, (myAppSettings.State == "NE" ? 10 : 20), listCallRecords);
                                if (myAppSettings.State == "NE")
                                {
                                    if (iLOSAPTotal > 10)
                                    {
                                        iLOSAPTotal = 10;
                                    }
                                }
                                iTot += iLOSAPTotal;
                                pdftable4.AddCell(new Phrase(iLOSAPTotal.ToString(), fontSmReg));

                                iLOSAPTotal = GetTrainingTypeTotal(ff.FFID, 5, (myAppSettings.State == "NE" ? 10 : 25), listTrainingEvents);
                                iLOSAPTotal += GetCallTypeTotal(ff.FFID, 6, (myAppSettings.State == "NE" ? 10 : 25), listCallRecords);
                                if (myAppSettings.State == "NE")
                                {
                                    if (iLOSAPTotal > 10)
                                    {
                                        iLOSAPTotal = 10;
                                    }
                                }
                                iTot += iLOSAPTotal;
                                pdftable4.AddCell(new Phrase(iLOSAPTotal.ToString(), fontSmReg));

                                // Total Dept is the sum of the department values printed in this
                                // row.
                                pCell = new PdfPCell(new Phrase(iTot.ToString(), fontSmReg));
                                pCell.BackgroundColor = BaseColor.LIGHT_GRAY;
                                pCell.HorizontalAlignment = Element.ALIGN_CENTER;
                                pCell.VerticalAlignment = Element.ALIGN_MIDDLE;
                                pdftable4.AddCell(pCell);

                                int iMiscTotal = 0;
                                // Each misc column uses the call type's or training type's own
                                // LOSAP type, points and maximum. Their sum is capped at 10 under
                                // "NE" and at 15 elsewhere.
                                foreach (CallType callType in listMiscCalls)
                                {
                                    iLOSAPTotal = GetCallTypeTotal(ff.FFID, callType.m_iCallTypeID, callType.m_iLOSAPType, callType.m_iPoints, callType.m_iMaxPoints,
                                        listCallRecords);
                                    iMiscTotal += iLOSAPTotal;
                                    pdftable4.AddCell(new Phrase(iLOSAPTotal.ToString(), fontSmReg));
                                }

                                foreach (TrainingType trainingType in listMiscTrainings)
                                {
                                    iLOSAPTotal = GetTrainingTypeTotal(ff.FFID, trainingType.ID, trainingType.LOSAPType, trainingType.Points, trainingType.MaxPoints,
                                        listTrainingEvents);
                                    iMiscTotal += iLOSAPTotal;
                                    pdftable4.AddCell(new Phrase(iLOSAPTotal.ToString(), fontSmReg));
                                }

                                if (myAppSettings.State == "NE")
                                {
                                    if (iMiscTotal > 10)
                                    {
                                        iMiscTotal = 10;
                                    }
                                }
                                else
                                {
                                    if (iMiscTotal > 15)
                                    {
                                        iMiscTotal = 15;
                                    }
                                }

                                pCell = new PdfPCell(new Phrase(iMiscTotal.ToString(), fontSmReg));
                                pCell.BackgroundColor = BaseColor.LIGHT_GRAY;
                                pCell.HorizontalAlignment = Element.ALIGN_CENTER;
                                pdftable4.AddCell(pCell);

                                int iNumAlarms = 0;
                                // The member's alarm count is printed with its share of the
                                // station total, and GetAlarmPoints turns both numbers into alarm
                                // points.
                                iNumAlarms = GetAlarms(ff.FFID, listCallRecords);
                                StringBuilder sbCallTotal = new StringBuilder();
                                sbCallTotal.AppendFormat("{0} {1}", iNumAlarms, GetPercentage(iNumAlarms, iTotalAlarms));
                                pdftable4.AddCell(new Phrase(sbCallTotal.ToString(), fontSmReg));
                                int iAlarmPoints = GetAlarmPoints(iNumAlarms, iTotalAlarms);
                                pdftable4.AddCell(new Phrase(iAlarmPoints.ToString(), fontSmReg));

                                // Final points are department points plus misc points plus alarm
                                // points. 50 or more prints in blue, anything less in red, so 30 +
                                // 10 + 12 = 52 is blue.
                                int iFinal = (iTot + iMiscTotal + iAlarmPoints);
                                pCell = new PdfPCell(new Phrase(iFinal.ToString(), (iFinal >= 50 ? fontSmBoldBlue : fontSmBoldRed)));
                                pCell.BackgroundColor = BaseColor.LIGHT_GRAY;
                                pCell.HorizontalAlignment = Element.ALIGN_CENTER;
                                pdftable4.AddCell(pCell);
                                iRow++;
                                iAdjustTop = (int)iTop - (int)pdftable4.WriteSelectedRows(iRow - 1, -1, iLeft, (iTop - iAdjustTop), cb);
                            }
                        }
                    }

                    else if (myReportMode == ReportMode.PAYROLL)
                    {
                        // Payroll writes each event as a block: a gray heading row, the event row,
                        // column headings, one row per counted attendee and a subtotal row. A
                        // per-person summary follows all the events.
                        PdfPTable pdftable1 = null;
                        pdftable1 = new PdfPTable(5);
                        pdftable1.TotalWidth = (iRight - iLeft);
                        pdftable1.WidthPercentage = 100;
                        pdftable1.DefaultCell.HorizontalAlignment = Element.ALIGN_CENTER;
                        pdftable1.DefaultCell.VerticalAlignment = Element.ALIGN_MIDDLE;

                        float[] iWidths = { 20, 40, 20, 10, 10 };
                        pdftable1.SetWidths(iWidths);
                        Font fontBold = FontFactory.GetFont(FontFactory.HELVETICA, 8, iTextSharp.text.Font.BOLD, BaseColor.BLACK);
                        Font fontReg = FontFactory.GetFont(FontFactory.HELVETICA, 8);

                        double dTotalHours = 0;
                        double dTotalPay = 0.0;
                        int iTotalPersonnel = 0;
                        int iTotalTrainings = 0;

                        iAdjustTop = (int)iTop - (int)pdftable1.WriteSelectedRows(0, 1, iLeft, (iTop - iAdjustTop), cb);
                        pdftable1.HeaderRows = 1;
                        // iFFCnt counts the rows already added, and each row is drawn at index
                        // iFFCnt - 1 right after the increment.
                        int iFFCnt = 0;
                        List<FFPayTotal> listFFTotal = new List<FFPayTotal>();
                        foreach (var TR in listTrainingEvents)
                        {
                            iTotalTrainings++;
                            CheckForPageBreak(document, cb, sReportTitle, sInstructor, sCourseType, sCourseName, iSubject,
                                            iSubject != -1 || myReportMode != ReportMode.TRAINING ? iStationAssignmentID : -1, sTrainingType, sInstructorName);
                            // The two default cells take the gray fill. The instructor heading is
                            // its own PdfPCell spanning 3 columns, so it gets its gray fill set
                            // directly. The default fill is then restored to white.
                            pdftable1.DefaultCell.GrayFill = 0.9f;
                            pdftable1.AddCell(new Phrase("Training Date", fontBold));
                            pdftable1.AddCell(new Phrase("Training Subject", fontBold));
                            PdfPCell pCellPay = new PdfPCell(new Phrase("Training Instructor", fontBold));
                            pCellPay.Colspan = 3;
                            pCellPay.GrayFill = 0.9f;
                            pCellPay.HorizontalAlignment = Element.ALIGN_CENTER;
                            pdftable1.AddCell(pCellPay);
                            pdftable1.DefaultCell.GrayFill = 1.0f;
                            iFFCnt++;
                            iAdjustTop = (int)iTop - (int)pdftable1.WriteSelectedRows(iFFCnt - 1, -1, iLeft, (iTop - iAdjustTop), cb);

                            CheckForPageBreak(document, cb, sReportTitle, sInstructor, sCourseType, sCourseName, iSubject,
                                            iSubject != -1 || myReportMode != ReportMode.TRAINING ? iStationAssignmentID : -1, sTrainingType, sInstructorName);
                            StringBuilder sb = new StringBuilder();
                            sb.AppendFormat("{0}", TR.dtEventDate.ToShortDateString());
                            pdftable1.AddCell(new Phrase(sb.ToString(), fontReg));
                            pdftable1.AddCell(new Phrase(TR.sSubject, fontReg));
                            pCellPay = new PdfPCell(new Phrase(TR.sInstructor, fontReg));
                            pCellPay.Colspan = 3;
                            pCellPay.HorizontalAlignment = Element.ALIGN_CENTER;
                            pdftable1.AddCell(pCellPay);
                            iFFCnt++;
                            iAdjustTop = (int)iTop - (int)pdftable1.WriteSelectedRows(iFFCnt - 1, -1, iLeft, (iTop - iAdjustTop), cb);

                            CheckForPageBreak(document, cb, sReportTitle, sInstructor, sCourseType, sCourseName, iSubject,
                                            iSubject != -1 || myReportMode != ReportMode.TRAINING ? iStationAssignmentID : -1, sTrainingType, sInstructorName);
                            pdftable1.AddCell(new Phrase("", fontReg));
                            pdftable1.AddCell(new Phrase("Dept ID", fontBold));
                            pdftable1.AddCell(new Phrase("Full Name", fontBold));
                            pdftable1.AddCell(new Phrase("Hours", fontBold));
                            pdftable1.AddCell(new Phrase("Pay", fontBold));
                            iFFCnt++;
                            iAdjustTop = (int)iTop - (int)pdftable1.WriteSelectedRows(iFFCnt - 1, -1, iLeft, (iTop - iAdjustTop), cb);

                            CheckForPageBreak(document, cb, sReportTitle, sInstructor, sCourseType, sCourseName, iSubject,
                                            iSubject != -1 || myReportMode != ReportMode.TRAINING ? iStationAssignmentID : -1, sTrainingType, sInstructorName);
                            int iAttendees = 0;
                            double dTrainingHours = 0.0;
                            double dTrainingPay = 0.0;
                            // Attendees are filtered by station, by the selected person (found by
                            // name) and by active status unless inactive people are shown.
                            // iTotalPersonnel counts attendances, so one person at three trainings
                            // adds 3.
                            foreach (int iFF in TR.listFFIDs)
                            {
                                if (cbStationAssignment.Text.Length > 0)
                                {
                                    if (GetStationAssignmentIDForFF(iFF) != GetStationAssignmentID(cbStationAssignment.Text))
                                        continue;
                                }
                                if (cbPersonnel.Text.Length > 0)
                                {
                                    if (GetFFIDFromName(cbPersonnel.Text) != iFF)
                                        continue;
                                }
                                if (!cbShowInactive.Checked)
                                {
                                    if (!IsActive(iFF))
                                        continue;
                                }
                                iTotalPersonnel++;

                                iAttendees++;
                                double dPay = 0.0;
                                // dFee starts as the event's paid hours. Some branches replace it,
                                // and the final value is what the Hours column and all hour totals
                                // use.
                                double dFee = TR.dHoursPaid;

                                // When the upper-cased title bar text contains the string tested
                                // here, the event's rate type decides first and the personnel rate
                                // is only a fallback. A personnel rate type of 1 pays the hourly
                                // rate figure once, without multiplying by hours.
                                if (myAppSettings.TitleBarText.ToUpper().Contains("QUANOVEX"))
                                {
                                    int iRateType = GetTrainingRateType(TR.iEventTypeID);
                                    if (iRateType == 0)
                                    {
                                        // rate for event is not set so using the personnel rate
                                        iRateType = GetFFTrainingRateType(iFF);
                                        if (iRateType == 0)
                                        {
                                            dPay = 0.0;
                                        }
                                        else if (iRateType == 1)
                                        {
                                            dPay = GetFFTrainingHourlyRate(iFF);
                                        }
                                        else
                                        {
                                            dPay = dFee * GetFFTrainingHourlyRate(iFF);
                                        }
                                    }
                                    else
                                    {
                                        // For a rated event the hours come from
                                        // GetHoursForTrainingEvent, and they replace the paid
                                        // hours both in pay and in the printed hours.
                                        dFee = GetHoursForTrainingEvent(TR.iEventTypeID, TR.dHoursPaid);

                                        // if the rate type is flat rate, don't multiply the hours by the rate of pay
                                        if (iRateType == 1)
                                        {
                                            // flat rate
                                            dPay = GetTrainingFlatRate(TR.iEventTypeID);
                                        }
                                        else
                                        {
                                            dPay = GetTrainingHourlyRate(TR.iEventTypeID) * dFee;
                                        }
                                    }
                                }
                                else
                                {
                                    // In the other branch the person's rate decides, unless none
                                    // is set or GetPreferredOverPersonnel marks the event rate as
                                    // preferred.
                                    int iPersonnelRateType = GetFFTrainingRateType(iFF);
                                    if (iPersonnelRateType == 0 || GetPreferredOverPersonnel(TR.iEventTypeID))
                                    {
                                        // personnel not set or event is set to preferred
                                        int iRateType = GetTrainingRateType(TR.iEventTypeID);
                                        if (iRateType == 0)
                                        {
                                            // rate for event is not set
                                            dPay = 0.0;

                                        }
                                        else if (iRateType == 1)
                                        {
                                            dPay = GetTrainingFlatRate(TR.iEventTypeID);
                                        }
                                        else
                                        {
                                            // Hourly event pay multiplies the event's hourly rate
                                            // by the event-adjusted hours. For example, 3 hours at
                                            // 15 gives 45.00.
                                            dFee = GetHoursForTrainingEvent(TR.iEventTypeID, TR.dHoursPaid);

                                            dPay = GetTrainingHourlyRate(TR.iEventTypeID) * dFee;
                                        }
                                    }
                                    else if (iPersonnelRateType == 1)
                                    {
                                        // A personnel rate type of 1 pays the rate figure as a
                                        // fixed amount, and dFee stays at the event's paid hours.
                                        dPay = GetFFTrainingHourlyRate(iFF);
                                    }
                                    else // iPersonnelRateType = 2->round up
                                    {
                                        // Type 1 passes the hours through RoundUpHoursFull, 2
                                        // through RoundUpHoursQuarter and 3 through
                                        // RoundUpHoursHalf. Any other value leaves them as they
                                        // are. The resulting hours are multiplied by the person's
                                        // hourly rate, so 2 hours left unchanged at 12 pay 24.00.
                                        int iRndType = GetFFTrainingRateRound(iFF);
                                        if (iRndType == 1)
                                        {
                                            dFee = RoundUpHoursFull(dFee);
                                        }
                                        else if (iRndType == 2)
                                        {
                                            dFee = RoundUpHoursQuarter(dFee);
                                        }
                                        else if (iRndType == 3)
                                        {
                                            dFee = RoundUpHoursHalf(dFee);
                                        }
                                        dPay = dFee * GetFFTrainingHourlyRate(iFF);
                                    }
                                }

                                // Hours and pay add to this event's subtotal and to the grand
                                // totals, and AddToTotal adds them to the person's summary entry.
                                dTrainingHours += dFee;
                                dTrainingPay += dPay;

                                dTotalPay += dPay;
                                dTotalHours += dFee;
                                AddToTotal(iFF, dFee, dPay, ref listFFTotal);

                                pdftable1.AddCell(new Phrase("", fontReg));
                                pdftable1.AddCell(new Phrase(GetFFDeptID(iFF), fontReg));
                                pdftable1.AddCell(new Phrase(GetFFName(iFF), fontReg));
                                pdftable1.AddCell(new Phrase(dFee.ToString("F2"), fontReg));
                                pdftable1.AddCell(new Phrase("$" + dPay.ToString("F2"), fontReg));
                                iFFCnt++;
                                iAdjustTop = (int)iTop - (int)pdftable1.WriteSelectedRows(iFFCnt - 1, -1, iLeft, (iTop - iAdjustTop), cb);

                                CheckForPageBreak(document, cb, sReportTitle, sInstructor, sCourseType, sCourseName, iSubject,
                                            iSubject != -1 || myReportMode != ReportMode.TRAINING ? iStationAssignmentID : -1, sTrainingType, sInstructorName);
                            }

                            CheckForPageBreak(document, cb, sReportTitle, sInstructor, sCourseType, sCourseName, iSubject,
                                            iSubject != -1 || myReportMode != ReportMode.TRAINING ? iStationAssignmentID : -1, sTrainingType, sInstructorName);
                            // The subtotal row shows the counted attendees and the event's hours
                            // and pay.
                            pdftable1.AddCell(new Phrase("", fontReg));
                            pdftable1.AddCell(new Phrase("", fontReg));
                            pdftable1.AddCell(new Phrase("Count of Personnel: " + iAttendees, fontReg));
                            pdftable1.AddCell(new Phrase(dTrainingHours.ToString("F2"), fontBold));
                            pdftable1.AddCell(new Phrase("$" + dTrainingPay.ToString("F2"), fontBold));
                            iFFCnt++;
                            iAdjustTop = (int)iTop - (int)pdftable1.WriteSelectedRows(iFFCnt - 1, -1, iLeft, (iTop - iAdjustTop), cb);
                            // Leaves a 10-point gap before the next event block.
                            iAdjustTop += 10;
                            CheckForPageBreak(document, cb, sReportTitle, sInstructor, sCourseType, sCourseName, iSubject,
                                            iSubject != -1 || myReportMode != ReportMode.TRAINING ? iStationAssignmentID : -1, sTrainingType, sInstructorName);
                        }

                        // The three summary lines are drawn without borders.
                        pdftable1.DefaultCell.BorderWidth = 0.0f;
                        pdftable1.AddCell(new Phrase("", fontReg));
                        pdftable1.AddCell(new Phrase("", fontReg));
                        pdftable1.AddCell(new Phrase("Grand Total of Personnel: " + iTotalPersonnel.ToString(), fontReg));
                        pdftable1.AddCell(new Phrase("", fontReg));
                        pdftable1.AddCell(new Phrase("", fontReg));
                        iFFCnt++;
                        iAdjustTop = (int)iTop - (int)pdftable1.WriteSelectedRows(iFFCnt - 1, -1, iLeft, (iTop - iAdjustTop), cb);
                        CheckForPageBreak(document, cb, sReportTitle, sInstructor, sCourseType, sCourseName, iSubject,
                                            iSubject != -1 || myReportMode != ReportMode.TRAINING ? iStationAssignmentID : -1, sTrainingType, sInstructorName);

                        pdftable1.AddCell(new Phrase("", fontReg));
                        pdftable1.AddCell(new Phrase("", fontReg));
                        pdftable1.AddCell(new Phrase("Grand Total of Trainings: " + iTotalTrainings, fontReg));
                        pdftable1.AddCell(new Phrase("", fontReg));
                        pdftable1.AddCell(new Phrase("", fontReg));
                        iFFCnt++;
                        iAdjustTop = (int)iTop - (int)pdftable1.WriteSelectedRows(iFFCnt - 1, -1, iLeft, (iTop - iAdjustTop), cb);
                        CheckForPageBreak(document, cb, sReportTitle, sInstructor, sCourseType, sCourseName, iSubject,
                                            iSubject != -1 || myReportMode != ReportMode.TRAINING ? iStationAssignmentID : -1, sTrainingType, sInstructorName);
                        pdftable1.AddCell(new Phrase("", fontReg));
                        pdftable1.AddCell(new Phrase("", fontReg));
                        // The average divides attendances by the number of events, both counted
                        // above.
                        pdftable1.AddCell(new Phrase("Average # of Personnel per Training: " + ((double)iTotalPersonnel / (double)iTotalTrainings).ToString("F2"), fontReg));
                        pdftable1.AddCell(new Phrase("", fontReg));
                        pdftable1.AddCell(new Phrase("", fontReg));
                        iFFCnt++;
                        iAdjustTop = (int)iTop - (int)pdftable1.WriteSelectedRows(iFFCnt - 1, -1, iLeft, (iTop - iAdjustTop), cb);
                        CheckForPageBreak(document, cb, sReportTitle, sInstructor, sCourseType, sCourseName, iSubject,
                                            iSubject != -1 || myReportMode != ReportMode.TRAINING ? iStationAssignmentID : -1, sTrainingType, sInstructorName);

                        // Borders go back to 0.5 and a 20-point gap is added. A gray heading row
                        // then starts the per-person summary.
                        pdftable1.DefaultCell.BorderWidth = 0.5f;
                        iAdjustTop = iAdjustTop + 20;
                        pdftable1.DefaultCell.GrayFill = 0.9f;
                        pdftable1.AddCell(new Phrase("Dept ID", fontBold));
                        pdftable1.AddCell(new Phrase("Name", fontBold));
                        pdftable1.AddCell(new Phrase("Trainings", fontBold));
                        pdftable1.AddCell(new Phrase("Hours", fontBold));
                        pdftable1.AddCell(new Phrase("Pay", fontBold));
                        pdftable1.DefaultCell.GrayFill = 1.0f;
                        iFFCnt++;
                        iAdjustTop = (int)iTop - (int)pdftable1.WriteSelectedRows(iFFCnt - 1, -1, iLeft, (iTop - iAdjustTop), cb);

                        CheckForPageBreak(document, cb, sReportTitle, sInstructor, sCourseType, sCourseName, iSubject,
                                            iSubject != -1 || myReportMode != ReportMode.TRAINING ? iStationAssignmentID : -1, sTrainingType, sInstructorName);

                        // List.Sort orders the entries with FFPayTotal's own comparison.
                        listFFTotal.Sort();

                        foreach (FFPayTotal t in listFFTotal)
                        {
                            pdftable1.AddCell(new Phrase(GetDeptID(t.FFID), fontReg));
                            pdftable1.AddCell(new Phrase(GetFFName(t.FFID), fontReg));
                            pdftable1.AddCell(new Phrase(t.Trainings.ToString(), fontReg));
                            pdftable1.AddCell(new Phrase(t.Hours.ToString("F2"), fontReg));
                            pdftable1.AddCell(new Phrase("$" + t.Total.ToString("F2"), fontReg));
                            iFFCnt++;
                            iAdjustTop = (int)iTop - (int)pdftable1.WriteSelectedRows(iFFCnt - 1, -1, iLeft, (iTop - iAdjustTop), cb);

                            CheckForPageBreak(document, cb, sReportTitle, sInstructor, sCourseType, sCourseName, iSubject,
                                            iSubject != -1 || myReportMode != ReportMode.TRAINING ? iStationAssignmentID : -1, sTrainingType, sInstructorName);

                        }

                        // The last row shows the grand hours and the grand pay.
                        pdftable1.AddCell(new Phrase("", fontReg));
                        pdftable1.AddCell(new Phrase("", fontReg));
                        pdftable1.AddCell(new Phrase("", fontReg));
                        pdftable1.AddCell(new Phrase(dTotalHours.ToString("F2"), fontReg));
                        pdftable1.AddCell(new Phrase("$" + dTotalPay.ToString("F2"), fontBold));
                        iFFCnt++;
                        iAdjustTop = (int)iTop - (int)pdftable1.WriteSelectedRows(iFFCnt - 1, -1, iLeft, (iTop - iAdjustTop), cb);
                    }
                }

                // The trailer goes on the final page. Close then finishes the PDF and closes the
                // temporary file's stream.
                WritePageTrailer(cb);
                document.Close();

                // File.Move throws if the target already exists, so any file left with the same
                // name is deleted first.
                if (File.Exists(sbPDFName.ToString()))
                {
                    File.Delete(sbPDFName.ToString());
                }
                tmpPath = string.Empty;
                try
                {
                    // A missing directory is created. Any failure is rethrown as a plain Exception
                    // that names the path, and the original exception is dropped.
                    tmpPath = System.IO.Path.GetDirectoryName(sbPDFName.ToString()); //retrieve directory name 
                    if (!System.IO.Directory.Exists(tmpPath)) //check if it exists 
                        System.IO.Directory.CreateDirectory(tmpPath);  //create directory if it doesn't exist 
                }
                catch (System.Exception)
                {
                    throw new System.Exception("Could not create Image File Path, or part of the path name was invalid: " + tmpPath);
                }
                // Moves the finished PDF from the temporary name to the target name.
                File.Move(tmpFileName, sbPDFName.ToString());

                // The viewer opens for every report except a year summary that had no year.
                if (myReportMode != ReportMode.YEARSUMMARY ||
                    (myReportMode == ReportMode.YEARSUMMARY && sYear.Length > 0))
                {
                    // The path is quoted so that spaces in the working directory or the title do
                    // not split it into several arguments. Without Acrobat the PDF opens in the
                    // program the system opens PDF files with; a viewer that cannot start is logged.
                    System.Diagnostics.ProcessStartInfo proc = sAdobeExe.Length > 0 ? new System.Diagnostics.ProcessStartInfo(sAdobeExe, "\"" + sbPDFName.ToString() + "\"") : new System.Diagnostics.ProcessStartInfo(sbPDFName.ToString());
                    System.Diagnostics.Process pro = new System.Diagnostics.Process();
                    pro.StartInfo = proc;
                    // A viewer that fails to start is only logged, and the report file stays on
                    // disk.
                    try { pro.Start(); }
                    catch (System.Exception ex) { LogFile.WriteLog(m_sCWD, ex.ToString()); }
                }
            }
            catch (DocumentException de)
            {
                // Closing the document here releases the temporary file's stream. Errors from
                // Close are swallowed, so the exception rethrown is the one that stopped the
                // report.
                try { document.Close(); }
                catch (System.Exception) { }
                throw de;
            }
            catch (System.IO.IOException ioe)
            {
                try { document.Close(); }
                catch (System.Exception) { }
                throw ioe;
            }
        }
    }
}
