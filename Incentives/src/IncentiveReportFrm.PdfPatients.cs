/*
 * Draws the EMS patient section of a PDF onto the content byte layer, one patient after another,
 * as an 8-column table written a row at a time. Each row is written at an absolute position
 * tracked by the form fields iTop, iLeft and iAdjustTop, and CheckForPageBreak follows with a
 * per-patient "Continued" heading. The demographic rows are followed by WriteTextBlock sections
 * and WriteVitalSigns, which share the same document, byte layer and position fields. When no
 * patient list is supplied, the same layout is drawn with every value left blank.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;


using Microsoft.WindowsAzure.Storage;
using Microsoft.WindowsAzure.Storage.Blob;
using Microsoft.WindowsAzure.Storage.File;

using iTextSharp.text;
using iTextSharp.text.pdf;

using MySql.Data.MySqlClient;

using FentaRen.Logging;

using FentaRen.AppSettings;

namespace FentaRen.PlugIns.Incentives
{
    public partial class IncentiveReportFrm : Form
    {
        /// <summary>
        /// Lays out each patient as five label/value row pairs (identity, city line, next of kin,
        /// transport), then the free-text sections and vital signs. iAdjustTop is a form field
        /// rather than a parameter, so drawing starts wherever earlier sections left it and ends
        /// with it moved down for whatever comes next. A non-null but empty list draws nothing and
        /// leaves iAdjustTop unchanged. A null list draws the blank form and passes -1 as the
        /// incident and station ids. myCall is dereferenced only inside the patient loop.
        /// </summary>
        private void WriteEMSInfo(Document document, PdfContentByte cbDetail, CallRecord myCall, List<EMSCallInfo> listQuickEMSPatients, string sReportTitle , string sCallInfo)
        {
            UInt16 iWidthTop;

            iTextSharp.text.pdf.PdfPTable table = null;
            PdfPCell PDFCell;


            // Every row below must fill exactly these 8 columns through its cell colspans
            // (2+2+2+1+1, 2+2+2+2 or 2+2+4); a short row would stay pending and shift every later
            // row.
            table = new iTextSharp.text.pdf.PdfPTable(iWidthTop = (ushort)(8));
            // WriteSelectedRows places rows at absolute coordinates and takes column sizes from
            // TotalWidth. WidthPercentage only matters if the table were added to the document
            // flow instead.
            table.TotalWidth = iRight - iLeft;
            table.WidthPercentage = 100f;
            table.DefaultCell.HorizontalAlignment = PdfPCell.ALIGN_CENTER;
            table.DefaultCell.VerticalAlignment = PdfPCell.ALIGN_MIDDLE;
            table.DefaultCell.BorderWidth = 0f;
            // Relative widths summing to 100, so each value is a percentage of TotalWidth. With a
            // 500-point width the first six columns get 50 points each and the last two 100 each,
            // so a 2-column span covers 20% and the 4-column NOK span covers 60%.
            float[] widths = new float[] {10f, 10f,
                                                10f, 10f, 10f,
                                                10f, 20f, 20f};
            table.SetWidths(widths);

            // All text is 8-point Helvetica, bold black for labels and regular for values.
            // ZapfDingbats supplies the glyph drawn for the Transported flag.
            iTextSharp.text.Font fontBold = FontFactory.GetFont(FontFactory.HELVETICA, 8, iTextSharp.text.Font.BOLD, new BaseColor(0, 0, 0));
            iTextSharp.text.Font font = FontFactory.GetFont(FontFactory.HELVETICA, 8);
            iTextSharp.text.Font fontWing = FontFactory.GetFont(FontFactory.ZAPFDINGBATS, 8);
            int iLineOnPage;

            // iLineOnPage counts every row ever added to this table and is never reset between
            // patients, because rows are never removed. After each row is added, iLineOnPage - 1
            // is that row's index, so each write prints only the new row.
            iLineOnPage = 0;
            table.DefaultCell.HorizontalAlignment = PdfPCell.ALIGN_LEFT;

            // A null list selects the blank-form branch below, while an empty list simply skips
            // the loop.
            if (listQuickEMSPatients != null)
            {
                // One table object is reused for all patients, so rows keep accumulating and
                // iLineOnPage keeps counting across iterations.
                foreach (EMSCallInfo myEMS in listQuickEMSPatients)
                {
                    // Label row for identity: name, address and DOB take two 10% columns each, and
                    // Sex and Health Care Number each take one of the two 20% columns.
                    PDFCell = new PdfPCell(new Phrase("Patient Name", fontBold));
                    PDFCell.Colspan = 2;
                    PDFCell.Border = iTextSharp.text.Rectangle.NO_BORDER;
                    table.AddCell(PDFCell);

                    PDFCell = new PdfPCell(new Phrase("Address", fontBold));
                    PDFCell.Colspan = 2;
                    PDFCell.Border = iTextSharp.text.Rectangle.NO_BORDER;
                    table.AddCell(PDFCell);

                    PDFCell = new PdfPCell(new Phrase("DOB", fontBold));
                    PDFCell.Colspan = 2;
                    PDFCell.Border = iTextSharp.text.Rectangle.NO_BORDER;
                    table.AddCell(PDFCell);

                    PDFCell = new PdfPCell(new Phrase("Sex", fontBold));
                    PDFCell.Colspan = 1;
                    PDFCell.Border = iTextSharp.text.Rectangle.NO_BORDER;
                    table.AddCell(PDFCell);

                    // Outside Canadian mode the cell is still added with empty text so the row
                    // reaches 8 columns.
                    PDFCell = new PdfPCell(new Phrase(myAppSettings.Canadian ? "Health Care Number" : "", fontBold));
                    PDFCell.Colspan = 1;
                    PDFCell.Border = iTextSharp.text.Rectangle.NO_BORDER;
                    table.AddCell(PDFCell);

                    // Increment before writing so that iLineOnPage - 1 points at the row just
                    // completed; rowEnd -1 means through the last row, which here is the same row.
                    iLineOnPage += 1;
                    // WriteSelectedRows returns the y coordinate below the rows it drew, and
                    // subtracting that from iTop turns it back into a distance from the top.
                    // Example: iTop 800 and iAdjustTop 100 draw the row at y 700; a 12-point row
                    // returns 688, so iAdjustTop becomes 112.
                    iAdjustTop = (int)iTop - (int)table.WriteSelectedRows(iLineOnPage - 1, -1, iLeft, iTop - iAdjustTop, cbDetail);
                    // The heading passed here embeds the patient's name, so a continuation page
                    // names the patient being printed.
                    CheckForPageBreak(document, cbDetail, sReportTitle, sCallInfo, myCall.m_iIncidentNumber, "EMS - " + myEMS.PatientName + " - Continued", myCall.m_iStationAssignmentID);

                    table.DefaultCell.BorderWidthBottom = 0.5f;

                    // Value cells clear all borders first and then set a bottom width. The width
                    // setter turns on just the bottom side, leaving a 0.5-point rule under each
                    // value. Setting Border after the width would clear that rule again.
                    PDFCell = new PdfPCell(new Phrase(myEMS.PatientName, font));
                    PDFCell.Colspan = 2;
                    PDFCell.Border = iTextSharp.text.Rectangle.NO_BORDER;
                    PDFCell.BorderWidthBottom = 0.5f;
                    table.AddCell(PDFCell);

                    PDFCell = new PdfPCell(new Phrase(myEMS.PatientAddress, font));
                    PDFCell.Colspan = 2;
                    PDFCell.Border = iTextSharp.text.Rectangle.NO_BORDER;
                    PDFCell.BorderWidthBottom = 0.5f;
                    table.AddCell(PDFCell);

                    // DateTime.MinValue is treated as "no date of birth" and prints blank. Other
                    // dates use the current culture's short date format.
                    PDFCell = new PdfPCell(new Phrase(myEMS.DOB == DateTime.MinValue ? "" : myEMS.DOB.ToShortDateString(), font));
                    PDFCell.Colspan = 2;
                    PDFCell.Border = iTextSharp.text.Rectangle.NO_BORDER;
                    PDFCell.BorderWidthBottom = 0.5f;
                    table.AddCell(PDFCell);

                    string sSex;
                    sSex = "";
                    // Only codes 1 and 2 are mapped; any other value, including 0, leaves the Sex
                    // cell empty.
                    if (myEMS.Sex == 1)
                    {
                        sSex = "Male";
                    }
                    else if (myEMS.Sex == 2)
                    {
                        sSex = "Female";
                    }
                    PDFCell = new PdfPCell(new Phrase(sSex, font));
                    PDFCell.Colspan = 1;
                    PDFCell.Border = iTextSharp.text.Rectangle.NO_BORDER;
                    PDFCell.BorderWidthBottom = 0.5f;
                    table.AddCell(PDFCell);

                    // The health care number appears only in Canadian mode, matching the label row
                    // above; otherwise an empty cell keeps the column count.
                    PDFCell = new PdfPCell(new Phrase(myAppSettings.Canadian ? myEMS.HealthCareNumber : "", font));
                    PDFCell.Colspan = 1;
                    PDFCell.Border = iTextSharp.text.Rectangle.NO_BORDER;
                    PDFCell.BorderWidthBottom = 0.5f;
                    table.AddCell(PDFCell);

                    table.DefaultCell.BorderWidthBottom = 0f;


                    iLineOnPage += 1;
                    iAdjustTop = (int)iTop - (int)table.WriteSelectedRows(iLineOnPage - 1, -1, iLeft, iTop - iAdjustTop, cbDetail);

                    CheckForPageBreak(document, cbDetail, sReportTitle, sCallInfo, myCall.m_iIncidentNumber, "EMS - " + myEMS.PatientName + " - Continued", myCall.m_iStationAssignmentID);



                    // Second label pair: city, state and zip take 20% each, and phone spans the
                    // two wide columns for 40%.
                    PDFCell = new PdfPCell(new Phrase("City", fontBold));
                    PDFCell.Colspan = 2;
                    PDFCell.Border = iTextSharp.text.Rectangle.NO_BORDER;
                    table.AddCell(PDFCell);

                    PDFCell = new PdfPCell(new Phrase("State", fontBold));
                    PDFCell.Colspan = 2;
                    PDFCell.Border = iTextSharp.text.Rectangle.NO_BORDER;
                    table.AddCell(PDFCell);

                    PDFCell = new PdfPCell(new Phrase("Zip", fontBold));
                    PDFCell.Colspan = 2;
                    PDFCell.Border = iTextSharp.text.Rectangle.NO_BORDER;
                    table.AddCell(PDFCell);

                    PDFCell = new PdfPCell(new Phrase("Phone", fontBold));
                    PDFCell.Colspan = 2;
                    PDFCell.Border = iTextSharp.text.Rectangle.NO_BORDER;
                    table.AddCell(PDFCell);

                    // Same write-then-check step as above; the pattern repeats after every
                    // completed row, and all rows must follow it in this order.
                    iLineOnPage += 1;
                    iAdjustTop = (int)iTop - (int)table.WriteSelectedRows(iLineOnPage - 1, -1, iLeft, iTop - iAdjustTop, cbDetail);
                    CheckForPageBreak(document, cbDetail, sReportTitle, sCallInfo, myCall.m_iIncidentNumber, "EMS - " + myEMS.PatientName + " - Continued", myCall.m_iStationAssignmentID);

                    table.DefaultCell.BorderWidthBottom = 0.5f;

                    PDFCell = new PdfPCell(new Phrase(myEMS.PatientCity, font));
                    PDFCell.Colspan = 2;
                    PDFCell.Border = iTextSharp.text.Rectangle.NO_BORDER;
                    PDFCell.BorderWidthBottom = 0.5f;
                    table.AddCell(PDFCell);

                    PDFCell = new PdfPCell(new Phrase(myEMS.PatientState, font));
                    PDFCell.Colspan = 2;
                    PDFCell.Border = iTextSharp.text.Rectangle.NO_BORDER;
                    PDFCell.BorderWidthBottom = 0.5f;
                    table.AddCell(PDFCell);

                    PDFCell = new PdfPCell(new Phrase(myEMS.PatientZip, font));
                    PDFCell.Colspan = 2;
                    PDFCell.Border = iTextSharp.text.Rectangle.NO_BORDER;
                    PDFCell.BorderWidthBottom = 0.5f;
                    table.AddCell(PDFCell);

                    PDFCell = new PdfPCell(new Phrase(myEMS.PatientPhone, font));
                    PDFCell.Colspan = 2;
                    PDFCell.Border = iTextSharp.text.Rectangle.NO_BORDER;
                    PDFCell.BorderWidthBottom = 0.5f;
                    table.AddCell(PDFCell);

                    table.DefaultCell.BorderWidthBottom = 0f;


                    iLineOnPage += 1;
                    iAdjustTop = (int)iTop - (int)table.WriteSelectedRows(iLineOnPage - 1, -1, iLeft, iTop - iAdjustTop, cbDetail);
                    CheckForPageBreak(document, cbDetail, sReportTitle, sCallInfo, myCall.m_iIncidentNumber, "EMS - " + myEMS.PatientName + " - Continued", myCall.m_iStationAssignmentID);


                    // Next-of-kin row: name and relationship take two 10% columns each, and the
                    // combined address/phone spans the remaining four columns (60%).
                    PDFCell = new PdfPCell(new Phrase("Next Of Kin", fontBold));
                    PDFCell.Colspan = 2;
                    PDFCell.Border = iTextSharp.text.Rectangle.NO_BORDER;
                    table.AddCell(PDFCell);

                    PDFCell = new PdfPCell(new Phrase("NOK Relationship", fontBold));
                    PDFCell.Colspan = 2;
                    PDFCell.Border = iTextSharp.text.Rectangle.NO_BORDER;
                    table.AddCell(PDFCell);

                    PDFCell = new PdfPCell(new Phrase("NOK Address/Phone", fontBold));
                    PDFCell.Colspan = 4;
                    PDFCell.Border = iTextSharp.text.Rectangle.NO_BORDER;
                    table.AddCell(PDFCell);

                    iLineOnPage += 1;
                    iAdjustTop = (int)iTop - (int)table.WriteSelectedRows(iLineOnPage - 1, -1, iLeft, iTop - iAdjustTop, cbDetail);
                    CheckForPageBreak(document, cbDetail, sReportTitle, sCallInfo, myCall.m_iIncidentNumber, "EMS - " + myEMS.PatientName + " - Continued", myCall.m_iStationAssignmentID);

                    table.DefaultCell.BorderWidthBottom = 0.5f;

                    PDFCell = new PdfPCell(new Phrase(myEMS.NextOfKin, font));
                    PDFCell.Colspan = 2;
                    PDFCell.Border = iTextSharp.text.Rectangle.NO_BORDER;
                    PDFCell.BorderWidthBottom = 0.5f;
                    table.AddCell(PDFCell);

                    PDFCell = new PdfPCell(new Phrase(myEMS.NOKRelationship, font));
                    PDFCell.Colspan = 2;
                    PDFCell.Border = iTextSharp.text.Rectangle.NO_BORDER;
                    PDFCell.BorderWidthBottom = 0.5f;
                    table.AddCell(PDFCell);

                    // Colspan 4 here must match the label above so that both rows total 8 columns.
                    PDFCell = new PdfPCell(new Phrase(myEMS.NOKAddressPhone, font));
                    PDFCell.Colspan = 4;
                    PDFCell.Border = iTextSharp.text.Rectangle.NO_BORDER;
                    PDFCell.BorderWidthBottom = 0.5f;
                    table.AddCell(PDFCell);


                    iLineOnPage += 1;
                    iAdjustTop = (int)iTop - (int)table.WriteSelectedRows(iLineOnPage - 1, -1, iLeft, iTop - iAdjustTop, cbDetail);

                    CheckForPageBreak(document, cbDetail, sReportTitle, sCallInfo, myCall.m_iIncidentNumber, "EMS - " + myEMS.PatientName + " - Continued", myCall.m_iStationAssignmentID);



                    // Destination, EnRoute and Arrival labels are printed only when the patient
                    // was transported; otherwise the three cells stay empty but are still added.
                    PDFCell = new PdfPCell(new Phrase("Transported", fontBold));
                    PDFCell.Colspan = 2;
                    PDFCell.Border = iTextSharp.text.Rectangle.NO_BORDER;
                    table.AddCell(PDFCell);

                    PDFCell = new PdfPCell(new Phrase(myEMS.Transported ? "Destination" : "", fontBold));
                    PDFCell.Colspan = 2;
                    PDFCell.Border = iTextSharp.text.Rectangle.NO_BORDER;
                    table.AddCell(PDFCell);

                    PDFCell = new PdfPCell(new Phrase(myEMS.Transported ? "EnRoute" : "", fontBold));
                    PDFCell.Colspan = 2;
                    PDFCell.Border = iTextSharp.text.Rectangle.NO_BORDER;
                    table.AddCell(PDFCell);

                    PDFCell = new PdfPCell(new Phrase(myEMS.Transported ? "Arrival" : "", fontBold));
                    PDFCell.Colspan = 2;
                    PDFCell.Border = iTextSharp.text.Rectangle.NO_BORDER;
                    table.AddCell(PDFCell);

                    iLineOnPage += 1;
                    iAdjustTop = (int)iTop - (int)table.WriteSelectedRows(iLineOnPage - 1, -1, iLeft, iTop - iAdjustTop, cbDetail);

                    CheckForPageBreak(document, cbDetail, sReportTitle, sCallInfo, myCall.m_iIncidentNumber, "EMS - " + myEMS.PatientName + " - Continued", myCall.m_iStationAssignmentID);


                    table.DefaultCell.HorizontalAlignment = PdfPCell.ALIGN_RIGHT;
                    PDFCell.BorderWidthBottom = 0.5f;
                    // The Transported value is a ZapfDingbats glyph rather than text, chosen by
                    // the Transported flag.
                    PDFCell = new PdfPCell(new Phrase(myEMS.Transported ? "4" : "o", fontWing));
                    PDFCell.Colspan = 2;
                    PDFCell.Border = iTextSharp.text.Rectangle.NO_BORDER;
                    PDFCell.BorderWidthBottom = 0.5f;
                    table.AddCell(PDFCell);
                    table.DefaultCell.HorizontalAlignment = PdfPCell.ALIGN_LEFT;

                    PDFCell = new PdfPCell(new Phrase(myEMS.Transported ? myEMS.Destination : "", font));
                    PDFCell.Colspan = 2;
                    PDFCell.Border = iTextSharp.text.Rectangle.NO_BORDER;
                    PDFCell.BorderWidthBottom = 0.5f;
                    table.AddCell(PDFCell);

                    // Transport times use a fixed month/day/four-digit-year pattern with 24-hour
                    // hours and minutes, unlike DOB, which follows the culture's short date
                    // format.
                    PDFCell = new PdfPCell(new Phrase(myEMS.Transported ? myEMS.EnRouteHospital.ToString("MM/dd/yyyy HH:mm") : "", font));
                    PDFCell.Colspan = 2;
                    PDFCell.Border = iTextSharp.text.Rectangle.NO_BORDER;
                    PDFCell.BorderWidthBottom = 0.5f;
                    table.AddCell(PDFCell);

                    PDFCell = new PdfPCell(new Phrase(myEMS.Transported ? myEMS.ArriveHospital.ToString("MM/dd/yyyy HH:mm") : "", font));
                    PDFCell.Colspan = 2;
                    PDFCell.Border = iTextSharp.text.Rectangle.NO_BORDER;
                    PDFCell.BorderWidthBottom = 0.5f;
                    table.AddCell(PDFCell);

                    table.DefaultCell.BorderWidthBottom = 0f;

                    // Last table row for this patient; everything after it is drawn by helper
                    // methods that receive no table and no position argument.
                    iLineOnPage += 1;
                    iAdjustTop = (int)iTop - (int)table.WriteSelectedRows(iLineOnPage - 1, -1, iLeft, iTop - iAdjustTop, cbDetail);

                    CheckForPageBreak(document, cbDetail, sReportTitle, sCallInfo, myCall.m_iIncidentNumber, "EMS - " + myEMS.PatientName + " - Continued", myCall.m_iStationAssignmentID);


                    // Free-text sections are written in a fixed order (History, Medications,
                    // Allergies, vital signs, Treatment, Equipment Used, Comments). Each text
                    // block is followed by CheckForPageBreak with the same per-patient heading.
                    WriteTextBlock(myEMS.History, "History", document, cbDetail, sReportTitle, sCallInfo, myCall.m_iIncidentNumber, "EMS - " + myEMS.PatientName + " - Continued", myCall.m_iStationAssignmentID);

                    CheckForPageBreak(document, cbDetail, sReportTitle, sCallInfo, myCall.m_iIncidentNumber, "EMS - " + myEMS.PatientName + " - Continued", myCall.m_iStationAssignmentID);

                    WriteTextBlock(myEMS.Medications, "Medications", document, cbDetail, sReportTitle, sCallInfo, myCall.m_iIncidentNumber, "EMS - " + myEMS.PatientName + " - Continued", myCall.m_iStationAssignmentID);

                    CheckForPageBreak(document, cbDetail, sReportTitle, sCallInfo, myCall.m_iIncidentNumber, "EMS - " + myEMS.PatientName + " - Continued", myCall.m_iStationAssignmentID);

                    WriteTextBlock(myEMS.Allergies, "Allergies", document, cbDetail, sReportTitle, sCallInfo, myCall.m_iIncidentNumber, "EMS - " + myEMS.PatientName + " - Continued", myCall.m_iStationAssignmentID);

                    CheckForPageBreak(document, cbDetail, sReportTitle, sCallInfo, myCall.m_iIncidentNumber, "EMS - " + myEMS.PatientName + " - Continued", myCall.m_iStationAssignmentID);

                    // Vital signs receive the whole patient record and a heading of their own
                    // rather than the patient-named one.
                    WriteVitalSigns(myEMS, document, cbDetail, sReportTitle, sCallInfo, myCall.m_iIncidentNumber, "Vital Signs - Continued", myCall.m_iStationAssignmentID);

                    WriteTextBlock(myEMS.Treatment, "Treatment", document, cbDetail, sReportTitle, sCallInfo, myCall.m_iIncidentNumber, "EMS - " + myEMS.PatientName + " - Continued", myCall.m_iStationAssignmentID);

                    CheckForPageBreak(document, cbDetail, sReportTitle, sCallInfo, myCall.m_iIncidentNumber, "EMS - " + myEMS.PatientName + " - Continued", myCall.m_iStationAssignmentID);

                    WriteTextBlock(myEMS.Equipment, "Equipment Used", document, cbDetail, sReportTitle, sCallInfo, myCall.m_iIncidentNumber, "EMS - " + myEMS.PatientName + " - Continued", myCall.m_iStationAssignmentID);

                    CheckForPageBreak(document, cbDetail, sReportTitle, sCallInfo, myCall.m_iIncidentNumber, "EMS - " + myEMS.PatientName + " - Continued", myCall.m_iStationAssignmentID);

                    WriteTextBlock(myEMS.Comments, "Comments", document, cbDetail, sReportTitle, sCallInfo, myCall.m_iIncidentNumber, "EMS - " + myEMS.PatientName + " - Continued", myCall.m_iStationAssignmentID);


                    CheckForPageBreak(document, cbDetail, sReportTitle, sCallInfo, myCall.m_iIncidentNumber, "EMS - " + myEMS.PatientName + " - Continued", myCall.m_iStationAssignmentID);

                    // Adds a 10-point gap below the patient before the next patient or the
                    // following section; it shifts only the starting position of the next write.
                    iAdjustTop += 10;
                }
            }
            else
            {
                // Blank-form branch: the same rows, colspans and label text as the patient loop,
                // so a form printed without patients has the identical grid to fill in by hand.
                PDFCell = new PdfPCell(new Phrase("Patient Name", fontBold));
                PDFCell.Colspan = 2;
                PDFCell.Border = iTextSharp.text.Rectangle.NO_BORDER;
                table.AddCell(PDFCell);

                PDFCell = new PdfPCell(new Phrase("Address", fontBold));
                PDFCell.Colspan = 2;
                PDFCell.Border = iTextSharp.text.Rectangle.NO_BORDER;
                table.AddCell(PDFCell);

                PDFCell = new PdfPCell(new Phrase("DOB", fontBold));
                PDFCell.Colspan = 2;
                PDFCell.Border = iTextSharp.text.Rectangle.NO_BORDER;
                table.AddCell(PDFCell);

                PDFCell = new PdfPCell(new Phrase("Sex", fontBold));
                PDFCell.Colspan = 1;
                PDFCell.Border = iTextSharp.text.Rectangle.NO_BORDER;
                table.AddCell(PDFCell);

                PDFCell = new PdfPCell(new Phrase(myAppSettings.Canadian ? "Health Care Number" : "", fontBold));
                PDFCell.Colspan = 1;
                PDFCell.Border = iTextSharp.text.Rectangle.NO_BORDER;
                table.AddCell(PDFCell);

                iLineOnPage += 1;
                iAdjustTop = (int)iTop - (int)table.WriteSelectedRows(iLineOnPage - 1, -1, iLeft, iTop - iAdjustTop, cbDetail);
                // -1 stands in for both the incident number and the station assignment id, since
                // there is no call record to read them from here; the heading carries no patient
                // name.
                CheckForPageBreak(document, cbDetail, sReportTitle, sCallInfo, -1, "EMS - Continued", -1);

                table.DefaultCell.BorderWidthBottom = 0.5f;

                // Value cells here carry the same underline as in the patient loop but no data.
                // The first cell of each blank value row holds two spaces, and the rest are empty.
                PDFCell = new PdfPCell(new Phrase("  ", font));
                PDFCell.Colspan = 2;
                PDFCell.Border = iTextSharp.text.Rectangle.NO_BORDER;
                PDFCell.BorderWidthBottom = 0.5f;
                table.AddCell(PDFCell);

                PDFCell = new PdfPCell(new Phrase("", font));
                PDFCell.Colspan = 2;
                PDFCell.Border = iTextSharp.text.Rectangle.NO_BORDER;
                PDFCell.BorderWidthBottom = 0.5f;
                table.AddCell(PDFCell);

                PDFCell = new PdfPCell(new Phrase("", font));
                PDFCell.Colspan = 2;
                PDFCell.Border = iTextSharp.text.Rectangle.NO_BORDER;
                PDFCell.BorderWidthBottom = 0.5f;
                table.AddCell(PDFCell);

                PDFCell = new PdfPCell(new Phrase("  ", font));
                PDFCell.Colspan = 1;
                PDFCell.Border = iTextSharp.text.Rectangle.NO_BORDER;
                PDFCell.BorderWidthBottom = 0.5f;
                table.AddCell(PDFCell);

                // The Health Care Number value cell is added regardless of Canadian mode here,
                // just as in the loop, keeping the row at 8 columns.
                PDFCell = new PdfPCell(new Phrase("", font));
                PDFCell.Colspan = 1;
                PDFCell.Border = iTextSharp.text.Rectangle.NO_BORDER;
                PDFCell.BorderWidthBottom = 0.5f;
                table.AddCell(PDFCell);

                table.DefaultCell.BorderWidthBottom = 0f;


                iLineOnPage += 1;
                iAdjustTop = (int)iTop - (int)table.WriteSelectedRows(iLineOnPage - 1, -1, iLeft, iTop - iAdjustTop, cbDetail);

                CheckForPageBreak(document, cbDetail, sReportTitle, sCallInfo, -1, "EMS - Continued", -1);



                PDFCell = new PdfPCell(new Phrase("City", fontBold));
                PDFCell.Colspan = 2;
                PDFCell.Border = iTextSharp.text.Rectangle.NO_BORDER;
                table.AddCell(PDFCell);

                PDFCell = new PdfPCell(new Phrase("State", fontBold));
                PDFCell.Colspan = 2;
                PDFCell.Border = iTextSharp.text.Rectangle.NO_BORDER;
                table.AddCell(PDFCell);

                PDFCell = new PdfPCell(new Phrase("Zip", fontBold));
                PDFCell.Colspan = 2;
                PDFCell.Border = iTextSharp.text.Rectangle.NO_BORDER;
                table.AddCell(PDFCell);

                PDFCell = new PdfPCell(new Phrase("Phone", fontBold));
                PDFCell.Colspan = 2;
                PDFCell.Border = iTextSharp.text.Rectangle.NO_BORDER;
                table.AddCell(PDFCell);

                iLineOnPage += 1;
                iAdjustTop = (int)iTop - (int)table.WriteSelectedRows(iLineOnPage - 1, -1, iLeft, iTop - iAdjustTop, cbDetail);

                CheckForPageBreak(document, cbDetail, sReportTitle, sCallInfo, -1, "EMS - Continued", -1);


                table.DefaultCell.BorderWidthBottom = 0.5f;


                PDFCell = new PdfPCell(new Phrase("  ", font));
                PDFCell.Colspan = 2;
                PDFCell.Border = iTextSharp.text.Rectangle.NO_BORDER;
                PDFCell.BorderWidthBottom = 0.5f;
                table.AddCell(PDFCell);

                PDFCell = new PdfPCell(new Phrase("", font));
                PDFCell.Colspan = 2;
                PDFCell.Border = iTextSharp.text.Rectangle.NO_BORDER;
                PDFCell.BorderWidthBottom = 0.5f;
                table.AddCell(PDFCell);

                PDFCell = new PdfPCell(new Phrase("", font));
                PDFCell.Colspan = 2;
                PDFCell.Border = iTextSharp.text.Rectangle.NO_BORDER;
                PDFCell.BorderWidthBottom = 0.5f;
                table.AddCell(PDFCell);

                PDFCell = new PdfPCell(new Phrase("", font));
                PDFCell.Colspan = 2;
                PDFCell.Border = iTextSharp.text.Rectangle.NO_BORDER;
                PDFCell.BorderWidthBottom = 0.5f;
                table.AddCell(PDFCell);

                table.DefaultCell.BorderWidthBottom = 0f;



                iLineOnPage += 1;
                iAdjustTop = (int)iTop - (int)table.WriteSelectedRows(iLineOnPage - 1, -1, iLeft, iTop - iAdjustTop, cbDetail);

                CheckForPageBreak(document, cbDetail, sReportTitle, sCallInfo, -1, "EMS - Continued", -1);


                PDFCell = new PdfPCell(new Phrase("Next Of Kin", fontBold));
                PDFCell.Colspan = 2;
                PDFCell.Border = iTextSharp.text.Rectangle.NO_BORDER;
                table.AddCell(PDFCell);

                PDFCell = new PdfPCell(new Phrase("NOK Relationship", fontBold));
                PDFCell.Colspan = 2;
                PDFCell.Border = iTextSharp.text.Rectangle.NO_BORDER;
                table.AddCell(PDFCell);

                PDFCell = new PdfPCell(new Phrase("NOK Address/Phone", fontBold));
                PDFCell.Colspan = 4;
                PDFCell.Border = iTextSharp.text.Rectangle.NO_BORDER;
                table.AddCell(PDFCell);

                iLineOnPage += 1;
                iAdjustTop = (int)iTop - (int)table.WriteSelectedRows(iLineOnPage - 1, -1, iLeft, iTop - iAdjustTop, cbDetail);

                CheckForPageBreak(document, cbDetail, sReportTitle, sCallInfo, -1, "EMS - Continued", -1);


                table.DefaultCell.BorderWidthBottom = 0.5f;

                PDFCell = new PdfPCell(new Phrase("  ", font));
                PDFCell.Colspan = 2;
                PDFCell.Border = iTextSharp.text.Rectangle.NO_BORDER;
                PDFCell.BorderWidthBottom = 0.5f;
                table.AddCell(PDFCell);

                PDFCell = new PdfPCell(new Phrase("", font));
                PDFCell.Colspan = 2;
                PDFCell.Border = iTextSharp.text.Rectangle.NO_BORDER;
                PDFCell.BorderWidthBottom = 0.5f;
                table.AddCell(PDFCell);

                PDFCell = new PdfPCell(new Phrase("", font));
                PDFCell.Colspan = 4;
                PDFCell.Border = iTextSharp.text.Rectangle.NO_BORDER;
                PDFCell.BorderWidthBottom = 0.5f;
                table.AddCell(PDFCell);

                iLineOnPage += 1;
                iAdjustTop = (int)iTop - (int)table.WriteSelectedRows(iLineOnPage - 1, -1, iLeft, iTop - iAdjustTop, cbDetail);

                CheckForPageBreak(document, cbDetail, sReportTitle, sCallInfo, -1, "EMS - Continued", -1);




                PDFCell = new PdfPCell(new Phrase("Transported", fontBold));
                PDFCell.Colspan = 2;
                PDFCell.Border = iTextSharp.text.Rectangle.NO_BORDER;
                table.AddCell(PDFCell);

                // In the blank form the three transport labels are always empty, the same as an
                // untransported patient.
                PDFCell = new PdfPCell(new Phrase("", fontBold));
                PDFCell.Colspan = 2;
                PDFCell.Border = iTextSharp.text.Rectangle.NO_BORDER;
                table.AddCell(PDFCell);

                PDFCell = new PdfPCell(new Phrase("", fontBold));
                PDFCell.Colspan = 2;
                PDFCell.Border = iTextSharp.text.Rectangle.NO_BORDER;
                table.AddCell(PDFCell);

                PDFCell = new PdfPCell(new Phrase("", fontBold));
                PDFCell.Colspan = 2;
                PDFCell.Border = iTextSharp.text.Rectangle.NO_BORDER;
                table.AddCell(PDFCell);

                iLineOnPage += 1;
                iAdjustTop = (int)iTop - (int)table.WriteSelectedRows(iLineOnPage - 1, -1, iLeft, iTop - iAdjustTop, cbDetail);

                CheckForPageBreak(document, cbDetail, sReportTitle, sCallInfo, -1, "EMS - Continued", -1);


                table.DefaultCell.HorizontalAlignment = PdfPCell.ALIGN_RIGHT;
                PDFCell.BorderWidthBottom = 0.5f;
                // The blank form draws the same glyph that the loop uses for a patient who was not
                // transported.
                PDFCell = new PdfPCell(new Phrase("o", fontWing));
                PDFCell.Colspan = 2;
                PDFCell.Border = iTextSharp.text.Rectangle.NO_BORDER;
                PDFCell.BorderWidthBottom = 0.5f;
                table.AddCell(PDFCell);
                table.DefaultCell.HorizontalAlignment = PdfPCell.ALIGN_LEFT;

                PDFCell = new PdfPCell(new Phrase("", font));
                PDFCell.Colspan = 2;
                PDFCell.Border = iTextSharp.text.Rectangle.NO_BORDER;
                PDFCell.BorderWidthBottom = 0.5f;
                table.AddCell(PDFCell);

                PDFCell = new PdfPCell(new Phrase("", font));
                PDFCell.Colspan = 2;
                PDFCell.Border = iTextSharp.text.Rectangle.NO_BORDER;
                PDFCell.BorderWidthBottom = 0.5f;
                table.AddCell(PDFCell);

                PDFCell = new PdfPCell(new Phrase("", font));
                PDFCell.Colspan = 2;
                PDFCell.Border = iTextSharp.text.Rectangle.NO_BORDER;
                PDFCell.BorderWidthBottom = 0.5f;
                table.AddCell(PDFCell);

                table.DefaultCell.BorderWidthBottom = 0f;

                iLineOnPage += 1;
                iAdjustTop = (int)iTop - (int)table.WriteSelectedRows(iLineOnPage - 1, -1, iLeft, iTop - iAdjustTop, cbDetail);

                CheckForPageBreak(document, cbDetail, sReportTitle, sCallInfo, -1, "EMS - Continued", -1);



                // The text sections are called with empty text so their headings and layout still
                // appear in the blank form.
                WriteTextBlock("", "History", document, cbDetail, sReportTitle, sCallInfo, -1, "EMS - Continued", -1);

                CheckForPageBreak(document, cbDetail, sReportTitle, sCallInfo, -1, "EMS - Continued", -1);

                WriteTextBlock("", "Medications", document, cbDetail, sReportTitle, sCallInfo, -1, "EMS - Continued", -1);

                CheckForPageBreak(document, cbDetail, sReportTitle, sCallInfo, -1, "EMS - Continued", -1);

                WriteTextBlock("", "Allergies", document, cbDetail, sReportTitle, sCallInfo, -1, "EMS - Continued", -1);

                CheckForPageBreak(document, cbDetail, sReportTitle, sCallInfo, -1, "EMS - Continued", -1);

                // A null record is passed where the loop passes a patient, so WriteVitalSigns is
                // relied on to draw its blank layout from null.
                WriteVitalSigns(null, document, cbDetail, sReportTitle, sCallInfo, -1, "Vital Signs - Continued", -1);

                WriteTextBlock("", "Treatment", document, cbDetail, sReportTitle, sCallInfo, -1, "EMS - Continued", -1);

                CheckForPageBreak(document, cbDetail, sReportTitle, sCallInfo, -1, "EMS - Continued", -1);

                WriteTextBlock("", "Equipment Used", document, cbDetail, sReportTitle, sCallInfo, -1, "EMS - Continued", -1);

                CheckForPageBreak(document, cbDetail, sReportTitle, sCallInfo, -1, "EMS - Continued", -1);

                WriteTextBlock("", "Comments", document, cbDetail, sReportTitle, sCallInfo, -1, "EMS - Continued", -1);

                CheckForPageBreak(document, cbDetail, sReportTitle, sCallInfo, -1, "EMS - Continued", -1);

                // Same 10-point gap as after each patient, so content after a blank form starts at
                // a consistent offset.
                iAdjustTop += 10;
            }

        }


    }
}
