/*
 * Draws parts of an incident report into a PDF with iTextSharp: wildland items J to N, an
 * apparatus block, a personnel row and an arson agency block. Each part reads fields from one
 * DataRow and builds a table whose narrow first column holds a section letter. Under each row of
 * values sits a gray caption row that names them. Tables are drawn at absolute positions on
 * cbDetail, starting at iLeft and iTop minus iAdjustTop. The methods that draw their own tables
 * move iAdjustTop down to where the table ended, so the order of calls sets the order on the page.
 * K, L and M/N instead fill the shared list fields and pass them to WriteTable.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Net.Mail;
using MySql.Data;
using System.Text;
using MySql.Data.MySqlClient;

using iTextSharp;
using iTextSharp.text;
using iTextSharp.text.pdf;
using System.util;


using System;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;

using System.Net.Mail;

using System.Drawing.Printing;

using iTextSharp.text;
using iTextSharp.text.pdf;
using System.Diagnostics;

using System.Data.OleDb;

using System.util;

using System.Xml.Schema;

using System.Net.Mail;




namespace FentaRen.PlugIns.Incentives
{
    public partial class IncentiveReportFrm : Form
    {
        /// <summary>
        /// Draws item J as a 3-column table. Below a title row, four pairs of rows each show two
        /// percentage values and then their shaded captions. The whole table is drawn in one call,
        /// and iAdjustTop then moves below it plus a 5-point gap.
        /// </summary>
        private void WriteWildlandJ(Document document, PdfContentByte cbDetail, DataRow myRow)
        {
            PdfPTable table=null;

            // WriteSelectedRows lays out an absolutely placed table at TotalWidth, so the table
            // spans the page margins from iLeft to iRight. WidthPercentage only affects tables
            // added through the document flow.
            table = new PdfPTable(3);
            table.TotalWidth = iRight - iLeft;
            table.WidthPercentage = 100;
            table.DefaultCell.HorizontalAlignment = Element.ALIGN_LEFT;
            table.DefaultCell.VerticalAlignment = Element.ALIGN_MIDDLE;
            table.DefaultCell.BorderWidth = 0.5f;
            table.DefaultCell.Border = iTextSharp.text.Rectangle.BOX;
            // These widths are relative shares of TotalWidth. With iRight - iLeft = 500, the
            // letter column is 50 points wide and each value column is 225.
            float[] widths = new float[] { 10.0f, 45.0f, 45.0f };
            table.SetWidths(widths);

            // The first cell of the first row holds the section letter. The letter column's later
            // cells are blank and have side borders only, so the column reads as one tall box.
            table.AddCell(new Phrase("J", fontBold10));

            // Colspan 2 makes the title fill both value columns, which completes the first row of
            // the 3-column table.
            PdfPCell pdfCell = new PdfPCell(new Phrase("Property Management (% Total Acres Burned)", this.font8));
            pdfCell.Colspan = 2;

            table.AddCell(pdfCell);

            // AddCell(Phrase) copies DefaultCell as it stands at that moment. Border and GrayFill
            // are therefore switched before each cell, and each cell keeps the settings it was
            // added with.
            table.DefaultCell.Border = iTextSharp.text.Rectangle.LEFT_BORDER | iTextSharp.text.Rectangle.RIGHT_BORDER;
            table.AddCell(new Phrase("", this.font8));

            table.DefaultCell.Border = iTextSharp.text.Rectangle.BOX;
            // "%" is always appended, so a missing value prints as a bare "%".
            table.AddCell(new Phrase(GetStringRowValue(myRow, "UndeterminedAcresBurnedPerCent") + "%", font8));
            table.AddCell(new Phrase(GetStringRowValue(myRow, "TaxPayingAcresBurnedPerCent") + "%", font8));


            table.DefaultCell.Border = iTextSharp.text.Rectangle.LEFT_BORDER | iTextSharp.text.Rectangle.RIGHT_BORDER;
            table.AddCell(new Phrase("", this.font6));

            table.DefaultCell.Border = iTextSharp.text.Rectangle.BOX;
            // Caption rows are shaded with GrayFill 0.9. The reset to 1.0 afterwards is needed, or
            // every later value cell would also be shaded.
            table.DefaultCell.GrayFill = 0.9f;
            table.AddCell(new Phrase("U Undetermined", font6));
            table.AddCell(new Phrase("1 Tax paying", font6));
            table.DefaultCell.GrayFill = 1.0f;

            table.DefaultCell.Border = iTextSharp.text.Rectangle.LEFT_BORDER | iTextSharp.text.Rectangle.RIGHT_BORDER;
            table.AddCell(new Phrase("", this.font8));

            table.DefaultCell.Border = iTextSharp.text.Rectangle.BOX;
            table.AddCell(new Phrase(GetStringRowValue(myRow, "NonTaxPayingAcresBurnedPerCent") + "%", font8));
            table.AddCell(new Phrase(GetStringRowValue(myRow, "CityTownVillageLocalAcresBurnedPerCent") + "%", font8));


            table.DefaultCell.Border = iTextSharp.text.Rectangle.LEFT_BORDER | iTextSharp.text.Rectangle.RIGHT_BORDER;
            table.AddCell(new Phrase("", this.font6));

            table.DefaultCell.Border = iTextSharp.text.Rectangle.BOX;
            table.DefaultCell.GrayFill = 0.9f;
            table.AddCell(new Phrase("2 Non-tax paying", font6));
            table.AddCell(new Phrase("3 City, town, village, local", font6));
            table.DefaultCell.GrayFill = 1.0f;

            table.DefaultCell.Border = iTextSharp.text.Rectangle.LEFT_BORDER | iTextSharp.text.Rectangle.RIGHT_BORDER;
            table.AddCell(new Phrase("", this.font8));
            
            table.DefaultCell.Border = iTextSharp.text.Rectangle.BOX;
            table.AddCell(new Phrase(GetStringRowValue(myRow, "CountyParishAcresBurnedPerCent") + "%", font8));
            table.AddCell(new Phrase(GetStringRowValue(myRow, "StateProvinceAcresBurnedPerCent") + "%", font8));


            table.DefaultCell.Border = iTextSharp.text.Rectangle.LEFT_BORDER | iTextSharp.text.Rectangle.RIGHT_BORDER;
            table.AddCell(new Phrase("", this.font6));

            table.DefaultCell.Border = iTextSharp.text.Rectangle.BOX;
            table.DefaultCell.GrayFill = 0.9f;
            table.AddCell(new Phrase("4 County or parish", font6));
            table.AddCell(new Phrase("5 State or province", font6));
            table.DefaultCell.GrayFill = 1.0f;

            table.DefaultCell.Border = iTextSharp.text.Rectangle.LEFT_BORDER | iTextSharp.text.Rectangle.RIGHT_BORDER;
            table.AddCell(new Phrase("", this.font8));
            
            table.DefaultCell.Border = iTextSharp.text.Rectangle.BOX;
            // Unlike the other cells, the federal cell also carries the FederalAgencyCode value,
            // after some spaces.
            table.AddCell(new Phrase(GetStringRowValue(myRow, "FederalAcresBurnedPerCent") + "%    Federal Agency Code: " + GetStringRowValue(myRow, "FederalAgencyCode"), font8));
            table.AddCell(new Phrase(GetStringRowValue(myRow, "ForeignAcresBurnedPerCent") + "%", font8));


            table.DefaultCell.Border = iTextSharp.text.Rectangle.LEFT_BORDER | iTextSharp.text.Rectangle.RIGHT_BORDER;
            table.AddCell(new Phrase("", this.font6));

            table.DefaultCell.Border = iTextSharp.text.Rectangle.BOX;
            table.DefaultCell.GrayFill = 0.9f;
            table.AddCell(new Phrase("6 Federal", font6));
            table.AddCell(new Phrase("7 Foreign", font6));
            table.DefaultCell.GrayFill = 1.0f;

            table.DefaultCell.Border = iTextSharp.text.Rectangle.LEFT_BORDER | iTextSharp.text.Rectangle.RIGHT_BORDER;
            table.AddCell(new Phrase("", this.font8));

            table.DefaultCell.Border = iTextSharp.text.Rectangle.BOX;
            table.AddCell(new Phrase(GetStringRowValue(myRow, "MilitaryAcresBurnedPerCent") + "%", font8));
            table.AddCell(new Phrase(GetStringRowValue(myRow, "OtherAcresBurnedPerCent") + "%", font8));


            // Only the last caption row adds a bottom border to the letter column, which closes
            // the tall box begun by the "J" cell.
            table.DefaultCell.Border = iTextSharp.text.Rectangle.LEFT_BORDER | iTextSharp.text.Rectangle.RIGHT_BORDER | iTextSharp.text.Rectangle.BOTTOM_BORDER;
            table.AddCell(new Phrase("", this.font6));

            table.DefaultCell.Border = iTextSharp.text.Rectangle.BOX;
            table.DefaultCell.GrayFill = 0.9f;
            table.AddCell(new Phrase("8 Military", font6));
            table.AddCell(new Phrase("0 Other", font6));
            table.DefaultCell.GrayFill = 1.0f;


            // WriteSelectedRows(0, -1, ...) draws every row with its top edge at iTop - iAdjustTop
            // and returns the y of its bottom edge. Take iTop = 750 and iAdjustTop = 100: the
            // table starts at y = 650. If it ends at 580, iAdjustTop becomes 750 - 580 = 170. The
            // Int32 casts drop any fraction.
            this.iAdjustTop = (Int32)iTop - (Int32)table.WriteSelectedRows(0, -1, this.iLeft, this.iTop - this.iAdjustTop, cbDetail);
            // Leaves a 5-point gap, so the next section starts at 750 - 175 = 575 in that example.
            this.iAdjustTop = this.iAdjustTop + 5;
        }

        /// <summary>
        /// Item K is a 2-column table with the letter in the first column and the fuel model text
        /// in the second. The number of values and titles added must match the column count passed
        /// to WriteTable.
        /// </summary>
        private void WriteWildlandK(Document document, PdfContentByte cbDetail, DataRow myRow)
        {
            // The list fields are shared by the methods that use WriteTable. They must be cleared
            // first, or entries left by an earlier call would be added to this table's cells.
            ClearTableArrays();

            this.listColumnWidths.Add(10.0f);
            this.listColumnWidths.Add(90.0f);

            this.listValues.Add("K");
            // The stored NFDRSFuelModelAtOrigin value is not printed as is. What prints is what
            // NFIRSEnterFrm.GetItem returns for it with the named combo box.
            this.listValues.Add(this.NFIRSEnterFrm.GetItem("cbWildlandNFDRSFuelModel", "ComboBox", this.GetStringRowValue(myRow, "NFDRSFuelModelAtOrigin")));

            this.listTitles.Add("");
            this.listTitles.Add("NFDRS Fuel Model at Origin");

            // The second list holds each cell's value and the third holds the caption for the same
            // column. An empty first title leaves the letter column without a caption.
            WriteTable(document, cbDetail, 2, listColumnWidths, listValues, listTitles, true);
        }

        /// <summary>
        /// Item L has five columns: the letter, then person responsible, gender, age and activity.
        /// Three of the four values pass through GetItem, while age is printed as stored.
        /// </summary>
        private void WriteWildlandL(Document document, PdfContentByte cbDetail, DataRow myRow)
        {
            ClearTableArrays();

            this.listColumnWidths.Add(10.0f);
            this.listColumnWidths.Add(22.0f);
            this.listColumnWidths.Add(23.0f);
            this.listColumnWidths.Add(22.0f);
            this.listColumnWidths.Add(23.0f);

            this.listValues.Add("L");
            this.listValues.Add(this.NFIRSEnterFrm.GetItem("cbWildlandPersonResponsible", "ComboBox", this.GetStringRowValue(myRow, "PersonResponsible")));
            this.listValues.Add(this.NFIRSEnterFrm.GetItem("cbWildlandGender", "ComboBox", this.GetStringRowValue(myRow, "Gender")));
            this.listValues.Add(this.GetStringRowValue(myRow, "Age"));
            this.listValues.Add(this.NFIRSEnterFrm.GetItem("cbWildlandActivity", "ComboBox", this.GetStringRowValue(myRow, "Activity")));

            this.listTitles.Add("");
            this.listTitles.Add("Person Responsible for Fire");
            this.listTitles.Add("Gender");
            this.listTitles.Add("Age");
            this.listTitles.Add("Activity of Person Involved");

            WriteTable(document, cbDetail, 5, listColumnWidths, listValues, listTitles, true);
        }

        /// <summary>
        /// Item M/N has eight columns. The letter column is 10 and the others are 12 or 13, so the
        /// widths add up to 100 and each share is roughly a percentage of the width.
        /// </summary>
        private void WriteWildlandMN(Document document, PdfContentByte cbDetail, DataRow myRow)
        {
            ClearTableArrays();

            this.listColumnWidths.Add(10.0f);
            this.listColumnWidths.Add(12.0f);
            this.listColumnWidths.Add(13.0f);
            this.listColumnWidths.Add(13.0f);
            this.listColumnWidths.Add(13.0f);
            this.listColumnWidths.Add(13.0f);
            this.listColumnWidths.Add(13.0f);
            this.listColumnWidths.Add(13.0f);

            this.listValues.Add("M/N");
            this.listValues.Add(GetStringRowValue(myRow, "HorizontalDistanceFromROW"));
            this.listValues.Add(NFIRSEnterFrm.GetItem("cbWildlandTypeOfRightOfWay", "ComboBox", GetStringRowValue(myRow, "TypeOfROW")));
            // Elevation and flame length get a " Feet" suffix even when empty, so a missing value
            // prints as " Feet". Rate of spread gets no unit.
            this.listValues.Add(GetStringRowValue(myRow, "Elevation") + " Feet");
            this.listValues.Add(NFIRSEnterFrm.GetItem("cbWildlandRelativePosition", "ComboBox", GetStringRowValue(myRow, "RelativePositionOnSlope")));
            this.listValues.Add(NFIRSEnterFrm.GetItem("cbWildlandAspect", "ComboBox", GetStringRowValue(myRow, "Aspect")));
            this.listValues.Add(GetStringRowValue(myRow, "FlameLength") + " Feet");
            this.listValues.Add(GetStringRowValue(myRow, "RateOfSpread"));

            this.listTitles.Add("");
            this.listTitles.Add("Horizontal distance from right-of-way");
            this.listTitles.Add("Type of right-of-way");
            this.listTitles.Add("Elevation");
            this.listTitles.Add("Relative position on slope");
            this.listTitles.Add("Aspect");
            this.listTitles.Add("Flame length");
            this.listTitles.Add("Rate of spread");

            // The 8 passed here must match the eight widths, values and titles added above.
            WriteTable(document, cbDetail, 8, listColumnWidths, listValues, listTitles, true);
        }

        /// <summary>
        /// Draws the apparatus block as a 4-column table of up to nine rows. Row by row, these are:
        /// the header, three pairs of value and caption rows, and a last pair holding Use and Other
        /// Action 2. Each row is drawn as soon as it is complete, so page breaks can be checked
        /// between rows.
        /// </summary>
        private void WriteApparatus(Document document, PdfContentByte cbDetail, DataRow myRow, Boolean bSpace, CallRecord myCallToPrint, String sTitle)
        {
            // ActionsTaken is a ';'-separated list of numeric action codes. For example, "11;31;"
            // becomes ["11", "31"] after TrimEnd and RemoveEmptyEntries. Empty pieces in the
            // middle are dropped as well. A piece that is not a number makes Convert.ToInt32 throw
            // a FormatException.
            String[] sArray=this.GetStringRowValue(myRow, "ActionsTaken").TrimEnd(';').Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries);
            String sPrimaryAction = String.Empty;
            String sSecondaryAction = String.Empty;
            String sOtherAction1 = String.Empty;
            String sOtherAction2 = String.Empty;

            // Codes fill primary, secondary, other 1 and other 2 in that order, and any slots left
            // over stay empty. With zero codes, or more than four, none of the branches match and
            // all four action cells print blank.
            if (sArray.GetLength(0) == 4)
            {
                sPrimaryAction = this.GetNFIRSActionString(System.Convert.ToInt32(sArray[0]));
                sSecondaryAction = this.GetNFIRSActionString(System.Convert.ToInt32(sArray[1]));
                sOtherAction1 = this.GetNFIRSActionString(System.Convert.ToInt32(sArray[2]));
                sOtherAction2 = this.GetNFIRSActionString(System.Convert.ToInt32(sArray[3]));
            }
            else if (sArray.GetLength(0) == 3)
            {
                sPrimaryAction = this.GetNFIRSActionString(System.Convert.ToInt32(sArray[0]));
                sSecondaryAction = this.GetNFIRSActionString(System.Convert.ToInt32(sArray[1]));
                sOtherAction1 = this.GetNFIRSActionString(System.Convert.ToInt32(sArray[2]));
            }
            else if (sArray.GetLength(0) == 2)
            {
                sPrimaryAction = this.GetNFIRSActionString(System.Convert.ToInt32(sArray[0]));
                sSecondaryAction = this.GetNFIRSActionString(System.Convert.ToInt32(sArray[1]));
            }
            else if (sArray.GetLength(0) == 1 && sArray[0].Length > 0)
            {
                sPrimaryAction = this.GetNFIRSActionString(System.Convert.ToInt32(sArray[0]));
            }

			PdfPTable table = null;

			// Columns are letter, resource, date/time and action, in shares 10/30/20/40 of the
			// margin width.
			table = new PdfPTable(4);
			table.TotalWidth = iRight - iLeft;
			table.WidthPercentage = 100;
			table.DefaultCell.HorizontalAlignment = Element.ALIGN_LEFT;
			table.DefaultCell.VerticalAlignment = Element.ALIGN_MIDDLE;
			table.DefaultCell.BorderWidth = 0.5f;
			table.DefaultCell.Border = iTextSharp.text.Rectangle.BOX;
			float[] widths = new float[] { 10.0f, 30.0f, 20.0f, 40.0f };
			table.SetWidths(widths);

			// j counts the rows added so far. WriteSelectedRows(j - 1, -1, ...) then draws only
			// the row just completed, not rows drawn earlier.
			Int32 j=0;

			table.AddCell(new Phrase("B", fontBold10));
			table.AddCell(new Phrase("Apparatus or Resources", fontBold10));
			table.AddCell(new Phrase("Dates and Times", fontBold10));
			table.AddCell(new Phrase("Actions Taken", fontBold10));
			j++;
			// Each single-row draw moves iAdjustTop down by the height of that row, so the next
			// row starts where this one ended.
			this.iAdjustTop = (Int32)iTop - (Int32)table.WriteSelectedRows(j-1, -1, this.iLeft, this.iTop - this.iAdjustTop, cbDetail);

			table.DefaultCell.Border = iTextSharp.text.Rectangle.LEFT_BORDER | iTextSharp.text.Rectangle.RIGHT_BORDER;
			table.AddCell(new Phrase("", this.font8));

			table.DefaultCell.Border = iTextSharp.text.Rectangle.BOX;
			table.AddCell(new Phrase(GetStringRowValue(myRow, "ApparatusID"), font8));
			table.AddCell(new Phrase(this.GetDateRowValue(myRow, "DispatchDateTime", "MM/dd/yyyy HH:mm:ss"), font8));
			table.AddCell(new Phrase(sPrimaryAction , font8));
			j++;
			this.iAdjustTop = (Int32)iTop - (Int32)table.WriteSelectedRows(j-1, -1, this.iLeft, this.iTop - this.iAdjustTop, cbDetail);

			table.DefaultCell.Border = iTextSharp.text.Rectangle.LEFT_BORDER | iTextSharp.text.Rectangle.RIGHT_BORDER;
			table.AddCell(new Phrase("", this.font6));

			table.DefaultCell.Border = iTextSharp.text.Rectangle.BOX;
            // This row's captions apply to the row drawn just above it, so a page break is checked
            // only after a value row and its captions are both out.
            table.DefaultCell.GrayFill = 0.9f;
            table.AddCell(new Phrase("ID", this.font6));
			table.AddCell(new Phrase("Dispatch", this.font6));
			table.AddCell(new Phrase("Primary Action", this.font6));
			table.DefaultCell.GrayFill = 1.0f;
			j++;
			this.iAdjustTop = (Int32)iTop - (Int32)table.WriteSelectedRows(j-1, -1, this.iLeft, this.iTop - this.iAdjustTop, cbDetail);

			// If CheckForPageBreak returns true, a frame titled sTitle plus " - Continued" is
			// drawn before the next row, so the block continues under a heading on the new page.
			if (CheckForPageBreak(document, cbDetail, myCallToPrint))
			{
				this.WriteRoundRectangle(document, cbDetail, sTitle + " - Continued");
			}

			table.DefaultCell.Border = iTextSharp.text.Rectangle.LEFT_BORDER | iTextSharp.text.Rectangle.RIGHT_BORDER;
			table.AddCell(new Phrase("", this.font8));

			table.DefaultCell.Border = iTextSharp.text.Rectangle.BOX;
			// The column name "AppartusType" is read as written. GetStringRowValue is called with
			// that exact name.
			table.AddCell(new Phrase(NFIRSEnterFrm.GetItem("cbApparatusApparatusType", "ComboBox", this.GetStringRowValue(myRow, "AppartusType")), font8));
			table.AddCell(new Phrase(this.GetDateRowValue(myRow, "ArrivalDateTime", "MM/dd/yyyy HH:mm:ss"), font8));
			table.AddCell(new Phrase(sSecondaryAction, font8));
			j++;
			this.iAdjustTop = (Int32)iTop - (Int32)table.WriteSelectedRows(j-1, -1, this.iLeft, this.iTop - this.iAdjustTop, cbDetail);

			table.DefaultCell.Border = iTextSharp.text.Rectangle.LEFT_BORDER | iTextSharp.text.Rectangle.RIGHT_BORDER;
			table.AddCell(new Phrase("", this.font6));

			table.DefaultCell.Border = iTextSharp.text.Rectangle.BOX;
            table.DefaultCell.GrayFill = 0.9f;
			table.AddCell(new Phrase("Type", this.font6));
			table.AddCell(new Phrase("Arrival", this.font6));
			table.AddCell(new Phrase("Secondary Action", this.font6));
			table.DefaultCell.GrayFill = 1.0f;
			j++;
			this.iAdjustTop = (Int32)iTop - (Int32)table.WriteSelectedRows(j-1, -1, this.iLeft, this.iTop - this.iAdjustTop, cbDetail);

			if (CheckForPageBreak(document, cbDetail, myCallToPrint))
			{
				this.WriteRoundRectangle(document, cbDetail, sTitle + " - Continued");
			}

			table.DefaultCell.Border = iTextSharp.text.Rectangle.LEFT_BORDER | iTextSharp.text.Rectangle.RIGHT_BORDER;
			table.AddCell(new Phrase("", this.font8));
			
			table.DefaultCell.Border = iTextSharp.text.Rectangle.BOX;
			table.AddCell(new Phrase(GetStringRowValue(myRow, "NumberOfPeople"), font8));
			table.AddCell(new Phrase(this.GetDateRowValue(myRow, "ClearDateTime", "MM/dd/yyyy HH:mm:ss"), font8));
			table.AddCell(new Phrase(sOtherAction1, font8));
			j++;
			this.iAdjustTop = (Int32)iTop - (Int32)table.WriteSelectedRows(j-1, -1, this.iLeft, this.iTop - this.iAdjustTop, cbDetail);

			table.DefaultCell.Border = iTextSharp.text.Rectangle.LEFT_BORDER | iTextSharp.text.Rectangle.RIGHT_BORDER;
			table.AddCell(new Phrase("", this.font6));

			table.DefaultCell.Border = iTextSharp.text.Rectangle.BOX;
            table.DefaultCell.GrayFill = 0.9f;
			table.AddCell(new Phrase("Number of People", this.font6));
			table.AddCell(new Phrase("Clear", this.font6));
			table.AddCell(new Phrase("Other Action 1", this.font6));
			table.DefaultCell.GrayFill = 1.0f;
			j++;
			this.iAdjustTop = (Int32)iTop - (Int32)table.WriteSelectedRows(j-1, -1, this.iLeft, this.iTop - this.iAdjustTop, cbDetail);

			if (CheckForPageBreak(document, cbDetail, myCallToPrint))
			{
				this.WriteRoundRectangle(document, cbDetail, sTitle + " - Continued");
			}

			table.DefaultCell.Border = iTextSharp.text.Rectangle.LEFT_BORDER | iTextSharp.text.Rectangle.RIGHT_BORDER;
			table.AddCell(new Phrase("", this.font8));
			
			table.DefaultCell.Border = iTextSharp.text.Rectangle.BOX;
			table.AddCell(new Phrase(NFIRSEnterFrm.GetItem("cbApparatusApparatusUse", "ComboBox", this.GetStringRowValue(myRow, "ApparatusUse")), font8));
			// The date column has no fourth value. This blank cell has top and side borders, and
			// the matching caption cell below has side and bottom borders, so together they make
			// one empty box.
			table.DefaultCell.Border = iTextSharp.text.Rectangle.TOP_BORDER | iTextSharp.text.Rectangle.LEFT_BORDER | iTextSharp.text.Rectangle.RIGHT_BORDER;
			table.AddCell(new Phrase("", this.font8));
			table.DefaultCell.Border = iTextSharp.text.Rectangle.BOX;
			table.AddCell(new Phrase(sOtherAction2, font8));
			j++;
			this.iAdjustTop = (Int32)iTop - (Int32)table.WriteSelectedRows(j-1, -1, this.iLeft, this.iTop - this.iAdjustTop, cbDetail);

			table.DefaultCell.Border = iTextSharp.text.Rectangle.LEFT_BORDER | iTextSharp.text.Rectangle.RIGHT_BORDER | iTextSharp.text.Rectangle.BOTTOM_BORDER;
			table.AddCell(new Phrase("", this.font6));

			table.DefaultCell.Border = iTextSharp.text.Rectangle.BOX;
            table.DefaultCell.GrayFill = 0.9f;
			table.AddCell(new Phrase("Use", this.font6));
			table.DefaultCell.GrayFill = 1.0f;
			// Gives the bottom of that empty date-column box, and it stays unshaded because
			// GrayFill was just reset to 1.0.
			table.DefaultCell.Border = iTextSharp.text.Rectangle.LEFT_BORDER | iTextSharp.text.Rectangle.RIGHT_BORDER | iTextSharp.text.Rectangle.BOTTOM_BORDER;
			table.AddCell(new Phrase("", this.font6));
			table.DefaultCell.Border = iTextSharp.text.Rectangle.BOX;
            table.DefaultCell.GrayFill = 0.9f;
			table.AddCell(new Phrase("Other Action 2", this.font6));
			table.DefaultCell.GrayFill = 1.0f;
			j++;
			this.iAdjustTop = (Int32)iTop - (Int32)table.WriteSelectedRows(j-1, -1, this.iLeft, this.iTop - this.iAdjustTop, cbDetail);
			// The 5-point gap is added only when the caller asks for it. This lets several blocks
			// be stacked with or without space between them.
			if (bSpace == true)
			{
				this.iAdjustTop = this.iAdjustTop + 5;
			}
		}

		/// <summary>
		/// Draws one person as an 8-column table: one value row, then one caption row. The letter
		/// column is blank, and bLast decides whether that column is closed with a bottom border. A
		/// caller printing several people can pass true only for the last one.
		/// </summary>
		private void WritePersonnel(Document document, PdfContentByte cbDetail, DataRow myRow, Boolean bLast)
		{
			String sPrimaryAction;
			String sSecondaryAction;
			String sOtherAction1;
			String sOtherAction2;
			
			String sActionString;

			sActionString = this.GetStringRowValue(myRow, "ActionsTaken");
			sActionString = sActionString.TrimEnd(';');
			sPrimaryAction = string.Empty;
			sSecondaryAction = string.Empty;
			sOtherAction1 = string.Empty;
			sOtherAction2 = string.Empty;
			
			// An empty ActionsTaken value skips parsing, and all four actions stay empty.
			if (sActionString.Length > 0)
			{
				// Split is used without RemoveEmptyEntries here, so an empty piece is kept. For
				// example, "11;;31" becomes three pieces, and Convert.ToInt32("") throws a
				// FormatException. As in WriteApparatus, more than four pieces leave every action
				// empty.
				String[] sArray=sActionString.Split(';');
				if (sArray.GetLength(0) == 4)
				{
					sPrimaryAction = this.GetNFIRSActionString(System.Convert.ToInt32(sArray[0]));
					sSecondaryAction = this.GetNFIRSActionString(System.Convert.ToInt32(sArray[1]));
					sOtherAction1 = this.GetNFIRSActionString(System.Convert.ToInt32(sArray[2]));
					sOtherAction2 = this.GetNFIRSActionString(System.Convert.ToInt32(sArray[3]));
				}
				else if (sArray.GetLength(0) == 3)
				{
					sPrimaryAction = this.GetNFIRSActionString(System.Convert.ToInt32(sArray[0]));
					sSecondaryAction = this.GetNFIRSActionString(System.Convert.ToInt32(sArray[1]));
					sOtherAction1 = this.GetNFIRSActionString(System.Convert.ToInt32(sArray[2]));
				}
				else if (sArray.GetLength(0) == 2)
				{
					sPrimaryAction = this.GetNFIRSActionString(System.Convert.ToInt32(sArray[0]));
					sSecondaryAction = this.GetNFIRSActionString(System.Convert.ToInt32(sArray[1]));
				}
				else if (sArray.GetLength(0) == 1)
				{
					sPrimaryAction = this.GetNFIRSActionString(System.Convert.ToInt32(sArray[0]));
				}
			}

			StringBuilder sb = new StringBuilder();
			// Builds the display name. "Ann", "B" and "Lee" become "Ann B Lee". An empty MI gives
			// "Ann Lee", because the middle slot then adds nothing, including its trailing space.
			sb.AppendFormat("{0} {1}{2}", GetStringRowValue(myRow, "FirstName"), GetStringRowValue(myRow, "MI").Length > 0 ? GetStringRowValue(myRow, "MI") + " " : "", GetStringRowValue(myRow, "LastName"));

			PdfPTable table = null;

			table = new PdfPTable(8);
			table.TotalWidth = iRight - iLeft;
			table.WidthPercentage = 100;
			table.DefaultCell.HorizontalAlignment = Element.ALIGN_LEFT;
			table.DefaultCell.VerticalAlignment = Element.ALIGN_MIDDLE;
			table.DefaultCell.BorderWidth = 0.5f;
			table.DefaultCell.Border = iTextSharp.text.Rectangle.BOX;
			float[] widths = new float[] { 10.0f, 12.0f, 13.0f, 13.0f, 13.0f, 13.0f, 13.0f, 13.0f };
			table.SetWidths(widths);

			Int32 j=0;

			// This table has no header row. Its first cell is a blank letter-column cell with side
			// borders only, so it lines up under a section letter drawn earlier.
			table.DefaultCell.Border = iTextSharp.text.Rectangle.LEFT_BORDER | iTextSharp.text.Rectangle.RIGHT_BORDER;
			table.AddCell(new Phrase("", this.font8));

			table.DefaultCell.Border = iTextSharp.text.Rectangle.BOX;
			table.AddCell(new Phrase(GetStringRowValue(myRow, "PersonnelID"), font8));
			table.AddCell(new Phrase(sb.ToString(), font8));
			table.AddCell(new Phrase(GetStringRowValue(myRow, "Rank"), font8));
			table.AddCell(new Phrase(sPrimaryAction, font8));
			table.AddCell(new Phrase(sSecondaryAction, font8));
			table.AddCell(new Phrase(sOtherAction1, font8));
			table.AddCell(new Phrase(sOtherAction2, font8));
			j++;
			// Draws the value row at once and moves iAdjustTop below it. No page-break check or
			// spacing follows in this method.
			this.iAdjustTop = (Int32)iTop - (Int32)table.WriteSelectedRows(j-1, -1, this.iLeft, this.iTop - this.iAdjustTop, cbDetail);

			// The bottom border set here applies only to the letter cell of the caption row.
			// Border is switched back to BOX for the caption cells.
			if (bLast == true)
			{
				table.DefaultCell.Border = iTextSharp.text.Rectangle.LEFT_BORDER | iTextSharp.text.Rectangle.RIGHT_BORDER | iTextSharp.text.Rectangle.BOTTOM_BORDER;
			}
			else 
			{
				table.DefaultCell.Border = iTextSharp.text.Rectangle.LEFT_BORDER | iTextSharp.text.Rectangle.RIGHT_BORDER;
			}

			table.AddCell(new Phrase("", this.font6));

			table.DefaultCell.Border = iTextSharp.text.Rectangle.BOX;
            table.DefaultCell.GrayFill = 0.9f;
			table.AddCell(new Phrase("ID", this.font6));
			table.AddCell(new Phrase("Name", this.font6));
			table.AddCell(new Phrase("Rank", this.font6));
			table.AddCell(new Phrase("Primary Action", this.font6));
			table.AddCell(new Phrase("Secondary Action", this.font6));
			table.AddCell(new Phrase("Other Action 1", this.font6));
			table.AddCell(new Phrase("Other Action 2", this.font6));
			table.DefaultCell.GrayFill = 1.0f;
			j++;
			this.iAdjustTop = (Int32)iTop - (Int32)table.WriteSelectedRows(j-1, -1, this.iLeft, this.iTop - this.iAdjustTop, cbDetail);
		}

		/// <summary>
		/// Draws arson agency section B as a 6-column table with three pairs of value and caption
		/// rows for name, address and identifiers. When bBlank is true, captions are still printed
		/// but every value cell is empty.
		/// </summary>
		private void WriteArsonAgency(Document document, PdfContentByte cbDetail, DataRow myRow, Boolean bBlank)
		{
			PdfPTable table=null;

			table = new PdfPTable(6);
			table.TotalWidth = iRight - iLeft;
			table.WidthPercentage = 100;
			table.DefaultCell.HorizontalAlignment = Element.ALIGN_LEFT;
			table.DefaultCell.VerticalAlignment = Element.ALIGN_MIDDLE;
			table.DefaultCell.BorderWidth = 0.5f;
			table.DefaultCell.Border = iTextSharp.text.Rectangle.BOX;
			float[] widths = new float[] { 10.0f, 18.0f, 18.0f, 18.0f, 18.0f, 18.0f };
			table.SetWidths(widths);

			// Only the first row has the letter. The letter-column cells of the two later value
			// rows are blank and have side borders only.
			table.AddCell(new Phrase("B", this.fontBold10));

			// in case of drill with all item none, fill with blank.
			if (true == bBlank)
			{
				table.AddCell(new Phrase("", this.font8));
				table.AddCell(new Phrase("", this.font8));
				table.AddCell(new Phrase("", this.font8));
				table.AddCell(new Phrase("", this.font8));
				table.AddCell(new Phrase("", this.font8));
			} 
			else
			{
				table.AddCell(new Phrase(this.GetStringRowValue(myRow, "AgencyName"), font8));
				table.AddCell(new Phrase(this.GetStringRowValue(myRow, "AgencyStreetNumber"), font8));
				table.AddCell(new Phrase(this.GetStringRowValue(myRow, "AgencyStreetPrefix"), font8));
				table.AddCell(new Phrase(this.GetStringRowValue(myRow, "AgencyStreet"), font8));
				table.AddCell(new Phrase(this.GetStringRowValue(myRow, "AgencyStreetType"), font8));
			}
			table.DefaultCell.Border = iTextSharp.text.Rectangle.LEFT_BORDER | iTextSharp.text.Rectangle.RIGHT_BORDER;
			table.AddCell(new Phrase("", this.font6));

			table.DefaultCell.Border = iTextSharp.text.Rectangle.BOX;
            table.DefaultCell.GrayFill = 0.9f;
			table.AddCell(new Phrase("Agency Name", this.font6));
			table.AddCell(new Phrase("Street Number", this.font6));
			table.AddCell(new Phrase("Street Prefix", this.font6));
			table.AddCell(new Phrase("Street Name", this.font6));
			table.AddCell(new Phrase("Street Type", this.font6));
			table.DefaultCell.GrayFill = 1.0f;


			// Starts the second value row with a side-bordered blank letter cell. Its font does
			// not matter, since the cell is empty.
			table.DefaultCell.Border = iTextSharp.text.Rectangle.LEFT_BORDER | iTextSharp.text.Rectangle.RIGHT_BORDER;
            table.AddCell(new Phrase("", this.fontBold10));
			table.DefaultCell.Border = iTextSharp.text.Rectangle.BOX;

            // in case of drill with all item none, fill with blank.
            if (true == bBlank)
            {
                table.AddCell(new Phrase("", this.font8));
                table.AddCell(new Phrase("", this.font8));
                table.AddCell(new Phrase("", this.font8));
                table.AddCell(new Phrase("", this.font8));
                table.AddCell(new Phrase("", this.font8));
            }
            else
            {
                table.AddCell(new Phrase(this.GetStringRowValue(myRow, "AgencyStreetSuffix"), font8));
                table.AddCell(new Phrase(this.GetStringRowValue(myRow, "AgencyAptNumber"), font8));
                table.AddCell(new Phrase(this.GetStringRowValue(myRow, "AgencyCity"), font8));
                table.AddCell(new Phrase(this.GetStringRowValue(myRow, "AgencyState"), font8));
                table.AddCell(new Phrase(this.GetStringRowValue(myRow, "AgencyZip"), font8));
            }
			table.DefaultCell.Border = iTextSharp.text.Rectangle.LEFT_BORDER | iTextSharp.text.Rectangle.RIGHT_BORDER;
			table.AddCell(new Phrase("", this.font6));

			table.DefaultCell.Border = iTextSharp.text.Rectangle.BOX;
            table.DefaultCell.GrayFill = 0.9f;
			table.AddCell(new Phrase("Street Suffix", this.font6));
			table.AddCell(new Phrase("Apt", this.font6));
			table.AddCell(new Phrase("City", this.font6));
			table.AddCell(new Phrase("State", this.font6));
			table.AddCell(new Phrase("ZIP code", this.font6));
			table.DefaultCell.GrayFill = 1.0f;

			table.DefaultCell.Border = iTextSharp.text.Rectangle.LEFT_BORDER | iTextSharp.text.Rectangle.RIGHT_BORDER;
			table.AddCell(new Phrase("", this.fontBold10));
			table.DefaultCell.Border = iTextSharp.text.Rectangle.BOX;

            // in case of drill with all item none, fill with blank.
            if (true == bBlank)
            {
                table.AddCell(new Phrase("", this.font8));
                table.AddCell(new Phrase("", this.font8));
                table.AddCell(new Phrase("", this.font8));
                table.AddCell(new Phrase("", this.font8));
                table.AddCell(new Phrase("", this.font8));
            }
            else
            {
                table.AddCell(new Phrase(this.GetStringRowValue(myRow, "AgencyPhoneNumber"), font8));
                table.AddCell(new Phrase(this.GetStringRowValue(myRow, "AgencyCaseNumber"), font8));
                table.AddCell(new Phrase(this.GetStringRowValue(myRow, "AgencyORI"), font8));
                table.AddCell(new Phrase(this.GetStringRowValue(myRow, "AgencyFID"), font8));
                table.AddCell(new Phrase(this.GetStringRowValue(myRow, "AgencyFDID"), font8));
            }
			// The last caption row closes the letter column with a bottom border.
			table.DefaultCell.Border = iTextSharp.text.Rectangle.LEFT_BORDER | iTextSharp.text.Rectangle.RIGHT_BORDER | iTextSharp.text.Rectangle.BOTTOM_BORDER;
			table.AddCell(new Phrase("", this.font6));

			table.DefaultCell.Border = iTextSharp.text.Rectangle.BOX;
            table.DefaultCell.GrayFill = 0.9f;
			table.AddCell(new Phrase("Agency phone number", this.font6));
			table.AddCell(new Phrase("Their case number", this.font6));
			table.AddCell(new Phrase("Their ORI", this.font6));
			table.AddCell(new Phrase("Their FID", this.font6));
			table.AddCell(new Phrase("Their FDID", this.font6));
			table.DefaultCell.GrayFill = 1.0f;

			// Draws all rows at once, with no page-break check, and moves iAdjustTop below the
			// table plus a 5-point gap, as in WriteWildlandJ.
			this.iAdjustTop = (Int32)iTop - (Int32)table.WriteSelectedRows(0, -1, this.iLeft, this.iTop - this.iAdjustTop, cbDetail);
			this.iAdjustTop = this.iAdjustTop + 5;
		}
    }

}
