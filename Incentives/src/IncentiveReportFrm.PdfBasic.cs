/*
 * Draws fixed sections of an incident report onto a PDF page as absolutely positioned iTextSharp
 * tables. Each method reads fields from a DataRow through the class's Get*RowValue helpers and
 * lays them out as rows of values, each followed by a row of shaded captions. Some methods build
 * the table themselves; others fill the shared listColumnWidths, listValues and listTitles fields
 * and pass them to WriteTable. All methods share iLeft, iRight, iTop, the font fields and the
 * running offset iAdjustTop. Each table is placed at iTop - iAdjustTop and then moves iAdjustTop
 * below itself, so the order in which the caller invokes these methods sets the order of the
 * sections down the page. The document parameter is used only when it is passed on to WriteTable
 * or CheckForPageBreak; tables built here are written straight to cbDetail.
 */
using System;
using System.Text;
using System.Data;
using System.Windows.Forms;
using System.Drawing.Printing;
using Microsoft.Win32;
using iTextSharp.text;
using iTextSharp.text.pdf;
using MySql.Data.MySqlClient;
using FentaRen.AppSettings;
using System.Net.Mail;
using NetSpell.SpellChecker;
using NetSpell.SpellChecker.Dictionary;
namespace FentaRen.PlugIns.Incentives
{
    public partial class IncentiveReportFrm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Builds section G1 as a four-column grid of six rows. The first row holds two flags and
        /// the second row their shaded captions. The next four rows are a small grid with a header
        /// row and apparatus and personnel counts for Suppression, EMS and Other. The first column
        /// holds the label and then blank cells whose inner borders are left off, so the label
        /// column reads as one tall box.
        /// </summary>
        private void WriteBasicG1(Document document, PdfContentByte cbDetail, DataRow myRow)
        {
            PdfPTable table = null;

            table = new PdfPTable(4);
            // WriteSelectedRows places the table at absolute coordinates, so it needs a fixed
            // TotalWidth, here the full margin-to-margin width. WidthPercentage only matters when
            // a table is added to the document flow.
            table.TotalWidth = (iRight - iLeft);
            table.WidthPercentage = 100;
            table.DefaultCell.HorizontalAlignment = Element.ALIGN_LEFT;
            table.DefaultCell.VerticalAlignment = Element.ALIGN_TOP;
            table.DefaultCell.BorderWidth = 0.5f;
            // AddCell(Phrase) copies the DefaultCell settings at the moment of the call. Each
            // change to Border, GrayFill or HorizontalAlignment below therefore styles only the
            // cells added after it, and must be set back before any cell that needs the earlier
            // style.
            table.DefaultCell.Border = (PdfPCell.BOTTOM_BORDER + PdfPCell.LEFT_BORDER + PdfPCell.TOP_BORDER + PdfPCell.RIGHT_BORDER);

            // These are relative widths that sum to 100. The array length must equal the column
            // count of 4, or SetWidths throws.
            float[] widths = new float[] { 10f, 30f, 30f, 30f };
            table.SetWidths(widths);
            table.AddCell(new Phrase("G1", fontBold10));
            // A true flag prints the character "4" in fontSymbol, and a false flag leaves the cell
            // empty, so the box appears blank.
            table.AddCell(new Phrase((GetBoolRowValue(myRow, "ResourceFormUsed")) ? "4" : "", fontSymbol));
            table.AddCell(new Phrase((GetBoolRowValue(myRow, "ResouceCountIncludesAid")) ? "4" : "", fontSymbol));


            // This cell closes row one. Together with the fourth-column cell of row two, which has
            // no top border, it forms one empty box spanning both rows.
            table.DefaultCell.Border = (PdfPCell.TOP_BORDER + PdfPCell.LEFT_BORDER + PdfPCell.RIGHT_BORDER);
            table.AddCell(new Phrase("", font8));
            // Row two begins with a blank cell that has only side borders, so it continues the G1
            // label box downward.
            table.DefaultCell.Border = (PdfPCell.LEFT_BORDER + PdfPCell.RIGHT_BORDER);
            table.AddCell(new Phrase("", font6));
            table.DefaultCell.Border = PdfPCell.BOTTOM_BORDER + PdfPCell.LEFT_BORDER + PdfPCell.TOP_BORDER + PdfPCell.RIGHT_BORDER;
            // Light gray shading marks caption cells. GrayFill goes back to 1f (white) right after
            // the captions; otherwise every later cell would be shaded too.
            table.DefaultCell.GrayFill = 0.9f;
            table.AddCell(new Phrase("Check if Apparatus or Personnel Module is used", font6));
            table.AddCell(new Phrase("Check if resource counts include aid received resources", font6));
            table.DefaultCell.GrayFill = 1f;

            table.DefaultCell.Border = (PdfPCell.BOTTOM_BORDER + PdfPCell.LEFT_BORDER + PdfPCell.RIGHT_BORDER);
            table.AddCell(new Phrase("", font6));
            table.DefaultCell.Border = (PdfPCell.LEFT_BORDER + PdfPCell.RIGHT_BORDER);
            // Row three is the header of the count grid: the label column, an empty corner cell,
            // and then the Apparatus and Personnel headings.
            table.AddCell(new Phrase("", font8));
            table.DefaultCell.Border = PdfPCell.BOTTOM_BORDER + PdfPCell.LEFT_BORDER + PdfPCell.TOP_BORDER + PdfPCell.RIGHT_BORDER;
            table.AddCell(new Phrase("", font8));
            table.AddCell(new Phrase("Apparatus", font8));
            table.AddCell(new Phrase("Personnel", font8));

            table.DefaultCell.Border = (PdfPCell.LEFT_BORDER + PdfPCell.RIGHT_BORDER);
            table.AddCell(new Phrase("", font8));
            table.DefaultCell.Border = PdfPCell.BOTTOM_BORDER + PdfPCell.LEFT_BORDER + PdfPCell.TOP_BORDER + PdfPCell.RIGHT_BORDER;
            // Category names are right-aligned against the value cells. The alignment returns to
            // left before the counts are added.
            table.DefaultCell.HorizontalAlignment = Element.ALIGN_RIGHT;
            table.AddCell(new Phrase("Supression", font8));
            table.DefaultCell.HorizontalAlignment = Element.ALIGN_LEFT;
            table.AddCell(new Phrase(GetStringRowValue(myRow, "SuppressionApparatus"), font8));
            table.AddCell(new Phrase(GetStringRowValue(myRow, "SuppressionPersonnel"), font8));

            table.DefaultCell.Border = (PdfPCell.LEFT_BORDER + PdfPCell.RIGHT_BORDER);
            table.AddCell(new Phrase("", font8));
            table.DefaultCell.Border = PdfPCell.BOTTOM_BORDER + PdfPCell.LEFT_BORDER + PdfPCell.TOP_BORDER + PdfPCell.RIGHT_BORDER;
            table.DefaultCell.HorizontalAlignment = Element.ALIGN_RIGHT;
            table.AddCell(new Phrase("EMS", font8));
            table.DefaultCell.HorizontalAlignment = Element.ALIGN_LEFT;
            table.AddCell(new Phrase(GetStringRowValue(myRow, "EMSApparatus"), font8));
            table.AddCell(new Phrase(GetStringRowValue(myRow, "EMSPersonnel"), font8));

            // The last first-column cell adds a bottom border, which closes the label box that
            // runs down the left side.
            table.DefaultCell.Border = (PdfPCell.BOTTOM_BORDER + PdfPCell.LEFT_BORDER + PdfPCell.RIGHT_BORDER);
            table.AddCell(new Phrase("", font8));
            table.DefaultCell.Border = PdfPCell.BOTTOM_BORDER + PdfPCell.LEFT_BORDER + PdfPCell.TOP_BORDER + PdfPCell.RIGHT_BORDER;
            table.DefaultCell.HorizontalAlignment = Element.ALIGN_RIGHT;
            table.AddCell(new Phrase("Other", font8));
            table.DefaultCell.HorizontalAlignment = Element.ALIGN_LEFT;
            table.AddCell(new Phrase(GetStringRowValue(myRow, "OtherApparatus"), font8));
            table.AddCell(new Phrase(GetStringRowValue(myRow, "OtherPersonnel"), font8));

            // WriteSelectedRows(0, -1, …) writes every row with its top edge at iTop - iAdjustTop
            // and returns the y of its bottom edge. iAdjustTop then becomes the distance from iTop
            // to that bottom. For example, with iTop 800, iAdjustTop 100 and a table 60 points
            // tall, the top sits at 700 and the call returns 640, so iAdjustTop becomes 160. The
            // int casts drop any fractional points.
            iAdjustTop = (int)iTop - (int)table.WriteSelectedRows(0, -1, iLeft, iTop - iAdjustTop, cbDetail);
            // Leaves a 5-point gap before the next section starts.
            iAdjustTop = iAdjustTop + 5;
        }
        /// <summary>
        /// Section G2 has five columns and three rows. In the heading row, "Losses" covers columns
        /// two and three and "Pre-Incident Value" covers four and five. Only top borders are used
        /// there, with a left border at the split and a right border at the far edge, so each
        /// heading reads as spanning two columns without a colspan. Below come four dollar amounts
        /// formatted by GetDollarRowValue, then their shaded captions.
        /// </summary>
        private void WriteBasicG2(Document document, PdfContentByte cbDetail, DataRow myRow)
        {
            PdfPTable table = null;

            table = new PdfPTable(5);
            table.TotalWidth = (iRight - iLeft);
            table.WidthPercentage = 100;
            table.DefaultCell.HorizontalAlignment = Element.ALIGN_LEFT;
            table.DefaultCell.VerticalAlignment = Element.ALIGN_TOP;
            table.DefaultCell.BorderWidth = 0.5f;
            table.DefaultCell.Border = (PdfPCell.BOTTOM_BORDER + PdfPCell.LEFT_BORDER + PdfPCell.TOP_BORDER + PdfPCell.RIGHT_BORDER);

            // 10 + 22 + 23 + 22 + 23 = 100. There are five widths for the five columns.
            float[] widths = new float[] { 10f, 22f, 23f, 22f, 23f };
            table.SetWidths(widths);
            table.AddCell(new Phrase("G2", fontBold10));

            table.DefaultCell.Border = (PdfPCell.TOP_BORDER);
            table.AddCell(new Phrase("Losses", font8));
            table.DefaultCell.Border = (PdfPCell.TOP_BORDER);
            table.AddCell(new Phrase("", font8));
            table.DefaultCell.Border = (PdfPCell.LEFT_BORDER + PdfPCell.TOP_BORDER);
            table.AddCell(new Phrase("Pre-Incident Value", font8));
            table.DefaultCell.Border = (PdfPCell.TOP_BORDER + PdfPCell.RIGHT_BORDER);
            table.AddCell(new Phrase("", font8));

            // This blank first-column cell has only side borders and continues the G2 label box.
            // The matching cell in the caption row adds the bottom border.
            table.DefaultCell.Border = PdfPCell.LEFT_BORDER + PdfPCell.RIGHT_BORDER;
            table.AddCell(new Phrase("", fontBold10));

            table.DefaultCell.Border = (PdfPCell.BOTTOM_BORDER + PdfPCell.LEFT_BORDER + PdfPCell.TOP_BORDER + PdfPCell.RIGHT_BORDER);
            // The order of these values must match the caption row beneath them: property loss,
            // contents loss, property value, contents value.
            table.AddCell(new Phrase(GetDollarRowValue(myRow, "PropertyLoss"), font8));
            table.AddCell(new Phrase(GetDollarRowValue(myRow, "ContentsLoss"), font8));
            table.AddCell(new Phrase(GetDollarRowValue(myRow, "PropertyValue"), font8));
            table.AddCell(new Phrase(GetDollarRowValue(myRow, "ContentsValue"), font8));

            table.DefaultCell.Border = PdfPCell.BOTTOM_BORDER + PdfPCell.LEFT_BORDER + PdfPCell.RIGHT_BORDER;
            table.AddCell(new Phrase("", font6));
            table.DefaultCell.Border = PdfPCell.BOTTOM_BORDER + PdfPCell.LEFT_BORDER + PdfPCell.TOP_BORDER + PdfPCell.RIGHT_BORDER;
            table.DefaultCell.GrayFill = 0.9f;
            table.AddCell(new Phrase("Property", font6));
            table.AddCell(new Phrase("Contents", font6));
            table.AddCell(new Phrase("Property", font6));
            table.AddCell(new Phrase("Contents", font6));
            table.DefaultCell.GrayFill = 1f;

            // Advances iAdjustTop past this table in the same way as the other sections, plus the
            // 5-point gap.
            iAdjustTop = (int)iTop - (int)table.WriteSelectedRows(0, -1, iLeft, iTop - iAdjustTop, cbDetail);
            iAdjustTop = iAdjustTop + 5;
        }
        /// <summary>
        /// Section H1 uses the same five-column, three-row layout as G2. The "Deaths" heading
        /// covers two columns and "Injuries" the other two, with fire service and civilian counts
        /// read as strings.
        /// </summary>
        private void WriteBasicH1(Document document, PdfContentByte cbDetail, DataRow myRow)
        {
            PdfPTable table = null;

            table = new PdfPTable(5);
            table.TotalWidth = (iRight - iLeft);
            table.WidthPercentage = 100;
            table.DefaultCell.HorizontalAlignment = Element.ALIGN_LEFT;
            table.DefaultCell.VerticalAlignment = Element.ALIGN_TOP;
            table.DefaultCell.BorderWidth = 0.5f;
            table.DefaultCell.Border = (PdfPCell.BOTTOM_BORDER + PdfPCell.LEFT_BORDER + PdfPCell.TOP_BORDER + PdfPCell.RIGHT_BORDER);

            float[] widths = new float[] { 10f, 22f, 23f, 22f, 23f };
            table.SetWidths(widths);
            table.AddCell(new Phrase("H1", fontBold10));

            table.DefaultCell.Border = (PdfPCell.TOP_BORDER);
            table.AddCell(new Phrase("Deaths", font8));
            table.DefaultCell.Border = (PdfPCell.TOP_BORDER);
            table.AddCell(new Phrase("", font8));
            table.DefaultCell.Border = (PdfPCell.LEFT_BORDER + PdfPCell.TOP_BORDER);
            table.AddCell(new Phrase("Injuries", font8));
            table.DefaultCell.Border = (PdfPCell.TOP_BORDER + PdfPCell.RIGHT_BORDER);
            table.AddCell(new Phrase("", font8));

            table.DefaultCell.Border = PdfPCell.LEFT_BORDER + PdfPCell.RIGHT_BORDER;
            table.AddCell(new Phrase("", fontBold10));

            table.DefaultCell.Border = (PdfPCell.BOTTOM_BORDER + PdfPCell.LEFT_BORDER + PdfPCell.TOP_BORDER + PdfPCell.RIGHT_BORDER);
            // The value order must match the captions below: fire service deaths, civilian deaths,
            // fire service injuries, civilian injuries.
            table.AddCell(new Phrase(GetStringRowValue(myRow, "FireServiceDeaths"), font8));
            table.AddCell(new Phrase(GetStringRowValue(myRow, "CivilianDeaths"), font8));
            table.AddCell(new Phrase(GetStringRowValue(myRow, "FireServiceInjuries"), font8));
            table.AddCell(new Phrase(GetStringRowValue(myRow, "CivilianInjuries"), font8));

            table.DefaultCell.Border = PdfPCell.BOTTOM_BORDER + PdfPCell.LEFT_BORDER + PdfPCell.RIGHT_BORDER;
            table.AddCell(new Phrase("", font6));
            table.DefaultCell.Border = PdfPCell.BOTTOM_BORDER + PdfPCell.LEFT_BORDER + PdfPCell.TOP_BORDER + PdfPCell.RIGHT_BORDER;
            table.DefaultCell.GrayFill = 0.9f;
            table.AddCell(new Phrase("Fire Service", font6));
            table.AddCell(new Phrase("Civilian", font6));
            table.AddCell(new Phrase("Fire Service", font6));
            table.AddCell(new Phrase("Civilian", font6));
            table.DefaultCell.GrayFill = 1f;

            iAdjustTop = (int)iTop - (int)table.WriteSelectedRows(0, -1, iLeft, iTop - iAdjustTop, cbDetail);
            iAdjustTop = iAdjustTop + 5;
        }
        /// <summary>
        /// Instead of building a table here, this method fills the shared lists so that entry i of
        /// each list describes column i, then hands them to WriteTable with a column count of 3.
        /// The detector and hazardous-material values stored in the row are passed through
        /// NFIRSEnterFrm.GetDetector and GetHazMat before they are printed.
        /// </summary>
        private void WriteBasicH2H3(Document document, PdfContentByte cbDetail, DataRow myRow)
        {
            // The lists are fields shared with the other list-based sections, so this reset comes
            // before any Add. Each list then receives exactly three entries, matching the column
            // count passed to WriteTable.
            ClearTableArrays();
            listColumnWidths.Add(10f);
            listColumnWidths.Add(45f);
            listColumnWidths.Add(45f);
            // The first column carries the section label, and its title entry is left empty.
            listValues.Add("H2/H3");
            listValues.Add(NFIRSEnterFrm.GetDetector(GetStringRowValue(myRow, "DetectorAlertedOccupants")));
            listValues.Add(NFIRSEnterFrm.GetHazMat(GetStringRowValue(myRow, "HazMatRelease")));
            listTitles.Add("");
            listTitles.Add("Detector");
            listTitles.Add("Hazardous Materials Release");
            WriteTable(document, cbDetail, 3, listColumnWidths, listValues, listTitles, true);
        }
        /// <summary>
        /// Section I/J follows the same list-and-WriteTable pattern. It prints the stored mixed-use
        /// and property-use values after passing them through NFIRSEnterFrm.GetMixedUse and
        /// GetPropertyUse.
        /// </summary>
        private void WriteBasicIJ(Document document, PdfContentByte cbDetail, DataRow myRow)
        {
            ClearTableArrays();
            listColumnWidths.Add(10f);
            listColumnWidths.Add(45f);
            listColumnWidths.Add(45f);
            listValues.Add("I/J");
            listValues.Add(NFIRSEnterFrm.GetMixedUse(GetStringRowValue(myRow, "MixedUse")));
            listValues.Add(NFIRSEnterFrm.GetPropertyUse(GetStringRowValue(myRow, "PropertyUse")));
            listTitles.Add("");
            listTitles.Add("Mixed Use Property");
            listTitles.Add("Property Use");
            WriteTable(document, cbDetail, 3, listColumnWidths, listValues, listTitles, true);
        }
        /// <summary>
        /// The caller supplies the label through sType, so the same eight-row, six-column layout
        /// serves whichever section it names. The rows cover business name and phone, the name
        /// parts, the street address, and finally PO box, apartment, city, state and ZIP. Each
        /// value row is followed by its shaded caption row.
        /// </summary>
        private void WriteBasicPersonInvolved(Document document, PdfContentByte cbDetail, DataRow myRow, string sType)
        {
            PdfPTable table = null;

            table = new PdfPTable(6);
            table.TotalWidth = (iRight - iLeft);
            table.WidthPercentage = 100;
            table.DefaultCell.HorizontalAlignment = Element.ALIGN_LEFT;
            table.DefaultCell.VerticalAlignment = Element.ALIGN_TOP;
            table.DefaultCell.BorderWidth = 0.5f;
            table.DefaultCell.Border = (PdfPCell.BOTTOM_BORDER + PdfPCell.LEFT_BORDER + PdfPCell.TOP_BORDER + PdfPCell.RIGHT_BORDER);

            // 10 + 5 × 18 = 100. There are six widths for the six columns.
            float[] widths = new float[] { 10f, 18f, 18f, 18f, 18f, 18f };
            table.SetWidths(widths);
            table.AddCell(new Phrase(sType, fontBold10));
            table.AddCell(new Phrase(GetStringRowValue(myRow, "BusinessName"), font8));
            table.AddCell(new Phrase(GetStringRowValue(myRow, "Phone"), font8));

            // Row one uses only two value columns. Its three trailing blank cells carry only top
            // borders, and the last one also a right border. The three trailing cells of row two
            // carry bottom borders, so together the unused area forms a single open box.
            table.DefaultCell.Border = (PdfPCell.TOP_BORDER);
            table.AddCell(new Phrase("", font8));
            table.AddCell(new Phrase("", font8));
            table.DefaultCell.Border = (PdfPCell.TOP_BORDER + PdfPCell.RIGHT_BORDER);
            table.AddCell(new Phrase("", font8));
            // The first-column blank cells in every later row keep only their side borders, so the
            // sType label box runs down the whole table. Only the last of them, in the caption row
            // for PO Box and the following fields, adds a bottom border.
            table.DefaultCell.Border = PdfPCell.LEFT_BORDER + PdfPCell.RIGHT_BORDER;
            table.AddCell(new Phrase("", font6));
            table.DefaultCell.Border = PdfPCell.BOTTOM_BORDER + PdfPCell.LEFT_BORDER + PdfPCell.TOP_BORDER + PdfPCell.RIGHT_BORDER;
            table.DefaultCell.GrayFill = 0.9f;
            table.AddCell(new Phrase("Business Name (if applicable)", font6));
            table.AddCell(new Phrase("Phone Number", font6));
            table.DefaultCell.GrayFill = 1f;

            table.DefaultCell.Border = (PdfPCell.BOTTOM_BORDER);
            table.AddCell(new Phrase("", font6));
            table.AddCell(new Phrase("", font6));
            table.DefaultCell.Border = (PdfPCell.BOTTOM_BORDER + PdfPCell.RIGHT_BORDER);
            table.AddCell(new Phrase("", font6));
            table.DefaultCell.Border = PdfPCell.LEFT_BORDER + PdfPCell.RIGHT_BORDER;
            table.AddCell(new Phrase("", fontBold10));

            table.DefaultCell.Border = (PdfPCell.BOTTOM_BORDER + PdfPCell.LEFT_BORDER + PdfPCell.TOP_BORDER + PdfPCell.RIGHT_BORDER);
            // Every row must receive exactly six AddCell calls. One missing or extra cell would
            // shift every later cell into the wrong column, with values landing under the wrong
            // captions.
            table.AddCell(new Phrase(GetStringRowValue(myRow, "Title"), font8));
            table.AddCell(new Phrase(GetStringRowValue(myRow, "FirstName"), font8));
            table.AddCell(new Phrase(GetStringRowValue(myRow, "MI"), font8));
            table.AddCell(new Phrase(GetStringRowValue(myRow, "LastName"), font8));
            table.AddCell(new Phrase(GetStringRowValue(myRow, "Suffix"), font8));

            table.DefaultCell.Border = PdfPCell.LEFT_BORDER + PdfPCell.RIGHT_BORDER;
            table.AddCell(new Phrase("", font6));
            table.DefaultCell.Border = PdfPCell.BOTTOM_BORDER + PdfPCell.LEFT_BORDER + PdfPCell.TOP_BORDER + PdfPCell.RIGHT_BORDER;
            table.DefaultCell.GrayFill = 0.9f;
            table.AddCell(new Phrase("Mr., Ms., Mrs.", font6));
            table.AddCell(new Phrase("First Name", font6));
            table.AddCell(new Phrase("MI", font6));
            table.AddCell(new Phrase("Last Name", font6));
            table.AddCell(new Phrase("Suffix", font6));
            table.DefaultCell.GrayFill = 1f;

            table.DefaultCell.Border = PdfPCell.LEFT_BORDER + PdfPCell.RIGHT_BORDER;
            table.AddCell(new Phrase("", fontBold10));

            table.DefaultCell.Border = (PdfPCell.BOTTOM_BORDER + PdfPCell.LEFT_BORDER + PdfPCell.TOP_BORDER + PdfPCell.RIGHT_BORDER);
            table.AddCell(new Phrase(GetStringRowValue(myRow, "StreetNumber"), font8));
            table.AddCell(new Phrase(GetStringRowValue(myRow, "StreetPrefix"), font8));
            table.AddCell(new Phrase(GetStringRowValue(myRow, "StreetName"), font8));
            table.AddCell(new Phrase(GetStringRowValue(myRow, "StreetType"), font8));
            table.AddCell(new Phrase(GetStringRowValue(myRow, "StreetSuffix"), font8));

            table.DefaultCell.Border = PdfPCell.LEFT_BORDER + PdfPCell.RIGHT_BORDER;
            table.AddCell(new Phrase("", font6));
            table.DefaultCell.Border = PdfPCell.BOTTOM_BORDER + PdfPCell.LEFT_BORDER + PdfPCell.TOP_BORDER + PdfPCell.RIGHT_BORDER;
            table.DefaultCell.GrayFill = 0.9f;
            table.AddCell(new Phrase("Number", font6));
            table.AddCell(new Phrase("Prefix", font6));
            table.AddCell(new Phrase("Street or Highway", font6));
            table.AddCell(new Phrase("Street Type", font6));
            table.AddCell(new Phrase("Suffix", font6));
            table.DefaultCell.GrayFill = 1f;

            table.DefaultCell.Border = PdfPCell.LEFT_BORDER + PdfPCell.RIGHT_BORDER;
            table.AddCell(new Phrase("", fontBold10));

            table.DefaultCell.Border = (PdfPCell.BOTTOM_BORDER + PdfPCell.LEFT_BORDER + PdfPCell.TOP_BORDER + PdfPCell.RIGHT_BORDER);
            table.AddCell(new Phrase(GetStringRowValue(myRow, "POBox"), font8));
            table.AddCell(new Phrase(GetStringRowValue(myRow, "Apt"), font8));
            table.AddCell(new Phrase(GetStringRowValue(myRow, "City"), font8));
            table.AddCell(new Phrase(GetStringRowValue(myRow, "State"), font8));
            table.AddCell(new Phrase(GetStringRowValue(myRow, "Zip"), font8));

            // This blank cell closes the label box at the bottom of the table.
            table.DefaultCell.Border = PdfPCell.BOTTOM_BORDER + PdfPCell.LEFT_BORDER + PdfPCell.RIGHT_BORDER;
            table.AddCell(new Phrase("", font6));
            table.DefaultCell.Border = PdfPCell.BOTTOM_BORDER + PdfPCell.LEFT_BORDER + PdfPCell.TOP_BORDER + PdfPCell.RIGHT_BORDER;
            table.DefaultCell.GrayFill = 0.9f;

            table.AddCell(new Phrase("PO Box", font6));
            table.AddCell(new Phrase("Apt./Suite/Room", font6));
            table.AddCell(new Phrase("City", font6));
            table.AddCell(new Phrase("State", font6));
            table.AddCell(new Phrase("ZIP Code", font6));
            table.DefaultCell.GrayFill = 1f;

            // Writes all eight rows at once and moves iAdjustTop below them, plus the 5-point gap.
            iAdjustTop = (int)iTop - (int)table.WriteSelectedRows(0, -1, iLeft, iTop - iAdjustTop, cbDetail);
            iAdjustTop = iAdjustTop + 5;
        }
        /// <summary>
        /// Writes the "L" heading with a "Remarks" title through WriteTable. It then prints
        /// myCall.m_sDescription one line per row in a borderless single-column table. Each new row
        /// is written right after it is added, so iAdjustTop moves line by line and
        /// CheckForPageBreak gets a chance to act between lines.
        /// </summary>
        private void WriteBasicL(Document document, PdfContentByte cbDetail, DataRow myRow, CallRecord myCall)
        {
            ClearTableArrays();
            listColumnWidths.Clear();
            listValues.Clear();
            listTitles.Clear();
            listColumnWidths.Add(10f);
            listColumnWidths.Add(90f);
            // The heading row carries only the section label, and its value cell is left empty.
            listValues.Add("L");
            listValues.Add("");
            listTitles.Add("");
            listTitles.Add("Remarks");
            WriteTable(document, cbDetail, 2, listColumnWidths, listValues, listTitles, true);

            PdfPTable table = null;

            table = new PdfPTable(1);
            table.TotalWidth = (iRight - iLeft);
            table.WidthPercentage = 100;
            table.DefaultCell.HorizontalAlignment = Element.ALIGN_CENTER;
            table.DefaultCell.VerticalAlignment = Element.ALIGN_TOP;
            // A border width of 0 makes the remark lines print as plain text without a grid.
            table.DefaultCell.BorderWidth = 0;

            float[] widths = new float[] { 100f };
            table.SetWidths(widths);
            // The remarks use their own Helvetica 8-point font, created here from FontFactory,
            // rather than a shared font field.
            iTextSharp.text.Font font = iTextSharp.text.FontFactory.GetFont(iTextSharp.text.FontFactory.HELVETICA, 8);

            table.DefaultCell.HorizontalAlignment = Element.ALIGN_LEFT;
            // A blank row at index 0 is added and marked as the header row. The writes in the loop
            // always start from index 1 or later, so this row is never output by them.
            table.AddCell(new Phrase("", font));
            table.HeaderRows = 1;

            // row counts the rows added so far, so row - 1 is always the index of the newest row.
            // For the first remark line, row goes from 1 to 2, and WriteSelectedRows(1, -1, …)
            // outputs just that line.
            int row = 1;
            // Each piece between '\n' characters becomes one row, and iTextSharp wraps text that
            // is wider than the cell. An empty description splits into a single empty string, so
            // one blank line is still written.
            foreach (string s in myCall.m_sDescription.Split('\n'))
            {
                // The check runs before each line, so any break falls between lines. On true, the
                // heading is written again as "Remarks - Cont.", and then a blank spacer row is
                // added and written at once.
                if (CheckForPageBreak(document, cbDetail, myCall) == true)
                {
                    ClearTableArrays();
                    listColumnWidths.Clear();
                    listValues.Clear();
                    listTitles.Clear();
                    listColumnWidths.Add(10f);
                    listColumnWidths.Add(90f);
                    listValues.Add("L");
                    listValues.Add("");
                    listTitles.Add("");
                    listTitles.Add("Remarks - Cont.");
                    WriteTable(document, cbDetail, 2, listColumnWidths, listValues, listTitles, true);
                    table.DefaultCell.HorizontalAlignment = Element.ALIGN_LEFT;
                    table.AddCell(new Phrase("", font));
                    row++;
                    // Outputs only the newly added spacer row, starting at the current offset.
                    iAdjustTop = (int)iTop - (int)table.WriteSelectedRows(row - 1, -1, iLeft, iTop - iAdjustTop, cbDetail);

                }
                table.DefaultCell.HorizontalAlignment = Element.ALIGN_LEFT;
                table.AddCell(new Phrase(s, font));
                row++;
                iAdjustTop = (int)iTop - (int)table.WriteSelectedRows(row - 1, -1, iLeft, iTop - iAdjustTop, cbDetail);
            }
            // The 5-point section gap is added only once, after the last remark line.
            iAdjustTop = iAdjustTop + 5;
        }
        /// <summary>
        /// Section M has six columns and four rows. They hold the officer in charge's ID, composed
        /// name, rank, assignment and date with their captions, then the same fields for the member
        /// making the report. The composed name goes into the column captioned "Signature".
        /// </summary>
        private void WriteBasicM(Document document, PdfContentByte cbDetail, DataRow myRow)
        {
            PdfPTable table = null;

            table = new PdfPTable(6);
            table.TotalWidth = (iRight - iLeft);
            table.WidthPercentage = 100;
            table.DefaultCell.HorizontalAlignment = Element.ALIGN_LEFT;
            table.DefaultCell.VerticalAlignment = Element.ALIGN_TOP;
            table.DefaultCell.BorderWidth = 0.5f;
            table.DefaultCell.Border = (PdfPCell.BOTTOM_BORDER + PdfPCell.LEFT_BORDER + PdfPCell.TOP_BORDER + PdfPCell.RIGHT_BORDER);

            float[] widths = new float[] { 10f, 18f, 18f, 18f, 18f, 18f };
            table.SetWidths(widths);
            table.AddCell(new Phrase("M", fontBold10));
            table.AddCell(new Phrase(GetStringRowValue(myRow, "OICID"), font8));

            System.Text.StringBuilder sbOIC = new System.Text.StringBuilder();
            // The middle initial and its spaces appear only when OICMI is non-empty. With an empty
            // initial, a first name "First" and last name "Last" come out as "First Last", using
            // the literal space before {4}.
            sbOIC.AppendFormat("{0}{1}{2}{3} {4}", GetStringRowValue(myRow, "OICFirstName"), (GetStringRowValue(myRow, "OICMI").Length > 0 ? " " : ""), GetStringRowValue(myRow, "OICMI"),(GetStringRowValue(myRow, "OICMI").Length > 0 ? " " : ""), GetStringRowValue(myRow, "OICSLastName"));
            table.AddCell(new Phrase(sbOIC.ToString(), font8));
            table.AddCell(new Phrase(GetStringRowValue(myRow, "OICRank"), font8));
            table.AddCell(new Phrase(GetStringRowValue(myRow, "OICAssigment"), font8));
            // GetDateRowValue returns the date as a string using the pattern month/day/four-digit
            // year.
            table.AddCell(new Phrase(GetDateRowValue(myRow, "OICDate", "MM/dd/yyyy"), font8));

            table.DefaultCell.Border = PdfPCell.LEFT_BORDER + PdfPCell.RIGHT_BORDER;
            table.AddCell(new Phrase("", font6));
            table.DefaultCell.Border = PdfPCell.BOTTOM_BORDER + PdfPCell.LEFT_BORDER + PdfPCell.TOP_BORDER + PdfPCell.RIGHT_BORDER;
            table.DefaultCell.GrayFill = 0.9f;
            table.AddCell(new Phrase("Officer in charge ID", font6));
            table.AddCell(new Phrase("Signature", font6));
            table.AddCell(new Phrase("Position or rank", font6));
            table.AddCell(new Phrase("Assignment", font6));
            table.AddCell(new Phrase("Date", font6));
            table.DefaultCell.GrayFill = 1f;

            table.DefaultCell.Border = PdfPCell.LEFT_BORDER + PdfPCell.RIGHT_BORDER;
            table.AddCell(new Phrase("", fontBold10));

            table.DefaultCell.Border = (PdfPCell.BOTTOM_BORDER + PdfPCell.LEFT_BORDER + PdfPCell.TOP_BORDER + PdfPCell.RIGHT_BORDER);
            table.AddCell(new Phrase(GetStringRowValue(myRow, "MMRID"), font8));
            System.Text.StringBuilder sbMMR = new System.Text.StringBuilder();
            // Composes the member's name with the same rule as the officer's, reading the MMR
            // fields instead.
            sbMMR.AppendFormat("{0}{1}{2}{3} {4}", GetStringRowValue(myRow, "MMRFirstName"), (GetStringRowValue(myRow, "MMRMI").Length > 0 ? " " : ""), GetStringRowValue(myRow, "MMRMI"), (GetStringRowValue(myRow, "MMRMI").Length > 0 ? " " : ""), GetStringRowValue(myRow, "MMRSLastName"));
            table.AddCell(new Phrase(sbMMR.ToString(), font8));
            table.AddCell(new Phrase(GetStringRowValue(myRow, "MMRRank"), font8));
            table.AddCell(new Phrase(GetStringRowValue(myRow, "MMRAssigment"), font8));
            table.AddCell(new Phrase(GetDateRowValue(myRow, "MMRDate", "MM/dd/yyyy"), font8));

            // This bottom border closes the M label box under the last caption row.
            table.DefaultCell.Border = PdfPCell.BOTTOM_BORDER + PdfPCell.LEFT_BORDER + PdfPCell.RIGHT_BORDER;
            table.AddCell(new Phrase("", font6));
            table.DefaultCell.Border = PdfPCell.BOTTOM_BORDER + PdfPCell.LEFT_BORDER + PdfPCell.TOP_BORDER + PdfPCell.RIGHT_BORDER;
            table.DefaultCell.GrayFill = 0.9f;
            table.AddCell(new Phrase("Member making report ID", font6));
            table.AddCell(new Phrase("Signature", font6));
            table.AddCell(new Phrase("Position or rank", font6));
            table.AddCell(new Phrase("Assignment", font6));
            table.AddCell(new Phrase("Date", font6));
            table.DefaultCell.GrayFill = 1f;

            iAdjustTop = (int)iTop - (int)table.WriteSelectedRows(0, -1, iLeft, iTop - iAdjustTop, cbDetail);
            iAdjustTop = iAdjustTop + 5;
        }

        /// <summary>
        /// Section B1 has three columns and two rows: the residential-unit count and a
        /// not-residential flag, then their shaded captions. Border is never changed after setup,
        /// so the blank cell under the label keeps all four borders, unlike the split label boxes
        /// in the other sections.
        /// </summary>
        private void WriteFireB1(Document document, PdfContentByte cbDetail, DataRow myRow)
        {
            PdfPTable table = null;

            table = new PdfPTable(3);
            table.TotalWidth = (iRight - iLeft);
            table.WidthPercentage = 100;
            table.DefaultCell.HorizontalAlignment = Element.ALIGN_LEFT;
            table.DefaultCell.VerticalAlignment = Element.ALIGN_TOP;
            table.DefaultCell.BorderWidth = 0.5f;
            table.DefaultCell.Border = (PdfPCell.BOTTOM_BORDER + PdfPCell.LEFT_BORDER + PdfPCell.TOP_BORDER + PdfPCell.RIGHT_BORDER);

            // 10 + 60 + 30 = 100, one width for each of the three columns.
            float[] widths = new float[] { 10f, 60f, 30f };
            table.SetWidths(widths);
            table.AddCell(new Phrase("B1", fontBold10));
            table.AddCell(new Phrase(GetStringRowValue(myRow, "NumResidentialLivingUnits"), font8));
            // Uses the same flag convention as G1: "4" in fontSymbol when the flag is true, empty
            // otherwise.
            table.AddCell(new Phrase((GetBoolRowValue(myRow, "NotResidential")) ? "4" : "", fontSymbol));

            table.AddCell(new Phrase("", font6));
            table.DefaultCell.GrayFill = 0.9f;
            table.AddCell(new Phrase("Number of residential living units in building of origin", font6));
            table.AddCell(new Phrase("Check if not residential", font6));
            table.DefaultCell.GrayFill = 1f;

            iAdjustTop = (int)iTop - (int)table.WriteSelectedRows(0, -1, iLeft, iTop - iAdjustTop, cbDetail);
            iAdjustTop = iAdjustTop + 5;
        }
        /// <summary>
        /// Section B2 uses B1's layout for the number of buildings involved and the
        /// no-buildings-involved flag.
        /// </summary>
        private void WriteFireB2(Document document, PdfContentByte cbDetail, DataRow myRow)
        {
            PdfPTable table = null;

            table = new PdfPTable(3);
            table.TotalWidth = (iRight - iLeft);
            table.WidthPercentage = 100;
            table.DefaultCell.HorizontalAlignment = Element.ALIGN_LEFT;
            table.DefaultCell.VerticalAlignment = Element.ALIGN_TOP;
            table.DefaultCell.BorderWidth = 0.5f;
            table.DefaultCell.Border = (PdfPCell.BOTTOM_BORDER + PdfPCell.LEFT_BORDER + PdfPCell.TOP_BORDER + PdfPCell.RIGHT_BORDER);

            float[] widths = new float[] { 10f, 60f, 30f };
            table.SetWidths(widths);
            table.AddCell(new Phrase("B2", fontBold10));
            table.AddCell(new Phrase(GetStringRowValue(myRow, "NumBuildingsInvolved"), font8));
            // A true BuildingsNotInvolved value prints "4" in fontSymbol, and a false value leaves
            // the box empty.
            table.AddCell(new Phrase((GetBoolRowValue(myRow, "BuildingsNotInvolved")) ? "4" : "", fontSymbol));

            table.AddCell(new Phrase("", font6));
            table.DefaultCell.GrayFill = 0.9f;
            table.AddCell(new Phrase("Number of buildings involved", font6));
            table.AddCell(new Phrase("Check if no buildings involved", font6));
            table.DefaultCell.GrayFill = 1f;

            // Writes both rows and moves iAdjustTop below them, plus the 5-point gap, ready for
            // the next section.
            iAdjustTop = (int)iTop - (int)table.WriteSelectedRows(0, -1, iLeft, iTop - iAdjustTop, cbDetail);
            iAdjustTop = iAdjustTop + 5;
        }
    }
}
