/*
 * Lays out the vehicle and "actions/other" sections of a call report as iTextSharp tables drawn at
 * absolute positions on a PdfContentByte canvas. It also provides small lookups for action text,
 * file captions, photo indexes and image extensions. Both section writers share the class fields
 * iLeft, iRight and iTop, and the running vertical offset iAdjustTop. Each row is added to a
 * growing table and written out at once. The offset is then updated from where that row ended, and
 * the page-break check runs before the next row. Each writer leaves iAdjustTop 20 units further
 * down, so the next section starts below a gap.
 */
using System;
using System.IO;
using System.Windows.Forms;

using iTextSharp.text;
using iTextSharp.text.pdf;


namespace FentaRen.PlugIns.Incentives
{
# region EditCallControl class

    public partial class EditNFIRSCallControl : UserControl
    {
       #region PDF Report Functions
        /// <summary>
        /// Writes the primary, secondary and two other actions, then hose lines, gallons, foam and
        /// the acreage breakdown. Each block appends exactly one 7-column row, writes it, and calls
        /// CheckForPageBreak with the continuation heading to reuse if the section spills onto a
        /// new page. The method relies on iAdjustTop already holding the distance below iTop where
        /// this section begins.
        /// </summary>
        private void WriteActionInfoOther(Document document, PdfContentByte cbDetail, CallRecord myCall, OtherCallInfo myOtherCallInfo,
            string sReportTitle, string sCallInfo)
        {
            PdfPTable pdfActionText = null;

            // Seven columns, so that the acreage header and value rows (five acre types, a spacer
            // and a total) each fill exactly one row.
            pdfActionText = new PdfPTable(7);
            // WriteSelectedRows lays rows out against TotalWidth rather than WidthPercentage, so
            // this is what makes the table span from the left margin to the right margin.
            pdfActionText.TotalWidth = iRight - iLeft;
            pdfActionText.WidthPercentage = 100;
            pdfActionText.DefaultCell.HorizontalAlignment = Element.ALIGN_CENTER;
            pdfActionText.DefaultCell.VerticalAlignment = Element.ALIGN_TOP;
            pdfActionText.DefaultCell.BorderWidth = 0;

            // These widths are relative. They sum to 100, and the fifth column is narrower because
            // it only holds the blank spacer before "Total Acres".
            float[] widths = new float[] { 15f, 15f, 15f, 15f, 10f, 15f, 15f};
            pdfActionText.SetWidths(widths);

            Font fontBold = FontFactory.GetFont("Helvetica", 8f, iTextSharp.text.Font.BOLD, new BaseColor(System.Drawing.Color.Black));
            Font fontRegular = FontFactory.GetFont("Helvetica", 8f);

            // Holds the number of table rows added so far. Every block below adds one full row and
            // then increments it, so iColumnCount - 1 is always the index of the row just added.
            int iColumnCount = 0;

            // Label cells are added through the default cell, so they pick up this left alignment.
            // Value cells are explicit PdfPCells with their own settings.
            pdfActionText.DefaultCell.HorizontalAlignment = Element.ALIGN_LEFT;
            pdfActionText.AddCell(new Phrase("Primary Action:", fontBold));
            // A label in one column plus this 6-column span completes exactly one 7-column row. A
            // span that did not complete the row would throw off the row index used in the write
            // below.
            PdfPCell actionCell = new PdfPCell(new Phrase(GetActionString(myCall.m_iPrimaryAction), fontRegular));
            actionCell.Colspan = 6;
            actionCell.Border = 0;
            pdfActionText.AddCell(actionCell);
            iColumnCount = iColumnCount + 1;
            // Writes from the newest row to the last row (-1 means through the end) at y = iTop -
            // iAdjustTop. WriteSelectedRows returns the y just below what it drew, so subtracting
            // that from iTop gives the new offset. For example, iTop 750 and iAdjustTop 100 write
            // at y 650; if the row is 11 high it returns 639, and iAdjustTop becomes 111.
            iAdjustTop = (int)iTop - (int)pdfActionText.WriteSelectedRows(iColumnCount - 1, -1, iLeft,
                (iTop - iAdjustTop), cbDetail);
            // Checked after each row is written so the offset used is current. The last argument
            // pair identifies the call for any repeated page header.
            CheckForPageBreak(document, cbDetail, sReportTitle, sCallInfo, myCall.m_iIncidentNumber, "Actions - Continued", myCall.m_iStationAssignmentID);

            pdfActionText.AddCell(new Phrase("Secondary Action:", fontBold));
            actionCell = new PdfPCell(new Phrase(GetActionString(myCall.m_iSecondaryAction), fontRegular));
            actionCell.Colspan = 6;
            actionCell.Border = 0;
            pdfActionText.AddCell(actionCell);
            iColumnCount = iColumnCount + 1;
            iAdjustTop = (int)iTop - (int)pdfActionText.WriteSelectedRows(iColumnCount - 1, -1, iLeft,
                (iTop - iAdjustTop), cbDetail);
            CheckForPageBreak(document, cbDetail, sReportTitle, sCallInfo, myCall.m_iIncidentNumber, "Actions - Continued", myCall.m_iStationAssignmentID);

            pdfActionText.AddCell(new Phrase("Other Action 1:", fontBold));
            actionCell = new PdfPCell(new Phrase(GetActionString(myCall.m_iOtherAction1), fontRegular));
            actionCell.Colspan = 6;
            actionCell.Border = 0;
            pdfActionText.DefaultCell.BorderWidthBottom = 0.5f;
            pdfActionText.AddCell(actionCell);
            iColumnCount = iColumnCount + 1;
            iAdjustTop = (int)iTop - (int)pdfActionText.WriteSelectedRows(iColumnCount - 1, -1, iLeft,
                (iTop - iAdjustTop), cbDetail);
            CheckForPageBreak(document, cbDetail, sReportTitle, sCallInfo, myCall.m_iIncidentNumber, "Actions - Continued", myCall.m_iStationAssignmentID);

            pdfActionText.AddCell(new Phrase("Other Action 2:", fontBold));
            actionCell = new PdfPCell(new Phrase(GetActionString(myCall.m_iOtherAction2), fontRegular));
            actionCell.Colspan = 6;
            actionCell.Border = 0;
            actionCell.BorderWidthBottom = 0.5f;
            pdfActionText.AddCell(actionCell);
            pdfActionText.DefaultCell.BorderWidthBottom = 0;
            iColumnCount = iColumnCount + 1;
            iAdjustTop = (int)iTop - (int)pdfActionText.WriteSelectedRows(iColumnCount - 1, -1, iLeft,
                (iTop - iAdjustTop), cbDetail);
            CheckForPageBreak(document, cbDetail, sReportTitle, sCallInfo, myCall.m_iIncidentNumber, "Actions - Continued", myCall.m_iStationAssignmentID);

            // Headings in this part span all seven columns, so each heading and each value is a
            // row of its own.
            actionCell = new PdfPCell(new Phrase("Number of Hose Lines and Size", fontBold));
            actionCell.Colspan = 7;
            actionCell.Border = 0;
            pdfActionText.AddCell(actionCell);
            iColumnCount = iColumnCount + 1;
            iAdjustTop = (int)iTop - (int)pdfActionText.WriteSelectedRows(iColumnCount - 1, -1, iLeft,
                (iTop - iAdjustTop), cbDetail);
            // From this row on, a page break continues under the "Other - Continued" heading
            // instead of the actions heading.
            CheckForPageBreak(document, cbDetail, sReportTitle, sCallInfo, myCall.m_iIncidentNumber, "Other - Continued", myCall.m_iStationAssignmentID);

            // The hose-line text is printed as stored, with a thin rule under it to separate it
            // from the next heading.
            actionCell = new PdfPCell(new Phrase(myOtherCallInfo.sNumHoseLines, fontRegular));
            actionCell.Colspan = 7;
            actionCell.Border = 0;
            actionCell.BorderWidthBottom = 0.5f;
            pdfActionText.AddCell(actionCell);
            pdfActionText.DefaultCell.BorderWidthBottom = 0;
            iColumnCount = iColumnCount + 1;
            iAdjustTop = (int)iTop - (int)pdfActionText.WriteSelectedRows(iColumnCount - 1, -1, iLeft,
                (iTop - iAdjustTop), cbDetail);
            CheckForPageBreak(document, cbDetail, sReportTitle, sCallInfo, myCall.m_iIncidentNumber, "Other - Continued", myCall.m_iStationAssignmentID);

            actionCell = new PdfPCell(new Phrase("Gallons Used", fontBold));
            actionCell.Colspan = 7;
            actionCell.Border = 0;
            pdfActionText.AddCell(actionCell);
            iColumnCount = iColumnCount + 1;
            iAdjustTop = (int)iTop - (int)pdfActionText.WriteSelectedRows(iColumnCount - 1, -1, iLeft,
                (iTop - iAdjustTop), cbDetail);
            CheckForPageBreak(document, cbDetail, sReportTitle, sCallInfo, myCall.m_iIncidentNumber, "Other - Continued", myCall.m_iStationAssignmentID);

            // -1 is treated as "not entered" and prints as a blank cell rather than "-1". A stored
            // 0 still prints as "0".
            actionCell = new PdfPCell(new Phrase(myOtherCallInfo.iGallonsUsed == -1? "":myOtherCallInfo.iGallonsUsed.ToString(), fontRegular));
            actionCell.Colspan = 7;
            actionCell.Border = 0;
            actionCell.BorderWidthBottom = 0.5f;
            pdfActionText.AddCell(actionCell);
            pdfActionText.DefaultCell.BorderWidthBottom = 0;
            iColumnCount = iColumnCount + 1;
            iAdjustTop = (int)iTop - (int)pdfActionText.WriteSelectedRows(iColumnCount - 1, -1, iLeft,
                (iTop - iAdjustTop), cbDetail);
            CheckForPageBreak(document, cbDetail, sReportTitle, sCallInfo, myCall.m_iIncidentNumber, "Other - Continued", myCall.m_iStationAssignmentID);

            actionCell = new PdfPCell(new Phrase("Foam Used", fontBold));
            actionCell.Colspan = 7;
            actionCell.Border = 0;
            pdfActionText.AddCell(actionCell);
            iColumnCount = iColumnCount + 1;
            iAdjustTop = (int)iTop - (int)pdfActionText.WriteSelectedRows(iColumnCount - 1, -1, iLeft,
                (iTop - iAdjustTop), cbDetail);
            CheckForPageBreak(document, cbDetail, sReportTitle, sCallInfo, myCall.m_iIncidentNumber, "Other - Continued", myCall.m_iStationAssignmentID);

            // Foam follows the same -1-means-blank rule as gallons.
            actionCell = new PdfPCell(new Phrase(myOtherCallInfo.iFoamUsed == -1 ? "" : myOtherCallInfo.iFoamUsed.ToString(), fontRegular));
            actionCell.Colspan = 7;
            actionCell.Border = 0;
            actionCell.BorderWidthBottom = 0.5f;
            pdfActionText.AddCell(actionCell);
            pdfActionText.DefaultCell.BorderWidthBottom = 0;
            iColumnCount = iColumnCount + 1;
            iAdjustTop = (int)iTop - (int)pdfActionText.WriteSelectedRows(iColumnCount - 1, -1, iLeft,
                (iTop - iAdjustTop), cbDetail);
            CheckForPageBreak(document, cbDetail, sReportTitle, sCallInfo, myCall.m_iIncidentNumber, "Other - Continued", myCall.m_iStationAssignmentID);

            // Seven header cells fill one row, one per column, in the order the values below must
            // follow.
            pdfActionText.AddCell(new Phrase("Woods Acres", fontBold));
            pdfActionText.AddCell(new Phrase("Field Acres", fontBold));
            pdfActionText.AddCell(new Phrase("Lot Acres", fontBold));
            pdfActionText.AddCell(new Phrase("Swamp Acres", fontBold));
            pdfActionText.AddCell(new Phrase("Other Acres", fontBold));
            // Empty header for the narrow fifth column, which keeps Total Acres visually apart
            // from the individual acre types.
            pdfActionText.AddCell(new Phrase("", fontBold));
            pdfActionText.AddCell(new Phrase("Total Acres", fontBold));
            iColumnCount = iColumnCount + 1;
            iAdjustTop = (int)iTop - (int)pdfActionText.WriteSelectedRows(iColumnCount - 1, -1, iLeft,
                (iTop - iAdjustTop), cbDetail);
            CheckForPageBreak(document, cbDetail, sReportTitle, sCallInfo, myCall.m_iIncidentNumber, "Other - Continued", myCall.m_iStationAssignmentID);

            // Each value lands under its header by position, so this order must match the header
            // row above. Any field equal to -1 prints blank.
            pdfActionText.AddCell(new Phrase(myOtherCallInfo.iWoodsAcres == -1 ? "" : myOtherCallInfo.iWoodsAcres.ToString(), fontRegular));
            pdfActionText.AddCell(new Phrase(myOtherCallInfo.iFieldAcres == -1 ? "" : myOtherCallInfo.iFieldAcres.ToString(), fontRegular));
            pdfActionText.AddCell(new Phrase(myOtherCallInfo.iLotAcres == -1 ? "" : myOtherCallInfo.iLotAcres.ToString(), fontRegular));
            pdfActionText.AddCell(new Phrase(myOtherCallInfo.iSwampAcres == -1 ? "" : myOtherCallInfo.iSwampAcres.ToString(), fontRegular));
            pdfActionText.AddCell(new Phrase(myOtherCallInfo.iOtherAcres == -1 ? "" : myOtherCallInfo.iOtherAcres.ToString(), fontRegular));
            // Blank spacer value, keeping the total in the seventh column under its header.
            pdfActionText.AddCell(new Phrase("", fontRegular));
            pdfActionText.AddCell(new Phrase(myOtherCallInfo.iTotalAcres == -1 ? "" : myOtherCallInfo.iTotalAcres.ToString(), fontRegular));
            iColumnCount = iColumnCount + 1;
            iAdjustTop = (int)iTop - (int)pdfActionText.WriteSelectedRows(iColumnCount - 1, -1, iLeft,
                (iTop - iAdjustTop), cbDetail);
            CheckForPageBreak(document, cbDetail, sReportTitle, sCallInfo, myCall.m_iIncidentNumber, "Other - Continued", myCall.m_iStationAssignmentID);

// Leaves a 20-unit gap below the table, so the next section does not start directly under the last
// acreage row.
iAdjustTop = iAdjustTop + 20;
        }

        /// <summary>
        /// Writes one vehicle's details as a 4-column label/value grid, followed by full-width
        /// supplies and services text and two checkbox lines. iVehicleNumber is used only in the
        /// heading redrawn when CheckForPageBreak reports a new page.
        /// </summary>
        private void WriteVehicleInfo(Document document, PdfContentByte cbDetail, CallRecord myCall, VehicleCallInfo vci,
            string sFireDepartment, int iVehicleNumber)
        {
            PdfPTable pdfVehicleInfo = null;

            // Four columns hold two label/value pairs per row. Every pair block below adds four
            // cells, which is exactly one row.
            pdfVehicleInfo = new PdfPTable(4);
            pdfVehicleInfo.TotalWidth = iRight - iLeft;
            pdfVehicleInfo.WidthPercentage = 100;
            pdfVehicleInfo.DefaultCell.HorizontalAlignment = Element.ALIGN_CENTER;
            pdfVehicleInfo.DefaultCell.VerticalAlignment = Element.ALIGN_TOP;
            pdfVehicleInfo.DefaultCell.BorderWidth = 0;

            // Relative widths give labels 20 parts and values 30 parts, in both halves of the row.
            float[] widths = new float[] { 20f, 30f, 20f, 30f};
            pdfVehicleInfo.SetWidths(widths);

            Font fontBold = FontFactory.GetFont("Helvetica", 8f, iTextSharp.text.Font.BOLD, new BaseColor(System.Drawing.Color.Black));
            Font fontRegular = FontFactory.GetFont("Helvetica", 8f);
            // ZapfDingbats supplies the check-mark and box glyphs used for the two yes/no flags at
            // the end.
            Font fontSymbol = FontFactory.GetFont("ZapfDingbats", 8f);

            int iColumnCount = 0;

            // Labels are right-aligned and values left-aligned: the default cell is switched
            // before each AddCell so labels sit against their values.
            pdfVehicleInfo.DefaultCell.HorizontalAlignment = Element.ALIGN_RIGHT;
            pdfVehicleInfo.AddCell(new Phrase("Type:", fontBold));
            pdfVehicleInfo.DefaultCell.HorizontalAlignment = Element.ALIGN_LEFT;
            // The stored type value is passed through GetItem, along with the combo box name and
            // control kind, and whatever text it returns is printed. Make is handled the same way.
            // The other fields print as stored.
            pdfVehicleInfo.AddCell(new Phrase(this.GetItem("cbMobilePropertyType", "ComboBox", vci.sMobilePropertyType), fontRegular));
            pdfVehicleInfo.DefaultCell.HorizontalAlignment = Element.ALIGN_RIGHT;
            pdfVehicleInfo.AddCell(new Phrase("Year:", fontBold));
            pdfVehicleInfo.DefaultCell.HorizontalAlignment = Element.ALIGN_LEFT;
            // A year of -1 means none was entered and prints as a blank cell.
            pdfVehicleInfo.AddCell(new Phrase(((vci.iMobilePropertyYear == -1)? "":vci.iMobilePropertyYear.ToString()), fontRegular));
            iColumnCount = iColumnCount + 1;
            // The same offset update as in WriteActionInfoOther: write from the newest row to the
            // end, then set iAdjustTop to iTop minus the returned bottom y.
            iAdjustTop = (int)iTop - (int)pdfVehicleInfo.WriteSelectedRows(iColumnCount - 1, -1, iLeft,
                (iTop - iAdjustTop), cbDetail);
            // This CheckForPageBreak overload returns a bool. When it returns true, a
            // rounded-rectangle heading naming the vehicle is drawn before the next row is placed.
            if (CheckForPageBreak(document, cbDetail, sFireDepartment, myCall))
                WriteRoundRectangle(document, cbDetail, "Vehicle " + iVehicleNumber.ToString() + " - Continued");
            pdfVehicleInfo.DefaultCell.HorizontalAlignment = Element.ALIGN_RIGHT;
            pdfVehicleInfo.AddCell(new Phrase("Make:", fontBold));
            pdfVehicleInfo.DefaultCell.HorizontalAlignment = Element.ALIGN_LEFT;
            pdfVehicleInfo.AddCell(new Phrase(this.GetItem("cbMobilePropertyMake", "ComboBox", vci.sMobilePropertyMake), fontRegular));
            pdfVehicleInfo.DefaultCell.HorizontalAlignment = Element.ALIGN_RIGHT;
            pdfVehicleInfo.AddCell(new Phrase("License Plate Number:", fontBold));
            pdfVehicleInfo.DefaultCell.HorizontalAlignment = Element.ALIGN_LEFT;
            pdfVehicleInfo.AddCell(new Phrase(vci.sMobilePropertyLicensePlateNumber, fontRegular));
            iColumnCount = iColumnCount + 1;
            iAdjustTop = (int)iTop - (int)pdfVehicleInfo.WriteSelectedRows(iColumnCount - 1, -1, iLeft,
                (iTop - iAdjustTop), cbDetail);
            if (CheckForPageBreak(document, cbDetail, sFireDepartment, myCall))
                WriteRoundRectangle(document, cbDetail, "Vehicle " + iVehicleNumber.ToString() + " - Continued");
            pdfVehicleInfo.DefaultCell.HorizontalAlignment = Element.ALIGN_RIGHT;
            pdfVehicleInfo.AddCell(new Phrase("Model:", fontBold));
            pdfVehicleInfo.DefaultCell.HorizontalAlignment = Element.ALIGN_LEFT;
            pdfVehicleInfo.AddCell(new Phrase(vci.sMobilePropertyModel, fontRegular));
            pdfVehicleInfo.DefaultCell.HorizontalAlignment = Element.ALIGN_RIGHT;
            pdfVehicleInfo.AddCell(new Phrase("Issued By State/Province:", fontBold));
            pdfVehicleInfo.DefaultCell.HorizontalAlignment = Element.ALIGN_LEFT;
            pdfVehicleInfo.AddCell(new Phrase(vci.sMobilePropertyIssuedByState, fontRegular));
            iColumnCount = iColumnCount + 1;
            iAdjustTop = (int)iTop - (int)pdfVehicleInfo.WriteSelectedRows(iColumnCount - 1, -1, iLeft,
                (iTop - iAdjustTop), cbDetail);
            if (CheckForPageBreak(document, cbDetail, sFireDepartment, myCall))
                WriteRoundRectangle(document, cbDetail, "Vehicle " + iVehicleNumber.ToString() + " - Continued");
            pdfVehicleInfo.DefaultCell.HorizontalAlignment = Element.ALIGN_RIGHT;
            pdfVehicleInfo.AddCell(new Phrase("Owner's Name:", fontBold));
            pdfVehicleInfo.DefaultCell.HorizontalAlignment = Element.ALIGN_LEFT;
            pdfVehicleInfo.AddCell(new Phrase(vci.sOwnersName, fontRegular));
            pdfVehicleInfo.DefaultCell.HorizontalAlignment = Element.ALIGN_RIGHT;
            pdfVehicleInfo.AddCell(new Phrase("VIN:", fontBold));
            pdfVehicleInfo.DefaultCell.HorizontalAlignment = Element.ALIGN_LEFT;
            pdfVehicleInfo.AddCell(new Phrase(vci.sMobilePropertyMobileVIN, fontRegular));
            iColumnCount = iColumnCount + 1;
            iAdjustTop = (int)iTop - (int)pdfVehicleInfo.WriteSelectedRows(iColumnCount - 1, -1, iLeft,
                (iTop - iAdjustTop), cbDetail);
            if (CheckForPageBreak(document, cbDetail, sFireDepartment, myCall))
                WriteRoundRectangle(document, cbDetail, "Vehicle " + iVehicleNumber.ToString() + " - Continued");
            pdfVehicleInfo.DefaultCell.HorizontalAlignment = Element.ALIGN_RIGHT;
            pdfVehicleInfo.AddCell(new Phrase("Insurance Company:", fontBold));
            pdfVehicleInfo.DefaultCell.HorizontalAlignment = Element.ALIGN_LEFT;
            pdfVehicleInfo.AddCell(new Phrase(vci.sInsuranceCompany, fontRegular));
            pdfVehicleInfo.DefaultCell.HorizontalAlignment = Element.ALIGN_RIGHT;
            pdfVehicleInfo.AddCell(new Phrase("DOT Number:", fontBold));
            pdfVehicleInfo.DefaultCell.HorizontalAlignment = Element.ALIGN_LEFT;
            pdfVehicleInfo.AddCell(new Phrase(vci.sDOTNumber, fontRegular));
            iColumnCount = iColumnCount + 1;
            iAdjustTop = (int)iTop - (int)pdfVehicleInfo.WriteSelectedRows(iColumnCount - 1, -1, iLeft,
                (iTop - iAdjustTop), cbDetail);
            if (CheckForPageBreak(document, cbDetail, sFireDepartment, myCall))
                WriteRoundRectangle(document, cbDetail, "Vehicle " + iVehicleNumber.ToString() + " - Continued");
            pdfVehicleInfo.DefaultCell.HorizontalAlignment = Element.ALIGN_RIGHT;
            pdfVehicleInfo.AddCell(new Phrase("Policy Holder Name:", fontBold));
            pdfVehicleInfo.DefaultCell.HorizontalAlignment = Element.ALIGN_LEFT;
            pdfVehicleInfo.AddCell(new Phrase(vci.sInsurancePolicyHolderName, fontRegular));
            pdfVehicleInfo.DefaultCell.HorizontalAlignment = Element.ALIGN_RIGHT;
            pdfVehicleInfo.AddCell(new Phrase("Trucking Company:", fontBold));
            pdfVehicleInfo.DefaultCell.HorizontalAlignment = Element.ALIGN_LEFT;
            pdfVehicleInfo.AddCell(new Phrase(vci.sTruckingCompany, fontRegular));
            iColumnCount = iColumnCount + 1;
            iAdjustTop = (int)iTop - (int)pdfVehicleInfo.WriteSelectedRows(iColumnCount - 1, -1, iLeft,
                (iTop - iAdjustTop), cbDetail);
            if (CheckForPageBreak(document, cbDetail, sFireDepartment, myCall))
                WriteRoundRectangle(document, cbDetail, "Vehicle " + iVehicleNumber.ToString() + " - Continued");
            pdfVehicleInfo.DefaultCell.HorizontalAlignment = Element.ALIGN_RIGHT;
            pdfVehicleInfo.AddCell(new Phrase("Policy Number:", fontBold));
            pdfVehicleInfo.DefaultCell.HorizontalAlignment = Element.ALIGN_LEFT;
            pdfVehicleInfo.AddCell(new Phrase(vci.sInsurancePolicyNumber, fontRegular));
            pdfVehicleInfo.DefaultCell.HorizontalAlignment = Element.ALIGN_RIGHT;
            pdfVehicleInfo.AddCell(new Phrase("Trucking Company Address:", fontBold));
            pdfVehicleInfo.DefaultCell.HorizontalAlignment = Element.ALIGN_LEFT;
            pdfVehicleInfo.AddCell(new Phrase(vci.sTruckingCompanyAddress, fontRegular));
            iColumnCount = iColumnCount + 1;
            iAdjustTop = (int)iTop - (int)pdfVehicleInfo.WriteSelectedRows(iColumnCount - 1, -1, iLeft,
                (iTop - iAdjustTop), cbDetail);
            if (CheckForPageBreak(document, cbDetail, sFireDepartment, myCall))
                WriteRoundRectangle(document, cbDetail, "Vehicle " + iVehicleNumber.ToString() + " - Continued");
            pdfVehicleInfo.DefaultCell.HorizontalAlignment = Element.ALIGN_RIGHT;
            pdfVehicleInfo.AddCell(new Phrase("Driver's Name:", fontBold));
            pdfVehicleInfo.DefaultCell.HorizontalAlignment = Element.ALIGN_LEFT;
            pdfVehicleInfo.AddCell(new Phrase(vci.sDriversName, fontRegular));
            pdfVehicleInfo.DefaultCell.HorizontalAlignment = Element.ALIGN_RIGHT;
            pdfVehicleInfo.AddCell(new Phrase("Driver's License Number:", fontBold));
            pdfVehicleInfo.DefaultCell.HorizontalAlignment = Element.ALIGN_LEFT;
            pdfVehicleInfo.AddCell(new Phrase(vci.sDriversLicenseNumber, fontRegular));
            iColumnCount = iColumnCount + 1;
            iAdjustTop = (int)iTop - (int)pdfVehicleInfo.WriteSelectedRows(iColumnCount - 1, -1, iLeft,
                (iTop - iAdjustTop), cbDetail);
            if (CheckForPageBreak(document, cbDetail, sFireDepartment, myCall))
                WriteRoundRectangle(document, cbDetail, "Vehicle " + iVehicleNumber.ToString() + " - Continued");
            pdfVehicleInfo.DefaultCell.HorizontalAlignment = Element.ALIGN_RIGHT;
            pdfVehicleInfo.AddCell(new Phrase("Address/City/State/Zip:", fontBold));
            pdfVehicleInfo.DefaultCell.HorizontalAlignment = Element.ALIGN_LEFT;
            pdfVehicleInfo.AddCell(new Phrase(vci.sDriversAddress, fontRegular));
            pdfVehicleInfo.DefaultCell.HorizontalAlignment = Element.ALIGN_RIGHT;
            pdfVehicleInfo.AddCell(new Phrase("Issued By State/Province:", fontBold));
            pdfVehicleInfo.DefaultCell.HorizontalAlignment = Element.ALIGN_LEFT;
            pdfVehicleInfo.AddCell(new Phrase(vci.sDriversLicenseState, fontRegular));
            iColumnCount = iColumnCount + 1;
            iAdjustTop = (int)iTop - (int)pdfVehicleInfo.WriteSelectedRows(iColumnCount - 1, -1, iLeft,
                (iTop - iAdjustTop), cbDetail);
            if (CheckForPageBreak(document, cbDetail, sFireDepartment, myCall))
                WriteRoundRectangle(document, cbDetail, "Vehicle " + iVehicleNumber.ToString() + " - Continued");
            pdfVehicleInfo.DefaultCell.HorizontalAlignment = Element.ALIGN_RIGHT;
            // Section labels here span all four columns, so each forms a complete row and the row
            // index stays in step.
            PdfPCell ActionCell = new PdfPCell(new Phrase("Supplies Used:", fontBold));
            ActionCell.Colspan = 4;
            ActionCell.Border = 0;
            pdfVehicleInfo.AddCell(ActionCell);
            iColumnCount = iColumnCount + 1;
            iAdjustTop = (int)iTop - (int)pdfVehicleInfo.WriteSelectedRows(iColumnCount - 1, -1, iLeft,
                (iTop - iAdjustTop), cbDetail);
            if (CheckForPageBreak(document, cbDetail, sFireDepartment, myCall))
                WriteRoundRectangle(document, cbDetail, "Vehicle " + iVehicleNumber.ToString() + " - Continued");
            // The supplies text spans the full width and may wrap onto several lines inside this
            // one row; the returned y accounts for the extra height.
            ActionCell = new PdfPCell(new Phrase(vci.sSuppliesUsed, fontRegular));
            ActionCell.Colspan = 4;
            ActionCell.Border = 0;
            pdfVehicleInfo.AddCell(ActionCell);
            iColumnCount = iColumnCount + 1;
            iAdjustTop = (int)iTop - (int)pdfVehicleInfo.WriteSelectedRows(iColumnCount - 1, -1, iLeft,
                (iTop - iAdjustTop), cbDetail);
            if (CheckForPageBreak(document, cbDetail, sFireDepartment, myCall))
                WriteRoundRectangle(document, cbDetail, "Vehicle " + iVehicleNumber.ToString() + " - Continued");
            ActionCell = new PdfPCell(new Phrase("Services Provided:", fontBold));
            ActionCell.Colspan = 4;
            ActionCell.Border = 0;
            pdfVehicleInfo.AddCell(ActionCell);
            iColumnCount = iColumnCount + 1;
            iAdjustTop = (int)iTop - (int)pdfVehicleInfo.WriteSelectedRows(iColumnCount - 1, -1, iLeft,
                (iTop - iAdjustTop), cbDetail);
            if (CheckForPageBreak(document, cbDetail, sFireDepartment, myCall))
                WriteRoundRectangle(document, cbDetail, "Vehicle " + iVehicleNumber.ToString() + " - Continued");
            // The services text likewise spans the full row, with its wrapped height reflected in
            // the new offset.
            ActionCell = new PdfPCell(new Phrase(vci.sServicesProvided, fontRegular));
            ActionCell.Colspan = 4;
            ActionCell.Border = 0;
            pdfVehicleInfo.AddCell(ActionCell);
            iColumnCount = iColumnCount + 1;
            iAdjustTop = (int)iTop - (int)pdfVehicleInfo.WriteSelectedRows(iColumnCount - 1, -1, iLeft,
                (iTop - iAdjustTop), cbDetail);
            if (CheckForPageBreak(document, cbDetail, sFireDepartment, myCall))
                WriteRoundRectangle(document, cbDetail, "Vehicle " + iVehicleNumber.ToString() + " - Continued");
            pdfVehicleInfo.DefaultCell.HorizontalAlignment = Element.ALIGN_RIGHT;
            // In ZapfDingbats "4" draws a check mark and "o" draws a box, so a true flag shows as
            // checked and a false flag as an empty box.
            pdfVehicleInfo.AddCell(new Phrase(vci.bAssessedOrTreated ? "4" : "o", fontSymbol));
            pdfVehicleInfo.DefaultCell.HorizontalAlignment = Element.ALIGN_LEFT;
            // The symbol cell plus this 3-column span completes a row, so each flag with its
            // sentence is one row.
            ActionCell = new PdfPCell(new Phrase("Check if anyone from this vehicle was assessed or treated by a licensed EMT from your department", fontBold));
            ActionCell.Colspan = 3;
            ActionCell.Border = 0;
            pdfVehicleInfo.AddCell(ActionCell);
            pdfVehicleInfo.DefaultCell.HorizontalAlignment = Element.ALIGN_RIGHT;
            pdfVehicleInfo.AddCell(new Phrase(vci.bTransported ? "4" : "o", fontSymbol));
            pdfVehicleInfo.DefaultCell.HorizontalAlignment = Element.ALIGN_LEFT;
            ActionCell = new PdfPCell(new Phrase("Check if anyone from this vehicle was transported by EMS", fontBold));
            ActionCell.Colspan = 3;
            ActionCell.Border = 0;
            pdfVehicleInfo.AddCell(ActionCell);
            // Two rows were added but the counter moves only once. Because the end index is -1,
            // the single write below still outputs both rows, starting from the first checkbox
            // row.
            iColumnCount = iColumnCount + 1;
            iAdjustTop = (int)iTop - (int)pdfVehicleInfo.WriteSelectedRows(iColumnCount - 1, -1, iLeft,
                (iTop - iAdjustTop), cbDetail);
            // Adds a 20-unit gap after the vehicle, matching the spacing left by
            // WriteActionInfoOther.
            iAdjustTop = iAdjustTop + 20;
        }

        /// <summary>
        /// Compares against an exact, case-sensitive list of uppercase extensions with no leading
        /// dot. "JPG" matches, while "jpg" or ".JPG" do not, so callers must pass the extension
        /// already stripped and uppercased.
        /// </summary>
        private bool IsImageFileExtension(string sFileExtension)
        {
            bool bIsImage = false;
            if ((sFileExtension == "BMP") || (sFileExtension == "GIF") || (sFileExtension == "JPG") || (sFileExtension == "JPEG") ||
                (sFileExtension == "TIFF") || (sFileExtension == "TIF") || (sFileExtension == "PNG"))
                bIsImage = true;
            return bIsImage;
        }

        #endregion

        #region Helper Functions

        /// <summary>
        /// Scans listActions for the first entry with the given ID and returns its number and
        /// description separated by a space. If no action matches, the result is an empty string,
        /// which prints as a blank value.
        /// </summary>
        private string GetActionString(int iActionID)
        {
            string sActionString = string.Empty;
            foreach (Action action in this.listActions)
            {
                if (action.m_iActionID == iActionID)
                {
                    // An action number of 0 is shown as "00", so 0 with description "X" gives "00
                    // X". Other numbers print unpadded, so 5 gives "5 X" and 12 gives "12 X".
                    sActionString = ((action.m_iActionNumber.ToString() == "0") ? "00" : action.m_iActionNumber.ToString()) + " " +
                        action.m_sActionDescription;
                    break;
                }
            }
            return sActionString;
        }

        /// <summary>
        /// Returns the caption of the first row matching both the incident and file IDs, or an
        /// empty string if there is none. An empty result cannot tell a missing row from an empty
        /// caption; HasCaptionRow makes that distinction.
        /// </summary>
        private string GetCaption(int iIncidentID, int iFileID)
        {
            string sCaption = string.Empty;
            foreach (IncidentFileCaption ifc in this.listIncidentFileCaptions)
            {
                if ((ifc.IncidentID == iIncidentID) && (ifc.FileID == iFileID))
                {
                    sCaption = ifc.Caption;
                    break;                
                }
            }
            return sCaption;
        }

        /// <summary>
        /// True as soon as any caption row matches both IDs, whatever its caption text, so callers
        /// can tell an existing empty caption from no row at all.
        /// </summary>
        private bool HasCaptionRow(int iIncidentID, int iFileID)
        {
            foreach (IncidentFileCaption ifc in this.listIncidentFileCaptions)
            {
                if ((ifc.IncidentID == iIncidentID) && (ifc.FileID == iFileID))
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Derives a photo index from the file name: strip the directory and extension, split on
        /// underscores, and parse the third part. For "C:\dir\a_b_7.jpg" the name becomes "a_b_7",
        /// the parts are a, b and 7, and the result is 7. A name that does not have exactly three
        /// parts returns -1.
        /// </summary>
        private int GetPhotoIndex(string sFileName)
        {
            int iPhotoIndex = -1;
            try
            {
                // Only backslash separators are stripped. If there is no backslash, LastIndexOf
                // returns -1 and the whole string is kept.
                string sActualFileName = sFileName.Substring(sFileName.LastIndexOf('\\') + 1);
                // The extension length comes from Path.GetExtension on the full path, dot
                // included, so ".jpg" removes four characters. A name without an extension has
                // nothing removed.
                sActualFileName = sActualFileName.Substring(0,
                                    sActualFileName.Length -
                                    Path.GetExtension(sFileName).Length);
                string[] sPhotoParts = sActualFileName.Split(new char[] { '_' });
                // Exactly three parts are required. Names with fewer or more underscores are not
                // parsed and keep the -1 result.
                if (sPhotoParts.Length == 3)
                    iPhotoIndex = Convert.ToInt32(sPhotoParts[2]);
            }
            catch (Exception)
            {                
                // Any failure, such as a non-numeric third part making Convert.ToInt32 throw,
                // shows an error box and returns -1, so callers only ever see -1 for a failure.
                MessageBox.Show("Could not get photo index of " + sFileName, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            return iPhotoIndex;
        }
        
        #endregion
    }
#endregion
}
