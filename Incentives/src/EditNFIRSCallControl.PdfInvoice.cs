/*
 * Draws parts of a call's PDF output with iTextSharp: the H2 mobile-property block of the NFIRS-2
 * fire section, and a single-call invoice made of a letterhead and a priced table. Both writers
 * share a vertical cursor, iAdjustTop, which is measured downward from iTop. Each table row is
 * drawn onto the PdfContentByte as soon as its cells are added, and the cursor moves by the height
 * of that row, so a page break can be checked before any row. On the invoice,
 * CheckForPageBreakInvoice writes the page trailer, starts a new page and redraws the letterhead;
 * the table writer then adds its column headings again. The location and firefighter helpers do
 * linear searches over in-memory lists and return the first entry whose ID matches.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Drawing.Printing;
using iTextSharp.text;
using iTextSharp.text.pdf;
using IOPath = System.IO.Path;
using TextBox = System.Windows.Forms.TextBox;
using ComboBox = System.Windows.Forms.ComboBox;
using Rectangle = iTextSharp.text.Rectangle;
using Location = FentaRen.PlugIns.PrePlanning.Location;

namespace FentaRen.PlugIns.Incentives
{
    public partial class EditNFIRSCallControl : UserControl
    {
        /// <summary>
        /// Writes the H2 block as four six-column rows: values, then grey captions under them, then
        /// more values, then their captions. Each row goes to the page right after its cells are
        /// added, using the same iAdjust/WriteSelectedRows pattern as the invoice table. Between
        /// rows 2 and 3, CheckForPageBreak is consulted, so the block can be split across two
        /// pages, with the lower half under a "Continued" heading.
        /// </summary>
        private void WriteFireH2(Document document, PdfContentByte cbDetail, DataRow myRow, CallRecord myCall)
        {
            PdfPTable table = null;
            // Every row must total six cells, with colspans counted, before it is written.
            // Otherwise the row stays incomplete and WriteSelectedRows draws nothing for it, while
            // iAdjust moves on regardless.
            table = new PdfPTable(6);
            table.TotalWidth = iRight - iLeft;
            table.WidthPercentage = 100;
            table.DefaultCell.HorizontalAlignment = Element.ALIGN_CENTER;
            table.DefaultCell.VerticalAlignment = Element.ALIGN_TOP;
            table.DefaultCell.BorderWidth = 0.5f;
            table.DefaultCell.Border = Rectangle.LEFT_BORDER | Rectangle.RIGHT_BORDER | Rectangle.TOP_BORDER | Rectangle.BOTTOM_BORDER;
            // Relative widths summing to 100, matching the 100 percent WidthPercentage. Model and
            // make get 30 each, and the year, state, plate and VIN columns share the rest.
            float[] widths = new float[] { 10f, 30f, 30f, 13f, 7f, 10f };
            table.SetWidths(widths);
            table.DefaultCell.HorizontalAlignment = Element.ALIGN_LEFT;

            int iAdjust = 0;

            table.AddCell(new Phrase("H2", fontBold10));
            // Type and make are passed through NFIRSEnterFrm's lookup methods before display,
            // whereas the row 3 fields are printed exactly as read from the DataRow.
            table.AddCell(new Phrase(NFIRSEnterFrm.GetMobileType(GetStringRowValue(myRow, "MobilePropertyType")), font8));
            table.AddCell(new Phrase(NFIRSEnterFrm.GetMobileMake(GetStringRowValue(myRow, "MobilePropertyMake")), font8));
            // A three-column blank with no bottom border, paired with the side-bordered blank in
            // row 2, draws one open box over columns 4 to 6 of the first two rows.
            PdfPCell pdfBlankCell = new PdfPCell(new Phrase("", font8));
            pdfBlankCell.Colspan = 3;
            pdfBlankCell.Border = Rectangle.LEFT_BORDER | Rectangle.RIGHT_BORDER | Rectangle.TOP_BORDER;
            table.AddCell(pdfBlankCell);

            // iAdjust counts the rows added so far, and iAdjust - 1 is the index of the row just
            // added. Writing from there to the end (-1) draws only the new row. WriteSelectedRows
            // returns the y below it, so iTop minus that gives the new cursor. Example: iTop 750,
            // iAdjustTop 100, a 14-unit row returns 636, so iAdjustTop becomes 114.
            iAdjust++;
            iAdjustTop = (int)iTop - (int)table.WriteSelectedRows(iAdjust - 1, -1, iLeft, iTop - iAdjustTop, cbDetail);

            //ROW 2.
            table.DefaultCell.Border = Rectangle.LEFT_BORDER | Rectangle.RIGHT_BORDER;
            // Side borders only, so this first-column cell reads as a continuation of the "H2"
            // cell above rather than as a separate box.
            table.AddCell(new Phrase("", font6));
            table.DefaultCell.Border = Rectangle.LEFT_BORDER | Rectangle.RIGHT_BORDER | Rectangle.TOP_BORDER | Rectangle.BOTTOM_BORDER;
            // DefaultCell settings apply to each cell at the time AddCell is called. The grey fill
            // therefore covers only the two caption cells and must be reset to 1 (white) before
            // the blank cell.
            table.DefaultCell.GrayFill = 0.9f;
            table.AddCell(new Phrase("Mobile property type", font6));
            table.AddCell(new Phrase("Mobile property make", font6));
            table.DefaultCell.GrayFill = 1;
            pdfBlankCell = new PdfPCell(new Phrase("", font6));
            pdfBlankCell.Colspan = 3;
            pdfBlankCell.Border = Rectangle.LEFT_BORDER | Rectangle.RIGHT_BORDER;

            table.AddCell(pdfBlankCell);

            iAdjust++;
            iAdjustTop = (int)iTop - (int)table.WriteSelectedRows(iAdjust - 1, -1, iLeft, iTop - iAdjustTop, cbDetail);

            // Checked only at this midpoint, so rows 1 and 2 always stay together, as do rows 3
            // and 4.
            if (CheckForPageBreak(document, cbDetail, myCall))
            {
                WriteRoundRectangle(document, cbDetail, "NFIRS-2 Fire - Continued");
            }
            //ROW 3
            table.DefaultCell.Border = Rectangle.LEFT_BORDER | Rectangle.RIGHT_BORDER;
            // The column-1 cell of row 3 again has only side borders, continuing the merged look
            // down the label column.
            table.AddCell(new Phrase("", fontBold10));
            table.DefaultCell.Border = Rectangle.LEFT_BORDER | Rectangle.RIGHT_BORDER | Rectangle.TOP_BORDER | Rectangle.BOTTOM_BORDER;

            // Model, year, plate, state and VIN are printed as stored, with no lookup, unlike type
            // and make in row 1.
            table.AddCell(new Phrase(GetStringRowValue(myRow, "MobilePropertyModel"), font8));
            table.AddCell(new Phrase(GetStringRowValue(myRow, "MobilePropertyYear"), font8));
            table.AddCell(new Phrase(GetStringRowValue(myRow, "MobilePropertyLicensePlateNumber"), font8));
            table.AddCell(new Phrase(GetStringRowValue(myRow, "MobilePropertyIssuedByState"), font8));
            table.AddCell(new Phrase(GetStringRowValue(myRow, "MobilePropertyMobileVIN"), font8));

            iAdjust++;
            iAdjustTop = (int)iTop - (int)table.WriteSelectedRows(iAdjust - 1, -1, iLeft, iTop - iAdjustTop, cbDetail);

            //ROW 4.
            table.DefaultCell.Border = Rectangle.LEFT_BORDER | Rectangle.RIGHT_BORDER | Rectangle.BOTTOM_BORDER;
            // Adding the bottom border here closes off the label column that rows 1 to 3 left
            // open.
            table.AddCell(new Phrase("", font6));
            table.DefaultCell.Border = Rectangle.LEFT_BORDER | Rectangle.RIGHT_BORDER | Rectangle.TOP_BORDER | Rectangle.BOTTOM_BORDER;
            table.DefaultCell.GrayFill = 0.9f;
            table.AddCell(new Phrase("Mobile property model", font6));
            table.AddCell(new Phrase("Year", font6));
            table.AddCell(new Phrase("License Plate Number", font6));
            table.AddCell(new Phrase("State", font6));
            table.AddCell(new Phrase("VIN", font6));
            table.DefaultCell.GrayFill = 1;

            // Once this row is drawn, iAdjustTop points just below the block, which is where the
            // next section starts.
            iAdjust++;
            iAdjustTop = (int)iTop - (int)table.WriteSelectedRows(iAdjust - 1, -1, iLeft, iTop - iAdjustTop, cbDetail);
        }
        /// <summary>
        /// Scans listLocations and assigns the first location whose ID equals iLocationID to lRet.
        /// It returns lRet as well. When nothing matches, lRet is returned as the caller passed it
        /// in, so the caller's default value acts as the "not found" result.
        /// </summary>
        private Location GetLocationByID(int iLocationID, ref Location lRet)
        {
            foreach (Location loc in listLocations)
            {
                if (loc.ID == iLocationID)
                {
                    lRet = loc;
                    break;
                }
            }
            return lRet;
        }
        /// <summary>
        /// True only when the location exists and its owner name, owner address (from
        /// GetOwnerAddress), city, state and zip are all non-empty. An ID of -1 short-circuits to
        /// false without scanning.
        /// </summary>
        private bool LocationHasOwnerNameAddress(int iLocationID)
        {
            bool bRet = false;

            if (iLocationID != -1)
            {
                foreach (Location loc in listLocations)
                {
                    if (loc.ID == iLocationID)
                    {
                        if ((loc.OwnerName.Length > 0) && (loc.GetOwnerAddress().Length > 0) &&
                            (loc.OwnerCity.Length > 0) && (loc.OwnerState.Length > 0) && (loc.OwnerZip.Length > 0))
                        {
                            bRet = true;
                        }
                        // The loop stops at the first location with a matching ID, whatever its
                        // owner fields hold, so a later duplicate ID is never consulted.
                        break;
                    }
                }
            }
            return bRet;
        }
        /// <summary>
        /// Starts a new invoice page when the space left above the bottom margin is under 50 units.
        /// Example: iTop 750, iBottom 40 and iAdjustTop 665 leave 85, which is less than 90, so the
        /// page breaks. It returns true in that case so the caller can add the column headings
        /// again. After the break, WriteInvoiceHeader has reset iAdjustTop to 80.
        /// </summary>
        private bool CheckForPageBreakInvoice(Document document, PdfContentByte cbDetail, NFIRSDepartmentRecord deptRec)
        {
            bool bRet = false;

            if (iTop - iAdjustTop < (iBottom + 50))
            {
                // The trailer must be written before NewPage so that it lands on the page being
                // finished, not on the new one.
                WritePageTrailer(cbDetail);
                document.NewPage();
                WriteInvoiceHeader(document, cbDetail, deptRec);
                bRet = true;
            }

            return bRet;
        }
        /// <summary>
        /// Draws the letterhead at the top of an invoice page and increments iPageNo once for each
        /// page. All text is placed by absolute coordinates through BeginText/EndText pairs. Apart
        /// from the department name, which sits at iTop, each line is drawn at iTop - iAdjustTop
        /// and then the cursor moves down 10 units. The method always ends with iAdjustTop set to
        /// 80, however many address lines were drawn.
        /// </summary>
        private void WriteInvoiceHeader(Document document, PdfContentByte cbDetail, NFIRSDepartmentRecord deptRec)
        {
            iPageNo++;

            iAdjustTop = 2;

            //FIRE DEPARTMENT
            cbDetail.BeginText();
            // The department name is drawn at iTop itself, ignoring iAdjustTop. Address lines then
            // begin 12 units lower (2 + 10).
            cbDetail.SetFontAndSize(bfHeading, 14);
            cbDetail.ShowTextAligned(Element.ALIGN_LEFT, deptRec.sFDName, iLeft + 80, iTop, 0);
            cbDetail.EndText();

            iAdjustTop = iAdjustTop + 10;
            //Address
            //STREET
            if (myAppSettings.InvoiceAddress.Length > 0)
            {
                // A configured InvoiceAddress replaces the department record's address completely.
                // Each newline-separated line gets its own 10-unit row, and the cursor ends 10
                // units below the last line.
                string[] ar = myAppSettings.InvoiceAddress.Split('\n');
                foreach (string str in ar)
                {
                    cbDetail.BeginText();
                    cbDetail.SetFontAndSize(bfHeading, 8);
                    cbDetail.ShowTextAligned(Element.ALIGN_LEFT, str, iLeft + 80, iTop - iAdjustTop, 0);
                    cbDetail.EndText();
                    iAdjustTop = iAdjustTop + 10;
                }

            }
            else
            {
                // Each street part that is non-empty is followed by one space, so empty parts
                // leave no double gaps. For example, "12", "", "Main", "St", "" gives "12 Main St
                // ", with one trailing space.
                StringBuilder sb = new StringBuilder();
                sb.AppendFormat("{0}{1}{2}{3}{4}",
                (deptRec.sStreetNumber.Length > 0) ? deptRec.sStreetNumber + " " : "",
                (deptRec.sStreetPrefix.Length > 0) ? deptRec.sStreetPrefix + " " : "",
                (deptRec.sStreetName.Length > 0) ? deptRec.sStreetName + " " : "",
                (deptRec.sStreetType.Length > 0) ? deptRec.sStreetType + " " : "",
                (deptRec.sStreetSuffix.Length > 0) ? deptRec.sStreetSuffix + " " : "");
                cbDetail.BeginText();
                cbDetail.SetFontAndSize(bfHeading, 8);
                cbDetail.ShowTextAligned(Element.ALIGN_LEFT, sb.ToString(), iLeft + 80, iTop - iAdjustTop, 0);
                cbDetail.EndText();

                iAdjustTop = iAdjustTop + 10;

                //CITY, STATE, ZIP
                StringBuilder sb2 = new StringBuilder();
                // City, state and zip always print, even when all are empty, in which case the
                // line reads ", " followed by a space.
                sb2.AppendFormat("{0}, {1} {2}", deptRec.sCity, deptRec.FDState, deptRec.sZip);
                cbDetail.BeginText();
                cbDetail.SetFontAndSize(bfHeading, 8);
                cbDetail.ShowTextAligned(Element.ALIGN_LEFT, sb2.ToString(), iLeft + 80, iTop - iAdjustTop, 0);
                cbDetail.EndText();

                // The phone line is added only when the phone is non-empty, and the cursor moves
                // only in that case. In this branch the cursor is left on the last drawn line, not
                // below it.
                if (deptRec.sPhone.Length > 0)
                {
                    iAdjustTop = iAdjustTop + 10;

                    cbDetail.BeginText();
                    cbDetail.SetFontAndSize(bfHeading, 8);
                    cbDetail.ShowTextAligned(Element.ALIGN_LEFT, deptRec.sPhone, iLeft + 80, iTop - iAdjustTop, 0);
                    cbDetail.EndText();
                }
            }

            //INVOICE
            cbDetail.BeginText();
            // "INVOICE" sits at the right, level with the current cursor, so its height depends on
            // how many address lines came before. Example: a two-line InvoiceAddress leaves the
            // cursor at 32, so it is drawn at iTop - 32.
            cbDetail.SetFontAndSize(bfHeading, 24);
            cbDetail.ShowTextAligned(Element.ALIGN_LEFT, "INVOICE", iRight - 150, iTop - iAdjustTop, 0);
            cbDetail.EndText();



            // The logo path is m_sCWD and the Logo setting joined by plain concatenation, with no
            // separator added. The image is placed at the left margin, 60 units below iTop, and
            // the letterhead text starts 80 units right of iLeft.
            if (myAppSettings.Logo.Length > 0)
            {
                string sLogoPath = m_sCWD + myAppSettings.Logo;
                AddImage(document, sLogoPath, iLeft, iTop - 60);
            }

            // A fixed starting point for the body. WriteInvoiceTable adds 30 to it, and after a
            // page break the headings are redrawn from it.
            iAdjustTop = 80;
        }
        /// <summary>
        /// Builds the priced four-column table for one call and adds up the invoice total as it
        /// goes. The order is: headings, an incident charge, apparatus, personnel by rank, stored
        /// line items, subtotal, local tax, state tax and grand total. Each pricing section is
        /// chosen by an invoiceOptions setting, and any value other than those tested adds neither
        /// rows nor cost. All rows are added to one PdfPTable and drawn one at a time. Because
        /// iAdjust must equal the number of rows added, every AddCell group that completes a row is
        /// followed by iAdjust++ and a WriteSelectedRows call.
        /// </summary>
        private void WriteInvoiceTable(Document document, PdfContentByte cbDetail, CallRecord myCall, NFIRSDepartmentRecord deptRec)
        {
            // Leaves a 30-unit gap below wherever the letterhead left the cursor, which is 110
            // when WriteInvoiceHeader has just run.
            iAdjustTop += 30;
            PdfPTable table = null;
            table = new PdfPTable(4);
            table.TotalWidth = iRight - iLeft;
            table.WidthPercentage = 100;
            table.DefaultCell.HorizontalAlignment = Element.ALIGN_RIGHT;
            table.DefaultCell.VerticalAlignment = Element.ALIGN_TOP;
            table.DefaultCell.BorderWidth = 0.5f;
            table.DefaultCell.Border = Rectangle.LEFT_BORDER | Rectangle.RIGHT_BORDER | Rectangle.TOP_BORDER | Rectangle.BOTTOM_BORDER;
            // Relative column widths: description 45, quantity 15, unit price 20 and total 20.
            float[] widths = new float[] { 45f, 15f, 20f, 20f };
            table.SetWidths(widths);
            int iAdjust = 0;

            //COL HEADINGS
            table.DefaultCell.GrayFill = 0.9f;
            // The grey fill and centring apply to the four heading cells only. They are reset to
            // white and right-aligned straight afterwards, so that numeric cells line up on the
            // right.
            table.DefaultCell.HorizontalAlignment = Element.ALIGN_CENTER;
            table.AddCell(new Phrase("Description", fontBold10));
            table.AddCell(new Phrase("Quantity", fontBold10));
            table.AddCell(new Phrase("Unit Price", fontBold10));
            table.AddCell(new Phrase("Total", fontBold10));
            table.DefaultCell.HorizontalAlignment = Element.ALIGN_RIGHT;
            table.DefaultCell.GrayFill = 1;
            // WriteSelectedRows(0, 1) draws rows 0 through 1 exclusive, meaning only the heading
            // row. iAdjust is then set to 1 so that the next row written is index 1.
            iAdjustTop = (int)iTop - (int)table.WriteSelectedRows(0, 1, iLeft, iTop - iAdjustTop, cbDetail);

            iAdjust = 1;

            // Running pre-tax total, added to by every priced row. The taxes are computed from it
            // later and then added to it as well.
            double dInvoiceTotal = 0;
            //INCIDENT
            if (myAppSettings.invoiceOptions.IncidentRateType == EnumIncidentRateType.FlatRate)
            {
                //FLAT RATE
                table.DefaultCell.HorizontalAlignment = Element.ALIGN_LEFT;
                // A flat incident charge always shows a quantity of 1, with unit price and total
                // both equal to IncidentFlatRate.
                table.AddCell(new Phrase("Incident Flat Rate", font10));
                table.DefaultCell.HorizontalAlignment = Element.ALIGN_RIGHT;
                table.AddCell(new Phrase("1", font10));
                table.AddCell(new Phrase(GetDollarAmount(myAppSettings.invoiceOptions.IncidentFlatRate), font10));
                table.AddCell(new Phrase(GetDollarAmount(myAppSettings.invoiceOptions.IncidentFlatRate), font10));
                dInvoiceTotal += myAppSettings.invoiceOptions.IncidentFlatRate;
                iAdjust++;
                iAdjustTop = (int)iTop - (int)table.WriteSelectedRows(iAdjust - 1, -1, iLeft, iTop - iAdjustTop, cbDetail);
            }
            else if (myAppSettings.invoiceOptions.IncidentRateType == EnumIncidentRateType.EachHour)
            {
                //HOURLY RATE
                double dIncidentHours = GetIncidentHoursForInvoice(myCall);
                // Hours times the per-hour rate. Example: 2.5 hours at 100.00 shows a quantity of
                // "2.50" and a total of 250.00. The quantity is formatted to two decimals, but the
                // total is computed from the unrounded hours.
                double dIncidentTotal = dIncidentHours * myAppSettings.invoiceOptions.IncidentPerHourRate;
                table.DefaultCell.HorizontalAlignment = Element.ALIGN_LEFT;
                table.AddCell(new Phrase("Incident Hourly Rate", font10));
                table.DefaultCell.HorizontalAlignment = Element.ALIGN_RIGHT;
                table.AddCell(new Phrase(dIncidentHours.ToString("F2"), font10));
                table.AddCell(new Phrase(GetDollarAmount(myAppSettings.invoiceOptions.IncidentPerHourRate), font10));
                table.AddCell(new Phrase(GetDollarAmount(dIncidentTotal), font10));

                dInvoiceTotal += dIncidentTotal;
                iAdjust++;
                iAdjustTop = (int)iTop - (int)table.WriteSelectedRows(iAdjust - 1, -1, iLeft, iTop - iAdjustTop, cbDetail);
            }

            List<Apparatus> listApparatus = new List<Apparatus>();
            GetApparausAtCall(myCall, ref listApparatus);

            //APPARATUS
            if (myAppSettings.invoiceOptions.ApparatusRateType == 1)
            {
                //FLAT RATE
                table.DefaultCell.Border = Rectangle.TOP_BORDER | Rectangle.BOTTOM_BORDER;
                table.DefaultCell.HorizontalAlignment = Element.ALIGN_LEFT;
                table.AddCell(new Phrase("APPARATUS", fontBold10));
                table.DefaultCell.HorizontalAlignment = Element.ALIGN_RIGHT;
                table.AddCell(new Phrase("", font10));
                table.AddCell(new Phrase("", font10));
                table.AddCell(new Phrase("", font10));
                table.DefaultCell.Border = Rectangle.LEFT_BORDER | Rectangle.RIGHT_BORDER | Rectangle.TOP_BORDER | Rectangle.BOTTOM_BORDER;
                iAdjust++;
                iAdjustTop = (int)iTop - (int)table.WriteSelectedRows(iAdjust - 1, -1, iLeft, iTop - iAdjustTop, cbDetail);

                foreach (Apparatus ap in listApparatus)
                {
                    // The page check comes before each item row, not before the section title.
                    // When it breaks, the heading row is added and drawn first on the new page,
                    // which uses one extra iAdjust step.
                    if (CheckForPageBreakInvoice(document, cbDetail, deptRec))
                    {
                        //COL HEADINGS
                        table.DefaultCell.GrayFill = 0.9f;
                        table.DefaultCell.HorizontalAlignment = Element.ALIGN_CENTER;
                        table.AddCell(new Phrase("Description", fontBold10));
                        table.AddCell(new Phrase("Quantity", fontBold10));
                        table.AddCell(new Phrase("Unit Price", fontBold10));
                        table.AddCell(new Phrase("Total", fontBold10));
                        table.DefaultCell.HorizontalAlignment = Element.ALIGN_RIGHT;
                        table.DefaultCell.GrayFill = 1;
                        iAdjust++;
                        iAdjustTop = (int)iTop - (int)table.WriteSelectedRows(iAdjust - 1, -1, iLeft, iTop - iAdjustTop, cbDetail);
                    }

                    table.DefaultCell.HorizontalAlignment = Element.ALIGN_LEFT;
                    // One row for each apparatus returned by GetApparausAtCall, charged a quantity
                    // of 1 at that apparatus's own dInvoiceFlatRate.
                    table.AddCell(new Phrase("Apparatus Flat Rate: " + ap.ApparatusName, font10));
                    table.DefaultCell.HorizontalAlignment = Element.ALIGN_RIGHT;
                    table.AddCell(new Phrase("1", font10));
                    table.AddCell(new Phrase(GetDollarAmount(ap.dInvoiceFlatRate), font10));
                    table.AddCell(new Phrase(GetDollarAmount(ap.dInvoiceFlatRate), font10));

                    dInvoiceTotal += ap.dInvoiceFlatRate;

                    iAdjust++;
                    iAdjustTop = (int)iTop - (int)table.WriteSelectedRows(iAdjust - 1, -1, iLeft, iTop - iAdjustTop, cbDetail);
                }
            }
            else if (myAppSettings.invoiceOptions.ApparatusRateType == 2)
            {
                //HOURLY RATE
                table.DefaultCell.Border = Rectangle.TOP_BORDER | Rectangle.BOTTOM_BORDER;
                table.DefaultCell.HorizontalAlignment = Element.ALIGN_LEFT;
                table.AddCell(new Phrase("APPARATUS", fontBold10));
                table.DefaultCell.HorizontalAlignment = Element.ALIGN_RIGHT;
                table.AddCell(new Phrase("", font10));
                table.AddCell(new Phrase("", font10));
                table.AddCell(new Phrase("", font10));
                table.DefaultCell.Border = Rectangle.LEFT_BORDER | Rectangle.RIGHT_BORDER | Rectangle.TOP_BORDER | Rectangle.BOTTOM_BORDER;
                iAdjust++;
                iAdjustTop = (int)iTop - (int)table.WriteSelectedRows(iAdjust - 1, -1, iLeft, iTop - iAdjustTop, cbDetail);

                foreach (Apparatus ap in listApparatus)
                {
                    if (CheckForPageBreakInvoice(document, cbDetail, deptRec))
                    {
                        //COL HEADINGS
                        table.DefaultCell.GrayFill = 0.9f;
                        table.DefaultCell.HorizontalAlignment = Element.ALIGN_CENTER;
                        table.AddCell(new Phrase("Description", fontBold10));
                        table.AddCell(new Phrase("Quantity", fontBold10));
                        table.AddCell(new Phrase("Unit Price", fontBold10));
                        table.AddCell(new Phrase("Total", fontBold10));
                        table.DefaultCell.HorizontalAlignment = Element.ALIGN_RIGHT;
                        table.DefaultCell.GrayFill = 1;
                        iAdjust++;
                        iAdjustTop = (int)iTop - (int)table.WriteSelectedRows(iAdjust - 1, -1, iLeft, iTop - iAdjustTop, cbDetail);
                    }
                    // Hours come from GetApparatusHours for this apparatus and call, and are
                    // multiplied by the apparatus's own per-hour rate. Example: 1.75 h at 80.00
                    // gives 140.00.
                    double dHours = GetApparatusHours(ap.ID, myCall);
                    double dAppTotal = dHours * ap.dInvoicePerHourRate;
                    table.DefaultCell.HorizontalAlignment = Element.ALIGN_LEFT;
                    table.AddCell(new Phrase("Apparatus Hourly Rate: " + ap.ApparatusName, font10));
                    table.DefaultCell.HorizontalAlignment = Element.ALIGN_RIGHT;
                    table.AddCell(new Phrase(dHours.ToString("F2"), font10));
                    table.AddCell(new Phrase(GetDollarAmount(ap.dInvoicePerHourRate), font10));
                    table.AddCell(new Phrase(GetDollarAmount(dAppTotal), font10));

                    dInvoiceTotal += dAppTotal;
                    iAdjust++;
                    iAdjustTop = (int)iTop - (int)table.WriteSelectedRows(iAdjust - 1, -1, iLeft, iTop - iAdjustTop, cbDetail);
                }
            }

            List<Firefighter> listFFsAtCall = new List<Firefighter>();
            // listFFsAtCall is filled here, but the personnel pricing below iterates only the
            // ranks at the call.
            GetFFsAtCall(myCall, ref listFFsAtCall);

            List<FFRank> listRanksAtCall = new List<FFRank>();
            GetRanksAtCall(myCall, ref listRanksAtCall);
            //PERSONNEL
            if (myAppSettings.invoiceOptions.PersonnelRateType == 1)
            {
                //FLAT RATE
                table.DefaultCell.Border = Rectangle.TOP_BORDER | Rectangle.BOTTOM_BORDER;
                // Personnel are billed one row per rank, not one per firefighter.
                table.DefaultCell.HorizontalAlignment = Element.ALIGN_LEFT;
                table.AddCell(new Phrase("PERSONNEL", fontBold10));
                table.DefaultCell.HorizontalAlignment = Element.ALIGN_RIGHT;
                table.AddCell(new Phrase("", font10));
                table.AddCell(new Phrase("", font10));
                table.AddCell(new Phrase("", font10));
                table.DefaultCell.Border = Rectangle.LEFT_BORDER | Rectangle.RIGHT_BORDER | Rectangle.TOP_BORDER | Rectangle.BOTTOM_BORDER;
                iAdjust++;
                iAdjustTop = (int)iTop - (int)table.WriteSelectedRows(iAdjust - 1, -1, iLeft, iTop - iAdjustTop, cbDetail);

                foreach (FFRank rank in listRanksAtCall)
                {
                    if (CheckForPageBreakInvoice(document, cbDetail, deptRec))
                    {
                        //COL HEADINGS
                        table.DefaultCell.GrayFill = 0.9f;
                        table.DefaultCell.HorizontalAlignment = Element.ALIGN_CENTER;
                        table.AddCell(new Phrase("Description", fontBold10));
                        table.AddCell(new Phrase("Quantity", fontBold10));
                        table.AddCell(new Phrase("Unit Price", fontBold10));
                        table.AddCell(new Phrase("Total", fontBold10));
                        table.DefaultCell.HorizontalAlignment = Element.ALIGN_RIGHT;
                        table.DefaultCell.GrayFill = 1;
                        iAdjust++;
                        iAdjustTop = (int)iTop - (int)table.WriteSelectedRows(iAdjust - 1, -1, iLeft, iTop - iAdjustTop, cbDetail);
                    }

                    // The quantity is the number of attendees with this rank, taken from the
                    // call's attendee list. Example: 3 attendees at a 50.00 flat rate give 150.00.
                    // A rank with no matching attendees still prints a row, with a total of 0.
                    int iNumFFs = GetNumFFsWithRank(myCall.m_listAttendees, rank.RankID);
                    double dRankTotal = iNumFFs * rank.FlatRate;

                    table.DefaultCell.HorizontalAlignment = Element.ALIGN_LEFT;
                    table.AddCell(new Phrase("Personnel Flat Rate: " + rank.RankName, font10));
                    table.DefaultCell.HorizontalAlignment = Element.ALIGN_RIGHT;
                    table.AddCell(new Phrase(iNumFFs.ToString(), font10));
                    table.AddCell(new Phrase(GetDollarAmount(rank.FlatRate), font10));
                    table.AddCell(new Phrase(GetDollarAmount(dRankTotal), font10));

                    dInvoiceTotal += dRankTotal;

                    iAdjust++;
                    iAdjustTop = (int)iTop - (int)table.WriteSelectedRows(iAdjust - 1, -1, iLeft, iTop - iAdjustTop, cbDetail);

                }
            }
            else if (myAppSettings.invoiceOptions.PersonnelRateType == 2)
            {
                //HOURLY RATE
                table.DefaultCell.Border = Rectangle.TOP_BORDER | Rectangle.BOTTOM_BORDER;
                // Hourly personnel billing uses the same per-rank rows as the flat-rate branch,
                // with summed hours as the quantity.
                table.DefaultCell.HorizontalAlignment = Element.ALIGN_LEFT;
                table.AddCell(new Phrase("PERSONNEL", fontBold10));
                table.DefaultCell.HorizontalAlignment = Element.ALIGN_RIGHT;
                table.AddCell(new Phrase("", font10));
                table.AddCell(new Phrase("", font10));
                table.AddCell(new Phrase("", font10));
                table.DefaultCell.Border = Rectangle.LEFT_BORDER | Rectangle.RIGHT_BORDER | Rectangle.TOP_BORDER | Rectangle.BOTTOM_BORDER;
                iAdjust++;
                iAdjustTop = (int)iTop - (int)table.WriteSelectedRows(iAdjust - 1, -1, iLeft, iTop - iAdjustTop, cbDetail);

                foreach (FFRank rank in listRanksAtCall)
                {
                    if (CheckForPageBreakInvoice(document, cbDetail, deptRec))
                    {
                        //COL HEADINGS
                        table.DefaultCell.GrayFill = 0.9f;
                        table.DefaultCell.HorizontalAlignment = Element.ALIGN_CENTER;
                        table.AddCell(new Phrase("Description", fontBold10));
                        table.AddCell(new Phrase("Quantity", fontBold10));
                        table.AddCell(new Phrase("Unit Price", fontBold10));
                        table.AddCell(new Phrase("Total", fontBold10));
                        table.DefaultCell.HorizontalAlignment = Element.ALIGN_RIGHT;
                        table.DefaultCell.GrayFill = 1;
                        iAdjust++;
                        iAdjustTop = (int)iTop - (int)table.WriteSelectedRows(iAdjust - 1, -1, iLeft, iTop - iAdjustTop, cbDetail);
                    }

                    // The hours summed over attendees with this rank, multiplied by the rank's
                    // per-hour rate. Example: 6.5 h at 30.00 gives 195.00.
                    double dNumHours = GetNumHoursForRank(myCall.m_listAttendees, rank.RankID);
                    double dRankTotal = dNumHours * rank.PerHourRate;

                    table.DefaultCell.HorizontalAlignment = Element.ALIGN_LEFT;
                    table.AddCell(new Phrase("Personnel Hourly Rate: " + rank.RankName, font10));
                    table.DefaultCell.HorizontalAlignment = Element.ALIGN_RIGHT;
                    table.AddCell(new Phrase(dNumHours.ToString("F2"), font10));
                    table.AddCell(new Phrase(GetDollarAmount(rank.PerHourRate), font10));
                    table.AddCell(new Phrase(GetDollarAmount(dRankTotal), font10));

                    dInvoiceTotal += dRankTotal;

                    iAdjust++;
                    iAdjustTop = (int)iTop - (int)table.WriteSelectedRows(iAdjust - 1, -1, iLeft, iTop - iAdjustTop, cbDetail);

                }
            }

            //INVOICE LINE ITEMS
            List<InvoiceLineItemForCall> listInvLines = new List<InvoiceLineItemForCall>();
            // Stored line items for this call are loaded by call record ID. The LINE ITEMS title
            // row is added only if at least one exists.
            myDB.GetInvoiceLineItemsForCall(ref listInvLines, myCall.m_iCallRecordID);
            if (listInvLines.Count > 0)
            {
                table.DefaultCell.Border = Rectangle.TOP_BORDER | Rectangle.BOTTOM_BORDER;
                table.DefaultCell.HorizontalAlignment = Element.ALIGN_LEFT;
                table.AddCell(new Phrase("LINE ITEMS", fontBold10));
                table.DefaultCell.HorizontalAlignment = Element.ALIGN_RIGHT;
                table.AddCell(new Phrase("", font10));
                table.AddCell(new Phrase("", font10));
                table.AddCell(new Phrase("", font10));
                table.DefaultCell.Border = Rectangle.LEFT_BORDER | Rectangle.RIGHT_BORDER | Rectangle.TOP_BORDER | Rectangle.BOTTOM_BORDER;
                iAdjust++;
                iAdjustTop = (int)iTop - (int)table.WriteSelectedRows(iAdjust - 1, -1, iLeft, iTop - iAdjustTop, cbDetail);

                foreach (InvoiceLineItemForCall inv in listInvLines)
                {
                    if (CheckForPageBreakInvoice(document, cbDetail, deptRec))
                    {
                        //COL HEADINGS
                        table.DefaultCell.GrayFill = 0.9f;
                        table.DefaultCell.HorizontalAlignment = Element.ALIGN_CENTER;
                        table.AddCell(new Phrase("Description", fontBold10));
                        table.AddCell(new Phrase("Quantity", fontBold10));
                        table.AddCell(new Phrase("Unit Price", fontBold10));
                        table.AddCell(new Phrase("Total", fontBold10));
                        table.DefaultCell.HorizontalAlignment = Element.ALIGN_RIGHT;
                        table.DefaultCell.GrayFill = 1;
                        iAdjust++;
                        iAdjustTop = (int)iTop - (int)table.WriteSelectedRows(iAdjust - 1, -1, iLeft, iTop - iAdjustTop, cbDetail);
                    }
                    // The unit amount is looked up by line-item ID and multiplied by the quantity.
                    // Example: 4 units at 12.50 give 50.00. The unit price cell below is formatted
                    // with the current culture's currency format ("c"), while the total cell uses
                    // GetDollarAmount.
                    double dLineItemTot = GetInvoiceLineItemAmountByID(inv.InvoiceLineItemID) * inv.Quantity;
                    table.DefaultCell.HorizontalAlignment = Element.ALIGN_LEFT;
                    table.AddCell(new Phrase(GetInvoiceLineItemDescription(inv.InvoiceLineItemID), font10));
                    table.DefaultCell.HorizontalAlignment = Element.ALIGN_RIGHT;
                    table.AddCell(new Phrase(inv.Quantity.ToString(), font10));
                    table.AddCell(new Phrase(GetInvoiceLineItemAmountByID(inv.InvoiceLineItemID).ToString("c"), font10));
                    table.AddCell(new Phrase(GetDollarAmount(dLineItemTot), font10));

                    dInvoiceTotal += dLineItemTot;

                    iAdjust++;
                    iAdjustTop = (int)iTop - (int)table.WriteSelectedRows(iAdjust - 1, -1, iLeft, iTop - iAdjustTop, cbDetail);
                }
            }

            // Checked before the subtotal so that, if it starts a new page, the totals block is
            // preceded by the column headings there.
            if (CheckForPageBreakInvoice(document, cbDetail, deptRec))
            {
                //COL HEADINGS
                table.DefaultCell.GrayFill = 0.9f;
                table.DefaultCell.HorizontalAlignment = Element.ALIGN_CENTER;
                table.AddCell(new Phrase("Description", fontBold10));
                table.AddCell(new Phrase("Quantity", fontBold10));
                table.AddCell(new Phrase("Unit Price", fontBold10));
                table.AddCell(new Phrase("Total", fontBold10));
                table.DefaultCell.HorizontalAlignment = Element.ALIGN_RIGHT;
                table.DefaultCell.GrayFill = 1;
                iAdjust++;
                iAdjustTop = (int)iTop - (int)table.WriteSelectedRows(iAdjust - 1, -1, iLeft, iTop - iAdjustTop, cbDetail);
            }
            //SUBTOTAL
            table.DefaultCell.Border = Rectangle.TOP_BORDER;
            // The two blank leading cells carry only a top border, closing the box under the last
            // item row. The label and amount cells get the full box.
            table.AddCell(new Phrase("", font10));
            table.AddCell(new Phrase("", font10));
            table.DefaultCell.Border = Rectangle.LEFT_BORDER | Rectangle.RIGHT_BORDER | Rectangle.TOP_BORDER | Rectangle.BOTTOM_BORDER;
            table.AddCell(new Phrase("Subtotal:", font10));
            table.AddCell(new Phrase(GetDollarAmount(dInvoiceTotal), font10));
            iAdjust++;
            iAdjustTop = (int)iTop - (int)table.WriteSelectedRows(iAdjust - 1, -1, iLeft, iTop - iAdjustTop, cbDetail);

            //LOCAL TAX
            double dLocalTax = 0;
            // Both tax amounts are taken as percentages of the same pre-tax subtotal, computed
            // before either is added. Example: subtotal 200.00, local 2.5 and state 6 give 5.00
            // and 12.00, for a grand total of 217.00.
            double dStateTax = 0;
            if (myAppSettings.invoiceOptions.LocalTaxRate > 0)
            {
                dLocalTax = myAppSettings.invoiceOptions.LocalTaxRate * dInvoiceTotal / 100.0;
            }
            if (myAppSettings.invoiceOptions.StateTaxRate > 0)
            {
                dStateTax = myAppSettings.invoiceOptions.StateTaxRate * dInvoiceTotal / 100.0;
            }
            // A zero or negative rate leaves the tax at 0, so no row is printed for it.
            if (dLocalTax > 0)
            {
                // The result is ignored. After a break at this point, the tax row is drawn on the
                // new page without a repeated heading row.
                CheckForPageBreakInvoice(document, cbDetail, deptRec);
                StringBuilder sb = new StringBuilder();
                // The label depends on the Canadian setting. Canadian invoices show HST when the
                // HST option is on and PST otherwise. Others show "Local Tax". The rate is
                // formatted to two decimals, for example "Local Tax (2.50%):".
                sb.AppendFormat("{0} ({1}%):",
                    myAppSettings.Canadian ? myAppSettings.invoiceOptions.HST ? "HST" : "PST" : "Local Tax",
                    myAppSettings.invoiceOptions.LocalTaxRate.ToString("F2"));
                // The leading cells have no border at all, so the tax and total rows appear as
                // label and amount boxes under the last two columns.
                table.DefaultCell.Border = Rectangle.NO_BORDER;
                table.AddCell(new Phrase("", font10));
                table.AddCell(new Phrase("", font10));

                table.DefaultCell.Border = Rectangle.LEFT_BORDER | Rectangle.RIGHT_BORDER | Rectangle.TOP_BORDER | Rectangle.BOTTOM_BORDER;
                table.AddCell(new Phrase(sb.ToString(), font10));
                table.AddCell(new Phrase(GetDollarAmount(dLocalTax), font10));
                iAdjust++;
                iAdjustTop = (int)iTop - (int)table.WriteSelectedRows(iAdjust - 1, -1, iLeft, iTop - iAdjustTop, cbDetail);
                // Tax is added to the running total only after its row is drawn, which keeps the
                // subtotal row showing the pre-tax figure.
                dInvoiceTotal += dLocalTax;
            }

            //STATE TAX
            if (dStateTax > 0 && !myAppSettings.invoiceOptions.HST)
            {
                // The state tax row is skipped whenever the HST option is set, even though
                // StateTaxRate is positive. Its label is "GST" for Canadian settings and "State
                // Tax" otherwise.
                CheckForPageBreakInvoice(document, cbDetail, deptRec);
                StringBuilder sb = new StringBuilder();
                sb.AppendFormat("{0} ({1}%):", myAppSettings.Canadian ? "GST" : "State Tax", myAppSettings.invoiceOptions.StateTaxRate.ToString("F2"));
                table.DefaultCell.Border = Rectangle.NO_BORDER;
                table.AddCell(new Phrase("", font10));
                table.AddCell(new Phrase("", font10));
                table.DefaultCell.Border = Rectangle.LEFT_BORDER | Rectangle.RIGHT_BORDER | Rectangle.TOP_BORDER | Rectangle.BOTTOM_BORDER;
                table.AddCell(new Phrase(sb.ToString(), font10));
                table.AddCell(new Phrase(GetDollarAmount(dStateTax), font10));
                iAdjust++;
                iAdjustTop = (int)iTop - (int)table.WriteSelectedRows(iAdjust - 1, -1, iLeft, iTop - iAdjustTop, cbDetail);
                dInvoiceTotal += dStateTax;
            }

            //GRAND TOTAL
            CheckForPageBreakInvoice(document, cbDetail, deptRec);
            // The grand total is the subtotal plus any printed tax, shown in bold. As with the
            // taxes, the page-break result is not used to repeat the headings.
            table.DefaultCell.Border = Rectangle.NO_BORDER;
            table.AddCell(new Phrase("", font10));
            table.AddCell(new Phrase("", font10));
            table.DefaultCell.Border = Rectangle.LEFT_BORDER | Rectangle.RIGHT_BORDER | Rectangle.TOP_BORDER | Rectangle.BOTTOM_BORDER;
            table.AddCell(new Phrase("Grand Total:", fontBold10));
            table.AddCell(new Phrase(GetDollarAmount(dInvoiceTotal), fontBold10));
            iAdjust++;

            iAdjustTop = (int)iTop - (int)table.WriteSelectedRows(iAdjust - 1, -1, iLeft, iTop - iAdjustTop, cbDetail);
        }

        /// <summary>
        /// Linear search returning true on the first firefighter whose FFID equals iID. It returns
        /// false for an empty list.
        /// </summary>
        private bool FFInList(int iID, List<Firefighter> listFFsAtCall)
        {
            bool bRet = false;
            foreach (Firefighter ff in listFFsAtCall)
            {
                if (ff.FFID == iID)
                {
                    bRet = true;
                    break;
                }
            }
            return bRet;
        }
    }
}
