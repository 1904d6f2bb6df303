/*
 * Draws three sections of an incident report onto PDF pages with iTextSharp: an actions and
 * other-call block (actions, hose lines, gallons, foam and acreage), one vehicle's block, and a
 * law-enforcement block. Each method builds a PdfPTable whose width runs from the form field iLeft
 * to iRight and places rows at absolute positions on the shared PdfContentByte, not by adding the
 * table to the Document. The form field iAdjustTop holds how far below iTop the drawing has
 * reached. Every write reads it to place the next row and then replaces it, so the sections appear
 * on the page in the order they are called. The first two methods call CheckForPageBreak between
 * rows, and each method ends by adding a 20-point gap to iAdjustTop before the next section.
 */
using FentaRen.PlugIns;
using FentaRen.PlugIns.Incentives;
using iTextSharp.text;
using iTextSharp.text.pdf;
using System;
using System.Data.Odbc;
using System.Linq;
using System.Windows.Forms;

namespace FentaRen.PlugIns.Incentives
{
    public partial class IncentiveReportFrm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Writes the actions and other-call block. Each label/value pair or heading becomes one
        /// table row, which is drawn as soon as it is complete and followed by a page-break check.
        /// That check passes "Actions - Continued" for the four action rows and "Other - Continued"
        /// for the rows after them. A null myCall or myOtherCallInfo prints blank values, and when
        /// myCall is null, -1 is passed in place of the incident number and station assignment ID.
        /// </summary>
        private void WriteActionInfoOther(Document document, PdfContentByte cbDetail, CallRecord myCall, OtherCallInfo myOtherCallInfo,
            string sReportTitle, string sCallInfo)
        {
            PdfPTable table = null;
            table = new PdfPTable(7);                  //7 columns
            // WriteSelectedRows places rows at absolute coordinates and needs TotalWidth;
            // WidthPercentage only matters when a table is added to the Document flow.
            table.TotalWidth = iRight - iLeft;
            table.WidthPercentage = 100; // Percents 
            table.DefaultCell.HorizontalAlignment = Element.ALIGN_CENTER;
            table.DefaultCell.VerticalAlignment = Element.ALIGN_MIDDLE;
            table.DefaultCell.BorderWidth = 0;
            // These are relative widths that sum to 100. With a total width of 500 points, six
            // columns get 75 points each and the fifth column gets 50.
            float[] widths = new float[] { 15f, 15f, 15f, 15f, 10f, 15f, 15f };
            table.SetWidths(widths);

            // Labels use bold black Helvetica 8 and values use plain Helvetica 8.
            Font TDFontTitle = FontFactory.GetFont("Helvetica", 8, iTextSharp.text.Font.BOLD, new iTextSharp.text.BaseColor(0, 0, 0));
            Font TDFont = FontFactory.GetFont("Helvetica", 8);

            // Counts the rows added so far, so iRowsWritten - 1 is the index of the newest row.
            // Each WriteSelectedRows call below starts there, and its end index of -1 means
            // "through the last row", so only rows not yet drawn are drawn.
            int iRowsWritten = 0;




            // Phrases added with AddCell take DefaultCell's settings, so every label from here on
            // is left aligned. An explicit PdfPCell keeps its own settings, which is why each one
            // sets Border = 0 itself.
            table.DefaultCell.HorizontalAlignment = Element.ALIGN_LEFT;

            table.AddCell(new Phrase("Primary Action:", TDFontTitle));

            PdfPCell cell = null;
            // The label cell plus this six-column cell fill all seven columns, completing one row.
            cell = new PdfPCell(new Phrase(myCall != null ? this.GetActionString(myCall.m_iPrimaryAction) : "", TDFont));
            cell.Colspan = 6;
            cell.Border = 0;
            table.AddCell(cell);

            iRowsWritten++;
            // Draws the newest row with its top at iTop - iAdjustTop; the call returns the y just
            // below that row, and subtracting it from iTop gives the new offset. Example: with
            // iTop 750 and iAdjustTop 100 the row is drawn at y 650; a 12-point row returns 638,
            // so iAdjustTop becomes 112. Both operands are cast to int, which drops fractions of a
            // point.
            iAdjustTop = (int)iTop - (int)table.WriteSelectedRows(iRowsWritten - 1, -1, iLeft, (iTop - iAdjustTop), cbDetail);

            // Checked after every row, so a page break can fall between any two rows. The caller's
            // title and call info are passed through with the continuation heading.
            CheckForPageBreak(document, cbDetail, sReportTitle, sCallInfo, myCall != null ? myCall.m_iIncidentNumber : -1, "Actions - Continued", myCall != null ? myCall.m_iStationAssignmentID : -1);

            table.AddCell(new Phrase("Secondary Action:", TDFontTitle));

            cell = null;
            cell = new PdfPCell(new Phrase(myCall != null ? this.GetActionString(myCall.m_iSecondaryAction) : "", TDFont));
            cell.Colspan = 6;
            cell.Border = 0;
            table.AddCell(cell);

            iRowsWritten++;
            iAdjustTop = (int)iTop - (int)table.WriteSelectedRows(iRowsWritten - 1, -1, iLeft, (iTop - iAdjustTop), cbDetail);

            CheckForPageBreak(document, cbDetail, sReportTitle, sCallInfo, myCall != null ? myCall.m_iIncidentNumber : -1, "Actions - Continued", myCall != null ? myCall.m_iStationAssignmentID : -1);

            table.AddCell(new Phrase("Other Action 1:", TDFontTitle));

            cell = null;
            if (myCall != null)
            {
                cell = new PdfPCell(new Phrase(this.GetActionString(myCall.m_iOtherAction1), TDFont));
            }
            else
            {
                cell = new PdfPCell(new Phrase("", TDFont));
            }
            cell.Colspan = 6;
            cell.Border = 0;
            table.AddCell(cell);

            // This half-point bottom border on DefaultCell applies to the next Phrase cell, the
            // "Other Action 2:" label. Together with the value cell's own bottom border, it
            // underlines that row across its full width.
            table.DefaultCell.BorderWidthBottom = .5f;

            iRowsWritten++;
            iAdjustTop = (int)iTop - (int)table.WriteSelectedRows(iRowsWritten - 1, -1, iLeft, (iTop - iAdjustTop), cbDetail);

            CheckForPageBreak(document, cbDetail, sReportTitle, sCallInfo, myCall != null ? myCall.m_iIncidentNumber : -1, "Actions - Continued", myCall != null ? myCall.m_iStationAssignmentID : -1);

            table.AddCell(new Phrase("Other Action 2:", TDFontTitle));

            cell = null;
            if (myCall != null)
            {
                cell = new PdfPCell(new Phrase(this.GetActionString(myCall.m_iOtherAction2), TDFont));
            }
            else
            {
                cell = new PdfPCell(new Phrase("", TDFont));
            }
            cell.Colspan = 6;
            cell.Border = 0;
            cell.BorderWidthBottom = .5f;
            table.AddCell(cell);

            // Reset so later Phrase cells are drawn without a bottom border.
            table.DefaultCell.BorderWidthBottom = 0;

            iRowsWritten++;
            iAdjustTop = (int)iTop - (int)table.WriteSelectedRows(iRowsWritten - 1, -1, iLeft, (iTop - iAdjustTop), cbDetail);

            CheckForPageBreak(document, cbDetail, sReportTitle, sCallInfo, myCall != null ? myCall.m_iIncidentNumber : -1, "Actions - Continued", myCall != null ? myCall.m_iStationAssignmentID : -1);


            cell = null;
            // A seven-column heading fills a row by itself; its value goes on the row after it.
            cell = new PdfPCell(new Phrase("Number of Hose Lines and Size", TDFontTitle));
            cell.Colspan = 7;
            cell.Border = 0;
            table.AddCell(cell);

            iRowsWritten++;
            iAdjustTop = (int)iTop - (int)table.WriteSelectedRows(iRowsWritten - 1, -1, iLeft, (iTop - iAdjustTop), cbDetail);

            // From this row on, the continuation heading passed to CheckForPageBreak is "Other -
            // Continued".
            CheckForPageBreak(document, cbDetail, sReportTitle, sCallInfo, myCall != null ? myCall.m_iIncidentNumber : -1, "Other - Continued", myCall != null ? myCall.m_iStationAssignmentID : -1);


            cell = null;
            if (myOtherCallInfo != null)
            {
                // The hose-line entry is stored as free text and printed unchanged.
                cell = new PdfPCell(new Phrase(myOtherCallInfo.sNumHoseLines, TDFont));
            }
            else
            {
                cell = new PdfPCell(new Phrase("", TDFont));
            }
            cell.Colspan = 7;
            cell.Border = 0;
            cell.BorderWidthBottom = .5f;
            table.AddCell(cell);

            table.DefaultCell.BorderWidthBottom = 0;

            iRowsWritten++;
            iAdjustTop = (int)iTop - (int)table.WriteSelectedRows(iRowsWritten - 1, -1, iLeft, (iTop - iAdjustTop), cbDetail);

            CheckForPageBreak(document, cbDetail, sReportTitle, sCallInfo, myCall != null ? myCall.m_iIncidentNumber : -1, "Other - Continued", myCall != null ? myCall.m_iStationAssignmentID : -1);




            cell = null;
            cell = new PdfPCell(new Phrase("Gallons Used", TDFontTitle));
            cell.Colspan = 7;
            cell.Border = 0;
            table.AddCell(cell);

            iRowsWritten++;
            iAdjustTop = (int)iTop - (int)table.WriteSelectedRows(iRowsWritten - 1, -1, iLeft, (iTop - iAdjustTop), cbDetail);

            CheckForPageBreak(document, cbDetail, sReportTitle, sCallInfo, myCall != null ? myCall.m_iIncidentNumber : -1, "Other - Continued", myCall != null ? myCall.m_iStationAssignmentID : -1);

            cell = null;
            if (myOtherCallInfo != null)
            {
                // A value of -1 means nothing was recorded and prints as blank; any other number,
                // including 0, is printed.
                cell = new PdfPCell(new Phrase(myOtherCallInfo.iGallonsUsed == -1 ? "" : myOtherCallInfo.iGallonsUsed.ToString(), TDFont));
            }
            else
            {
                cell = new PdfPCell(new Phrase("", TDFont));
            }
            cell.Colspan = 7;
            cell.Border = 0;
            cell.BorderWidthBottom = .5f;
            table.AddCell(cell);

            table.DefaultCell.BorderWidthBottom = 0;

            iRowsWritten++;
            iAdjustTop = (int)iTop - (int)table.WriteSelectedRows(iRowsWritten - 1, -1, iLeft, (iTop - iAdjustTop), cbDetail);

            CheckForPageBreak(document, cbDetail, sReportTitle, sCallInfo, myCall != null ? myCall.m_iIncidentNumber : -1, "Other - Continued", myCall != null ? myCall.m_iStationAssignmentID : -1);


            cell = null;
            cell = new PdfPCell(new Phrase("Foam Used", TDFontTitle));
            cell.Colspan = 7;
            cell.Border = 0;
            table.AddCell(cell);

            iRowsWritten++;
            iAdjustTop = (int)iTop - (int)table.WriteSelectedRows(iRowsWritten - 1, -1, iLeft, (iTop - iAdjustTop), cbDetail);

            CheckForPageBreak(document, cbDetail, sReportTitle, sCallInfo, myCall != null ? myCall.m_iIncidentNumber : -1, "Other - Continued", myCall != null ? myCall.m_iStationAssignmentID : -1);

            cell = null;
            if (myOtherCallInfo != null)
            {
                // Foam uses the same rule: -1 prints blank, any other number is printed.
                cell = new PdfPCell(new Phrase(myOtherCallInfo.iFoamUsed == -1 ? "" : myOtherCallInfo.iFoamUsed.ToString(), TDFont));
            }
            else
            {
                cell = new PdfPCell(new Phrase("", TDFont));
            }
            cell.Colspan = 7;
            cell.Border = 0;
            cell.BorderWidthBottom = .5f;
            table.AddCell(cell);

            table.DefaultCell.BorderWidthBottom = 0;

            iRowsWritten++;
            iAdjustTop = (int)iTop - (int)table.WriteSelectedRows(iRowsWritten - 1, -1, iLeft, (iTop - iAdjustTop), cbDetail);

            CheckForPageBreak(document, cbDetail, sReportTitle, sCallInfo, myCall != null ? myCall.m_iIncidentNumber : -1, "Other - Continued", myCall != null ? myCall.m_iStationAssignmentID : -1);


            // Seven headings, one per column, form one row. The sixth is an empty spacer so that
            // "Total Acres" sits in the last column.
            table.AddCell(new Phrase("Woods Acres", TDFontTitle));
            table.AddCell(new Phrase("Field Acres", TDFontTitle));
            table.AddCell(new Phrase("Lot Acres", TDFontTitle));
            table.AddCell(new Phrase("Swamp Acres", TDFontTitle));
            table.AddCell(new Phrase("Other Acres", TDFontTitle));
            table.AddCell(new Phrase("", TDFontTitle));
            table.AddCell(new Phrase("Total Acres", TDFontTitle));

            iRowsWritten++;
            iAdjustTop = (int)iTop - (int)table.WriteSelectedRows(iRowsWritten - 1, -1, iLeft, (iTop - iAdjustTop), cbDetail);

            CheckForPageBreak(document, cbDetail, sReportTitle, sCallInfo, myCall != null ? myCall.m_iIncidentNumber : -1, "Other - Continued", myCall != null ? myCall.m_iStationAssignmentID : -1);



            // The values line up under the headings cell by cell, with -1 shown as blank and the
            // sixth cell left empty. Both branches add exactly seven cells, so the row is complete
            // before it is written.
            if (myOtherCallInfo != null)
            {
                table.AddCell(new Phrase(myOtherCallInfo.iWoodsAcres == -1 ? "" : myOtherCallInfo.iWoodsAcres.ToString(), TDFont));
                table.AddCell(new Phrase(myOtherCallInfo.iFieldAcres == -1 ? "" : myOtherCallInfo.iFieldAcres.ToString(), TDFont));
                table.AddCell(new Phrase(myOtherCallInfo.iLotAcres == -1 ? "" : myOtherCallInfo.iLotAcres.ToString(), TDFont));
                table.AddCell(new Phrase(myOtherCallInfo.iSwampAcres == -1 ? "" : myOtherCallInfo.iSwampAcres.ToString(), TDFont));
                table.AddCell(new Phrase(myOtherCallInfo.iOtherAcres == -1 ? "" : myOtherCallInfo.iOtherAcres.ToString(), TDFont));
                table.AddCell(new Phrase("", TDFont));
                table.AddCell(new Phrase(myOtherCallInfo.iTotalAcres == -1 ? "" : myOtherCallInfo.iTotalAcres.ToString(), TDFont));
            }
            else
            {
                table.AddCell(new Phrase("", TDFont));
                table.AddCell(new Phrase("", TDFont));
                table.AddCell(new Phrase("", TDFont));
                table.AddCell(new Phrase("", TDFont));
                table.AddCell(new Phrase("", TDFont));
                table.AddCell(new Phrase("", TDFont));
                table.AddCell(new Phrase("", TDFont));
            }

            iRowsWritten++;
            iAdjustTop = (int)iTop - (int)table.WriteSelectedRows(iRowsWritten - 1, -1, iLeft, (iTop - iAdjustTop), cbDetail);

            CheckForPageBreak(document, cbDetail, sReportTitle, sCallInfo, myCall != null ? myCall.m_iIncidentNumber : -1, "Other - Continued", myCall != null ? myCall.m_iStationAssignmentID : -1);

            //============================

            iAdjustTop += 20;



        }


        /// <summary>
        /// Writes one vehicle's block: label/value pairs two to a row, then the supplies and
        /// services text, then two check boxes. After each row it calls the four-argument
        /// CheckForPageBreak. When that returns true, it draws a rounded-rectangle heading "Vehicle
        /// N - Continued" built from iVehicleNumber, so the new page names the vehicle. A null vci
        /// leaves every value blank and both boxes unchecked.
        /// </summary>
        private void WriteVehicleInfo(Document document, PdfContentByte cbDetail, CallRecord myCall, VehicleCallInfo vci, string sFireDepartment, int iVehicleNumber)
        {
            PdfPTable table = null;
            table = new PdfPTable(4);                  //4 columns
            table.TotalWidth = iRight - iLeft;
            table.WidthPercentage = 100; // Percents 
            table.DefaultCell.HorizontalAlignment = Element.ALIGN_CENTER;
            table.DefaultCell.VerticalAlignment = Element.ALIGN_MIDDLE;
            table.DefaultCell.BorderWidth = 0;
            // Label columns get 20 and value columns get 30 of every 100 points of the total
            // width.
            float[] widths = new float[] { 20f, 30f, 20f, 30f };
            table.SetWidths(widths);

            Font TDFontTitle = FontFactory.GetFont("Helvetica", 8, iTextSharp.text.Font.BOLD, new iTextSharp.text.BaseColor(0, 0, 0));
            Font TDFont = FontFactory.GetFont("Helvetica", 8);
            // Used only for the two check-box glyphs at the end of the block.
            Font ZFont = FontFactory.GetFont("ZapfDingbats", 8);

            int iRowsWritten = 0;

            //================================

            table.DefaultCell.HorizontalAlignment = Element.ALIGN_RIGHT;
            // Labels are right aligned and values left aligned. DefaultCell's alignment is read
            // when each Phrase is added, so it is switched before every cell.
            table.AddCell(new Phrase("Type:", TDFontTitle));
            table.DefaultCell.HorizontalAlignment = Element.ALIGN_LEFT;
            // Type is printed as the string GetItem returns for the combo-box name, the control
            // kind and the stored value. Most other text fields print the stored string directly.
            table.AddCell(new Phrase(vci != null ? this.GetItem("cbMobilePropertyType", "ComboBox", vci.sMobilePropertyType) : "", TDFont));

            table.DefaultCell.HorizontalAlignment = Element.ALIGN_RIGHT;
            table.AddCell(new Phrase("Year:", TDFontTitle));
            table.DefaultCell.HorizontalAlignment = Element.ALIGN_LEFT;
            // Prints blank both when vci is null and when the year is -1.
            table.AddCell(new Phrase(vci != null ? (vci.iMobilePropertyYear == -1 ? "" : vci.iMobilePropertyYear.ToString()) : "", TDFont));


            iRowsWritten++;
            // Uses the same offset arithmetic as the actions block: only the newest row is drawn,
            // and iAdjustTop becomes iTop minus the y returned.
            iAdjustTop = (int)iTop - (int)table.WriteSelectedRows(iRowsWritten - 1, -1, iLeft, (iTop - iAdjustTop), cbDetail);

            // The table keeps counting from iRowsWritten, so after a break only rows added later
            // are drawn, starting at the new offset.
            if (CheckForPageBreak(document, cbDetail, sFireDepartment, myCall))
            {
                // Drawn only when CheckForPageBreak returns true, before the next row is written,
                // so the heading comes ahead of the rows that follow.
                this.WriteRoundRectangle(document, cbDetail, "Vehicle " + iVehicleNumber.ToString() + " - Continued");

            }

            //================================

            table.DefaultCell.HorizontalAlignment = Element.ALIGN_RIGHT;
            table.AddCell(new Phrase("Make:", TDFontTitle));
            table.DefaultCell.HorizontalAlignment = Element.ALIGN_LEFT;
            // Make goes through GetItem in the same way as Type.
            table.AddCell(new Phrase(vci != null ? this.GetItem("cbMobilePropertyMake", "ComboBox", vci.sMobilePropertyMake) : "", TDFont));

            table.DefaultCell.HorizontalAlignment = Element.ALIGN_RIGHT;
            table.AddCell(new Phrase("License Plate Number:", TDFontTitle));
            table.DefaultCell.HorizontalAlignment = Element.ALIGN_LEFT;
            // The plate number and the other plain fields are printed unchanged; a null vci gives
            // an empty string.
            table.AddCell(new Phrase(vci != null ? vci.sMobilePropertyLicensePlateNumber : "", TDFont));


            iRowsWritten++;
            iAdjustTop = (int)iTop - (int)table.WriteSelectedRows(iRowsWritten - 1, -1, iLeft, (iTop - iAdjustTop), cbDetail);

            if (CheckForPageBreak(document, cbDetail, sFireDepartment, myCall))
            {
                this.WriteRoundRectangle(document, cbDetail, "Vehicle " + iVehicleNumber.ToString() + " - Continued");

            }

            //================================

            table.DefaultCell.HorizontalAlignment = Element.ALIGN_RIGHT;
            table.AddCell(new Phrase("Model:", TDFontTitle));
            table.DefaultCell.HorizontalAlignment = Element.ALIGN_LEFT;
            table.AddCell(new Phrase(vci != null ? vci.sMobilePropertyModel : "", TDFont));

            table.DefaultCell.HorizontalAlignment = Element.ALIGN_RIGHT;
            table.AddCell(new Phrase("Issued By State:", TDFontTitle));
            table.DefaultCell.HorizontalAlignment = Element.ALIGN_LEFT;
            table.AddCell(new Phrase(vci != null ? vci.sMobilePropertyIssuedByState : "", TDFont));

            iRowsWritten++;
            iAdjustTop = (int)iTop - (int)table.WriteSelectedRows(iRowsWritten - 1, -1, iLeft, (iTop - iAdjustTop), cbDetail);

            if (CheckForPageBreak(document, cbDetail, sFireDepartment, myCall))
            {
                this.WriteRoundRectangle(document, cbDetail, "Vehicle " + iVehicleNumber.ToString() + " - Continued");

            }

            //================================

            table.DefaultCell.HorizontalAlignment = Element.ALIGN_RIGHT;
            table.AddCell(new Phrase("Owner's Name:", TDFontTitle));
            table.DefaultCell.HorizontalAlignment = Element.ALIGN_LEFT;
            table.AddCell(new Phrase(vci != null ? vci.sOwnersName : "", TDFont));

            table.DefaultCell.HorizontalAlignment = Element.ALIGN_RIGHT;
            // Each row pairs two unrelated fields, one in each half of the four-column table.
            table.AddCell(new Phrase("VIN:", TDFontTitle));
            table.DefaultCell.HorizontalAlignment = Element.ALIGN_LEFT;
            table.AddCell(new Phrase(vci != null ? vci.sMobilePropertyMobileVIN : "", TDFont));

            iRowsWritten++;
            iAdjustTop = (int)iTop - (int)table.WriteSelectedRows(iRowsWritten - 1, -1, iLeft, (iTop - iAdjustTop), cbDetail);

            if (CheckForPageBreak(document, cbDetail, sFireDepartment, myCall))
            {
                this.WriteRoundRectangle(document, cbDetail, "Vehicle " + iVehicleNumber.ToString() + " - Continued");

            }

            //================================

            table.DefaultCell.HorizontalAlignment = Element.ALIGN_RIGHT;
            table.AddCell(new Phrase("Insurance Company:", TDFontTitle));
            table.DefaultCell.HorizontalAlignment = Element.ALIGN_LEFT;
            table.AddCell(new Phrase(vci != null ? vci.sInsuranceCompany : "", TDFont));

            table.DefaultCell.HorizontalAlignment = Element.ALIGN_RIGHT;
            table.AddCell(new Phrase("DOT Number:", TDFontTitle));
            table.DefaultCell.HorizontalAlignment = Element.ALIGN_LEFT;
            table.AddCell(new Phrase(vci != null ? vci.sDOTNumber : "", TDFont));

            iRowsWritten++;
            iAdjustTop = (int)iTop - (int)table.WriteSelectedRows(iRowsWritten - 1, -1, iLeft, (iTop - iAdjustTop), cbDetail);

            if (CheckForPageBreak(document, cbDetail, sFireDepartment, myCall))
            {
                this.WriteRoundRectangle(document, cbDetail, "Vehicle " + iVehicleNumber.ToString() + " - Continued");

            }

            //================================

            table.DefaultCell.HorizontalAlignment = Element.ALIGN_RIGHT;
            table.AddCell(new Phrase("Policy Holder Name:", TDFontTitle));
            table.DefaultCell.HorizontalAlignment = Element.ALIGN_LEFT;
            table.AddCell(new Phrase(vci != null ? vci.sInsurancePolicyHolderName : "", TDFont));

            table.DefaultCell.HorizontalAlignment = Element.ALIGN_RIGHT;
            table.AddCell(new Phrase("Trucking Company:", TDFontTitle));
            table.DefaultCell.HorizontalAlignment = Element.ALIGN_LEFT;
            table.AddCell(new Phrase(vci != null ? vci.sTruckingCompany : "", TDFont));

            iRowsWritten++;
            iAdjustTop = (int)iTop - (int)table.WriteSelectedRows(iRowsWritten - 1, -1, iLeft, (iTop - iAdjustTop), cbDetail);

            if (CheckForPageBreak(document, cbDetail, sFireDepartment, myCall))
            {
                this.WriteRoundRectangle(document, cbDetail, "Vehicle " + iVehicleNumber.ToString() + " - Continued");

            }

            //================================

            table.DefaultCell.HorizontalAlignment = Element.ALIGN_RIGHT;
            table.AddCell(new Phrase("Policy Number:", TDFontTitle));
            table.DefaultCell.HorizontalAlignment = Element.ALIGN_LEFT;
            table.AddCell(new Phrase(vci != null ? vci.sInsurancePolicyNumber : "", TDFont));

            table.DefaultCell.HorizontalAlignment = Element.ALIGN_RIGHT;
            table.AddCell(new Phrase("Trucking Company Address:", TDFontTitle));
            table.DefaultCell.HorizontalAlignment = Element.ALIGN_LEFT;
            table.AddCell(new Phrase(vci != null ? vci.sTruckingCompanyAddress : "", TDFont));

            iRowsWritten++;
            iAdjustTop = (int)iTop - (int)table.WriteSelectedRows(iRowsWritten - 1, -1, iLeft, (iTop - iAdjustTop), cbDetail);

            if (CheckForPageBreak(document, cbDetail, sFireDepartment, myCall))
            {
                this.WriteRoundRectangle(document, cbDetail, "Vehicle " + iVehicleNumber.ToString() + " - Continued");

            }

            //================================

            table.DefaultCell.HorizontalAlignment = Element.ALIGN_RIGHT;
            table.AddCell(new Phrase("Driver's Name:", TDFontTitle));
            table.DefaultCell.HorizontalAlignment = Element.ALIGN_LEFT;
            table.AddCell(new Phrase(vci != null ? vci.sDriversName : "", TDFont));

            table.DefaultCell.HorizontalAlignment = Element.ALIGN_RIGHT;
            table.AddCell(new Phrase("Driver's License Number:", TDFontTitle));
            table.DefaultCell.HorizontalAlignment = Element.ALIGN_LEFT;
            table.AddCell(new Phrase(vci != null ? vci.sDriversLicenseNumber : "", TDFont));

            iRowsWritten++;
            iAdjustTop = (int)iTop - (int)table.WriteSelectedRows(iRowsWritten - 1, -1, iLeft, (iTop - iAdjustTop), cbDetail);

            if (CheckForPageBreak(document, cbDetail, sFireDepartment, myCall))
            {
                this.WriteRoundRectangle(document, cbDetail, "Vehicle " + iVehicleNumber.ToString() + " - Continued");

            }

            //================================

            table.DefaultCell.HorizontalAlignment = Element.ALIGN_RIGHT;
            // The second "Issued By State" prints vci.sDriversLicenseState, unlike the first,
            // which prints vci.sMobilePropertyIssuedByState.
            table.AddCell(new Phrase("Address/City/State/Zip:", TDFontTitle));
            table.DefaultCell.HorizontalAlignment = Element.ALIGN_LEFT;
            table.AddCell(new Phrase(vci != null ? vci.sDriversAddress : "", TDFont));

            table.DefaultCell.HorizontalAlignment = Element.ALIGN_RIGHT;
            table.AddCell(new Phrase("Issued By State:", TDFontTitle));
            table.DefaultCell.HorizontalAlignment = Element.ALIGN_LEFT;
            table.AddCell(new Phrase(vci != null ? vci.sDriversLicenseState : "", TDFont));

            iRowsWritten++;
            iAdjustTop = (int)iTop - (int)table.WriteSelectedRows(iRowsWritten - 1, -1, iLeft, (iTop - iAdjustTop), cbDetail);

            if (CheckForPageBreak(document, cbDetail, sFireDepartment, myCall))
            {
                this.WriteRoundRectangle(document, cbDetail, "Vehicle " + iVehicleNumber.ToString() + " - Continued");

            }

            //==================================

            table.DefaultCell.HorizontalAlignment = Element.ALIGN_RIGHT;
            PdfPCell cell1 = null;
            // This PdfPCell takes its alignment from itself, not from DefaultCell, and spans all
            // four columns.
            cell1 = new PdfPCell(new Phrase("Supplies Used:", TDFontTitle));
            cell1.Colspan = 4;
            cell1.Border = 0;
            table.AddCell(cell1);

            iRowsWritten++;
            iAdjustTop = (int)iTop - (int)table.WriteSelectedRows(iRowsWritten - 1, -1, iLeft, (iTop - iAdjustTop), cbDetail);

            if (CheckForPageBreak(document, cbDetail, sFireDepartment, myCall))
            {
                this.WriteRoundRectangle(document, cbDetail, "Vehicle " + iVehicleNumber.ToString() + " - Continued");

            }

            cell1 = null;
            // A long supplies entry wraps inside this four-column cell, making the row taller and
            // moving iAdjustTop further down.
            cell1 = new PdfPCell(new Phrase(vci != null ? vci.sSuppliesUsed : "", TDFont));
            cell1.Colspan = 4;
            cell1.Border = 0;
            table.AddCell(cell1);

            iRowsWritten++;
            iAdjustTop = (int)iTop - (int)table.WriteSelectedRows(iRowsWritten - 1, -1, iLeft, (iTop - iAdjustTop), cbDetail);

            if (CheckForPageBreak(document, cbDetail, sFireDepartment, myCall))
            {
                this.WriteRoundRectangle(document, cbDetail, "Vehicle " + iVehicleNumber.ToString() + " - Continued");

            }

            //================================ Services provided

            cell1 = null;

            // The services heading and its text follow the same two-row pattern as supplies.
            cell1 = new PdfPCell(new Phrase("Services Provided:", TDFontTitle));
            cell1.Colspan = 4;
            cell1.Border = 0;
            table.AddCell(cell1);

            iRowsWritten++;
            iAdjustTop = (int)iTop - (int)table.WriteSelectedRows(iRowsWritten - 1, -1, iLeft, (iTop - iAdjustTop), cbDetail);

            if (CheckForPageBreak(document, cbDetail, sFireDepartment, myCall))
            {
                this.WriteRoundRectangle(document, cbDetail, "Vehicle " + iVehicleNumber.ToString() + " - Continued");
            }

            cell1 = null;
            cell1 = new PdfPCell(new Phrase(vci != null ? vci.sServicesProvided : "", TDFont));
            cell1.Colspan = 4;
            cell1.Border = 0;
            table.AddCell(cell1);

            iRowsWritten++;
            iAdjustTop = (int)iTop - (int)table.WriteSelectedRows(iRowsWritten - 1, -1, iLeft, (iTop - iAdjustTop), cbDetail);

            if (CheckForPageBreak(document, cbDetail, sFireDepartment, myCall))
            {
                this.WriteRoundRectangle(document, cbDetail, "Vehicle " + iVehicleNumber.ToString() + " - Continued");
            }

            table.DefaultCell.HorizontalAlignment = Element.ALIGN_RIGHT;
            // In the ZapfDingbats font, "4" draws a check mark and "o" draws a box. Only a true
            // bAssessedOrTreated gives the mark; false or a null vci gives the box.
            table.AddCell(new Phrase(vci != null ? (vci.bAssessedOrTreated == true ? "4" : "o") : "o", ZFont));
            table.DefaultCell.HorizontalAlignment = Element.ALIGN_LEFT;
            // The text spans the other three columns, so the box and its text make one row.
            cell1 = new PdfPCell(new Phrase("Check if anyone from this vehicle was assessed or treated by a licensed EMT from your department", TDFontTitle));
            cell1.Colspan = 3;
            cell1.Border = 0;
            table.AddCell(cell1);

            table.DefaultCell.HorizontalAlignment = Element.ALIGN_RIGHT;
            // The second check-box row follows the same pattern, driven by bTransported.
            table.AddCell(new Phrase(vci != null ? (vci.bTransported == true ? "4" : "o") : "o", ZFont));
            table.DefaultCell.HorizontalAlignment = Element.ALIGN_LEFT;
            cell1 = new PdfPCell(new Phrase("Check if anyone from this vehicle was transported by EMS", TDFontTitle));
            cell1.Colspan = 3;
            cell1.Border = 0;
            table.AddCell(cell1);

            // Two rows were added since the last write but the counter moves by one. The start
            // index therefore points at the first of them, and the end index -1 draws both
            // together. No page-break check follows this write.
            iRowsWritten++;
            iAdjustTop = (int)iTop - (int)table.WriteSelectedRows(iRowsWritten - 1, -1, iLeft, (iTop - iAdjustTop), cbDetail);


            //============================

            iAdjustTop += 20;



        }


        /// <summary>
        /// Writes the law-enforcement block: agency, incident number and officer in charge, one
        /// label/value row each. Unlike the other two methods, it draws all three rows in a single
        /// call and makes no page-break check. The LEInfo fields are printed as stored.
        /// </summary>
        private void WriteLawEnforcementInfoOther(Document document, PdfContentByte cbDetail, CallRecord myCall, LawEnforcementInfo LEInfo)
        {
            PdfPTable table = null;
            // Same seven-column layout and widths as the actions block: a label, then a value
            // spanning the other six columns.
            table = new PdfPTable(7);                  //7 columns
            table.TotalWidth = iRight - iLeft;
            table.WidthPercentage = 100; // Percents 
            table.DefaultCell.HorizontalAlignment = Element.ALIGN_CENTER;
            table.DefaultCell.VerticalAlignment = Element.ALIGN_MIDDLE;
            table.DefaultCell.BorderWidth = 0;
            float[] widths = new float[] { 15f, 15f, 15f, 15f, 10f, 15f, 15f };
            table.SetWidths(widths);

            Font TDFontTitle = FontFactory.GetFont("Helvetica", 8, iTextSharp.text.Font.BOLD, new iTextSharp.text.BaseColor(0, 0, 0));
            Font TDFont = FontFactory.GetFont("Helvetica", 8);

            // Each label below is a Phrase, so it takes this left alignment and no border from
            // DefaultCell.
            table.DefaultCell.HorizontalAlignment = Element.ALIGN_LEFT;

            table.AddCell(new Phrase("Agency:", TDFontTitle));

            PdfPCell cell = null;
            // An explicit PdfPCell, so it needs its own Border = 0 to stay borderless.
            cell = new PdfPCell(new Phrase(LEInfo.sAgency, TDFont));
            cell.Colspan = 6;
            cell.Border = 0;
            table.AddCell(cell);

            table.AddCell(new Phrase("Incident Number:", TDFontTitle));

            cell = null;
            cell = new PdfPCell(new Phrase(LEInfo.sIncidentNumber, TDFont));
            cell.Colspan = 6;
            cell.Border = 0;
            table.AddCell(cell);

            table.AddCell(new Phrase("Officer In Charge:", TDFontTitle));

            cell = null;
            cell = new PdfPCell(new Phrase(LEInfo.sOIC, TDFont));
            cell.Colspan = 6;
            cell.Border = 0;
            table.AddCell(cell);

            table.DefaultCell.BorderWidthBottom = 0;

            // Start index 0 with end index -1 draws every row of this table at once from the
            // current offset, then updates iAdjustTop the same way as the other methods.
            iAdjustTop = (int)iTop - (int)table.WriteSelectedRows(0, -1, iLeft, (iTop - iAdjustTop), cbDetail);

            iAdjustTop += 20;



        }
    }
}
