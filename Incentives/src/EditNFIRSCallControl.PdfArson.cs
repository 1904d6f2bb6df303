/*
 * Draws the arson, agency and personnel sections of an incident report onto a PDF page with
 * iTextSharp, along with the DataRow readers those sections use. Each writer builds a PdfPTable as
 * wide as iLeft to iRight, pairs each row of values with a gray caption row beneath it, and draws
 * rows at absolute coordinates on cbDetail. The writers share their position through iAdjustTop. A
 * table starts at iTop - iAdjustTop, and after drawing, iAdjustTop is set to the distance from
 * iTop down to where the last row ended, so sections stack downward in the order they are called.
 * Fixed-layout sections fill the shared listColumnWidths, listValues and listTitles lists and pass
 * them to WriteTable. The Get...RowValue helpers turn DBNull, missing columns and failed
 * conversions into default values.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using FentaRen.AppSettings;
using FentaRen.Logging;
using iTextSharp.text;
using iTextSharp.text.pdf;

namespace FentaRen.PlugIns.Incentives
{
    public partial class EditNFIRSCallControl : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Draws one person as a value row followed by a caption row. Unlike the other writers, it
        /// adds no 5-point gap afterwards, so consecutive people sit directly against each other.
        /// bLast closes the block with a bottom border on the left spacer cell.
        /// </summary>
        private void WritePersonnel(Document document, PdfContentByte cbDetail, DataRow myRow, bool bLast)
        {
            // ActionsTaken holds action codes separated by semicolons. The reader returns an empty
            // string for DBNull, a missing column, "-1" or "-99", which leaves all four action
            // cells blank.
            string sActions = GetStringRowValue(myRow, "ActionsTaken");
            // Trailing separators are trimmed so they do not count as slots. For example,
            // "11;12;;" becomes "11;12", which splits into two codes: a primary and a secondary
            // action.
            sActions = sActions.TrimEnd(';');
            string sPrimary = string.Empty;
            string sSecondary = string.Empty;
            string sOther1 = string.Empty;
            string sOther2 = string.Empty;
            if (sActions.Length > 0)
            {
                string[] arrayActions = sActions.Split(';');
                // Only one to four codes are mapped, filling the slots in order. A list of five or
                // more codes matches no branch, and all four action cells stay empty.
                if (arrayActions.GetLength(0) == 4)
                {
                    // Each code must parse as an integer. Convert.ToInt32 throws on text such as
                    // an empty middle entry in "3;;5", and nothing in this method catches that
                    // exception.
                    sPrimary = GetNFIRSActionString(Convert.ToInt32(arrayActions[0]));
                    sSecondary = GetNFIRSActionString(Convert.ToInt32(arrayActions[1]));
                    sOther1 = GetNFIRSActionString(Convert.ToInt32(arrayActions[2]));
                    sOther2 = GetNFIRSActionString(Convert.ToInt32(arrayActions[3]));
                }
                else if (arrayActions.GetLength(0) == 3)
                {
                    sPrimary = GetNFIRSActionString(Convert.ToInt32(arrayActions[0]));
                    sSecondary = GetNFIRSActionString(Convert.ToInt32(arrayActions[1]));
                    sOther1 = GetNFIRSActionString(Convert.ToInt32(arrayActions[2]));
                }
                else if (arrayActions.GetLength(0) == 2)
                {
                    sPrimary = GetNFIRSActionString(Convert.ToInt32(arrayActions[0]));
                    sSecondary = GetNFIRSActionString(Convert.ToInt32(arrayActions[1]));
                }
                else if (arrayActions.GetLength(0) == 1)
                {
                    sPrimary = GetNFIRSActionString(Convert.ToInt32(arrayActions[0]));
                }
            }
            StringBuilder strName = new StringBuilder();
            // Builds "First MI Last", adding the initial and its trailing space only when MI is
            // non-empty. First "A", MI "B", Last "C" gives "A B C"; with MI empty it gives "A C",
            // with a single space.
            strName.AppendFormat("{0} {1}{2}", GetStringRowValue(myRow, "FirstName"), GetStringRowValue(myRow, "MI").Length > 0 ? GetStringRowValue(myRow, "MI") + " " : "", GetStringRowValue(myRow, "LastName"));
            PdfPTable myTable = null;

            // Eight columns: a narrow spacer column, then ID, name, rank and four actions. The
            // relative widths below add up to 100.
            myTable = new PdfPTable(8);
            // WriteSelectedRows places the table at absolute coordinates and takes its width from
            // TotalWidth; WidthPercentage has no effect on that placement.
            myTable.TotalWidth = iRight - iLeft;
            myTable.WidthPercentage = 100;
            myTable.DefaultCell.HorizontalAlignment = Element.ALIGN_LEFT;
            myTable.DefaultCell.VerticalAlignment = Element.ALIGN_TOP;
            myTable.DefaultCell.BorderWidth = (float)0.5;
            myTable.DefaultCell.Border = iTextSharp.text.Rectangle.BOX;
            float[] widths = new float[] { 10, 12, 13, 13, 13, 13, 13, 13 };
            myTable.SetWidths(widths);

            int subRows = 0;
            // Each AddCell copies DefaultCell as it stands at that moment, so the border is
            // switched just for this cell and then restored to BOX. Giving the spacer only side
            // borders lets it merge visually with the spacer beneath it.
            myTable.DefaultCell.Border = iTextSharp.text.Rectangle.LEFT_BORDER | iTextSharp.text.Rectangle.RIGHT_BORDER;
            myTable.AddCell(new Phrase("", font8));
            myTable.DefaultCell.Border = iTextSharp.text.Rectangle.BOX;
            myTable.AddCell(new Phrase(GetStringRowValue(myRow, "PersonnelID"), font8));
            myTable.AddCell(new Phrase(strName.ToString(), font8));
            myTable.AddCell(new Phrase(GetStringRowValue(myRow, "Rank"), font8));
            myTable.AddCell(new Phrase(sPrimary, font8));
            myTable.AddCell(new Phrase(sSecondary, font8));
            myTable.AddCell(new Phrase(sOther1, font8));
            myTable.AddCell(new Phrase(sOther2, font8));
            // A row exists only once all eight cells are added. subRows counts finished rows, so
            // starting at subRows - 1 draws just the row that was completed.
            subRows++;
            // WriteSelectedRows returns the y coordinate below the rows it drew, and iAdjustTop
            // becomes the total depth from iTop. For example, with iTop 750 and iAdjustTop 100,
            // drawing starts at 650. A 15-point row returns 635, so iAdjustTop becomes 115.
            iAdjustTop = (int)iTop - (int)myTable.WriteSelectedRows(subRows - 1, -1, iLeft, iTop - iAdjustTop, cbDetail);

            // Only the last person's spacer gets a bottom edge, which closes the left column of
            // the whole personnel block.
            if (bLast)
            {
                myTable.DefaultCell.Border = iTextSharp.text.Rectangle.BOTTOM_BORDER | iTextSharp.text.Rectangle.LEFT_BORDER | iTextSharp.text.Rectangle.RIGHT_BORDER;
            }
            else
            {
                myTable.DefaultCell.Border = iTextSharp.text.Rectangle.LEFT_BORDER | iTextSharp.text.Rectangle.RIGHT_BORDER;
            }
            myTable.AddCell(new Phrase("", font6));
            myTable.DefaultCell.Border = iTextSharp.text.Rectangle.BOX;
            // Captions are drawn with a light gray fill. The fill is reset to 1 (white) afterwards
            // so that later value cells stay unshaded.
            myTable.DefaultCell.GrayFill = 0.9f;
            myTable.AddCell(new Phrase("ID", font6));
            myTable.AddCell(new Phrase("Name", font6));
            myTable.AddCell(new Phrase("Rank", font6));
            myTable.AddCell(new Phrase("Primary Action", font6));
            myTable.AddCell(new Phrase("Secondary Action", font6));
            myTable.AddCell(new Phrase("Other Action 1", font6));
            myTable.AddCell(new Phrase("Other Action 2", font6));
            myTable.DefaultCell.GrayFill = 1;
            subRows++;
            // Draws only the caption row, at the depth left by the value row above it.
            iAdjustTop = (int)iTop - (int)myTable.WriteSelectedRows(subRows - 1, -1, iLeft, iTop - iAdjustTop, cbDetail);
        }

        /// <summary>
        /// Draws section B as three pairs of value and caption rows covering the agency name,
        /// address, phone and reference numbers. When bBlank is true, every value cell is empty but
        /// the captions still print, leaving a blank form section. Unlike the personnel writer, it
        /// draws the whole table in a single call once every row has been added.
        /// </summary>
        private void WriteArsonAgency(Document document, PdfContentByte cbDetail, DataRow myRow, bool bBlank)
        {
            PdfPTable myTable = null;

            myTable = new PdfPTable(6);
            myTable.TotalWidth = iRight - iLeft;
            myTable.WidthPercentage = 100;
            myTable.DefaultCell.HorizontalAlignment = Element.ALIGN_LEFT;
            myTable.DefaultCell.VerticalAlignment = Element.ALIGN_TOP;
            myTable.DefaultCell.BorderWidth = (float)0.5;
            myTable.DefaultCell.Border = iTextSharp.text.Rectangle.BOX;
            float[] widths = new float[] { 10, 18, 18, 18, 18, 18 };
            myTable.SetWidths(widths);
            // The section letter appears only in the first cell. The left cells of later rows are
            // empty, with side borders only, so the letter column reads as one tall box.
            myTable.AddCell(new Phrase("B", fontBold10));
            // Each value cell repeats the bBlank test, so the table shape is identical whether or
            // not the row data is used.
            myTable.AddCell(new Phrase(bBlank ? "" : GetStringRowValue(myRow, "AgencyName"), font8));
            myTable.AddCell(new Phrase(bBlank ? "" : GetStringRowValue(myRow, "AgencyStreetNumber"), font8));
            myTable.AddCell(new Phrase(bBlank ? "" : GetStringRowValue(myRow, "AgencyStreetPrefix"), font8));
            myTable.AddCell(new Phrase(bBlank ? "" : GetStringRowValue(myRow, "AgencyStreet"), font8));
            myTable.AddCell(new Phrase(bBlank ? "" : GetStringRowValue(myRow, "AgencyStreetType"), font8));
            myTable.DefaultCell.Border = iTextSharp.text.Rectangle.LEFT_BORDER | iTextSharp.text.Rectangle.RIGHT_BORDER;
            myTable.AddCell(new Phrase("", font6));
            myTable.DefaultCell.Border = iTextSharp.text.Rectangle.BOX;
            myTable.DefaultCell.GrayFill = 0.9f;
            myTable.AddCell(new Phrase("Agency Name", font6));
            myTable.AddCell(new Phrase("Street Number", font6));
            myTable.AddCell(new Phrase("Street Prefix", font6));
            myTable.AddCell(new Phrase("Street Name", font6));
            myTable.AddCell(new Phrase("Street Type", font6));
            myTable.DefaultCell.GrayFill = 1;

            myTable.DefaultCell.Border = iTextSharp.text.Rectangle.LEFT_BORDER | iTextSharp.text.Rectangle.RIGHT_BORDER;
            myTable.AddCell(new Phrase("", fontBold10));
            myTable.DefaultCell.Border = iTextSharp.text.Rectangle.BOX;
            myTable.AddCell(new Phrase(bBlank ? "" : GetStringRowValue(myRow, "AgencyStreetSuffix"), font8));
            myTable.AddCell(new Phrase(bBlank ? "" : GetStringRowValue(myRow, "AgencyAptNumber"), font8));
            myTable.AddCell(new Phrase(bBlank ? "" : GetStringRowValue(myRow, "AgencyCity"), font8));
            myTable.AddCell(new Phrase(bBlank ? "" : GetStringRowValue(myRow, "AgencyState"), font8));
            myTable.AddCell(new Phrase(bBlank ? "" : GetStringRowValue(myRow, "AgencyZip"), font8));
            myTable.DefaultCell.Border = iTextSharp.text.Rectangle.LEFT_BORDER | iTextSharp.text.Rectangle.RIGHT_BORDER;
            myTable.AddCell(new Phrase("", font6));
            myTable.DefaultCell.Border = iTextSharp.text.Rectangle.BOX;
            myTable.DefaultCell.GrayFill = 0.9f;
            myTable.AddCell(new Phrase("Street Suffix", font6));
            myTable.AddCell(new Phrase("Apt", font6));
            myTable.AddCell(new Phrase("City", font6));
            myTable.AddCell(new Phrase("State", font6));
            myTable.AddCell(new Phrase("ZIP code", font6));
            myTable.DefaultCell.GrayFill = 1;

            myTable.DefaultCell.Border = iTextSharp.text.Rectangle.LEFT_BORDER | iTextSharp.text.Rectangle.RIGHT_BORDER;
            myTable.AddCell(new Phrase("", fontBold10));
            myTable.DefaultCell.Border = iTextSharp.text.Rectangle.BOX;
            myTable.AddCell(new Phrase(bBlank ? "" : GetStringRowValue(myRow, "AgencyPhoneNumber"), font8));
            myTable.AddCell(new Phrase(bBlank ? "" : GetStringRowValue(myRow, "AgencyCaseNumber"), font8));
            myTable.AddCell(new Phrase(bBlank ? "" : GetStringRowValue(myRow, "AgencyORI"), font8));
            myTable.AddCell(new Phrase(bBlank ? "" : GetStringRowValue(myRow, "AgencyFID"), font8));
            myTable.AddCell(new Phrase(bBlank ? "" : GetStringRowValue(myRow, "AgencyFDID"), font8));

            // This is the left cell of the final caption row, so it adds a bottom border to close
            // the letter column.
            myTable.DefaultCell.Border = iTextSharp.text.Rectangle.BOTTOM_BORDER | iTextSharp.text.Rectangle.LEFT_BORDER | iTextSharp.text.Rectangle.RIGHT_BORDER;
            myTable.AddCell(new Phrase("", font6));
            myTable.DefaultCell.Border = iTextSharp.text.Rectangle.BOX;
            myTable.DefaultCell.GrayFill = 0.9f;
            myTable.AddCell(new Phrase("Agency phone number", font6));
            myTable.AddCell(new Phrase("Their case number", font6));
            myTable.AddCell(new Phrase("Their ORI", font6));
            myTable.AddCell(new Phrase("Their FID", font6));
            myTable.AddCell(new Phrase("Their FDID", font6));
            myTable.DefaultCell.GrayFill = 1;
            // Starting at row 0 with an end of -1 draws all six rows at once. iAdjustTop then
            // holds the depth below the last row.
            iAdjustTop = (int)iTop - (int)myTable.WriteSelectedRows(0, -1, iLeft, iTop - iAdjustTop, cbDetail);
            // Adds a 5-point gap before the next section.
            iAdjustTop += 5;
        }

        /// <summary>
        /// Each of the fixed-layout section writers below follows the same pattern. It clears the
        /// shared lists, adds one width, one value and one title per column, with the section
        /// letter as the first value and an empty first title, and then calls WriteTable with a
        /// column count that matches those list lengths.
        /// </summary>
        private void WriteArsonCD(Document document, PdfContentByte cbDetail, DataRow myRow)
        {
            // The lists are fields shared by every section writer. Without this clear, entries
            // from the previous section would be carried into this table.
            ClearTableArrays();
            listColumnWidths.Add(10);
            listColumnWidths.Add(45);
            listColumnWidths.Add(45);
            listValues.Add("C/D");
            // The stored code, the name of a combo box on NFIRSEnterFrm and the control type are
            // passed to GetItem, and whatever text it returns is printed in the cell.
            listValues.Add(NFIRSEnterFrm.GetItem("cbArsonCaseStatus", "ComboBox", GetStringRowValue(myRow, "CaseStatus")));
            listValues.Add(NFIRSEnterFrm.GetItem("cbArsonAvailabilityofMaterialFirstIgnited", "ComboBox", GetStringRowValue(myRow, "AvailabilityOfMaterialFirstIgnited")));
            listTitles.Add("");
            listTitles.Add("Case Status");
            listTitles.Add("Availability of Material First Ignited");
            WriteTable(document, cbDetail, 3, listColumnWidths, listValues, listTitles);
        }

        private void WriteArsonG(Document document, PdfContentByte cbDetail, DataRow myRow)
        {
            ClearTableArrays();
            listColumnWidths.Add(10);
            listColumnWidths.Add(45);
            listColumnWidths.Add(45);
            listValues.Add("G");
            listValues.Add(NFIRSEnterFrm.GetItem("cbArsonEntryMethod", "ComboBox", GetStringRowValue(myRow, "EntryMethod")));
            listValues.Add(NFIRSEnterFrm.GetItem("cbArsonExtentOfFireInvolvmentOnArrival", "ComboBox", GetStringRowValue(myRow, "ExtentOfFireInvolvementOnArrival")));
            listTitles.Add("");
            listTitles.Add("Entry Method");
            listTitles.Add("Extent of Fire Involvement on Arrival");

            WriteTable(document, cbDetail, 3, listColumnWidths, listValues, listTitles);
        }

        /// <summary>
        /// Section H uses four columns, so each of the three lists needs four entries to fill one
        /// value row and one caption row.
        /// </summary>
        private void WriteArsonH(Document document, PdfContentByte cbDetail, DataRow myRow)
        {
            ClearTableArrays();
            listColumnWidths.Add(10);
            listColumnWidths.Add(30);
            listColumnWidths.Add(30);
            listColumnWidths.Add(30);
            listValues.Add("H");
            listValues.Add(NFIRSEnterFrm.GetItem("cbArsonContainer", "ComboBox", GetStringRowValue(myRow, "IDContainer")));
            listValues.Add(NFIRSEnterFrm.GetItem("cbArsonIgnitionDelayDevice", "ComboBox", GetStringRowValue(myRow, "IDIgnitionDelayDevice")));
            listValues.Add(NFIRSEnterFrm.GetItem("cbArsonFuel", "ComboBox", GetStringRowValue(myRow, "IDFuel")));
            listTitles.Add("");
            listTitles.Add("Container");
            listTitles.Add("Ignition/Delay Device");
            listTitles.Add("Fuel");

            WriteTable(document, cbDetail, 4, listColumnWidths, listValues, listTitles);
        }

        /// <summary>
        /// A two-column layout gives the single field 90 of the 100 width units.
        /// </summary>
        private void WriteArsonJ(Document document, PdfContentByte cbDetail, DataRow myRow)
        {
            ClearTableArrays();
            listColumnWidths.Add(10);
            listColumnWidths.Add(90);
            listValues.Add("J");
            listValues.Add(NFIRSEnterFrm.GetItem("cbArsonPropertyOwnership", "ComboBox", GetStringRowValue(myRow, "PropertyOwnership")));
            listTitles.Add("");
            listTitles.Add("Property Ownership");
            WriteTable(document, cbDetail, 2, listColumnWidths, listValues, listTitles);
        }

        /// <summary>
        /// Sequence number and age are printed as stored. Only gender is translated, and that
        /// happens in this method rather than through a form lookup.
        /// </summary>
        private void WriteArsonJuvenileM1M2M3(Document document, PdfContentByte cbDetail, DataRow myRow)
        {
            ClearTableArrays();
            listColumnWidths.Add(10);
            listColumnWidths.Add(30);
            listColumnWidths.Add(30);
            listColumnWidths.Add(30);
            listValues.Add("M1/M2/M3");
            listValues.Add(GetStringRowValue(myRow, "SequenceNumber"));
            listValues.Add(GetStringRowValue(myRow, "Age"));
            // Only the exact value "1" prints "1 Male". Every other value, including an empty one
            // from DBNull, "-1" or "-99", prints "2 Female".
            listValues.Add(GetStringRowValue(myRow, "Gender") == "1" ? "1 Male" : "2 Female");
            listTitles.Add("");
            listTitles.Add("Sequence Number");
            listTitles.Add("Age");
            listTitles.Add("Gender");

            WriteTable(document, cbDetail, 4, listColumnWidths, listValues, listTitles);
        }

        private void WriteArsonJuvenileM4M5M6(Document document, PdfContentByte cbDetail, DataRow myRow)
        {
            ClearTableArrays();
            listColumnWidths.Add(10);
            listColumnWidths.Add(30);
            listColumnWidths.Add(30);
            listColumnWidths.Add(30);
            listValues.Add("M4/M5/M6");
            listValues.Add(NFIRSEnterFrm.GetItem("cbArsonJuvenileRace", "ComboBox", GetStringRowValue(myRow, "Race")));
            listValues.Add(NFIRSEnterFrm.GetItem("cbArsonJuvenileEthnicity", "ComboBox", GetStringRowValue(myRow, "Ethnicity")));
            listValues.Add(NFIRSEnterFrm.GetItem("cbArsonJuvenileFamilyType", "ComboBox", GetStringRowValue(myRow, "FamilyType")));
            listTitles.Add("");
            listTitles.Add("Race");
            listTitles.Add("Ethnicity");
            listTitles.Add("Family Type");
            WriteTable(document, cbDetail, 4, listColumnWidths, listValues, listTitles);
        }

        private void WriteArsonJuvenileM8(Document document, PdfContentByte cbDetail, DataRow myRow)
        {
            ClearTableArrays();
            listColumnWidths.Add(10);
            listColumnWidths.Add(90);
            listValues.Add("M8");
            listValues.Add(NFIRSEnterFrm.GetItem("cbArsonJuvenileDisposition", "ComboBox", GetStringRowValue(myRow, "Disposition")));
            listTitles.Add("");
            listTitles.Add("Disposition");

            WriteTable(document, cbDetail, 2, listColumnWidths, listValues, listTitles);
        }

        /// <summary>
        /// Remarks are printed raw, without a lookup. Long text makes the cell taller, and
        /// iAdjustTop follows that height through the value WriteSelectedRows returns.
        /// </summary>
        private void WriteArsonJuvenileN(Document document, PdfContentByte cbDetail, DataRow myRow)
        {
            ClearTableArrays();
            listColumnWidths.Add(10);
            listColumnWidths.Add(90);
            listValues.Add("N");
            listValues.Add(GetStringRowValue(myRow, "Remarks"));
            listTitles.Add("");
            listTitles.Add("Remarks");

            WriteTable(document, cbDetail, 2, listColumnWidths, listValues, listTitles);
        }

        /// <summary>
        /// Draws a list of prepared strings as a letter column beside pairs of value and caption
        /// rows. The captions are numbered sLabel1, sLabel2 and so on, counting only the non-empty
        /// values. Each row is drawn as soon as it is complete.
        /// </summary>
        private void WriteMultipleOptionTable(Document document, PdfContentByte cbDetail, List<string> listFieldValues, string sLetter, string sLabel)
        {
            PdfPTable myTable = null;

            myTable = new PdfPTable(2);
            myTable.TotalWidth = iRight - iLeft;
            myTable.WidthPercentage = 100;
            myTable.DefaultCell.HorizontalAlignment = Element.ALIGN_LEFT;
            myTable.DefaultCell.VerticalAlignment = Element.ALIGN_TOP;
            myTable.DefaultCell.BorderWidth = (float)0.5;
            myTable.DefaultCell.Border = iTextSharp.text.Rectangle.BOX;
            float[] widths = new float[] { 10, 90 };
            myTable.SetWidths(widths);

            bool bFirst = true;
            int iCount = 1;
            // iCount numbers the printed values starting at 1. iSubCount counts finished table
            // rows, which is two per printed value.
            int iSubCount = 0;
            foreach (string sValue in listFieldValues)
            {
                // Empty strings produce no rows and do not advance the numbering. If the whole
                // list is empty, nothing is drawn but the 5-point gap is still added.
                if (sValue.Length > 0)
                {
                    // The letter appears beside the first printed value only. Later value rows get
                    // a blank spacer with side borders so the letter column looks continuous.
                    if (bFirst)
                    {
                        myTable.AddCell(new Phrase(sLetter, fontBold10));
                        bFirst = false;
                    }
                    else
                    {
                        myTable.DefaultCell.Border = iTextSharp.text.Rectangle.LEFT_BORDER | iTextSharp.text.Rectangle.RIGHT_BORDER;
                        myTable.AddCell(new Phrase("", fontBold10));
                        myTable.DefaultCell.Border = iTextSharp.text.Rectangle.BOX;
                    }

                    myTable.AddCell(new Phrase(sValue, font8));
                    iSubCount++;
                    // Draws just the value row completed by the two cells above.
                    iAdjustTop = (int)iTop - (int)myTable.WriteSelectedRows(iSubCount - 1, -1, iLeft, iTop - iAdjustTop, cbDetail);

                    // iCount is compared with the full list length, empty entries included. The
                    // bottom border goes on this spacer only when the printed count reaches that
                    // length.
                    if (iCount == listFieldValues.Count)
                    {
                        myTable.DefaultCell.Border = iTextSharp.text.Rectangle.BOTTOM_BORDER | iTextSharp.text.Rectangle.LEFT_BORDER | iTextSharp.text.Rectangle.RIGHT_BORDER;
                    }
                    else
                    {
                        myTable.DefaultCell.Border = iTextSharp.text.Rectangle.LEFT_BORDER | iTextSharp.text.Rectangle.RIGHT_BORDER;
                    }
                    myTable.AddCell(new Phrase("", font6));
                    myTable.DefaultCell.Border = iTextSharp.text.Rectangle.BOX;
                    myTable.DefaultCell.GrayFill = 0.9f;
                    // Caption numbering comes from iCount. For example, sLabel "Factor" with
                    // values "x" and "y" gives captions "Factor1" and "Factor2", with no space
                    // between the label and the number.
                    myTable.AddCell(new Phrase(sLabel + iCount, font6));
                    myTable.DefaultCell.GrayFill = 1;
                    iCount++;
                    iSubCount++;
                    iAdjustTop = (int)iTop - (int)myTable.WriteSelectedRows(iSubCount - 1, -1, iLeft, iTop - iAdjustTop, cbDetail);
                }
            }
            iAdjustTop += 5;
        }

        /// <summary>
        /// Works like the list overload, but reads a semicolon-separated field from the row and
        /// turns each entry into display text through GetItem before drawing it.
        /// </summary>
        private void WriteMultipleOptionTable(Document document, PdfContentByte cbDetail, DataRow myRow, string sFieldName, string sControlName, string sControlType, string sLetter, string sLabel)
        {
            PdfPTable myTable = null;

            myTable = new PdfPTable(2);
            myTable.TotalWidth = iRight - iLeft;
            myTable.WidthPercentage = 100;
            myTable.DefaultCell.HorizontalAlignment = Element.ALIGN_LEFT;
            myTable.DefaultCell.VerticalAlignment = Element.ALIGN_TOP;
            myTable.DefaultCell.BorderWidth = (float)0.5;
            myTable.DefaultCell.Border = iTextSharp.text.Rectangle.BOX;
            float[] widths = new float[] { 10, 90 };
            myTable.SetWidths(widths);

            string sFieldValue = GetStringRowValue(myRow, sFieldName);
            // Trailing separators are removed first so they do not create empty array entries.
            sFieldValue = sFieldValue.TrimEnd(';');

            string[] myArrayValues;
            // For example, "3;7;" becomes "3;7" and splits into { "3", "7" }. That draws two value
            // rows captioned sLabel1 and sLabel2, and the second caption row's spacer gets the
            // bottom border. An empty field splits into { "" }, which draws nothing.
            myArrayValues = sFieldValue.Split(';');

            bool bFirst = true;
            int iCount = 1;
            int iSubCount = 0;
            foreach (string sValue in myArrayValues)
            {
                if (sValue.Length > 0)
                {
                    // Each entry is passed to GetItem with the given control name and type, and
                    // the returned text is what gets printed.
                    string sItemValue = NFIRSEnterFrm.GetItem(sControlName, sControlType, sValue);
                    if (bFirst)
                    {
                        myTable.AddCell(new Phrase(sLetter, fontBold10));
                        bFirst = false;
                    }
                    else
                    {
                        myTable.DefaultCell.Border = iTextSharp.text.Rectangle.LEFT_BORDER | iTextSharp.text.Rectangle.RIGHT_BORDER;
                        myTable.AddCell(new Phrase("", fontBold10));
                        myTable.DefaultCell.Border = iTextSharp.text.Rectangle.BOX;
                    }

                    myTable.AddCell(new Phrase(sItemValue, font8));
                    iSubCount++;
                    iAdjustTop = (int)iTop - (int)myTable.WriteSelectedRows(iSubCount - 1, -1, iLeft, iTop - iAdjustTop, cbDetail);

                    // The array length includes any empty entries, so the closing border depends
                    // on the printed count matching that length.
                    if (iCount == myArrayValues.GetLength(0))
                    {
                        myTable.DefaultCell.Border = iTextSharp.text.Rectangle.BOTTOM_BORDER | iTextSharp.text.Rectangle.LEFT_BORDER | iTextSharp.text.Rectangle.RIGHT_BORDER;
                    }
                    else
                    {
                        myTable.DefaultCell.Border = iTextSharp.text.Rectangle.LEFT_BORDER | iTextSharp.text.Rectangle.RIGHT_BORDER;
                    }
                    myTable.AddCell(new Phrase("", font6));
                    myTable.DefaultCell.Border = iTextSharp.text.Rectangle.BOX;
                    myTable.DefaultCell.GrayFill = 0.9f;
                    myTable.AddCell(new Phrase(sLabel + iCount, font6));
                    myTable.DefaultCell.GrayFill = 1;
                    iCount++;
                    iSubCount++;
                    iAdjustTop = (int)iTop - (int)myTable.WriteSelectedRows(iSubCount - 1, -1, iLeft, iTop - iAdjustTop, cbDetail);
                }
            }
            // Adds spacing below the option block, even when no rows were drawn.
            iAdjustTop += 5;
        }

        /// <summary>
        /// Returns the column as text. DBNull, a missing column or any other exception while
        /// reading gives an empty string. The values "-1" and "-99" are also blanked, so those
        /// codes never reach the PDF.
        /// </summary>
        private string GetStringRowValue(DataRow myRow, string sColumnName)
        {
            string sValue = string.Empty;
            try
            {
                if (myRow[sColumnName].Equals(DBNull.Value) == false)
                {
                    sValue = myRow[sColumnName].ToString();
                }
            }
            catch (System.Exception)
            {
            }
            // The comparison is on the exact text. A stored "-1.0", or a "-1" with surrounding
            // spaces, would still be printed.
            if (sValue == "-1" || sValue == "-99")
            {
                sValue = string.Empty;
            }
            return sValue;
        }

        /// <summary>
        /// Formats a date column with sDateFormat. DBNull, a missing column, a value that is not a
        /// date, or a bad format string all give an empty string.
        /// </summary>
        private string GetDateRowValue(DataRow myRow, string sColumnName, string sDateFormat)
        {
            string sValue = string.Empty;
            try
            {
                if (myRow[sColumnName].Equals(DBNull.Value) == false)
                {
                    sValue = Convert.ToDateTime(myRow[sColumnName]).ToString(sDateFormat);
                }
            }
            catch (System.Exception)
            {
            }
            return sValue;
        }

        /// <summary>
        /// Returns -1 for DBNull, a missing column, or a value Convert.ToInt32 cannot handle. A
        /// stored -1 is therefore indistinguishable from one of those cases.
        /// </summary>
        private int GetIntRowValue(DataRow myRow, string sColumnName)
        {
            int iValue = -1;
            try
            {
                if (myRow[sColumnName].Equals(DBNull.Value) == false)
                {
                    iValue = Convert.ToInt32(myRow[sColumnName]);
                }
            }
            catch (System.Exception)
            {
            }
            return iValue;
        }

        /// <summary>
        /// Defaults to 0 on DBNull or any failure, so a real zero and a missing value look the same
        /// to callers.
        /// </summary>
        private double GetDoubleRowValue(DataRow myRow, string sColumnName)
        {
            double dValue = 0;
            try
            {
                if (myRow[sColumnName].Equals(DBNull.Value) == false)
                {
                    dValue = Convert.ToDouble(myRow[sColumnName]);
                }
            }
            catch (System.Exception)
            {
            }
            return dValue;
        }

        /// <summary>
        /// Defaults to false on DBNull or a failed conversion. Convert.ToBoolean accepts a bool, a
        /// number (non-zero means true) or the strings "True" and "False".
        /// </summary>
        private bool GetBoolRowValue(DataRow myRow, string sColumnName)
        {
            bool bValue = false;
            try
            {
                if (myRow[sColumnName].Equals(DBNull.Value) == false)
                {
                    bValue = Convert.ToBoolean(myRow[sColumnName]);
                }
            }
            catch (System.Exception)
            {
            }
            return bValue;
        }

        /// <summary>
        /// Formats a money column as currency text. Only a stored -1 gives an empty string. DBNull
        /// or a failed read leaves dValue at 0, which prints as a zero amount rather than a blank.
        /// </summary>
        private string GetDollarRowValue(DataRow myRow, string sColumnName)
        {
            string sValue = string.Empty;
            double dValue = 0;
            try
            {
                if (myRow[sColumnName].Equals(DBNull.Value) == false)
                {
                    dValue = Convert.ToDouble(myRow[sColumnName]);
                }
            }
            catch (System.Exception)
            {
            }
            // Exact equality with -1 works here because -1 converts to a double exactly.
            if (dValue == -1)
            {
                sValue = string.Empty;
            }
            else
            {
                sValue = GetDollarAmount(dValue);
            }
            return sValue;
        }

        private string GetDollarAmount(double dAmount)
        {
            // The "C" format uses the current culture's symbol, grouping and two decimals. For
            // example, 1234.5 becomes "$1,234.50" under en-US, and negative amounts follow that
            // culture's negative currency pattern.
            return string.Format("{0:C}", dAmount);
        }

        /// <summary>
        /// This must be called before a section fills the shared lists, because WriteTable reads
        /// whatever those lists contain.
        /// </summary>
        private void ClearTableArrays()
        {
            listColumnWidths.Clear();
            listValues.Clear();
            listTitles.Clear();
        }

        /// <summary>
        /// Draws one row of values above one row of captions at the current depth. listWidths must
        /// have iColumns entries for SetWidths to accept it. listValues and listTitles should each
        /// have iColumns entries so that every row is complete. The first value is printed in bold
        /// as the section letter.
        /// </summary>
        private void WriteTable(Document document, PdfContentByte cbDetail, int iColumns, List<float> listWidths, List<string> listValues, List<string> listTitles, bool bSpace = true)
        {
            PdfPTable myTable = null;
            myTable = new PdfPTable(iColumns);
            myTable.TotalWidth = iRight - iLeft;
            myTable.WidthPercentage = 100;
            myTable.DefaultCell.HorizontalAlignment = Element.ALIGN_CENTER;
            myTable.DefaultCell.VerticalAlignment = Element.ALIGN_TOP;
            myTable.DefaultCell.BorderWidth = (float)0.5;
            myTable.DefaultCell.Border = iTextSharp.text.Rectangle.BOX;
            float[] widths = listWidths.ToArray();
            myTable.SetWidths(widths);
            // This is the alignment in force when the cells are added, so the centered setting
            // above has no effect on any cell.
            myTable.DefaultCell.HorizontalAlignment = Element.ALIGN_LEFT;
            bool bFirst = true;
            foreach (string sItem in listValues)
            {
                if (bFirst)
                {
                    myTable.AddCell(new Phrase(sItem, fontBold10));
                    bFirst = false;
                }
                else
                {
                    myTable.AddCell(new Phrase(sItem, font8));
                }
            }
            int iCount = 0;
            foreach (string sItem in listTitles)
            {
                // The first caption, which sits under the section letter, is left unshaded. Every
                // other caption is gray, and the fill is reset after each cell so it does not
                // carry over.
                if (iCount != 0)
                {
                    myTable.DefaultCell.GrayFill = 0.9f;
                }
                myTable.AddCell(new Phrase(sItem, font6));
                myTable.DefaultCell.GrayFill = 1;
                iCount++;
            }
            // Draws both rows at once and records the new depth below them in iAdjustTop.
            iAdjustTop = (int)iTop - (int)myTable.WriteSelectedRows(0, -1, iLeft, iTop - iAdjustTop, cbDetail);
            // Callers pass false to place the next table directly against this one, with no
            // 5-point gap.
            if (bSpace)
            {
                iAdjustTop += 5;
            }
        }
    }
}
