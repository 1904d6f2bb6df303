/*
 * Renders sections of a PDF incident report with iTextSharp and supplies the lookups those
 * sections need. WriteIncidentInfoOther and WriteVitalSigns build tables and draw them at absolute
 * positions. AddImage places a scaled picture with a caption below it. All three share the
 * control's iTop, iLeft and iRight fields and the running offset iAdjustTop: content is drawn at
 * iTop - iAdjustTop, and the table writers then push iAdjustTop down past what they drew. The
 * remaining helpers either map codes or indexes to display text, or scan in-memory lists for the
 * first matching record and return an empty or default value when nothing matches.
 */
using iTextSharp.text;
using iTextSharp.text.pdf;
using System;
using System.Data;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Text;

namespace FentaRen.PlugIns.Incentives
{
    public partial class EditNFIRSCallControl : UserControl
    {

        /// <summary>
        /// Draws the incident summary as one eight-column grid, then moves iAdjustTop below it.
        /// Rows alternate between a bold label row with no bottom border and a value row underlined
        /// at 0.5. In every row the column spans must add up to 8, or later cells shift into the
        /// wrong row. For example, Incident Type (5) + Alarm/Box/Zone (2) + Lat/Long (1) = 8, and
        /// Occupant Address (4) + City + Zip + Phone + Fire # = 8.
        /// </summary>
        private void WriteIncidentInfoOther(Document document, PdfContentByte cbDetail,
            CallRecord myCall, OtherCallInfo myOtherCallInfo)
        {

            PdfPTable wTable = null;

            wTable = new PdfPTable(8); // 8 columns.
            // WriteSelectedRows draws at absolute coordinates, so it needs TotalWidth.
            // WidthPercentage only matters if the table is added through the Document flow.
            wTable.TotalWidth = iRight - iLeft;
            wTable.WidthPercentage = 100;
            wTable.DefaultCell.HorizontalAlignment = Element.ALIGN_CENTER;
            wTable.DefaultCell.VerticalAlignment = Element.ALIGN_TOP;
            wTable.DefaultCell.BorderWidth = 0f;

            // These are relative weights totalling 100, so the two name columns are twice as wide
            // as each of the six others.
            float[] widths = new float[] { 10f, 10f, 10f, 10f, 10f, 10f, 20f, 20f };

            wTable.SetWidths(widths);

            // Despite the name, the label font is 8-point bold black, the same size as the value
            // font below.
            Font fbold10 = FontFactory.GetFont("Helvetica", 8, iTextSharp.text.Font.BOLD, new BaseColor(0, 0, 0));

            // Plain 8-point font used for every value cell.
            Font f10 = FontFactory.GetFont("Helvetica", 8);

            // A symbol font, so the one-character strings drawn with it later show as glyphs
            // rather than letters.
            Font fDing = FontFactory.GetFont("ZapfDingbats", 8);

            wTable.DefaultCell.HorizontalAlignment = Element.ALIGN_LEFT;
            wTable.AddCell(new Phrase("Incident", fbold10));
            wTable.AddCell(new Phrase("Date", fbold10));
            wTable.AddCell(new Phrase("Alarm", fbold10));
            wTable.AddCell(new Phrase("En Route", fbold10));
            wTable.AddCell(new Phrase("Arrival", fbold10));
            wTable.AddCell(new Phrase("In Service", fbold10));
            wTable.AddCell(new Phrase("Occupant Name", fbold10));
            wTable.AddCell(new Phrase("Owner Name", fbold10));

            // Cells added as a bare Phrase take their borders from DefaultCell. The default bottom
            // border is switched on before each value row and back off before the next label row.
            wTable.DefaultCell.BorderWidthBottom = 0.5f;

            wTable.AddCell(new Phrase(myCall.m_iIncidentNumber.ToString(), f10));
            wTable.AddCell(new Phrase(myCall.m_dtAlarmDate.ToString("MM/dd/yyyy"), f10));
            // Times are integers padded to four digits, so an alarm time of 930 prints as "0930".
            wTable.AddCell(new Phrase(myCall.m_iAlarmTime.ToString().PadLeft(4, '0'), f10));
            wTable.AddCell(new Phrase(myCall.m_iEnRouteTime.ToString().PadLeft(4, '0'), f10));
            // An arrival time of -1 leaves the cell blank instead of printing a number.
            wTable.AddCell(new Phrase(myCall.m_iArrivalTime == -1 ? "" : myCall.m_iArrivalTime.ToString().PadLeft(4, '0'), f10));
            wTable.AddCell(new Phrase(myCall.m_iInServiceTime.ToString().PadLeft(4, '0'), f10));
            wTable.AddCell(new Phrase(myOtherCallInfo.sOccName, f10));
            wTable.AddCell(new Phrase(myOtherCallInfo.sOwnerName, f10));

            wTable.DefaultCell.BorderWidthBottom = 0f;

            // A PdfPCell built directly does not inherit DefaultCell settings. Each merged cell
            // therefore sets its own border, and value cells add their own 0.5 bottom line.
            PdfPCell mergedOne = new PdfPCell(new Phrase("Incident Type", fbold10));
            mergedOne.Colspan = 5;
            mergedOne.Border = iTextSharp.text.Rectangle.NO_BORDER;

            wTable.AddCell(mergedOne);

            mergedOne = new PdfPCell(new Phrase("Alarm/Box/Zone", fbold10));
            mergedOne.Colspan = 2;
            mergedOne.Border = iTextSharp.text.Rectangle.NO_BORDER;
            wTable.AddCell(mergedOne);

            wTable.AddCell(new Phrase("Lat/Long", fbold10));

            wTable.DefaultCell.BorderWidthBottom = 0.5f;

            mergedOne = new PdfPCell(new Phrase(GetIncidentTypeString(myCall.m_iIncidentTypeID), f10));
            mergedOne.Colspan = 5;
            mergedOne.Border = iTextSharp.text.Rectangle.NO_BORDER;
            mergedOne.BorderWidthBottom = 0.5f;
            wTable.AddCell(mergedOne);

            mergedOne = new PdfPCell(new Phrase(myCall.m_sAlarmBoxZone, f10));
            mergedOne.Colspan = 2;
            mergedOne.Border = iTextSharp.text.Rectangle.NO_BORDER;
            mergedOne.BorderWidthBottom = 0.5f;
            wTable.AddCell(mergedOne);

            // Each coordinate is taken from the call first and from the location when the call
            // value is 0, with zero treated as missing. The ", " separator appears only when one
            // source holds both values. Example: call latitude 0, location 41.5 / -72.1 gives
            // "41.5, -72.1".
            StringBuilder sbLL = new StringBuilder();
            sbLL.AppendFormat("{0}{1}{2}",
                myCall.m_dLatitude != 0 ? myCall.m_dLatitude.ToString() :
                    (myCall.m_dLocationLatitude != 0 ? myCall.m_dLocationLatitude.ToString() : ""),
                (myCall.m_dLatitude != 0 && myCall.m_dLongitude != 0) ||
                    (myCall.m_dLocationLatitude != 0 && myCall.m_dLocationLongitude != 0) ? ", " : "",
                myCall.m_dLongitude != 0 ? myCall.m_dLongitude.ToString() :
                    (myCall.m_dLocationLongitude != 0 ? myCall.m_dLocationLongitude.ToString() : ""));

            wTable.AddCell(new Phrase(sbLL.ToString(), f10));
            wTable.DefaultCell.BorderWidthBottom = 0f;

            mergedOne = new PdfPCell(new Phrase("Who called to report emergency", fbold10));
            mergedOne.Colspan = 5;
            mergedOne.Border = iTextSharp.text.Rectangle.NO_BORDER;
            wTable.AddCell(mergedOne);

            mergedOne = new PdfPCell(new Phrase("Prepared By", fbold10));
            mergedOne.Colspan = 2;
            mergedOne.Border = iTextSharp.text.Rectangle.NO_BORDER;
            wTable.AddCell(mergedOne);

            wTable.AddCell(new Phrase("Prepared Date", fbold10));

            wTable.DefaultCell.BorderWidthBottom = 0.5f;

            mergedOne = new PdfPCell(new Phrase(myOtherCallInfo.sWhoCalled, f10));
            mergedOne.Colspan = 5;
            mergedOne.Border = iTextSharp.text.Rectangle.NO_BORDER;
            mergedOne.BorderWidthBottom = 0.5f;
            wTable.AddCell(mergedOne);

            // Prepared By shows the text that GetFFDeptIDAndName returns for the preparer's ID.
            mergedOne = new PdfPCell(new Phrase(GetFFDeptIDAndName(myCall.m_iPreparedBy), f10));
            mergedOne.Colspan = 2;
            mergedOne.Border = iTextSharp.text.Rectangle.NO_BORDER;
            mergedOne.BorderWidthBottom = 0.5f;
            wTable.AddCell(mergedOne);

            // Prepared date uses the same MM/dd/yyyy form as the alarm date in the first value
            // row.
            wTable.AddCell(new Phrase(myCall.m_dtPreparedate.ToString("MM/dd/yyyy"), f10));

            wTable.DefaultCell.BorderWidthBottom = 0f;

            mergedOne = new PdfPCell(new Phrase("Occupant Address", fbold10));
            mergedOne.Colspan = 4;
            mergedOne.Border = iTextSharp.text.Rectangle.NO_BORDER;
            wTable.AddCell(mergedOne);

            wTable.AddCell(new Phrase("City", fbold10));
            wTable.AddCell(new Phrase("Zip", fbold10));
            wTable.AddCell(new Phrase("Phone", fbold10));
            wTable.AddCell(new Phrase("Fire #", fbold10));

            wTable.DefaultCell.BorderWidthBottom = 0.5f;

            mergedOne = new PdfPCell(new Phrase(myOtherCallInfo.sOccAddress, f10));
            mergedOne.Colspan = 4;
            mergedOne.Border = iTextSharp.text.Rectangle.NO_BORDER;
            mergedOne.BorderWidthBottom = 0.5f;
            wTable.AddCell(mergedOne);

            wTable.AddCell(new Phrase(myOtherCallInfo.sOccCity, f10));
            wTable.AddCell(new Phrase(myOtherCallInfo.sOccZip, f10));
            wTable.AddCell(new Phrase(myOtherCallInfo.sOccPhone, f10));
            wTable.AddCell(new Phrase(myOtherCallInfo.sOccFireNum, f10));

            wTable.DefaultCell.BorderWidthBottom = 0f;

            mergedOne = new PdfPCell(new Phrase("Owner Address", fbold10));
            mergedOne.Colspan = 4;
            mergedOne.Border = iTextSharp.text.Rectangle.NO_BORDER;
            wTable.AddCell(mergedOne);

            wTable.AddCell(new Phrase("City", fbold10));
            wTable.AddCell(new Phrase("Zip", fbold10));
            wTable.AddCell(new Phrase("Phone", fbold10));
            wTable.AddCell(new Phrase("Estimated Loss", fbold10));

            wTable.DefaultCell.BorderWidthBottom = 0.5f;

            mergedOne = new PdfPCell(new Phrase(myOtherCallInfo.sOwnerAddress, f10));
            mergedOne.Colspan = 4;
            mergedOne.Border = iTextSharp.text.Rectangle.NO_BORDER;
            mergedOne.BorderWidthBottom = 0.5f;
            wTable.AddCell(mergedOne);

            wTable.AddCell(new Phrase(myOtherCallInfo.sOwnerCity, f10));
            wTable.AddCell(new Phrase(myOtherCallInfo.sOwnerZip, f10));
            wTable.AddCell(new Phrase(myOtherCallInfo.sOwnerPhone, f10));
            wTable.AddCell(new Phrase(myOtherCallInfo.sEstimatedLoss, f10));

            wTable.DefaultCell.BorderWidthBottom = 0f;

            mergedOne = new PdfPCell(new Phrase("Incident Address", fbold10));
            mergedOne.Colspan = 4;
            mergedOne.Border = iTextSharp.text.Rectangle.NO_BORDER;
            wTable.AddCell(mergedOne);

            wTable.AddCell(new Phrase("City", fbold10));

            // Each flag cell is right-aligned so its glyph sits against the label in the two
            // merged columns that follow. Alignment is restored to left right away so later Phrase
            // cells are not affected.
            wTable.DefaultCell.HorizontalAlignment = Element.ALIGN_RIGHT;
            // True and false draw different single characters in the symbol font. These four label
            // rows total 4 + 1 + 1 + 2 = 8 columns.
            wTable.AddCell(new Phrase(myOtherCallInfo.bSmokeDetectorPresent ? "4" : "o", fDing));
            wTable.DefaultCell.HorizontalAlignment = Element.ALIGN_LEFT;
            mergedOne = new PdfPCell(new Phrase("Smoke Detector Present", fbold10));
            mergedOne.Colspan = 2;
            mergedOne.Border = iTextSharp.text.Rectangle.NO_BORDER;
            wTable.AddCell(mergedOne);

            wTable.DefaultCell.BorderWidthBottom = 0.5f;

            // Incident address text comes from GetAddressString, which uses the location name or
            // builds the address from street fields.
            mergedOne = new PdfPCell(new Phrase(GetAddressString(myCall), f10));
            mergedOne.Colspan = 4;
            mergedOne.Border = iTextSharp.text.Rectangle.NO_BORDER;
            mergedOne.BorderWidthBottom = 0.5f;
            wTable.AddCell(mergedOne);

            // A known location supplies its city from listLocations. A location ID of -1 falls
            // back to the free-text city stored on the call.
            if (myCall.m_iLocationID != -1)
            {
                wTable.AddCell(new Phrase(GetCity(myCall.m_iLocationID), f10));
            }
            else
            {
                wTable.AddCell(new Phrase(myCall.m_sCity, f10));
            }

            wTable.DefaultCell.HorizontalAlignment = Element.ALIGN_RIGHT;
            wTable.AddCell(new Phrase(myOtherCallInfo.bSmokeDetectorSounded ? "4" : "o", fDing));
            wTable.DefaultCell.HorizontalAlignment = Element.ALIGN_LEFT;
            mergedOne = new PdfPCell(new Phrase("Smoke Detector Sounded", fbold10));
            mergedOne.Colspan = 2;
            mergedOne.Border = iTextSharp.text.Rectangle.NO_BORDER;
            // The flag label on a value row gets its own bottom border so the underline runs the
            // full width of that row.
            mergedOne.BorderWidthBottom = 0.5f;
            wTable.AddCell(mergedOne);

            wTable.DefaultCell.BorderWidthBottom = 0f;

            mergedOne = new PdfPCell(new Phrase("Insurance Company", fbold10));
            mergedOne.Colspan = 4;
            mergedOne.Border = iTextSharp.text.Rectangle.NO_BORDER;
            wTable.AddCell(mergedOne);

            wTable.AddCell(new Phrase("Agent", fbold10));

            wTable.DefaultCell.HorizontalAlignment = Element.ALIGN_RIGHT;
            wTable.AddCell(new Phrase(myOtherCallInfo.bCODetectorPresent ? "4" : "o", fDing));
            wTable.DefaultCell.HorizontalAlignment = Element.ALIGN_LEFT;
            mergedOne = new PdfPCell(new Phrase("CO Detector Present", fbold10));
            mergedOne.Colspan = 2;
            mergedOne.Border = iTextSharp.text.Rectangle.NO_BORDER;
            wTable.AddCell(mergedOne);

            wTable.DefaultCell.BorderWidthBottom = 0.5f;

            mergedOne = new PdfPCell(new Phrase(myOtherCallInfo.sInsuranceCo, f10));
            mergedOne.Colspan = 4;
            mergedOne.Border = iTextSharp.text.Rectangle.NO_BORDER;
            mergedOne.BorderWidthBottom = 0.5f;
            wTable.AddCell(mergedOne);

            wTable.AddCell(new Phrase(myOtherCallInfo.sAgent, f10));

            wTable.DefaultCell.HorizontalAlignment = Element.ALIGN_RIGHT;
            wTable.AddCell(new Phrase(myOtherCallInfo.bCODetectorSounded ? "4" : "o", fDing));
            wTable.DefaultCell.HorizontalAlignment = Element.ALIGN_LEFT;
            mergedOne = new PdfPCell(new Phrase("CO Detector Sounded", fbold10));
            mergedOne.Colspan = 2;
            mergedOne.Border = iTextSharp.text.Rectangle.NO_BORDER;
            mergedOne.BorderWidthBottom = 0.5f;
            wTable.AddCell(mergedOne);

            wTable.DefaultCell.BorderWidthBottom = 0f;

            // This label row is Mutual Aid (3) + Occupancy Type (2) + EMS flag (1) + its label (2)
            // = 8 columns.
            mergedOne = new PdfPCell(new Phrase("Mutual Aid", fbold10));
            mergedOne.Colspan = 3;
            mergedOne.Border = iTextSharp.text.Rectangle.NO_BORDER;
            wTable.AddCell(mergedOne);

            mergedOne = new PdfPCell(new Phrase("Occupancy Type", fbold10));
            mergedOne.Colspan = 2;
            mergedOne.Border = iTextSharp.text.Rectangle.NO_BORDER;
            wTable.AddCell(mergedOne);

            wTable.DefaultCell.HorizontalAlignment = Element.ALIGN_RIGHT;
            wTable.AddCell(new Phrase(myOtherCallInfo.bEMSResponded ? "4" : "o", fDing));
            wTable.DefaultCell.HorizontalAlignment = Element.ALIGN_LEFT;
            mergedOne = new PdfPCell(new Phrase("EMS Responded", fbold10));
            mergedOne.Colspan = 2;
            mergedOne.Border = iTextSharp.text.Rectangle.NO_BORDER;
            wTable.AddCell(mergedOne);

            if (myCall.m_iMutualAid != -1)
            {
                // m_iMutualAid is used as a position in the cbAidGiven combo box's item list. A
                // value of -1 leaves the cell blank.
                mergedOne = new PdfPCell(new Phrase(cbAidGiven.Items[myCall.m_iMutualAid].ToString(), f10));
            }
            else
            {
                mergedOne = new PdfPCell(new Phrase("", f10));
            }
            mergedOne.Colspan = 3;
            mergedOne.Border = iTextSharp.text.Rectangle.NO_BORDER;
            wTable.AddCell(mergedOne);

            if (myOtherCallInfo.iOccupancyType != -1)
            {
                // A non-negative occupancy index is turned into text by GetOccupancyType. A value
                // of -1 prints as blank.
                mergedOne = new PdfPCell(new Phrase(GetOccupancyType(myOtherCallInfo.iOccupancyType), f10));
            }
            else
            {
                mergedOne = new PdfPCell(new Phrase("", f10));
            }
            mergedOne.Colspan = 2;
            mergedOne.Border = iTextSharp.text.Rectangle.NO_BORDER;
            wTable.AddCell(mergedOne);

            wTable.DefaultCell.HorizontalAlignment = Element.ALIGN_RIGHT;
            wTable.AddCell(new Phrase(myOtherCallInfo.bUtilitiesResponded ? "4" : "o", fDing));
            wTable.DefaultCell.HorizontalAlignment = Element.ALIGN_LEFT;
            mergedOne = new PdfPCell(new Phrase("Utilities Responded", fbold10));
            mergedOne.Colspan = 2;
            mergedOne.Border = iTextSharp.text.Rectangle.NO_BORDER;
            wTable.AddCell(mergedOne);

            // Write table to pdf document.
            iAdjustTop = (int)iTop - (int)wTable.WriteSelectedRows(0, -1, iLeft,
                (iTop - iAdjustTop), cbDetail);
            // WriteSelectedRows returns the y of the bottom of the drawn rows, and iTop minus that
            // gives the new offset from the top. Example: iTop 750, iAdjustTop 100 draws from y
            // 650; a 120-point table returns 530, so iAdjustTop becomes 220 and then 240 after
            // this 20-point gap.
            iAdjustTop += 20;
        }

        /// <summary>
        /// Maps a zero-based occupancy index (0 to 11) to its label. Any other value, including -1,
        /// returns an empty string.
        /// </summary>
        private string GetOccupancyType(int iOccupancyTypeIndex)
        {

            string sReturn = string.Empty;

            switch (iOccupancyTypeIndex)
            {
                case 0:
                    sReturn = "Single Family";
                    break;
                case 1:
                    sReturn = "Multi-Family";
                    break;
                case 2:
                    sReturn = "Business";
                    break;
                case 3:
                    sReturn = "Barn";
                    break;
                case 4:
                    sReturn = "Shed";
                    break;
                case 5:
                    sReturn = "Garage";
                    break;
                case 6:
                    sReturn = "Storage Facility";
                    break;
                case 7:
                    sReturn = "Mall";
                    break;
                case 8:
                    sReturn = "Health Facility";
                    break;
                case 9:
                    sReturn = "Elderly Persons Complex";
                    break;
                case 10:
                    sReturn = "Recreational";
                    break;
                case 11:
                    sReturn = "Agricultural";
                    break;

            }

            return sReturn;

        }

        /// <summary>
        /// Draws a nine-column vital-signs table one row at a time. Each row is written as soon as
        /// it is added, so CheckForPageBreak can run before every data row. Rows are written with
        /// WriteSelectedRows(j - 1, -1), so only rows not yet drawn are output. Each write moves
        /// iAdjustTop to the bottom of the table, and a 10-point gap is added at the end.
        /// </summary>
        private void WriteVitalSigns(EMSCallInfo emsInfo, Document document,
            PdfContentByte cbDetail, string sReportTitle,
            string sCallInfo, int iIncidentNumber, string sContinued, int iStationAssignmentID)
        {

            PdfPTable wTable = null;
            wTable = new PdfPTable(9); // 9 columns.
            wTable.TotalWidth = iRight - iLeft;
            wTable.WidthPercentage = 100;
            wTable.DefaultCell.HorizontalAlignment = Element.ALIGN_CENTER;
            wTable.DefaultCell.VerticalAlignment = Element.ALIGN_TOP;
            wTable.DefaultCell.BorderWidth = 0f;

            // The first column, for time, is weighted 12 and the other eight 11 each, for a total
            // of 100.
            float[] widths = new float[] { 12f, 11f, 11f, 11f, 11f, 11f, 11f, 11f, 11f };

            wTable.SetWidths(widths);

            Font fbold10 = FontFactory.GetFont("Helvetica", 8, iTextSharp.text.Font.BOLD, new BaseColor(0, 0, 0));

            Font f10 = FontFactory.GetFont("Helvetica", 8);

            wTable.DefaultCell.HorizontalAlignment = Element.ALIGN_LEFT;

            // Cells added as a bare Phrase in this table get a 0.5 border on every side.
            wTable.DefaultCell.BorderWidth = 0.5f;
            // The title cell spans all nine columns and is drawn on its own first, as row 0.
            PdfPCell mergedOne = new PdfPCell(new Phrase("Vital Signs", fbold10));
            mergedOne.Colspan = 9;
            wTable.AddCell(mergedOne);

            // Write table to pdf document.
            iAdjustTop = (int)iTop - (int)wTable.WriteSelectedRows(0, -1, iLeft,
                (iTop - iAdjustTop), cbDetail);

            // j always equals the number of rows now in wTable, so j - 1 is the index of the row
            // just added. It starts at 1 because the title is row 0.
            int j = 1;

            if (emsInfo.listVitalSigns.Count > 0)
            {
                // The column header row becomes row 1. After it is drawn it is marked as the
                // table's header row.
                wTable.AddCell(new Phrase("Time", fbold10));
                wTable.AddCell(new Phrase("Pulse", fbold10));
                wTable.AddCell(new Phrase("BP", fbold10));
                wTable.AddCell(new Phrase("Repiratory", fbold10));
                wTable.AddCell(new Phrase("AVPU", fbold10));
                wTable.AddCell(new Phrase("Skin", fbold10));
                wTable.AddCell(new Phrase("Pupils", fbold10));
                wTable.AddCell(new Phrase("SpO2", fbold10));
                wTable.AddCell(new Phrase("Glucose", fbold10));
                j++;

                // Write table to pdf document.
                iAdjustTop = (int)iTop - (int)wTable.WriteSelectedRows(j - 1, -1, iLeft,
                    (iTop - iAdjustTop), cbDetail);
                // Now that header has been written, allow these rows to be repeated
                wTable.HeaderRows = 1;

                // Before each data row, a true result from CheckForPageBreak causes a fresh column
                // header row to be appended and drawn first, so the new page starts with headings.
                foreach (VitalSign vitalSign in emsInfo.listVitalSigns)
                {

                    if (CheckForPageBreak(document, cbDetail, sReportTitle, sCallInfo,
                        iIncidentNumber, sContinued, iStationAssignmentID))
                    {

                        wTable.AddCell(new Phrase("Time", fbold10));
                        wTable.AddCell(new Phrase("Pulse", fbold10));
                        wTable.AddCell(new Phrase("BP", fbold10));
                        wTable.AddCell(new Phrase("Repiratory", fbold10));
                        wTable.AddCell(new Phrase("AVPU", fbold10));
                        wTable.AddCell(new Phrase("Skin", fbold10));
                        wTable.AddCell(new Phrase("Pupils", fbold10));
                        wTable.AddCell(new Phrase("SpO2", fbold10));
                        wTable.AddCell(new Phrase("Glucose", fbold10));
                        j++;
                        // Write table to pdf document.
                        iAdjustTop = (int)iTop - (int)wTable.WriteSelectedRows(j - 1, -1, iLeft,
                            (iTop - iAdjustTop), cbDetail);
                    }

                    // Shading follows j, so data rows alternate: the first data row (j = 2) is
                    // white, the second (j = 3) is 0.9 gray, and so on. A header inserted after a
                    // page break also advances j and can flip the pattern.
                    if (j % 2 == 1)
                        wTable.DefaultCell.GrayFill = 0.9f;

                    // The nine values must be added in the same order as the header labels so each
                    // lands in its column.
                    wTable.AddCell(new Phrase(vitalSign.GetTime(), f10));
                    wTable.AddCell(new Phrase(vitalSign.Pulse, f10));
                    wTable.AddCell(new Phrase(vitalSign.BP, f10));
                    wTable.AddCell(new Phrase(vitalSign.Repiratory, f10));
                    wTable.AddCell(new Phrase(vitalSign.AVPU, f10));
                    wTable.AddCell(new Phrase(vitalSign.Skin, f10));
                    wTable.AddCell(new Phrase(vitalSign.Pupils, f10));
                    wTable.AddCell(new Phrase(vitalSign.SpO2, f10));
                    wTable.AddCell(new Phrase(vitalSign.Glucose, f10));

                    // Restoring white here means the gray fill applies only to the nine cells just
                    // added.
                    if (j % 2 == 1)
                        wTable.DefaultCell.GrayFill = 1.0f;
                    j++;
                    // Write table to pdf document.
                    iAdjustTop = (int)iTop - (int)wTable.WriteSelectedRows(j - 1, -1, iLeft,
                        (iTop - iAdjustTop), cbDetail);

                }
            }
            else
            {

                // When the list is empty, a single shaded "None taken" row spanning all nine
                // columns replaces the header and data rows.
                mergedOne = new PdfPCell(new Phrase("None taken", f10));
                mergedOne.Colspan = 9;
                mergedOne.GrayFill = 0.9f;
                wTable.AddCell(mergedOne);
                j++;

                // Write table to pdf document.
                iAdjustTop = (int)iTop - (int)wTable.WriteSelectedRows(j - 1, -1, iLeft,
                    (iTop - iAdjustTop), cbDetail);

            }

            // Leaves a 10-point gap before the next section.
            iAdjustTop += 10;

        }

        /// <summary>
        /// Returns true on the first apparatus whose name matches exactly, with case counting. An
        /// empty list returns false.
        /// </summary>
        private bool InList(List<ApparatusWithHours> list, string sFindMe)
        {

            bool blnReturn = false;

            foreach (ApparatusWithHours ah in list)
            {

                if (ah.sApparatusName == sFindMe)
                {
                    blnReturn = true;
                    break;
                }

            }

            return blnReturn;

        }

        private void AddImage(Document document, PdfContentByte cbDetail,
            string sImageFileName, string sCaption)
        {

            // A missing file draws nothing, neither image nor caption.
            if (File.Exists(sImageFileName))
            {

                // The image is placed with absolute coordinates. This method reads iAdjustTop but
                // does not change it.
                Image jpg = Image.GetInstance(sImageFileName);
                float fImageWidth = 0;
                float fImageHeight = 0;

                // The bounding box is the page's content width less 30 points, and the height
                // limit equals that width, so the box is square. GetImageScale fills in the size
                // actually used.
                float iMaxImageWidth = document.Right - document.Left - 30;
                float iMaxImageHeight = iMaxImageWidth;

                GetImageScale(jpg, iMaxImageWidth, iMaxImageHeight, out fImageWidth,
                    out fImageHeight); // Image scale computed here.

                jpg.ScaleAbsolute(fImageWidth, fImageHeight);
                // An absolute position sets the image's lower-left corner, so its height is
                // subtracted to put its top edge at iTop - iAdjustTop. Example: iTop 750,
                // iAdjustTop 200, height 300 gives y = 250.
                jpg.SetAbsolutePosition(iLeft, iTop - (iAdjustTop + fImageHeight));

                document.Add(jpg);   // Add the image to the pdf report.

                // Caption
                cbDetail.BeginText();
                // The caption uses the control's bf font at 10 points. Its baseline sits 12 points
                // below the image's bottom edge, aligned with the image's left edge.
                cbDetail.SetFontAndSize(bf, 10.0f);
                cbDetail.ShowTextAligned((int)PdfContentByte.ALIGN_LEFT, sCaption,
                    iLeft, iTop - (iAdjustTop + fImageHeight + 12), 0);

                cbDetail.EndText();

            }

        }

        /// <summary>
        /// Maps a two-character apparatus type code to its description. Matching is on the exact
        /// string, so "00", "NN" and "UU" are distinct keys and a code without a leading zero such
        /// as "0" does not match. Unlisted codes return an empty string.
        /// </summary>
        private string GetNFIRSType(string sNFIRSType)
        {

            string sReturn = string.Empty;

            switch (sNFIRSType)
            {
                case "10":
                    sReturn = "Ground fire suppression, other";
                    break;
                case "11":
                    sReturn = "Engine";
                    break;
                case "12":
                    sReturn = "Truck or aerial";
                    break;
                case "13":
                    sReturn = "Quint";
                    break;
                case "14":
                    sReturn = "Tanker & pumper combination";
                    break;
                case "16":
                    sReturn = "Brush truck";
                    break;
                case "17":
                    sReturn = "ARFF (aircraft rescue & firefighting)";
                    break;
                case "20":
                    sReturn = "Heavy ground equipment, other";
                    break;
                case "21":
                    sReturn = "Dozer or plow";
                    break;
                case "22":
                    sReturn = "Tractor";
                    break;
                case "24":
                    sReturn = "Tanker or tender";
                    break;
                case "40":
                    sReturn = "Aircraft, other";
                    break;
                case "41":
                    sReturn = "Aircraft, fixed-wing tanker";
                    break;
                case "42":
                    sReturn = "Helitanker";
                    break;
                case "43":
                    sReturn = "Helicopter";
                    break;
                case "50":
                    sReturn = "Marine equipment, other";
                    break;
                case "51":
                    sReturn = "Fire boat with pump";
                    break;
                case "52":
                    sReturn = "Boat, no pump";
                    break;
                case "60":
                    sReturn = "Support apparatus, other";
                    break;
                case "61":
                    sReturn = "Breathing apparatus support";
                    break;
                case "62":
                    sReturn = "Light and air unit";
                    break;
                case "70":
                    sReturn = "Medical & rescue unit, other";
                    break;
                case "71":
                    sReturn = "Rescue unit";
                    break;
                case "72":
                    sReturn = "Urban search & rescue unit";
                    break;
                case "73":
                    sReturn = "High-angle rescue unit";
                    break;
                case "75":
                    sReturn = "BLS unit";
                    break;
                case "76":
                    sReturn = "ALS unit";
                    break;
                case "91":
                    sReturn = "Mobile command post";
                    break;
                case "92":
                    sReturn = "Chief officer car";
                    break;
                case "93":
                    sReturn = "HazMat unit";
                    break;
                case "94":
                    sReturn = "Type I hand crew";
                    break;
                case "95":
                    sReturn = "Type II hand crew";
                    break;
                case "99":
                    sReturn = "Privately owned vehicle";
                    break;
                case "00":
                    sReturn = "Other apparatus/resource";
                    break;
                case "NN":
                    sReturn = "None";
                    break;
                case "UU":
                    sReturn = "Undetermined";
                    break;
            }

            return sReturn;

        }

        /// <summary>
        /// Scans listFFs for the first firefighter with this ID and returns their DeptID as text.
        /// It returns an empty string if none is found.
        /// </summary>
        private string GetDeptID(int iFFID)
        {

            string sDeptID = string.Empty;

            foreach (Firefighter ff in listFFs)
            {

                if (ff.FFID == iFFID)
                {
                    sDeptID = ff.DeptID.ToString();
                    break;
                }

            }

            return sDeptID;

        }

        /// <summary>
        /// A call at a known location returns the location's name. A location ID of -1 means the
        /// address is built from the call's street fields.
        /// </summary>
        private string GetAddressString(CallRecord myCall)
        {

            if (myCall.m_iLocationID == -1)  // "Other" was selected so get info from the exposure data.
            {

                DataSet ds = new DataSet();
                // Loads the call's exposure data. The code reads the first row without checking,
                // so at least one row must exist.
                myDB.GetDataSet("NFIRSBasic", myCall.m_iCallRecordID,
                    "Exposure", ref ds);

                DataRow dr = ds.Tables[0].Rows[0];

                int iLocationType = GetIntRowValue(dr, "LocationType");
                string sXStreetDirections = string.Empty;
                // Cross-street directions are used only for location types 2, 6 and 7. Type 2
                // additionally prefixes them with "and ".
                if (iLocationType == 6 || iLocationType == 7 || iLocationType == 2)
                {
                    sXStreetDirections = (GetStringRowValue(dr, "CrossStreetDirections"));
                }

                StringBuilder sbAddress = new StringBuilder();

                // Each non-empty part is followed by a space, and Trim removes the trailing one.
                // Example: "12", "", "Main", "St", "", "" with type 2 and directions "Oak Ave"
                // gives "12 Main St and Oak Ave". Every street field must be non-null because its
                // Length is read.
                sbAddress.AppendFormat("{0}{1}{2}{3}{4}{5}{6}",
                    myCall.m_sStreetNumber.Length > 0 ? myCall.m_sStreetNumber + " " : "",
                    myCall.m_sStreetPrefix.Length > 0 ? myCall.m_sStreetPrefix + " " : "",
                    myCall.m_sStreetName.Length > 0 ? myCall.m_sStreetName + " " : "",
                    myCall.m_sStreetType.Length > 0 ? myCall.m_sStreetType + " " : "",
                    myCall.m_sStreetSuffix.Length > 0 ? myCall.m_sStreetSuffix + " " : "",
                    myCall.m_sApt.Length > 0 ? "Apt " + myCall.m_sApt + " " : "",
                    sXStreetDirections.Length > 0 ?
                        iLocationType == 2 ? "and " + sXStreetDirections : sXStreetDirections : "");

                return sbAddress.ToString().Trim();

            }
            else
            {
                return myCall.m_sLocationName;
            }

        }

        /// <summary>
        /// Returns the name of the first apparatus in listApparatus with this ID, or an empty
        /// string if none matches.
        /// </summary>
        private string GetApparatusName(int iApparatusID)
        {

            string sApparatusName = string.Empty;

            foreach (Apparatus a in listApparatus)
            {

                if (a.ID == iApparatusID)
                {
                    sApparatusName = a.ApparatusName;
                    break;
                }

            }

            return sApparatusName;

        }

        private string GetApparatusType(string sApparatusNFIRSID,
            List<NFIRSIncidentApparatusRecord> listIncidentApparatusRecords)
        {

            // Returns the type of the first incident apparatus record whose ID string matches. The
            // result is "00" when nothing matches.
            string sReturn = "00";

            try
            {

                foreach (NFIRSIncidentApparatusRecord myNFIRSIncidentApparatusRecord in
                    listIncidentApparatusRecords)
                {

                    if (myNFIRSIncidentApparatusRecord.sApparatusID == sApparatusNFIRSID)
                    {
                        sReturn = myNFIRSIncidentApparatusRecord.sApparatusType;
                        break;
                    }

                }

            }
            catch (Exception) { }

            return sReturn;

        }

        /// <summary>
        /// Returns the use value of the first matching incident apparatus record as an integer, or
        /// 0 when nothing matches.
        /// </summary>
        private int GetApparatusUse(string sApparatusNFIRSID,
            List<NFIRSIncidentApparatusRecord> listIncidentApparatusRecords)
        {

            int iReturn = 0;

            try
            {

                foreach (NFIRSIncidentApparatusRecord myNFIRSIncidentApparatusRecord in
                listIncidentApparatusRecords)
                {

                    if (myNFIRSIncidentApparatusRecord.sApparatusID == sApparatusNFIRSID)
                    {
                        // A non-numeric use string throws here. The exception is caught below, so
                        // the result stays 0 and no later records are checked.
                        iReturn = Convert.ToInt32(myNFIRSIncidentApparatusRecord.sApparatusUse);
                        break;
                    }

                }

            }
            catch (Exception) { }

            return iReturn;

        }

        // Returns NFIRS type.
        private string GetApparatusType(int iApparatusID)
        {

            // Unlike the list-based overload, this one returns an empty string rather than "00"
            // when the ID is not in listApparatus.
            string sApparatusType = string.Empty;

            foreach (Apparatus a in listApparatus)
            {

                if (a.ID == iApparatusID)
                {
                    sApparatusType = a.sApparatusNFIRSType;
                    break;
                }

            }

            return sApparatusType;

        }

        /// <summary>
        /// Returns the city of the first location in listLocations with this ID. It returns an
        /// empty string when the ID is not present, including for -1.
        /// </summary>
        private string GetCity(int iLocationID)
        {

            string sCity = string.Empty;

            foreach (FentaRen.PlugIns.PrePlanning.Location l in listLocations)
            {

                if (l.ID == iLocationID)
                {
                    sCity = l.City;
                    break;
                }

            }

            return sCity;

        }

        /// <summary>
        /// Builds the display text as the type number, a space, then the description, taken from
        /// the first matching entry in listIncidentTypes. It returns an empty string when none
        /// matches.
        /// </summary>
        private string GetIncidentTypeString(int iIncidentTypeID)
        {

            string sIncidentType = string.Empty;

            foreach (IncidentType i in listIncidentTypes)
            {

                if (i.m_iIncidentTypeID == iIncidentTypeID)
                {
                    sIncidentType = i.m_sIncidentTypeNumber + " " + i.m_sIncidentTypeDescription;
                    break;
                }

            }

            return sIncidentType;

        }

        /// <summary>
        /// Counts every attendee assigned to this apparatus. An attendee listed twice is counted
        /// twice, and no match gives 0.
        /// </summary>
        private int GetNumPersonnel(int iApparatusID, List<CallAttendee> listAttendees)
        {

            int iPersonnel = 0;

            foreach (CallAttendee ca in listAttendees)
            {

                if (ca.ApparatusID == iApparatusID)
                {
                    iPersonnel++;
                }

            }

            return iPersonnel;

        }

    }
}
