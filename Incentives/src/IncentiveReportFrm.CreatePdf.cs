/*
 * Builds two PDF reports with iTextSharp and saves each next to the program: a landscape table of
 * the calls listed in the address-search grid, and an incident report for one call id, or a blank
 * form when the id is -1. Both methods write to a temporary file first, close the document, then
 * move it to a name built from m_sCWD, the title, a timestamp and the process id. They set the
 * shared layout fields (iTop, iBottom, iLeft, iRight, iCenter), the fonts bf and bfHeading, the
 * page counter iPageNo and the running offset iAdjustTop. The header, page-break and section
 * writers then read and update these fields. So the bounds and fonts must be set before any header
 * or section is drawn.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using FentaRen.Logging;
using iTextSharp;
using iTextSharp.text;
using iTextSharp.text.pdf;
using System.Resources;


namespace FentaRen.PlugIns.Incentives
{
    public partial class IncentiveReportFrm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Create a PDF file for printing of the selected calls at a location result
        /// </summary>
        /// <returns>The name of the PDF file that was created</returns>
        private string CreateCallsAtLocationPDF()
        {
            #region generate file name

            // The search text goes into the title, which becomes the PDF title metadata and, after
            // cleaning, part of the file name.
            string sPDFTitle = "Calls At A Location Report - " + tbAddressSearch.Text;

            StringBuilder sbFile = new StringBuilder();
            // Spaces become underscores and slashes become hyphens, because a slash would act as a
            // path separator. No separator is placed between the title and the MM-dd-yyyy_HHmmss
            // timestamp, so searching "ABC" gives "Report_Calls_At_A_Location_Report_-_ABC"
            // followed directly by the timestamp, then "_" and the process id. m_sCWD is joined
            // without a separator, so it must already end with one.
            sbFile.AppendFormat("{0}{1}_{2}{3}_{4}.PDF",

                        m_sCWD,
                        "Report",
                        sPDFTitle.Replace(' ', '_').Replace('/', '-'),
                        DateTime.Now.ToString("MM-dd-yyyy_HHmmss"),
                        System.Diagnostics.Process.GetCurrentProcess().Id.ToString()
                    );

            // The name is logged before the file exists; it is only created by the move near the
            // end.
            LogFile.WriteLog(m_sCWD, "Created Calls At Location report: " + sbFile.ToString());

            #endregion generate file name

            // Resets the page counter that the page-header writers increment, so this report
            // counts its pages from the start.
            iPageNo = 0;

            #region Start pdf

            string sTemp = string.Empty;
            string sNewFile = string.Empty;

            // GetTempFileName creates an empty file with a unique name. The PDF is built there so
            // a half-written report never appears under the final name.
            sTemp = System.IO.Path.GetTempFileName();

            iTextSharp.text.Document document = null;

            //Rotate the document to landsacpe
            document = new Document(PageSize.A4.Rotate());

            // FileMode.Create truncates the empty temp file. The stream belongs to the writer and
            // is finished by document.Close(), which must run before the file is moved.
            PdfWriter instance = PdfWriter.GetInstance(document, new FileStream(sTemp, FileMode.Create));

            // Title and author metadata have to be added before Open(), because the document info
            // is fixed once the document is open.
            document.AddTitle(sPDFTitle);
            document.AddAuthor("FentaRen");
            document.Open();
            #endregion start pdf

            try
            {
                // Records the page bounds inside the margins. The header, page-break and
                // table-placement code all position content against these shared fields.
                iTop = document.Top;
                iBottom = document.Bottom;
                iLeft = document.Left;
                iRight = document.Right;
                iCenter = (iRight - iLeft) / 2;

                PdfContentByte cbDetail = instance.DirectContent;
                // These base fonts are shared fields that the helper methods use when drawing
                // directly on the content byte layer.
                bf = iTextSharp.text.pdf.BaseFont.CreateFont(iTextSharp.text.pdf.BaseFont.HELVETICA, iTextSharp.text.pdf.BaseFont.CP1252, false);
                bfHeading = iTextSharp.text.pdf.BaseFont.CreateFont(iTextSharp.text.pdf.BaseFont.HELVETICA_BOLD, iTextSharp.text.pdf.BaseFont.CP1252, false);

                //Print out page headers
                WritePageHeader(document, cbDetail, sPDFTitle, "", -1, myAppSettings.TitleBarText);

                //Create table to display rows
                iTextSharp.text.pdf.PdfPTable table = new iTextSharp.text.pdf.PdfPTable(6);

                //Make the width of the row equal to the width of the page without margins
                table.TotalWidth = iRight - iLeft;
                // Rows are placed with WriteSelectedRows at absolute positions, which relies on
                // TotalWidth. WidthPercentage only matters when a table is added to the document
                // flow.
                table.WidthPercentage = 100;

                // Cells added afterwards take the default cell's alignment and fill, which is why
                // the grey fill below is switched on and off around each data row.
                table.DefaultCell.HorizontalAlignment = Element.ALIGN_CENTER;
                table.DefaultCell.VerticalAlignment = Element.ALIGN_BOTTOM;
                //Give the rows differnt widths
                float[] fCallAssignmentWidths = new float[] { 10, 10, 10, 10, 30, 30 };
                // Relative widths summing to 100. On A4 landscape with 36-point margins the usable
                // width is 770 points, so the first four columns get 77 points each and Incident
                // Type and Address get 231 points each.
                table.SetWidths(fCallAssignmentWidths);

                // Phrase fonts for the table cells, separate from the base fonts used for direct
                // text.
                iTextSharp.text.Font fontHeader = FontFactory.GetFont("Helvetica", 8, iTextSharp.text.Font.BOLD, new iTextSharp.text.BaseColor(0, 0, 0));
                iTextSharp.text.Font fontText = FontFactory.GetFont("Helvetica", 8);

                //Column headers
                table.AddCell(new iTextSharp.text.Phrase("Date", fontHeader));
                table.AddCell(new iTextSharp.text.Phrase("Time", fontHeader));
                table.AddCell(new iTextSharp.text.Phrase("Type", fontHeader));
                table.AddCell(new iTextSharp.text.Phrase("Incident #", fontHeader));
                table.AddCell(new iTextSharp.text.Phrase("Incident Type", fontHeader));
                table.AddCell(new iTextSharp.text.Phrase("Address", fontHeader));

                // write the table header
                iAdjustTop = (int)iTop - (int)table.WriteSelectedRows(0, 1, iLeft, iTop - iAdjustTop, cbDetail);

                //Make the table header repeat on next page
                table.HeaderRows = 1;

                //Create contents
                int iRowCounter = 1;

                // Each grid row becomes one table row. Cells are read by column name, so the grid
                // must have columns Date, Time, Type, IncidentNumber, IncidentType and Address,
                // and each cell Value must be non-null for ToString.
                foreach (DataGridViewRow workRow in dgvAddressSearchCalls.Rows)
                {
                    // The table keeps every row added so far. Throughout the loop iRowCounter
                    // equals the table's row count, and iRowCounter - 1 is the last finished row,
                    // which is the only one written each time. When CheckForPageBreak reports a
                    // new page, the header cells are appended as a fresh row and written at the
                    // new page's offset.
                    if (CheckForPageBreak(document, cbDetail, sPDFTitle, "", -1))
                    {
                        //The table no longer fits on the page.
                        //Resend the column headers
                        table.AddCell(new iTextSharp.text.Phrase("Date", fontHeader));
                        // Added cells fill the next row, so these six cells form one complete
                        // header row after the last data row.
                        table.AddCell(new iTextSharp.text.Phrase("Time", fontHeader));
                        table.AddCell(new iTextSharp.text.Phrase("Type", fontHeader));
                        table.AddCell(new iTextSharp.text.Phrase("Incident #", fontHeader));
                        table.AddCell(new iTextSharp.text.Phrase("Incident Type", fontHeader));
                        table.AddCell(new iTextSharp.text.Phrase("Address", fontHeader));

                        // Counts the header row just added, so iRowCounter - 1 below points at it.
                        iRowCounter++;

                        // write the table header
                        iAdjustTop = (int)iTop - (int)table.WriteSelectedRows(iRowCounter - 1, -1, iLeft, iTop - iAdjustTop, cbDetail);
                    }

                    //Grey the current row
                    if ((iRowCounter) % 2 == 1)
                        table.DefaultCell.GrayFill = 0.9f;

                    //Write the following data points into the table
                    //Date
                    table.AddCell(new iTextSharp.text.Phrase(workRow.Cells["Date"].Value.ToString(), fontText));

                    //Time
                    table.AddCell(new iTextSharp.text.Phrase(workRow.Cells["Time"].Value.ToString(), fontText));

                    //Type
                    table.AddCell(new iTextSharp.text.Phrase(workRow.Cells["Type"].Value.ToString(), fontText));

                    //Incident Number
                    table.AddCell(new iTextSharp.text.Phrase(workRow.Cells["IncidentNumber"].Value.ToString(), fontText));

                    //Incident Type
                        table.AddCell(new iTextSharp.text.Phrase(workRow.Cells["IncidentType"].Value.ToString(), fontText));

                    //Address
                        table.AddCell(new iTextSharp.text.Phrase(workRow.Cells["Address"].Value.ToString(), fontText));

                    //Unset the greyscale
                    if ((iRowCounter) % 2 == 1)
                        table.DefaultCell.GrayFill = 1.0f;

                    // After this increment, iRowCounter - 1 is the index of the row just filled.
                    // Passing -1 as the end writes from that row through the last one, which is
                    // only that row.
                    iRowCounter += 1;

                    // write the table body
                    iAdjustTop = (int)iTop - (int)table.WriteSelectedRows(iRowCounter - 1, -1, iLeft, iTop - iAdjustTop, cbDetail);
                }
                //Close the document footer
                WritePageTrailer(cbDetail);
                // Closing finishes the PDF and its stream in the temp file. This must happen
                // before the file is deleted or moved.
                document.Close();

                #region Save into sNewFile and remove old PDF
                //If it already exists delete it
                if (System.IO.File.Exists(sbFile.ToString()))
                {
                    // File.Move throws if the target exists, so an earlier file with the same name
                    // is removed first. The timestamp and process id make a clash possible only
                    // within the same second in the same process.
                    System.IO.File.Delete(sbFile.ToString());
                }

                sNewFile = string.Empty;

                //Make sure the path exists
                try
                {
                    // The target directory is the m_sCWD part of the name; it is created if
                    // missing so the move can succeed.
                    sNewFile = System.IO.Path.GetDirectoryName(sbFile.ToString());

                    if (!System.IO.Directory.Exists(sNewFile))
                    {
                        System.IO.Directory.CreateDirectory(sNewFile);
                    }
                }
                catch (Exception)
                {
                    // Any failure here is rethrown as a plain Exception, which is not a
                    // DocumentException or IOException. The handlers below do not catch it, so it
                    // goes straight to the caller.
                    throw new Exception("Could not create Image File Path, or part of the path name was invalid: " + sNewFile);
                }

                // The finished temp file takes the final name; the temp name no longer exists
                // after this.
                System.IO.File.Move(sTemp, sbFile.ToString());
                #endregion

                // When sAdobeExe is set, that program is started with the quoted PDF path, so
                // spaces in the path are kept. Otherwise the PDF path itself is started and opened
                // by its file association. A failure to launch is only logged, and the method
                // still returns the file name.
                ProcessStartInfo st = sAdobeExe.Length > 0 ? new ProcessStartInfo(sAdobeExe, "\"" + sbFile.ToString() + "\"") : new ProcessStartInfo(sbFile.ToString());
                Process pr = new Process();
                pr.StartInfo = st;
                try { pr.Start(); }
                catch (Exception ex) { LogFile.WriteLog(m_sCWD, ex.ToString()); }
            }
            catch (DocumentException de)
            {
                // For document or I/O errors the document is closed if possible; errors from that
                // close are ignored so the original exception is the one rethrown. The temp file
                // is left in place.
                try
                {
                    document.Close();
                }
                catch (Exception)
                {

                }
                throw de;
            }
            catch (System.IO.IOException ioe)
            {
                try
                {
                    document.Close();
                }
                catch (Exception)
                {

                }
                throw ioe;
            }
            // Returns the full final path built at the start.
            return sbFile.ToString();
        }


        /// <summary>
        /// Generate a PDF for the given call ID
        /// </summary>
        /// <param name="iCallID">The call to generate a PDF for</param>
        /// <returns>The filename of the pdf that was generated</returns>
        private string CreateIncidentPDF(int iCallID)
        {
            // Used as PDF metadata, as the header title in the non-Other layout, and, with spaces
            // turned into underscores, in the file name.
            string sPDFTitle = "Incident Report";

            //Get the call record to generate the PDF for
            CallRecord myCall = null;

            // An id of -1 means no call. myCall stays null, the lists stay empty, and the report
            // is laid out as a blank form.
            if (iCallID != -1)
            {
                // GetCall fills myCall through ref; the Canadian setting is passed through to the
                // lookup.
                myDB.GetCall(ref myCall, iCallID, myAppSettings.Canadian);
            }
            string sAddressEx = string.Empty;

            if (iCallID != -1)
            {
                // The call's display name serves as the address text in page headers and
                // continued-section headings.
                sAddressEx = myCall.GetDisplayName();
            }
            else
            {
                sAddressEx = "";
            }

            //Only get this data if we are showing the Other info tab
            OtherCallInfo myOtherInfo = null;

            // The Other-tab details are loaded only when that layout is chosen and a call exists;
            // otherwise myOtherInfo stays null.
            if (myAppSettings.ShowOtherTabQuick && iCallID != -1)
            {
                myOtherInfo = myDB.GetOtherCallInfo(myCall.m_iCallRecordID);
            }

            //Get the list of EMSPatients for this call
            List<EMSCallInfo> listEMSPatients = new List<EMSCallInfo>();

            if (iCallID != -1)
            {
                // The patient list is filled by the call's record id, which may differ from the id
                // passed in.
                myDB.GetEMSPatients(ref listEMSPatients, myCall.m_iCallRecordID);
            }

            //Get the list of vehicle information for this call
            List<VehicleCallInfo> listVehicleInfo = new List<VehicleCallInfo>();

            if (iCallID != -1)
            {
                // Vehicle rows are loaded the same way; rows without data are skipped when
                // writing.
                myDB.GetVehicleCallInfo(ref listVehicleInfo, myCall.m_iCallRecordID);
            }

            StringBuilder sbFile = new StringBuilder();
            // Gives "Incident_Report_" followed by the timestamp and the process id, prefixed by
            // m_sCWD, which must end with a separator.
            sbFile.AppendFormat("{0}{1}_{2}_{3}.PDF",

                        m_sCWD,
                        sPDFTitle.Replace(' ', '_').Replace('/', '-'),
                        DateTime.Now.ToString("MM-dd-yyyy_HHmmss"),
                        System.Diagnostics.Process.GetCurrentProcess().Id.ToString()
                    );

            // The name is logged before the file exists; the move near the end creates it.
            LogFile.WriteLog(m_sCWD, "Created incident report: " + sbFile.ToString());

            // Restarts the page counter, which WritePageHeaderOther increments on each page it
            // starts.
            iPageNo = 0;

            #region start pdf

            string sTemp = string.Empty;
            string sNewFile = string.Empty;

            // As in the calls report, the PDF is built in a temp file and moved only after it is
            // complete.
            sTemp = System.IO.Path.GetTempFileName();

            iTextSharp.text.Document document = null;
            // With no size given, iTextSharp uses A4 portrait, unlike the landscape calls report.
            document = new Document();
            PdfWriter instance = PdfWriter.GetInstance(document, new FileStream(sTemp, FileMode.Create));

            document.AddTitle(sPDFTitle);
            document.AddAuthor("FentaRen");
            document.Open();

            #endregion start pdf

            try
            {
                // The page bounds and fonts must be set before the first header, because every
                // writer below positions text from these shared fields.
                iTop = document.Top;
                iBottom = document.Bottom;
                iLeft = document.Left;
                iRight = document.Right;
                iCenter = (iRight - iLeft) / 2;
                iTextSharp.text.pdf.PdfContentByte cbDetail = instance.DirectContent;
                bf = iTextSharp.text.pdf.BaseFont.CreateFont(iTextSharp.text.pdf.BaseFont.HELVETICA, iTextSharp.text.pdf.BaseFont.CP1252, false);
                bfHeading = iTextSharp.text.pdf.BaseFont.CreateFont(iTextSharp.text.pdf.BaseFont.HELVETICA_BOLD, iTextSharp.text.pdf.BaseFont.CP1252, false);

                // ShowOtherTabQuick picks between two layouts with the same order of sections:
                // header, incident, attendees, actions, vehicles, law enforcement, EMS and
                // description. Each section is a rounded heading box, its writer, then a
                // page-break check.
                if (myAppSettings.ShowOtherTabQuick)
                {
                    // Starts page one. This header leaves iAdjustTop at 80, so the first section
                    // begins 80 points below the top.
                    WritePageHeaderOther(document, cbDetail, myAppSettings.TitleBarText, myCall);

                    // Sets the font the section writers inherit on the direct content.
                    cbDetail.SetFontAndSize(bf, 10);

                    WriteRoundRectangle(document, cbDetail, "Incident Information");
                    //Write the incident data
                    WriteIncidentInfoOther(document, cbDetail, myCall, myOtherInfo);
                    // This CheckForPageBreak overload takes the title-bar text and the call, so a
                    // new page gets the same Other-style header.
                    CheckForPageBreak(document, cbDetail, myAppSettings.TitleBarText, myCall);

                    WriteRoundRectangle(document, cbDetail, "Attendees/Apparatus");
                    //Write attendee data
                    WriteAttendeeApparatusInfoOther(document, cbDetail, myCall);

                    //Check for page break
                    CheckForPageBreak(document, cbDetail, myAppSettings.TitleBarText, myCall);

                    WriteRoundRectangle(document, cbDetail, "Actions");

                    //Write Action data
                    WriteActionInfoOther(document, cbDetail, myCall, myOtherInfo, sPDFTitle, sAddressEx);

                    //Check for page break
                    CheckForPageBreak(document, cbDetail, myAppSettings.TitleBarText, myCall);

                    //Write Vehicle Information
                    int j = 1;

                    //Only print vehicle info if a call record was passedd in
                    if (myCall != null)
                    {
                        // j counts only vehicles that have data, so numbering stays consecutive.
                        // With three vehicles where the second is empty, the headings are Vehicle
                        // 1 and Vehicle 2.
                        foreach (VehicleCallInfo driverMemberEngineer in listVehicleInfo)
                        {
                            if (driverMemberEngineer.HasData())
                            {
                                WriteRoundRectangle(document, cbDetail, "Vehicle " + j.ToString());
                                //Write vehicle data
                                WriteVehicleInfo(document, cbDetail, myCall, driverMemberEngineer, myAppSettings.TitleBarText, j);
                                CheckForPageBreak(document, cbDetail, myAppSettings.TitleBarText, myCall);
                                j += 1;
                            }
                        }
                    }

                    //Write Law Enforcement Information
                    LawEnforcementInfo myLawEnforcementInfo = new LawEnforcementInfo();

                    if (myCall != null)
                    {
                        // Without a call, the object keeps the values set by its constructor.
                        myDB.GetLawEnforcementCallInfo(ref myLawEnforcementInfo, myCall.m_iCallRecordID);
                    }

                    // The section appears only when agency, incident number or officer field is
                    // non-empty. The three strings must be non-null for the Length checks.
                    if (myLawEnforcementInfo.sAgency.Length > 0 || myLawEnforcementInfo.sIncidentNumber.Length > 0 || myLawEnforcementInfo.sOIC.Length > 0)
                    {
                        WriteRoundRectangle(document, cbDetail, "Law Enforcement");
                        WriteLawEnforcementInfoOther(document, cbDetail, myCall, myLawEnforcementInfo);
                        // This check reads the incident number and station assignment from myCall.
                        CheckForPageBreak(document, cbDetail, sPDFTitle, sAddressEx, myCall.m_iIncidentNumber, "", myCall.m_iStationAssignmentID);
                    }

                    if (myCall != null && listEMSPatients.Count > 0)
                    {
                        // The heading pluralizes by count, giving "EMS - 1 patient" for one and
                        // "EMS - 3 patients" for three.
                        WriteRoundRectangle(document, cbDetail, "EMS - " + listEMSPatients.Count.ToString() + " patient" + (listEMSPatients.Count == 1 ? "" : "s"));
                        //Write EMS Patient info
                        WriteEMSInfo(document, cbDetail, myCall, listEMSPatients, sPDFTitle, sAddressEx);
                        CheckForPageBreak(document, cbDetail, sPDFTitle, sAddressEx, myCall.m_iIncidentNumber, "", myCall.m_iStationAssignmentID);
                    }

                    // The continued heading is passed in for use when the description spills onto
                    // a further page.
                    WriteRoundRectangle(document, cbDetail, "Description");
                    //Write comments
                    WriteCommentsOther(document, cbDetail, myCall, "Description - continued");

                    //Check for page break
                    CheckForPageBreak(document, cbDetail, myAppSettings.TitleBarText, myCall);

                    //If printing the log files, add 3 extra sections
                    if (myCall == null)
                    {
                        //Close the document footer
                        WritePageTrailer(cbDetail);

                        // For a blank form the footer is closed before NewPage, then a header with
                        // a null call starts the page. That header draws the title bar and an
                        // empty incident line.
                        document.NewPage();
                        WritePageHeaderOther(document, cbDetail, myAppSettings.TitleBarText, null);
                        // Two empty vehicle sections are printed on the extra page, numbered 1 and
                        // 2.
                        WriteRoundRectangle(document, cbDetail, "Vehicle 1");
                        //Write vehicle data
                        WriteVehicleInfo(document, cbDetail, myCall, null, myAppSettings.TitleBarText, 1);
                        CheckForPageBreak(document, cbDetail, myAppSettings.TitleBarText, myCall);

                        // Vehicle 2 follows on the same page unless the page-break check starts a
                        // new one.
                        WriteRoundRectangle(document, cbDetail, "Vehicle 2");
                        //Write vehicle data
                        WriteVehicleInfo(document, cbDetail, myCall, null, myAppSettings.TitleBarText, 2);
                        CheckForPageBreak(document, cbDetail, myAppSettings.TitleBarText, myCall);

                        //Close the document footer
                        WritePageTrailer(cbDetail);

                        // The EMS section always starts on its own page in the blank form, after
                        // the previous footer is closed.
                        document.NewPage();

                        WritePageHeaderOther(document, cbDetail, myAppSettings.TitleBarText, null);
                        WriteRoundRectangle(document, cbDetail, "EMS - patient");
                        //Write EMS data
                        WriteEMSInfo(document, cbDetail, myCall, null, sPDFTitle, sAddressEx);
                        CheckForPageBreak(document, cbDetail, myAppSettings.TitleBarText, myCall);
                    }
                }
                else
                {
                    #region Not Showing The other info tab

                    // Without a call, -1 is passed for the incident number and station assignment.
                    // The same conditional form is repeated in each page-break check below.
                    WritePageHeader(document, cbDetail, sPDFTitle, sAddressEx, myCall != null ? myCall.m_iIncidentNumber : -1, myCall != null ? myCall.m_iStationAssignmentID : -1, myAppSettings.TitleBarText);

                    cbDetail.SetFontAndSize(bf, 10);

                    WriteRoundRectangle(document, cbDetail, "Incident Information");
                    //Write the incident data
                    WriteIncidentInfo(document, cbDetail, myCall);
                    //Check for page break
                    CheckForPageBreak(document, cbDetail, sPDFTitle, sAddressEx, myCall != null ? myCall.m_iIncidentNumber : -1, "", myCall != null ? myCall.m_iStationAssignmentID : -1);

                    WriteRoundRectangle(document, cbDetail, "Attendees");
                    //Write attendee data
                    WriteAttendeeInfo(document, cbDetail, myCall, sPDFTitle, sAddressEx);

                    //Check for page break
                    CheckForPageBreak(document, cbDetail, sPDFTitle, sAddressEx, myCall != null ? myCall.m_iIncidentNumber : -1, "", myCall != null ? myCall.m_iStationAssignmentID : -1);

                    WriteRoundRectangle(document, cbDetail, "Actions");
                    //Write Action data
                    WriteActionInfo(document, cbDetail, myCall, sPDFTitle, sAddressEx);

                    //Check for page break
                    CheckForPageBreak(document, cbDetail, sPDFTitle, sAddressEx, myCall != null ? myCall.m_iIncidentNumber : -1, "", myCall != null ? myCall.m_iStationAssignmentID : -1);

                    //Write Vehicle Information
                    int i = 1;

                    // Numbered the same way as in the Other layout, counting only vehicles with
                    // data.
                    foreach (VehicleCallInfo driverMemberEngineer in listVehicleInfo)
                    {
                        if (driverMemberEngineer.HasData())
                        {
                            WriteRoundRectangle(document, cbDetail, "Vehicle " + i.ToString());
                            //Write vehicle data
                            WriteVehicleInfo(document, cbDetail, myCall, driverMemberEngineer, myAppSettings.TitleBarText, i);
                            CheckForPageBreak(document, cbDetail, sPDFTitle, sAddressEx, myCall != null ? myCall.m_iIncidentNumber : -1, "", myCall != null ? myCall.m_iStationAssignmentID : -1);
                            i += 1;
                        }
                    }

                    //Write Law Enforcement Information
                    LawEnforcementInfo myLawEnforcementInfo = new LawEnforcementInfo();

                    if (myCall != null)
                    {
                        // Looked up by the call's record id, as the patients and vehicles were.
                        myDB.GetLawEnforcementCallInfo(ref myLawEnforcementInfo, myCall.m_iCallRecordID);
                    }

                    if (myLawEnforcementInfo.sAgency.Length > 0 || myLawEnforcementInfo.sIncidentNumber.Length > 0 || myLawEnforcementInfo.sOIC.Length > 0)
                    {
                        WriteRoundRectangle(document, cbDetail, "Law Enforcement");
                        // This writer takes the title, address, incident number and station
                        // assignment itself, reading the last two from myCall.
                        WriteLawEnforcementInfo(document, cbDetail, sPDFTitle, sAddressEx, myCall.m_iIncidentNumber, myCall.m_iStationAssignmentID, myLawEnforcementInfo);
                        CheckForPageBreak(document, cbDetail, sPDFTitle, sAddressEx, myCall != null ? myCall.m_iIncidentNumber : -1, "", myCall != null ? myCall.m_iStationAssignmentID : -1);
                    }

                    // Without a call the list is empty, so this block is skipped.
                    if (listEMSPatients.Count > 0)
                    {
                        WriteRoundRectangle(document, cbDetail, "EMS - " + listEMSPatients.Count.ToString() + " patient" + (listEMSPatients.Count == 1 ? "" : "s"));
                        //Write EMS Patient info
                        WriteEMSInfo(document, cbDetail, myCall, listEMSPatients, sPDFTitle, sAddressEx);
                        CheckForPageBreak(document, cbDetail, sPDFTitle, sAddressEx, myCall != null ? myCall.m_iIncidentNumber : -1, "", myCall != null ? myCall.m_iStationAssignmentID : -1);
                    }

                    //Check for page break
                    CheckForPageBreak(document, cbDetail, sPDFTitle, sAddressEx, myCall != null ? myCall.m_iIncidentNumber : -1, "", myCall != null ? myCall.m_iStationAssignmentID : -1);

                    // Both layouts use the same description writer, with only the capitalization
                    // of the continued heading differing.
                    WriteRoundRectangle(document, cbDetail, "Description");
                    //Write comments
                    WriteCommentsOther(document, cbDetail, myCall, "Description - Continued");

                    //Check for page break
                    CheckForPageBreak(document, cbDetail, sPDFTitle, sAddressEx, myCall != null ? myCall.m_iIncidentNumber : -1, "", myCall != null ? myCall.m_iStationAssignmentID : -1);

                    //If printing the log files, add 3 extra sections
                    if (myCall == null)
                    {
                        //Close the document footer
                        WritePageTrailer(cbDetail);

                        // Same blank-form pages as in the other layout, including the Other-style
                        // header.
                        document.NewPage();
                        WritePageHeaderOther(document, cbDetail, myAppSettings.TitleBarText, null);
                        WriteRoundRectangle(document, cbDetail, "Vehicle 1");
                        //Write vehicle data
                        WriteVehicleInfo(document, cbDetail, myCall, null, myAppSettings.TitleBarText, 1);
                        CheckForPageBreak(document, cbDetail, myAppSettings.TitleBarText, myCall);

                        WriteRoundRectangle(document, cbDetail, "Vehicle 2");
                        //Write vehicle data
                        WriteVehicleInfo(document, cbDetail, myCall, null, myAppSettings.TitleBarText, 2);
                        CheckForPageBreak(document, cbDetail, myAppSettings.TitleBarText, myCall);

                        //Close the document footer
                        WritePageTrailer(cbDetail);

                        document.NewPage();

                        WritePageHeaderOther(document, cbDetail, myAppSettings.TitleBarText, null);
                        WriteRoundRectangle(document, cbDetail, "EMS - patient");
                        //Write EMS data
                        WriteEMSInfo(document, cbDetail, myCall, null, sPDFTitle, sAddressEx);
                        CheckForPageBreak(document, cbDetail, myAppSettings.TitleBarText, myCall);
                    }

                    #endregion Not showing the other info tab
                }
                //Close the document footer
                WritePageTrailer(cbDetail);

                #region Look for call files

                // Attachment files are found by name. For call id 42 the pattern is
                // "IncidentFile_42_*.*", and for a blank form it is "IncidentFile_-1_*.*".
                StringBuilder sbIncidentFile = new StringBuilder();

                sbIncidentFile.AppendFormat("IncidentFile_{0}_*.*", iCallID);

                // A missing attachments directory makes GetFiles throw DirectoryNotFoundException.
                // That is an IOException, so it reaches the IOException handler below.
                string[] incidentFiles = System.IO.Directory.GetFiles(sbIncidentFilesDirectory.ToString(), sbIncidentFile.ToString());

                if (incidentFiles.Length > 0)
                {
                    foreach (string value in incidentFiles)
                    {
                        // The extension is normalized so ".jpg" becomes "JPG", the form
                        // IsImageFileExtension is called with; non-image files are skipped.
                        string extension = System.IO.Path.GetExtension(value).TrimStart('.');
                        extension = extension.ToUpper();

                        if (IsImageFileExtension(extension))
                        {
                            // Each image gets its own page with the standard header, the image
                            // with its caption, and a closing footer.
                            document.NewPage();
                            // This header reads myCall, which is loaded whenever a real call id
                            // matched these files.
                            WritePageHeader(document, cbDetail, sPDFTitle, sAddressEx, myCall.m_iIncidentNumber, myCall.m_iStationAssignmentID, myAppSettings.TitleBarText);

                            string sCaption = string.Empty;
                            // The caption is looked up by the call id and by the photo index that
                            // GetPhotoIndex derives from the file path.
                            sCaption = GetCaption(iCallID, GetPhotoIndex(value));

                            // This AddImage overload takes the content layer and a caption; the
                            // logo below uses a different overload with coordinates.
                            AddImage(document, cbDetail, value, sCaption);

                            //Close the document footer
                            WritePageTrailer(cbDetail);
                        }
                    }
                }

                #endregion

                // Must run before the temp file is moved, so the writer has finished the PDF.
                document.Close();

                #region Save into sNewFile and remove old PDF
                //If it already exists delete it
                if (System.IO.File.Exists(sbFile.ToString()))
                {
                    // Removes any earlier file with the same name so File.Move does not throw.
                    System.IO.File.Delete(sbFile.ToString());
                }

                sNewFile = string.Empty;

                //Make sure the path exists
                try
                {
                    // The directory part of the target name is created if missing.
                    sNewFile = System.IO.Path.GetDirectoryName(sbFile.ToString());

                    if (!System.IO.Directory.Exists(sNewFile))
                    {
                        System.IO.Directory.CreateDirectory(sNewFile);
                    }
                }
                catch (Exception)
                {
                    // Rethrown as a plain Exception, which skips the handlers below and reaches
                    // the caller.
                    throw new Exception("Could not get file path, or part of the path name was invalid: " + sNewFile);
                }

                // After this move only the final file remains. Unlike the calls report, this
                // method does not open the PDF in a viewer.
                System.IO.File.Move(sTemp, sbFile.ToString());
                #endregion
            }
            catch (DocumentException de)
            {
                try
                {
                    // Same cleanup as the calls report: close quietly, then rethrow the original
                    // error.
                    document.Close();
                }
                catch (Exception)
                {

                }
                throw de;
            }
            catch (System.IO.IOException ioe)
            {
                try
                {
                    document.Close();
                }
                catch (Exception)
                {

                }
                throw ioe;
            }
            // Returns the final path for the caller to use.
            return sbFile.ToString();
        }


        /// <summary>
        /// Starts a page in the Other layout: it counts the page, draws the title-bar name, the
        /// incident line, an optional station line and an optional logo, then sets the body's
        /// starting offset.
        /// </summary>
        private void WritePageHeaderOther(iTextSharp.text.Document document, PdfContentByte cbDetail, string sFireDepartmentName, CallRecord myCall)
        {
            // Each call marks a new page, so this counter rises by one per page begun through this
            // header.
            iPageNo++;
            // Line offsets are measured down from iTop. The name is drawn at iTop, the incident
            // line at iTop - 17, and the station line, if any, at iTop - 32.
            iAdjustTop = 2;
            cbDetail.BeginText();
            cbDetail.SetFontAndSize(bfHeading, 14);
            // Text starts 80 points right of the left margin, leaving room for the logo drawn at
            // iLeft.
            cbDetail.ShowTextAligned(PdfContentByte.ALIGN_LEFT, sFireDepartmentName, iLeft + 80, iTop, 0);
            cbDetail.EndText();

            iAdjustTop += 15;

            StringBuilder sbTemp = new StringBuilder();

            if (myCall != null)
            {
                // The alarm time is an integer padded to four digits, so 930 prints as "0930".
                // Without a call the builder stays empty and the incident line is drawn blank.
                sbTemp.AppendFormat("Incident Report - {0} on {1} - {2}", myCall.m_iIncidentNumber, myCall.m_dtAlarmDate.ToString("MM/dd/yyyy"), myCall.m_iAlarmTime.ToString().PadLeft(4, '0'));
            }

            cbDetail.BeginText();
            cbDetail.SetFontAndSize(bfHeading, 12);
            cbDetail.ShowTextAligned(PdfContentByte.ALIGN_LEFT, sbTemp.ToString(), iLeft + 80, iTop - iAdjustTop, 0);
            cbDetail.EndText();

            // The station line is added only when a call has an assignment; -1 means none.
            if (myCall != null && myCall.m_iStationAssignmentID != -1)
            {
                iAdjustTop += 15;
                cbDetail.BeginText();
                cbDetail.SetFontAndSize(bfHeading, 12);
                cbDetail.ShowTextAligned(PdfContentByte.ALIGN_LEFT, GetStationAssignment(myCall.m_iStationAssignmentID), iLeft + 80, iTop - iAdjustTop, 0);
                cbDetail.EndText();
            }

            //ADD LOGO
            if (myAppSettings.Logo.Length > 0)
            {
                //Get the path of the Image to print
                string sImageFilePath = m_sCWD + myAppSettings.Logo;
                // The logo path is the Logo setting appended to m_sCWD, and the image is placed at
                // the left margin 60 points below the top.
                AddImage(document, sImageFilePath, iLeft, iTop - 60);
            }

            // The body always starts 80 points below the top, whether or not the station line was
            // drawn.
            iAdjustTop = 80;
        }
    }
}
