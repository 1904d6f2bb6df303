/*
 * Draws the NFIRS fire, structure and civilian-casualty sections of a call report onto a PDF
 * content layer at absolute positions. Most sections are a grid with a value row and, under it, a
 * gray row of captions. The first column holds the section label. Each method either builds its
 * own PdfPTable and writes it at iTop - iAdjustTop, or fills the shared listColumnWidths,
 * listValues and listTitles fields and hands them to WriteTable. Each call starts where the
 * previous one left iAdjustTop, so callers must invoke the methods in layout order. WriteFireF and
 * WriteFireH also call CheckForPageBreak between their parts and write a "Continued" header when
 * it returns true.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Web.Mail;
using System.Text;
using System.Net.Mail;

using FentaRen.AppSettings;
using FentaRen.Logging;

using iTextSharp.text;
using iTextSharp.text.pdf;

using iTextSharp.text.xml;
using MySql.Data.MySqlClient;
using System.Security.Cryptography.X509Certificates;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Net.Security;

namespace FentaRen.PlugIns.Incentives
{
    // We are deriving from the UserControl Class
    public partial class EditNFIRSCallControl : UserControl
    {
        /// <summary>
        /// Draws section E1 as one three-column table. The value row holds the label, the
        /// cause-of-ignition text and the exposure-report check, and a gray caption row sits under
        /// it. The table is written at the current offset, and iAdjustTop ends five points below
        /// its bottom edge.
        /// </summary>
        private void WriteFireE1(Document document, PdfContentByte cbDetail, DataRow myRow)
        {
            PdfPTable t;
            t = new PdfPTable(3);
            // Writing a table at an absolute position with WriteSelectedRows needs TotalWidth, so
            // the table spans exactly from iLeft to iRight. The widths array below is relative:
            // 10/60/30 gives the label column one tenth of that span.
            t.TotalWidth = iRight - iLeft;
            t.WidthPercentage = 100;
            t.DefaultCell.HorizontalAlignment = Element.ALIGN_LEFT;
            t.DefaultCell.VerticalAlignment = Element.ALIGN_TOP;
            t.DefaultCell.BorderWidth = 0.5F;
            t.DefaultCell.Border = PdfPCell.BOX;
            float[] widths = new float[] { 10f, 60f, 30f };
            t.SetWidths(widths);
            t.AddCell(new Phrase("E1", fontBold10));
            t.AddCell(new Phrase(NFIRSEnterFrm.GetCauseOfIgnition(GetStringRowValue(myRow, "CauseOfIgnition")), font8));
            // When the flag is true the cell holds the character "4" in fontSymbol; when it is
            // false the cell is left empty.
            t.AddCell(new Phrase(GetBoolRowValue(myRow, "ExposureReport") ? "4" : "", fontSymbol));
            // The caption row starts with a blank, unshaded cell under the label, so only the
            // captions themselves are gray.
            t.AddCell(new Phrase("", font6));
            // DefaultCell settings apply only to cells added after they are set. That is why the
            // gray fill (0.90, a light gray) is switched on between the value row and the captions
            // and switched back to 1 afterwards.
            t.DefaultCell.GrayFill = 0.90f;
            t.AddCell(new Phrase("Cause of ignition", font6));
            t.AddCell(new Phrase("Check if this is an exposure report", font6));
            t.DefaultCell.GrayFill = 1f;
            // WriteSelectedRows draws every row with its top edge at iTop - iAdjustTop and returns
            // the y of the bottom edge. Subtracting that from iTop turns it back into a distance
            // from the top. Example: iTop 750 and iAdjustTop 100 with a 30-point table draws from
            // y 650 and returns 620, giving iAdjustTop 130. The int casts drop fractions.
            iAdjustTop = (int)iTop - (int)t.WriteSelectedRows(0, -1, iLeft, iTop - iAdjustTop, cbDetail);
            // Leaves a five-point gap before the next section.
            iAdjustTop += 5;
        }

        /// <summary>
        /// Draws section E2 with one value row and one caption row for each code in the
        /// ';'-separated FactorsContributingToIgnition field. NFIRSEnterFrm turns each code into
        /// display text. Empty elements are skipped and do not advance the caption counter.
        /// </summary>
        private void WriteFireE2(Document document, PdfContentByte cbDetail, DataRow myRow)
        {
            PdfPTable t;
            t = new PdfPTable(2);
            t.TotalWidth = iRight - iLeft;
            t.WidthPercentage = 100;
            t.DefaultCell.HorizontalAlignment = Element.ALIGN_LEFT;
            t.DefaultCell.VerticalAlignment = Element.ALIGN_TOP;
            t.DefaultCell.BorderWidth = 0.5F;
            t.DefaultCell.Border = PdfPCell.BOX;
            float[] widths = new float[] { 10f, 90f };
            t.SetWidths(widths);
            // The string is split without trimming. A trailing ';' therefore yields an empty last
            // element, which is skipped but still counted in the length of parts.
            string [] parts = GetStringRowValue(myRow, "FactorsContributingToIgnition").Split(new char[] { ';' });
            bool bFirst = true;
            int iCount = 1;
            foreach (string sPart in parts)
            {
                if (sPart.Length > 0)
                {
                    string sItem = NFIRSEnterFrm.GetFactorContributingToIgnition(sPart);
                    // Only the first factor shows the E2 label in a boxed cell. Later factors get
                    // a blank label cell with only left and right borders, so the label column
                    // reads as one tall cell.
                    if (bFirst)
                    {
                        t.AddCell(new Phrase("E2", fontBold10));
                        bFirst = false;
                    }
                    else
                    {
                        t.DefaultCell.Border = PdfPCell.LEFT_BORDER | PdfPCell.RIGHT_BORDER;
                        t.AddCell(new Phrase("", fontBold10));
                        t.DefaultCell.Border = PdfPCell.BOX;
                    }
                       
                    t.AddCell(new Phrase(sItem, font8));
                    // Decides whether the caption row's label cell closes the label column with a
                    // bottom border. The test uses the length minus one, which matches the last
                    // factor when the list ends in ';'. For example, "3;5;" splits into three
                    // elements, and factor 5 has iCount 2.
                    if (iCount == parts.GetLength(0) - 1)
                    {
                        t.DefaultCell.Border = PdfPCell.LEFT_BORDER | PdfPCell.RIGHT_BORDER | PdfPCell.BOTTOM_BORDER;
                    }
                    else
                    {
                        t.DefaultCell.Border = PdfPCell.LEFT_BORDER | PdfPCell.RIGHT_BORDER;
                    }
                    t.AddCell(new Phrase("", font6));
                    // Border returns to BOX so the gray caption cell is fully boxed. Only the
                    // label-column cells use partial borders.
                    t.DefaultCell.Border = PdfPCell.BOX;
                    t.DefaultCell.GrayFill = 0.90f;
                    // The captions are numbered from 1 in the order the codes are stored, e.g.
                    // "Factor contributing to ignition 2".
                    t.AddCell(new Phrase("Factor contributing to ignition " + iCount, font6));
                    t.DefaultCell.GrayFill = 1f;
                    iCount++;
                }
            }
            // All rows are drawn in one call once the loop has built them.
            iAdjustTop = (int)iTop - (int)t.WriteSelectedRows(0, -1, iLeft, iTop - iAdjustTop, cbDetail);
            iAdjustTop += 5;
        }

        /// <summary>
        /// Draws section E3 from the ';'-separated HumanFactors codes, with a value row and a
        /// caption row for each code. Code "7" gets three extra columns: estimated age and a
        /// Male/Female check pair. Any other code's text spans the four columns after the label.
        /// </summary>
        private void WriteFireE3(Document document, PdfContentByte cbDetail, DataRow myRow)
        {
            PdfPTable t;
            t = new PdfPTable(5);
            t.TotalWidth = iRight - iLeft;
            t.WidthPercentage = 100;
            t.DefaultCell.HorizontalAlignment = Element.ALIGN_LEFT;
            t.DefaultCell.VerticalAlignment = Element.ALIGN_TOP;
            t.DefaultCell.BorderWidth = 0.5F;
            t.DefaultCell.Border = PdfPCell.BOX;
            float[] widths = new float[] { 10f, 50f, 20f, 10f, 10f};
            t.SetWidths(widths);
            // Trailing ';' characters are trimmed before splitting, so here the last code is
            // element number parts.Length, which the last-row checks below compare against. Empty
            // elements between two separators are still skipped.
            string [] parts = GetStringRowValue(myRow, "HumanFactors").TrimEnd(new char[]{';'}).Split(new char[] { ';' });
            bool bFirst = true;
            int iCount = 1;
            foreach (string sPart in parts)
            {
                if (sPart.Length > 0)
                {
                    string sItem = NFIRSEnterFrm.GetHumanFactorContributingToIgnition(sPart);
                    if (bFirst)
                    {
                        t.AddCell(new Phrase("E3", fontBold10));
                        bFirst = false;
                    }
                    else
                    {
                        t.DefaultCell.Border = PdfPCell.LEFT_BORDER | PdfPCell.RIGHT_BORDER;
                        t.AddCell(new Phrase("", fontBold10));
                        t.DefaultCell.Border = PdfPCell.BOX;
                    }
                    // The two branches below lay out the same two rows with different column use;
                    // each still fills all five columns of both rows.
                    if (sPart != "7")
                    {
                        // A cell built directly does not take the DefaultCell settings. That is
                        // why the span of 4, and the gray fill of the caption below, are set on
                        // the cell itself.
                        PdfPCell c = new PdfPCell(new Phrase(sItem, font8));
                        c.Colspan = 4;
                        t.AddCell(c);
                        // With the list trimmed, iCount equals the element count on the final
                        // code, so only that caption row's label cell gets a bottom border.
                        if (iCount == parts.GetLength(0))
                        {
                            t.DefaultCell.Border = PdfPCell.LEFT_BORDER | PdfPCell.RIGHT_BORDER | PdfPCell.BOTTOM_BORDER;
                        }
                        else
                        {
                            t.DefaultCell.Border = PdfPCell.LEFT_BORDER | PdfPCell.RIGHT_BORDER;
                        }
                        t.AddCell(new Phrase("", fontBold10));
                        t.DefaultCell.Border = PdfPCell.BOX;
                        c = new PdfPCell(new Phrase("Human factor contributing to ignition " + iCount, font6));
                        c.Colspan = 4;
                        c.GrayFill = 0.90F;
                        t.AddCell(c);
                    }
                    else
                    {
                        t.AddCell(new Phrase(sItem, font8));
                        // Age and sex come from fields of the row, not from the code. Every "7"
                        // entry in the list would therefore show the same values.
                        t.AddCell(new Phrase(GetStringRowValue(myRow, "EstimatedAgeOfPersonInvolved"), font8));
                        // The Male and Female cells use opposite tests of IsMale, so exactly one
                        // of the two shows the "4" character.
                        t.AddCell(new Phrase(GetBoolRowValue(myRow, "IsMale") ? "4" : "", fontSymbol));
                        t.AddCell(new Phrase(GetBoolRowValue(myRow, "IsMale") ? "" : "4", fontSymbol));
                        if (iCount == parts.GetLength(0))
                        {
                            t.DefaultCell.Border = PdfPCell.LEFT_BORDER | PdfPCell.RIGHT_BORDER | PdfPCell.BOTTOM_BORDER;
                        }
                        else
                        {
                            t.DefaultCell.Border = PdfPCell.LEFT_BORDER | PdfPCell.RIGHT_BORDER;
                        }
                        t.AddCell(new Phrase("", fontBold10));
                        t.DefaultCell.Border = PdfPCell.BOX;
                        t.DefaultCell.GrayFill = 0.90f;
                        t.AddCell(new Phrase("Human factor contributing to ignition " + iCount, font6));
                        t.AddCell(new Phrase("Estimated Age", font6));
                        t.AddCell(new Phrase("Male", font6));
                        t.AddCell(new Phrase("Female", font6));
                        t.DefaultCell.GrayFill = 1f;
                    }
                    iCount++;
                }
            }
            iAdjustTop = (int)iTop - (int)t.WriteSelectedRows(0, -1, iLeft, iTop - iAdjustTop, cbDetail);
            iAdjustTop += 5;
        }

        /// <summary>
        /// Draws section F. The F1 equipment row comes first. Unless EquipmentInvolvedNone is set,
        /// it is followed by the brand/model/serial/year table and the F2/F3 power-source row. A
        /// page-break check runs between parts; myCall is used only for those checks.
        /// </summary>
        private void WriteFireF(Document document, PdfContentByte cbDetail, DataRow myRow, CallRecord myCall)
        {
            bool bEquipmentInvolvedNone = GetBoolRowValue(myRow, "EquipmentInvolvedNone");
            PdfPTable t;
            t = new PdfPTable(2);
            t.TotalWidth = iRight - iLeft;
            t.WidthPercentage = 100;
            t.DefaultCell.HorizontalAlignment = Element.ALIGN_LEFT;
            t.DefaultCell.VerticalAlignment = Element.ALIGN_TOP;
            t.DefaultCell.BorderWidth = 0.5F;
            t.DefaultCell.Border = PdfPCell.BOX;
            float[] widths = new float[] { 10f, 90f };
            t.SetWidths(widths);
            t.AddCell(new Phrase("F1", fontBold10));
            t.AddCell(new Phrase(NFIRSEnterFrm.GetEquipmentInvolved(GetStringRowValue(myRow, "EquipmentInvolvedInIgnition")), font8));
            // If details follow, the caption row's label cell is left open at the bottom so the
            // label column runs on into the equipment table. If EquipmentInvolvedNone is set, the
            // cell gets a bottom border and the section ends here.
            if (!bEquipmentInvolvedNone)
            {
                t.DefaultCell.Border = PdfPCell.LEFT_BORDER | PdfPCell.RIGHT_BORDER;
            }
            else
            {
                t.DefaultCell.Border = PdfPCell.LEFT_BORDER | PdfPCell.RIGHT_BORDER | PdfPCell.BOTTOM_BORDER;
            }
            t.AddCell(new Phrase("", font6));
            t.DefaultCell.Border = PdfPCell.BOX;
            t.DefaultCell.GrayFill = 0.90F;
            t.AddCell(new Phrase("Equipment involved", font6));
            t.DefaultCell.GrayFill = 1F;
            // No five-point gap is added after F1, so the equipment table drawn next sits directly
            // below it and the label-column borders line up.
            iAdjustTop = (int)iTop - (int)t.WriteSelectedRows(0, -1, iLeft, iTop - iAdjustTop, cbDetail);
            // If not enough room on page, start a new page first.
            if (CheckForPageBreak(document, cbDetail,myCall))
            {
                // Also add header
                WriteRoundRectangle(document, cbDetail, "NFIRS-2 Fire - Continued");
            }
            if (!bEquipmentInvolvedNone)
            {
                // The equipment table ends with its own five-point gap before F2/F3 is drawn.
                WriteEquipmentInvolved(document, cbDetail, myRow);
                // If not enough room on page, start a new page first.
                if (CheckForPageBreak(document, cbDetail,myCall))
                {
                    // Also add header
                    WriteRoundRectangle(document, cbDetail, "NFIRS-2 Fire - Continued");
                }
                WriteFireF2F3(document, cbDetail, myRow);
            }
            else
            {
                // The gap is added only on the no-equipment path, because the other path gets its
                // spacing from the tables drawn after F1.
                iAdjustTop += 5;
            }
        }

        /// <summary>
        /// Draws the equipment detail rows that continue F1. The label column stays blank, open at
        /// the top and closed at the bottom in the caption row. The other four columns print brand,
        /// model, serial number and year exactly as stored.
        /// </summary>
        private void WriteEquipmentInvolved(Document document, PdfContentByte cbDetail, DataRow myRow)
        {
            PdfPTable t;
            t = new PdfPTable(5);
            t.TotalWidth = iRight - iLeft;
            t.WidthPercentage = 100;
            t.DefaultCell.HorizontalAlignment = Element.ALIGN_LEFT;
            t.DefaultCell.VerticalAlignment = Element.ALIGN_TOP;
            t.DefaultCell.BorderWidth = 0.5F;
            t.DefaultCell.Border = PdfPCell.BOX;
            float[] widths = new float[] { 10f, 25f, 25f, 25f, 15f};
            t.SetWidths(widths);
            // Left and right borders only, so this cell reads as the continuation of F1's label
            // cell above.
            t.DefaultCell.Border = PdfPCell.LEFT_BORDER | PdfPCell.RIGHT_BORDER;
            t.AddCell(new Phrase("", fontBold10));
            t.DefaultCell.Border = PdfPCell.BOX;
            t.AddCell(new Phrase(GetStringRowValue(myRow, "EquipmentInvolvedBrand"), font8));
            t.AddCell(new Phrase(GetStringRowValue(myRow, "EquipmentInvolvedModel"), font8));
            t.AddCell(new Phrase(GetStringRowValue(myRow, "EquipmentInvolvedSerialNumber"), font8));
            t.AddCell(new Phrase(GetStringRowValue(myRow, "EquipmentInvolvedYear"), font8));
            // The caption row's label cell gets the bottom border that closes the F label column.
            t.DefaultCell.Border = PdfPCell.LEFT_BORDER | PdfPCell.RIGHT_BORDER | PdfPCell.BOTTOM_BORDER;
            t.AddCell(new Phrase("", font6));
            t.DefaultCell.Border = PdfPCell.BOX;
            t.DefaultCell.GrayFill = 0.90F;
            t.AddCell(new Phrase("Brand", font6));
            t.AddCell(new Phrase("Model", font6));
            t.AddCell(new Phrase("Serial #", font6));
            t.AddCell(new Phrase("Year", font6));
            t.DefaultCell.GrayFill = 1F;
            iAdjustTop = (int)iTop - (int)t.WriteSelectedRows(0, -1, iLeft, iTop - iAdjustTop, cbDetail);
            iAdjustTop += 5;
        }

        /// <summary>
        /// Builds the F2/F3 row from the shared list fields and WriteTable rather than a local
        /// table.
        /// </summary>
        private void WriteFireF2F3(Document document, PdfContentByte cbDetail, DataRow myRow)
        {
            bool bEquipmentInvolvedPortable = GetBoolRowValue(myRow, "EquipmentInvolvedPortable");

            // ClearTableArrays must run first because every section drawn through WriteTable
            // reuses the three lists; otherwise they would still hold the previous section's
            // cells.
            ClearTableArrays();
            listColumnWidths.Add(10f);
            listColumnWidths.Add(45f);
            listColumnWidths.Add(45f);
            listValues.Add("F2/F3");
            listValues.Add(NFIRSEnterFrm.GetEquipmentPowerSource(GetStringRowValue(myRow, "EquipmentInvolvedPowerSource")));
            // Any false value of the flag prints "2 - Stationary".
            listValues.Add(bEquipmentInvolvedPortable ? "1 - Portable" : "2 - Stationary");
            listTitles.Add("");
            listTitles.Add("Equipment power source");
            listTitles.Add("Equipment portability");
            // The column count of 3 must match the three widths, values and titles added above.
            WriteTable(document, cbDetail, 3, listColumnWidths, listValues, listTitles, true);
        }

        /// <summary>
        /// Draws section G from the ';'-separated FireSuppressionFactors codes. Unlike E2 and E3,
        /// it draws each row as soon as the row is complete instead of building the whole table
        /// first.
        /// </summary>
        private void WriteFireG(Document document, PdfContentByte cbDetail, DataRow myRow)
        {
            PdfPTable t;
            t = new PdfPTable(2);
            t.TotalWidth = iRight - iLeft;
            t.WidthPercentage = 100;
            t.DefaultCell.HorizontalAlignment = Element.ALIGN_LEFT;
            t.DefaultCell.VerticalAlignment = Element.ALIGN_TOP;
            t.DefaultCell.BorderWidth = 0.5F;
            t.DefaultCell.Border = PdfPCell.BOX;
            float[] widths = new float[] { 10f, 90f };
            t.SetWidths(widths);
            string[] parts = GetStringRowValue(myRow, "FireSuppressionFactors").TrimEnd(new char[] { ';' }).Split(new char[] { ';' });
            bool bFirst = true;
            int iCount = 1;
            // Counts the rows added to t so far, so iTotalParts - 1 is the index of the row just
            // completed.
            int iTotalParts = 0;
            foreach (string sPart in parts)
            {
                if (sPart.Length > 0)
                {
                    string sItem = NFIRSEnterFrm.GetFireSuppressionFactor(sPart);
                    if (bFirst)
                    {
                        t.AddCell(new Phrase("G", fontBold10));
                        bFirst = false;
                    }
                    else
                    {
                        t.DefaultCell.Border = PdfPCell.LEFT_BORDER | PdfPCell.RIGHT_BORDER;
                        t.AddCell(new Phrase("", fontBold10));
                        t.DefaultCell.Border = PdfPCell.BOX;
                    }
                    t.AddCell(new Phrase(sItem, font8));
                    iTotalParts++;
                    // Writing from index iTotalParts - 1 to the end draws only the row just
                    // completed, at the current offset, and moves the offset below it. Example:
                    // the first factor's value row is row 0; its caption row becomes row 1 and is
                    // drawn by the second call.
                    iAdjustTop = (int)iTop - (int)t.WriteSelectedRows(iTotalParts - 1, -1, iLeft, iTop - iAdjustTop, cbDetail);
                    // A row already drawn is not redrawn, so this border choice affects only the
                    // caption row's label cell. With the trailing ';' trimmed, iCount equals the
                    // length of parts on the last factor.
                    if (iCount == parts.GetLength(0))
                    {
                        t.DefaultCell.Border = PdfPCell.LEFT_BORDER | PdfPCell.RIGHT_BORDER | PdfPCell.BOTTOM_BORDER;
                    }
                    else
                    {
                        t.DefaultCell.Border = PdfPCell.LEFT_BORDER | PdfPCell.RIGHT_BORDER;
                    }
                    t.AddCell(new Phrase("", font6));
                    t.DefaultCell.Border = PdfPCell.BOX;
                    t.DefaultCell.GrayFill = 0.90f;
                    t.AddCell(new Phrase("Fire suppression factor " + iCount, font6));
                    t.DefaultCell.GrayFill = 1f;
                    iCount++;
                    iTotalParts++;
                    // Draws just the caption row and advances iAdjustTop below it, ready for the
                    // next factor's value row.
                    iAdjustTop = (int)iTop - (int)t.WriteSelectedRows(iTotalParts - 1, -1, iLeft, iTop - iAdjustTop, cbDetail);
                }
            }
            // One five-point gap after the whole section, not after each factor.
            iAdjustTop += 5;
        }

        /// <summary>
        /// Draws the H1 mobile-property row with its own five-point gap, checks for a page break,
        /// then draws H2 through WriteFireH2 unless MobilePropertyInvolvedNone is set.
        /// </summary>
        private void WriteFireH(Document document, PdfContentByte cbDetail, DataRow myRow, CallRecord myCall)
        {
            bool bMobilePropertyInvolvedNone = GetBoolRowValue(myRow, "MobilePropertyInvolvedNone");
            PdfPTable t;
            t = new PdfPTable(2);
            t.TotalWidth = iRight - iLeft;
            t.WidthPercentage = 100;
            t.DefaultCell.HorizontalAlignment = Element.ALIGN_LEFT;
            t.DefaultCell.VerticalAlignment = Element.ALIGN_TOP;
            t.DefaultCell.BorderWidth = 0.5F;
            t.DefaultCell.Border = PdfPCell.BOX;
            float[] widths = new float[] { 10f, 90f };
            t.SetWidths(widths);
            t.AddCell(new Phrase("H1", fontBold10));
            t.AddCell(new Phrase(NFIRSEnterFrm.GetMobilePropertyInvolved(GetStringRowValue(myRow, "MobilePropertyInvolved")), font8));
            t.AddCell(new Phrase("", font6));
            t.DefaultCell.GrayFill = 0.90F;
            t.AddCell(new Phrase("Mobile property involved", font6));
            t.DefaultCell.GrayFill = 1F;
            iAdjustTop = (int)iTop - (int)t.WriteSelectedRows(0, -1, iLeft, iTop - iAdjustTop, cbDetail);
            iAdjustTop += 5;
            if (CheckForPageBreak(document, cbDetail, myCall))
            {
                // If not enough room on page, start a new page first.
                // Also add header
                WriteRoundRectangle(document, cbDetail, "NFIRS-2 Fire - Continued");
            }
            if (!bMobilePropertyInvolvedNone)
            {
                WriteFireH2(document, cbDetail, myRow, myCall);
            }
        }

        /// <summary>
        /// Draws section I. I1 is always written. I2 (building status) is added only when
        /// StructureType reads as 1 or 2. I3/I4 always follows.
        /// </summary>
        private void WriteStructureI(Document document, PdfContentByte cbDetail, DataRow myRow)
        {
            // The same field is read twice: as an int here to decide on I2, and as a string below
            // for the display lookup on the I1 row.
            int iStructureType = GetIntRowValue(myRow, "StructureType");

            ClearTableArrays();
            listColumnWidths.Add(10f);
            listColumnWidths.Add(90f);
            listValues.Add("I1");
            listValues.Add(NFIRSEnterFrm.GetStructureType(GetStringRowValue(myRow, "StructureType")));
            listTitles.Add("");
            listTitles.Add("Structure Type");
            WriteTable(document, cbDetail, 2, listColumnWidths, listValues, listTitles, true);
            
            if ((iStructureType == 1) || (iStructureType == 2))
            {
                WriteStructureI2(document, cbDetail, myRow);
            }
            // Runs for every structure type, after I2 when I2 is present.
            WriteStructureI3I4(document, cbDetail, myRow);
        }

        /// <summary>
        /// Draws J1/J2 in one four-column row. The story of fire origin is printed as stored, next
        /// to a below-grade check and the fire-spread text from NFIRSEnterFrm.
        /// </summary>
        private void WriteStructureJ1J2(Document document, PdfContentByte cbDetail, DataRow myRow)
        {
            PdfPTable t;
            t = new PdfPTable(4);
            t.TotalWidth = iRight - iLeft;
            t.WidthPercentage = 100;
            t.DefaultCell.HorizontalAlignment = Element.ALIGN_LEFT;
            t.DefaultCell.VerticalAlignment = Element.ALIGN_TOP;
            t.DefaultCell.BorderWidth = 0.5F;
            t.DefaultCell.Border = PdfPCell.BOX;
            float[] widths = new float[] { 10f, 30f, 30f, 30f};
            t.SetWidths(widths);
            t.AddCell(new Phrase("J1/J2", fontBold10));
            t.AddCell(new Phrase(GetStringRowValue(myRow, "StoryOfFireOrigin"), font8));
            t.AddCell(new Phrase(GetBoolRowValue(myRow, "StoryOfFireOriginBelowGrade") ? "4" : "", fontSymbol));
            t.AddCell(new Phrase(NFIRSEnterFrm.GetFireSpread(GetStringRowValue(myRow, "FireSpread")), font8));
            t.AddCell(new Phrase("", font6));
            t.DefaultCell.GrayFill = 0.90f;
            t.AddCell(new Phrase("Story of fire origin", font6));
            t.AddCell(new Phrase("Check if below grade", font6));
            t.AddCell(new Phrase("Fire Spread", font6));
            t.DefaultCell.GrayFill = 1f;
            iAdjustTop = (int)iTop - (int)t.WriteSelectedRows(0, -1, iLeft, iTop - iAdjustTop, cbDetail);
            iAdjustTop += 5;
        }

        /// <summary>
        /// Draws J3 through WriteTable: four counts of damaged stories printed as stored. The
        /// alternating 22/23 widths make the four columns plus the label add up to 100.
        /// </summary>
        private void WriteStructureJ3(Document document, PdfContentByte cbDetail, DataRow myRow)
        {
            ClearTableArrays();
            listColumnWidths.Add(10f);
            listColumnWidths.Add(22f);
            listColumnWidths.Add(23f);
            listColumnWidths.Add(22f);
            listColumnWidths.Add(23f);
            listValues.Add("J3");
            listValues.Add(GetStringRowValue(myRow, "NumStoriesWithMinorDamage"));
            listValues.Add(GetStringRowValue(myRow, "NumStoriesWithSignificantDamage"));
            listValues.Add(GetStringRowValue(myRow, "NumStoriesWithHeavyDamage"));
            listValues.Add(GetStringRowValue(myRow, "NumStoriesWithExtremeDamage"));
            listTitles.Add("");
            listTitles.Add("Number of stories w/ minor damage (1 to 24%)");
            listTitles.Add("Number of stories w/ significant damage (25 to 49%)");
            listTitles.Add("Number of stories w/ heavy damage (50 to 74%)");
            listTitles.Add("Number of stories w/ extreme damage (75 to 100%)");
            WriteTable(document, cbDetail, 5, listColumnWidths, listValues, listTitles, true);
        }

        /// <summary>
        /// Draws K1/K2 in one four-column row. The no-flame-spread flag is a check cell, followed
        /// by the item and material lookups from NFIRSEnterFrm.
        /// </summary>
        private void WriteStructureK(Document document, PdfContentByte cbDetail, DataRow myRow)
        {
            PdfPTable t;
            t = new PdfPTable(4);
            t.TotalWidth = iRight - iLeft;
            t.WidthPercentage = 100;
            t.DefaultCell.HorizontalAlignment = Element.ALIGN_LEFT;
            t.DefaultCell.VerticalAlignment = Element.ALIGN_TOP;
            t.DefaultCell.BorderWidth = 0.5F;
            t.DefaultCell.Border = PdfPCell.BOX;
            float[] widths = new float[] { 10f, 30f, 30f, 30f };
            t.SetWidths(widths);
            t.AddCell(new Phrase("K1/K2", fontBold10));
            t.AddCell(new Phrase(GetBoolRowValue(myRow, "NoFlameSpread") ? "4" : "", fontSymbol));
            t.AddCell(new Phrase(NFIRSEnterFrm.GetItemContributing(GetStringRowValue(myRow, "ItemContributingMost")), font8));
            t.AddCell(new Phrase(NFIRSEnterFrm.GetMaterialContributing(GetStringRowValue(myRow, "TypeOfMaterial")), font8));
            t.AddCell(new Phrase("", font6));
            t.DefaultCell.GrayFill = 0.90f;
            t.AddCell(new Phrase("Check if no flame spread", font6));
            t.AddCell(new Phrase("Item contributing most to flame spread", font6));
            t.AddCell(new Phrase("Type of material contributing most to flame spread", font6));
            t.DefaultCell.GrayFill = 1f;
            iAdjustTop = (int)iTop - (int)t.WriteSelectedRows(0, -1, iLeft, iTop - iAdjustTop, cbDetail);
            iAdjustTop += 5;
}

        /// <summary>
        /// Draws L1 to L3 (detector presence, type and power supply) through WriteTable. Each
        /// stored code is turned into display text by NFIRSEnterFrm.
        /// </summary>
        private void WriteStructureL123(Document document, PdfContentByte cbDetail, DataRow myRow)
        {
            ClearTableArrays();
            listColumnWidths.Add(10f);
            listColumnWidths.Add(30f);
            listColumnWidths.Add(30f);
            listColumnWidths.Add(30f);
            listValues.Add("L1/L2/L3");
            listValues.Add(NFIRSEnterFrm.GetDetectorPresence(GetStringRowValue(myRow, "PresenceOfDetectors")));
            listValues.Add(NFIRSEnterFrm.GetDetectorType(GetStringRowValue(myRow, "DetectorType")));
            listValues.Add(NFIRSEnterFrm.GetDetectorPower(GetStringRowValue(myRow, "DetectorPowerSupply")));
            listTitles.Add("");
            listTitles.Add("Detector Presence");
            listTitles.Add("Detector Type");
            listTitles.Add("Detector Power Supply");
            WriteTable(document, cbDetail, 4, listColumnWidths, listValues, listTitles, true);
        }

        /// <summary>
        /// Draws L4 to L6 (detector operation, effectiveness and failure reason) in the same
        /// four-column layout as L1 to L3.
        /// </summary>
        private void WriteStructureL456(Document document, PdfContentByte cbDetail, DataRow myRow)
        {
            ClearTableArrays();
            listColumnWidths.Add(10f);
            listColumnWidths.Add(30f);
            listColumnWidths.Add(30f);
            listColumnWidths.Add(30f);
            listValues.Add("L4/L5/L6");
            listValues.Add(NFIRSEnterFrm.GetDetectorOperation(GetStringRowValue(myRow, "DetectorOperation")));
            listValues.Add(NFIRSEnterFrm.GetDetectorEffectiveness(GetStringRowValue(myRow, "DetectorEffectiveness")));
            listValues.Add(NFIRSEnterFrm.GetDetectorFailureReason(GetStringRowValue(myRow, "DetectorFailureReason")));
            listTitles.Add("");
            listTitles.Add("Detector Operation");
            listTitles.Add("Detector Effectiveness");
            listTitles.Add("Detector Failure Reason");
            WriteTable(document, cbDetail, 4, listColumnWidths, listValues, listTitles, true);
        }

        /// <summary>
        /// Draws section M as two WriteTable tables: a four-column M1/M2/M3 table for the
        /// extinguishing system, then a three-column M4/M5 table.
        /// </summary>
        private void WriteStructureM(Document document, PdfContentByte cbDetail, DataRow myRow)
        {
            ClearTableArrays();
            listColumnWidths.Add(10f);
            listColumnWidths.Add(30f);
            listColumnWidths.Add(30f);
            listColumnWidths.Add(30f);
            listValues.Add("M1/M2/M3");
            listValues.Add(NFIRSEnterFrm.GetPresenceOfAES(GetStringRowValue(myRow, "PresenceOfAES")));
            listValues.Add(NFIRSEnterFrm.GetTypeOfAES(GetStringRowValue(myRow, "AESType")));
            listValues.Add(NFIRSEnterFrm.GetOperationOfAES(GetStringRowValue(myRow, "AESOperation")));
            listTitles.Add("");
            listTitles.Add("Presence of Automatic Extinguishing System");
            listTitles.Add("Type of Automatic Extinguishing System");
            listTitles.Add("Operation of Automatic Extinguishing System");
            WriteTable(document, cbDetail, 4, listColumnWidths, listValues, listTitles, true);
            // The lists must be cleared again between the two tables, because WriteTable reads
            // whatever the shared lists hold.
            ClearTableArrays();
            listColumnWidths.Add(10f);
            listColumnWidths.Add(45f);
            listColumnWidths.Add(45f);
            listValues.Add("M4/M5");
            // The sprinkler-head count is printed as stored, with no lookup.
            listValues.Add(GetStringRowValue(myRow, "NumSprinklerHeadsOperating"));
            listValues.Add(NFIRSEnterFrm.GetAESFailureReason(GetStringRowValue(myRow, "AESFailureReason")));
            listTitles.Add("");
            listTitles.Add("Number of sprinkler heads operating");
            listTitles.Add("Reason for Automatic Extinguishing System Failure");
            WriteTable(document, cbDetail, 3, listColumnWidths, listValues, listTitles, true);
        }

        /// <summary>
        /// Draws the single-value I2 row with the building-status text. WriteStructureI calls it
        /// only for structure types 1 and 2.
        /// </summary>
        private void WriteStructureI2(Document document, PdfContentByte cbDetail, DataRow myRow)
        {
            ClearTableArrays();
            listColumnWidths.Add(10f);
            listColumnWidths.Add(90f);
            listValues.Add("I2");
            listValues.Add(NFIRSEnterFrm.GetBuildingStatus(GetStringRowValue(myRow, "BuildingStatus")));
            listTitles.Add("");
            listTitles.Add("Building Status");
            WriteTable(document, cbDetail, 2, listColumnWidths, listValues, listTitles, true);
        }

        /// <summary>
        /// Draws I3/I4: story counts as stored, then square footage and length by width. A value of
        /// -1 from GetIntRowValue is treated as no value and printed as an empty cell.
        /// </summary>
        private void WriteStructureI3I4(Document document, PdfContentByte cbDetail, DataRow myRow)
        {
            ClearTableArrays();
            listColumnWidths.Add(10f);
            listColumnWidths.Add(22f);
            listColumnWidths.Add(23f);
            listColumnWidths.Add(22f);
            listColumnWidths.Add(23f);
            listValues.Add("I3/I4");
            listValues.Add(GetStringRowValue(myRow, "NumStoriesAtOrAboveGrade"));
            listValues.Add(GetStringRowValue(myRow, "NumStoriesBelowGrade"));
            int iTotalSquareFeet = (GetIntRowValue(myRow, "TotalSquareFeet"));
            // For example, 2400 prints "2400" and -1 prints an empty cell.
            listValues.Add(iTotalSquareFeet == -1 ? "" : iTotalSquareFeet.ToString());
            StringBuilder sbFeet = new StringBuilder();
            int iLengthInFeet = GetIntRowValue(myRow, "LengthInFeet");
            int iWidthInFeet = GetIntRowValue(myRow, "WidthInFeet");
            // Dimensions print only when both are known: 40 and 25 give "40 BY 25". If either one
            // is -1, the cell stays empty.
            if (iLengthInFeet != -1 && iWidthInFeet != -1)
            {
                sbFeet.AppendFormat("{0} BY {1}", iLengthInFeet, iWidthInFeet); 
            }
            else
            {
                sbFeet.Append(""); 
            }
            listValues.Add(sbFeet.ToString());
            listTitles.Add("");
            listTitles.Add("Total number of stories at or above grade");
            listTitles.Add("Total number of stories below grade");
            listTitles.Add("Total square feet");
            listTitles.Add("Length in feet x Width in feet");
            WriteTable(document, cbDetail, 5, listColumnWidths, listValues, listTitles, true);
        }

        /// <summary>
        /// Draws the civilian-casualty B/C row through WriteTable: a 10-wide label followed by six
        /// columns of 15 for the name parts, sex and casualty number.
        /// </summary>
        private void WriteCivCasualtyBC(Document document, PdfContentByte cbDetail, DataRow myRow)
        {
            ClearTableArrays();
            listColumnWidths.Add(10f);
            listColumnWidths.Add(15f);
            listColumnWidths.Add(15f);
            listColumnWidths.Add(15f);
            listColumnWidths.Add(15f);
            listColumnWidths.Add(15f);
            listColumnWidths.Add(15f);
            listValues.Add("B/C");
            listValues.Add(GetStringRowValue(myRow, "FirstName"));
            listValues.Add(GetStringRowValue(myRow, "MI"));
            listValues.Add(GetStringRowValue(myRow, "LastName"));
            listValues.Add(GetStringRowValue(myRow, "Suffix"));
            // Sex is always printed as one of two words; a false IsMale prints "Female".
            listValues.Add(GetBoolRowValue(myRow, "IsMale") ? "Male" : "Female");
            listValues.Add(GetStringRowValue(myRow, "CasualtyNumber"));
            listTitles.Add("");
            listTitles.Add("First Name");
            listTitles.Add("MI");
            listTitles.Add("Last Name");
            listTitles.Add("Suffix");
            listTitles.Add("Sex");
            listTitles.Add("Casualty Number");
            WriteTable(document, cbDetail, 7, listColumnWidths, listValues, listTitles, true);
        }


    }
}
