/*
 * Renders sections of an incident report as bordered iTextSharp tables drawn at fixed coordinates
 * on the detail content byte. Each section has a narrow label column, a row of values and a row of
 * light-gray captions under them. Simpler sections fill the shared listColumnWidths, listValues
 * and listTitles in matching column order and hand them to WriteTable with a column count. The
 * others build a PdfPTable themselves and draw it with WriteSelectedRows. Every direct draw moves
 * the shared vertical offset iAdjustTop, measured down from iTop, to the bottom of what it just
 * drew, so sections must be written one after another in page order.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Text;
using System.Windows.Forms;

using iTextSharp.text;
using iTextSharp.text.pdf;

using NetSpell.SpellChecker;


namespace FentaRen.PlugIns.Incentives
{
	public partial class IncentiveReportFrm : System.Windows.Forms.Form
	{
		/// <summary>
		/// Builds a six-column mobile property block of four rows: label, type, make and a blank
		/// span; captions; model, year, plate, state and VIN; captions. Each row is drawn as soon
		/// as it is complete, so a page break can be checked between the first two rows and the
		/// last two.
		/// </summary>
		private void WriteFireH2(Document document, PdfContentByte cbDetail, DataRow myRow, CallRecord myCall)
		{
			PdfPTable table = null;

			// create a table
			table = new PdfPTable(6);
			// The table is placed by coordinates, so its total width is set to the margin span.
			// The relative widths below are shares of that span: with a 500-point span, each 30
			// column gets 150 points.
			table.TotalWidth   = iRight - iLeft;
			table.WidthPercentage = 100f;
			table.DefaultCell.HorizontalAlignment = PdfPCell.ALIGN_CENTER;
			table.DefaultCell.VerticalAlignment   = PdfPCell.ALIGN_TOP;
			table.DefaultCell.BorderWidth         = 0.5f;
			table.DefaultCell.Border              = PdfPCell.RECTANGLE;
			// The widths add up to 100, so each one reads as a percentage of the span.
			float[] widths = new float[] { 10f, 30f, 30f, 13f, 7f, 10f };
			table.SetWidths(widths);

			// insert values
			table.DefaultCell.HorizontalAlignment = PdfPCell.ALIGN_LEFT;
			// iRowCount counts completed rows. A row is complete only when its cells' colspans add
			// up to six, and iRowCount-1 is then the index of the row just finished.
			int iRowCount=0;
			table.AddCell(new Phrase("H2", fontBold10));
			table.AddCell(new Phrase(NFIRSEnterFrm.GetMobileType(GetStringRowValue(myRow, "MobilePropertyType")), font8));
			table.AddCell(new Phrase(NFIRSEnterFrm.GetMobileMake(GetStringRowValue(myRow, "MobilePropertyMake")), font8));
			// This three-column blank cell completes the first row. It has no bottom border, so it
			// joins the blank cell in the caption row below into one open box beside type and
			// make.
			PdfPCell pCell = new PdfPCell(new Phrase("", font8));
			pCell.Colspan      = 3;
			pCell.Border       = PdfPCell.TOP+PdfPCell.RIGHT+PdfPCell.LEFT;
			table.AddCell(pCell);
			iRowCount++;

			// Draws from row iRowCount-1 to the end (-1), which is only the new row, with its top
			// at iTop - iAdjustTop. The returned y is the row's bottom, and iTop minus that
			// becomes the new offset. Example: iTop 750 and iAdjustTop 100 draw at 650; a 22-point
			// row returns 628, so iAdjustTop becomes 122. The int casts drop fractions of a point.
			iAdjustTop = (int)iTop - (int)table.WriteSelectedRows(iRowCount-1, -1, iLeft, iTop-iAdjustTop, cbDetail);

			// AddCell(Phrase) copies DefaultCell's current settings into the new cell. The
			// side-only border is therefore set just before this label cell and reset to a full
			// rectangle right after, which keeps the H2 label box open down the column.
			table.DefaultCell.Border         = PdfPCell.RIGHT+PdfPCell.LEFT;
			table.AddCell(new Phrase("", font6));
			table.DefaultCell.Border         = PdfPCell.RECTANGLE;
			// Caption cells are shaded at 0.9 gray. The fill goes back to 1.0 (white) afterward so
			// later value cells stay unshaded.
			table.DefaultCell.GrayFill       = 0.9f;
			table.AddCell(new Phrase("Mobile property type", font6));
			table.AddCell(new Phrase("Mobile property make", font6));
			table.DefaultCell.GrayFill       = 1.0f;
			pCell = new PdfPCell(new Phrase("", font6));
			pCell.Colspan      = 3;
			pCell.Border       = PdfPCell.RIGHT+PdfPCell.LEFT;
			table.AddCell(pCell);
			iRowCount++;

			iAdjustTop = (int)iTop - (int)table.WriteSelectedRows(iRowCount-1, -1, iLeft, iTop-iAdjustTop, cbDetail);

			// This is the only page-break check in the block. When it reports a break, a continued
			// heading is drawn, and the model row that follows goes at iTop - iAdjustTop as those
			// calls leave it.
			if (CheckForPageBreak(document, cbDetail, myCall))
			{
				WriteRoundRectangle(document, cbDetail, "NFIRS-2 Fire - Continued");
			}

			table.DefaultCell.Border = PdfPCell.RIGHT+PdfPCell.LEFT;
			table.AddCell(new Phrase("", fontBold10));
			table.DefaultCell.Border = PdfPCell.RECTANGLE;
			table.AddCell(new Phrase(GetStringRowValue(myRow, "MobilePropertyModel"), font8));
			table.AddCell(new Phrase(GetStringRowValue(myRow, "MobilePropertyYear"), font8));
			table.AddCell(new Phrase(GetStringRowValue(myRow, "MobilePropertyLicensePlateNumber"), font8));
			table.AddCell(new Phrase(GetStringRowValue(myRow, "MobilePropertyIssuedByState"), font8));
			table.AddCell(new Phrase(GetStringRowValue(myRow, "MobilePropertyMobileVIN"), font8));
			iRowCount++;

			iAdjustTop = (int)iTop - (int)table.WriteSelectedRows(iRowCount-1, -1, iLeft, iTop-iAdjustTop, cbDetail);

			// The bottom border on this last label cell closes the label column that the H2 cell
			// opened three rows above.
			table.DefaultCell.Border         = PdfPCell.BOTTOM+PdfPCell.RIGHT+PdfPCell.LEFT;
			table.AddCell(new Phrase("", font6));
			table.DefaultCell.Border         = PdfPCell.RECTANGLE;
			table.DefaultCell.GrayFill       = 0.9f;
			table.AddCell(new Phrase("Mobile property model", font6));
			table.AddCell(new Phrase("Year", font6));
			table.AddCell(new Phrase("License Plate Number", font6));
			table.AddCell(new Phrase("State", font6));
			table.AddCell(new Phrase("VIN", font6));
			table.DefaultCell.GrayFill       = 1.0f;
			iRowCount++;

			iAdjustTop = (int)iTop - (int)table.WriteSelectedRows(iRowCount-1, -1, iLeft, iTop-iAdjustTop, cbDetail);
		}

		/// <summary>
		/// Writes the I1 structure type, then the I2 building status only for types 1 and 2, then
		/// the I3/I4 size table in every case.
		/// </summary>
		private void WriteStructureI(Document document, PdfContentByte cbDetail, DataRow myRow)
		{
			int structureType = GetIntRowValue(myRow, "StructureType");

			// Table-list pattern: one width per column, one value per column with the section
			// label first, and one caption per column with a blank under the label. All three must
			// have as many entries as the column count passed to WriteTable.
			ClearTableArrays();
			listColumnWidths.Add(10f);
			listColumnWidths.Add(90f);

			listValues.Add("I1");
			listValues.Add(NFIRSEnterFrm.GetStructureType(GetStringRowValue(myRow, "StructureType")));

			listTitles.Add("");
			listTitles.Add("Structure Type");

			WriteTable(document, cbDetail, 2, listColumnWidths, listValues, listTitles, true);

			// if structure type is a building
			if (structureType == 1 || structureType == 2)
				WriteStructureI2(document, cbDetail, myRow);

			WriteStructureI3I4(document, cbDetail, myRow);
		}

		/// <summary>
		/// Four-column J1/J2 table with one value row and one caption row. Both rows are drawn
		/// together by a single WriteSelectedRows from row 0, with no page-break check between
		/// them.
		/// </summary>
		private void WriteStructureJ1J2(Document document, PdfContentByte cbDetail, DataRow myRow)
		{
			PdfPTable table = null;

			// create a table
			table = new PdfPTable(4);
			table.TotalWidth   = iRight - iLeft;
			table.WidthPercentage = 100f;
			table.DefaultCell.HorizontalAlignment = Element.ALIGN_LEFT;
			table.DefaultCell.VerticalAlignment  = PdfPCell.ALIGN_TOP;
			table.DefaultCell.BorderWidth        = 0.5f;
			table.DefaultCell.Border             = PdfPCell.RECTANGLE;
			float[] widths = new float[] { 10f, 30f, 30f, 30f };
			table.SetWidths(widths);

			// insert values
			table.AddCell(new Phrase("J1/J2", fontBold10));
			table.AddCell(new Phrase(GetStringRowValue(myRow, "StoryOfFireOrigin"), font8));
			// The below-grade flag prints "4" in fontSymbol when true and a blank when false. What
			// glyph appears depends on that font.
			table.AddCell(new Phrase(GetBoolRowValue(myRow, "StoryOfFireOriginBelowGrade") ? "4":"", fontSymbol));
			table.AddCell(new Phrase(NFIRSEnterFrm.GetFireSpread(GetStringRowValue(myRow, "FireSpread")), font8));
			table.AddCell(new Phrase("", font6));
			table.DefaultCell.GrayFill       = 0.9f;
			table.AddCell(new Phrase("Story of fire origin", font6));
			table.AddCell(new Phrase("Check if below grade", font6));
			table.AddCell(new Phrase("Fire Spread", font6));
			table.DefaultCell.GrayFill       = 1.0f;

			iAdjustTop = (int) iTop - (int) table.WriteSelectedRows(0, -1, iLeft, iTop-iAdjustTop, cbDetail);
			// Adds a 5-point gap before the next section starts.
			iAdjustTop += 5;
		}

		/// <summary>
		/// The J3 damage counts go out as the raw strings stored in the row, with no lookup. The
		/// widths 10+22+23+22+23 add up to 100.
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
		/// Same two-row layout as J1/J2. The no-flame-spread flag uses the same symbol-font marker,
		/// and item and material codes pass through their lookups.
		/// </summary>
		private void WriteStructureK(Document document, PdfContentByte cbDetail, DataRow myRow)
		{
			PdfPTable table = null;

			// create a table
			table = new PdfPTable(4);
			table.TotalWidth   = iRight - iLeft;
			table.WidthPercentage = 100f;
			table.DefaultCell.HorizontalAlignment = Element.ALIGN_LEFT;
			table.DefaultCell.VerticalAlignment   = PdfPCell.ALIGN_TOP;
			table.DefaultCell.BorderWidth         = 0.5f;
			table.DefaultCell.Border              = PdfPCell.RECTANGLE;
			float[] widths = new float[] { 10f, 30f, 30f, 30f };
			table.SetWidths(widths);

			// insert values
			table.AddCell(new Phrase("K1/K2", fontBold10));
			table.AddCell(new Phrase(GetBoolRowValue(myRow, "NoFlameSpread") ? "4":"", fontSymbol));
			table.AddCell(new Phrase(NFIRSEnterFrm.GetItemContributing(GetStringRowValue(myRow, "ItemContributingMost")), font8));
			table.AddCell(new Phrase(NFIRSEnterFrm.GetMaterialContributing(GetStringRowValue(myRow, "TypeOfMaterial")), font8));
			table.AddCell(new Phrase("", font6));
			table.DefaultCell.GrayFill       = 0.9f;
			table.AddCell(new Phrase("Check if no flame spread", font6));
			table.AddCell(new Phrase("Item contributing most to flame spread", font6));
			table.AddCell(new Phrase("Type of material contributing most to flame spread", font6));
			table.DefaultCell.GrayFill       = 1.0f;

			// Draws both rows at once from row 0, then leaves the same 5-point gap.
			iAdjustTop = (int) iTop - (int) table.WriteSelectedRows(0, -1, iLeft, iTop-iAdjustTop, cbDetail);
			iAdjustTop += 5;
		}

		/// <summary>
		/// Detector presence, type and power supply codes are each turned into text by their own
		/// NFIRSEnterFrm lookup before being listed.
		/// </summary>
		private void WriteStructureL123(Document document, PdfContentByte cbDetail, DataRow myRow)
		{
			ClearTableArrays();
			listColumnWidths.Add(10f);
			listColumnWidths.Add(30f);
			listColumnWidths.Add(30f);
			listColumnWidths.Add(30f);

			listValues.Add("L1/L2/L3");
			listValues.Add(NFIRSEnterFrm.GetDetectorPresence(   GetStringRowValue(myRow, "PresenceOfDetectors")));
			listValues.Add(NFIRSEnterFrm.GetDetectorType(       GetStringRowValue(myRow, "DetectorType")));
			listValues.Add(NFIRSEnterFrm.GetDetectorPower(      GetStringRowValue(myRow, "DetectorPowerSupply")));

			listTitles.Add("");
			listTitles.Add("Detector Presence");
			listTitles.Add("Detector Type");
			listTitles.Add("Detector Power Supply");

			WriteTable(document, cbDetail, 4, listColumnWidths, listValues, listTitles, true);
		}

		/// <summary>
		/// Same four-column shape as L1-L3, covering detector operation, effectiveness and failure
		/// reason.
		/// </summary>
		private void WriteStructureL456(Document document, PdfContentByte cbDetail, DataRow myRow)
		{
			ClearTableArrays();
			listColumnWidths.Add(10f);
			listColumnWidths.Add(30f);
			listColumnWidths.Add(30f);
			listColumnWidths.Add(30f);

			listValues.Add("L4/L5/L6");
			listValues.Add(NFIRSEnterFrm.GetDetectorOperation(     GetStringRowValue(myRow, "DetectorOperation")));
			listValues.Add(NFIRSEnterFrm.GetDetectorEffectiveness( GetStringRowValue(myRow, "DetectorEffectiveness")));
			listValues.Add(NFIRSEnterFrm.GetDetectorFailureReason( GetStringRowValue(myRow, "DetectorFailureReason")));

			listTitles.Add("");
			listTitles.Add("Detector Operation");
			listTitles.Add("Detector Effectiveness");
			listTitles.Add("Detector Failure Reason");

			WriteTable(document, cbDetail, 4, listColumnWidths, listValues, listTitles, true);
		}

		/// <summary>
		/// Writes two tables: a four-column table for system presence, type and operation, then a
		/// three-column table for sprinkler head count and failure reason.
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

			// The lists are refilled with three entries each to match the column count 3 passed to
			// the second WriteTable.
			ClearTableArrays();
			listColumnWidths.Add(10f);
			listColumnWidths.Add(45f);
			listColumnWidths.Add(45f);

			listValues.Add("M4/M5");
			// The head count is written as stored, without a lookup.
			listValues.Add(GetStringRowValue(myRow, "NumSprinklerHeadsOperating"));
			listValues.Add(NFIRSEnterFrm.GetAESFailureReason(GetStringRowValue(myRow, "AESFailureReason")));

			listTitles.Add("");
			listTitles.Add("Number of sprinkler heads operating");
			listTitles.Add("Reason for Automatic Extinguishing System Failure");

			WriteTable(document, cbDetail, 3, listColumnWidths, listValues, listTitles, true);
		}

		/// <summary>
		/// One-value table: the building status code, shown through its lookup across a 90-percent
		/// column.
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
		/// Four size values follow the label: stories above grade, stories below grade, total
		/// square feet and a combined length-by-width text.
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
			int iTotalSF = GetIntRowValue(myRow, "TotalSquareFeet");
			// A total of 2400 is written as "2400".
			listValues.Add(iTotalSF == -1 ? "":iTotalSF.ToString());	// if no value, show blank
			StringBuilder sbBuilding = new StringBuilder();
			int iLength = GetIntRowValue(myRow, "LengthInFeet");
			int iWidth = GetIntRowValue(myRow, "WidthInFeet");
			// Dimensions are shown only when both are present: 40 and 25 give "40 BY 25". If
			// either is -1, the cell stays empty.
			if (iLength != -1 && iWidth != -1)
				sbBuilding.AppendFormat("{0} BY {1}", iLength, iWidth);
			else
				sbBuilding.Append("");
			listValues.Add(sbBuilding.ToString());

			listTitles.Add("");
			listTitles.Add("Total number of stories at or above grade");
			listTitles.Add("Total number of stories below grade");
			listTitles.Add("Total square feet");
			listTitles.Add("Length in feet x Width in feet");

			WriteTable(document, cbDetail, 5, listColumnWidths, listValues, listTitles, true);
		}

		/// <summary>
		/// Seven-column civilian identity table: the 10-percent label column plus six 15-percent
		/// columns make 100.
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
			// A true IsMale gives "Male" and anything else gives "Female"; there is no third
			// value.
			listValues.Add(GetBoolRowValue(myRow, "IsMale") ? "Male":"Female");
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

		/// <summary>
		/// Age is written as stored. Race and ethnicity codes pass through their lookups.
		/// </summary>
		private void WriteCivCasualtyDE1E2(Document document, PdfContentByte cbDetail, DataRow myRow)
		{
			ClearTableArrays();
			listColumnWidths.Add(10f);
			listColumnWidths.Add(30f);
			listColumnWidths.Add(30f);
			listColumnWidths.Add(30f);

			listValues.Add("D/E1/E2");
			listValues.Add(GetStringRowValue(myRow, "Age"));
			listValues.Add(NFIRSEnterFrm.GetCivCasRace(GetStringRowValue(myRow, "Race")));
			listValues.Add(NFIRSEnterFrm.GetCivCasEthnicity(GetStringRowValue(myRow, "Ethnicity")));

			listTitles.Add("");
			listTitles.Add("Age");
			listTitles.Add("Race");
			listTitles.Add("Ethnicity");

			WriteTable(document, cbDetail, 4, listColumnWidths, listValues, listTitles, true);
		}

		private void WriteCivCasualtyFGH(Document document, PdfContentByte cbDetail, DataRow myRow)
		{
			ClearTableArrays();
			listColumnWidths.Add(10f);
			listColumnWidths.Add(30f);
			listColumnWidths.Add(30f);
			listColumnWidths.Add(30f);

			listValues.Add("F/G/H");
			listValues.Add(NFIRSEnterFrm.GetCivCasAffiliation(GetStringRowValue(myRow, "Affiliation")));
			// The injury date and time use a two-digit month and day, a four-digit year and
			// 24-hour hours and minutes.
			listValues.Add(GetDateRowValue(myRow, "InjuryDateTime", "MM/dd/yyyy HH:mm"));
			listValues.Add(NFIRSEnterFrm.GetCivCasSeverity(GetStringRowValue(myRow, "Severity")));

			listTitles.Add("");
			listTitles.Add("Affiliation");
			listTitles.Add("Date and Time of Injury");
			listTitles.Add("Severity");

			WriteTable(document, cbDetail, 4, listColumnWidths, listValues, listTitles, true);
		}

		/// <summary>
		/// One-value table giving the cause-of-injury lookup across a 90-percent column.
		/// </summary>
		private void WriteCivCasualtyI(Document document, PdfContentByte cbDetail, DataRow myRow)
		{
			ClearTableArrays();
			listColumnWidths.Add(10f);
			listColumnWidths.Add(90f);

			listValues.Add("I");
			listValues.Add(NFIRSEnterFrm.GetCivCasCause(GetStringRowValue(myRow, "CauseOfInjury")));

			listTitles.Add("");
			listTitles.Add("Cause of Injury");

			WriteTable(document, cbDetail, 2, listColumnWidths, listValues, listTitles, true);
		}

		/// <summary>
		/// Writes one value row and one numbered caption row for each human factor code. Each row
		/// is drawn as soon as it is added, and the label column reads as one tall box headed "J".
		/// </summary>
		private void WriteCivCasualtyJ(Document document, PdfContentByte cbDetail, DataRow myRow)
		{
			PdfPTable table = null;

			// create a table
			table = new PdfPTable(2);
			table.TotalWidth   = iRight - iLeft;
			table.WidthPercentage = 100f;
			table.DefaultCell.HorizontalAlignment = Element.ALIGN_LEFT;
			table.DefaultCell.VerticalAlignment   = PdfPCell.ALIGN_TOP;
			table.DefaultCell.BorderWidth         = 0.5f;
			table.DefaultCell.Border              = PdfPCell.RECTANGLE;
			float[] widths = new float[] { 10f, 90f };
			table.SetWidths(widths);

			// Codes are separated by semicolons. TrimEnd strips trailing separators, so "3;5;"
			// gives ["3","5"]. An empty field gives a single empty entry; it is skipped below, so
			// no rows are drawn and only the 5-point gap applies.
			string[] stringFactors = GetStringRowValue(myRow, "HumanFactors").TrimEnd(new char[]{';'}).Split(new char[]{';'});

			bool firstOne = true;
			int iCount = 1;
			int iRowCount = 0;
			foreach (string factor in stringFactors)
			{
				// Empty entries, such as the middle one from "3;;5", are skipped and do not
				// advance iCount.
				if (factor.Length > 0)
				{
					string myvalue = NFIRSEnterFrm.GetCivCasHumanFactor(factor);

					// Only the first factor row carries the bold "J" in a fully bordered cell.
					// Later rows get a blank label with side borders only, so the column looks
					// continuous.
					if (firstOne)
					{
						table.AddCell(new Phrase("J", fontBold10));
						firstOne = false;
					}
					else
					{
						table.DefaultCell.Border = PdfPCell.LEFT+PdfPCell.RIGHT;
						table.AddCell(new Phrase("", fontBold10));
						table.DefaultCell.Border    = PdfPCell.RECTANGLE;
					}
			
					table.AddCell(new Phrase(myvalue, font8));
					iRowCount++;

					// Draws just the value row that was completed, moving iAdjustTop to its
					// bottom.
					iAdjustTop = (int) iTop - (int) table.WriteSelectedRows(iRowCount-1, -1, iLeft, iTop-iAdjustTop, cbDetail);

					// The caption row's label cell gets a bottom border when iCount equals the
					// number of split entries. With "3;5", the first caption keeps sides only and
					// the second closes the box.
					if (iCount == stringFactors.GetLength(0))
					{
						table.DefaultCell.Border    = PdfPCell.LEFT+PdfPCell.RIGHT+PdfPCell.BOTTOM;
					}
					else
					{
						table.DefaultCell.Border    = PdfPCell.LEFT+PdfPCell.RIGHT;
					}

					table.AddCell(new Phrase("", font6));
					table.DefaultCell.Border    = PdfPCell.RECTANGLE;
					table.DefaultCell.GrayFill  = 0.9f;
					// Captions are numbered by iCount: "... Injury 1", "... Injury 2", and so on.
					table.AddCell(new Phrase("Human factor Contributing to Injury " + iCount, font6));
					table.DefaultCell.GrayFill  = 1.0f;
					iCount++;
					iRowCount++;

					// Draws the caption row just completed, so every factor is placed before the
					// next is read.
					iAdjustTop = (int) iTop - (int) table.WriteSelectedRows(iRowCount-1, -1, iLeft, iTop-iAdjustTop, cbDetail);
				}
			}

			// Adds the 5-point gap after the last factor, or on its own when nothing was written.
			iAdjustTop += 5;
		}

		/// <summary>
		/// Same layout and row-by-row drawing as the human factor table, but reads OtherFactors,
		/// labels the box "K" and looks codes up with GetCivCasFactorCont.
		/// </summary>
		private void WriteCivCasualtyK(Document document, PdfContentByte cbDetail, DataRow myRow)
		{
			PdfPTable table = null;

			// create a table
			table = new PdfPTable(2);
			table.TotalWidth   = iRight - iLeft;
			table.WidthPercentage = 100f;
			table.DefaultCell.HorizontalAlignment = Element.ALIGN_LEFT;
			table.DefaultCell.VerticalAlignment   = PdfPCell.ALIGN_TOP;
			table.DefaultCell.BorderWidth         = 0.5f;
			table.DefaultCell.Border              = PdfPCell.RECTANGLE;
			float[] widths = new float[] { 10f, 90f };
			table.SetWidths(widths);

			// The same separator handling applies: trailing semicolons are stripped and empty
			// entries are skipped.
			string[] stringFactors = GetStringRowValue(myRow, "OtherFactors").TrimEnd(new char[]{';'}).Split(new char[]{';'});

			bool firstOne = true;
			int iCount = 1;
			int iRowCount = 0;
			foreach (string factor in stringFactors)
			{
				if (factor.Length > 0)
				{
					string myvalue = NFIRSEnterFrm.GetCivCasFactorCont(factor);

					if (firstOne)
					{
						table.AddCell(new Phrase("K", fontBold10));
						firstOne = false;
					}
					else
					{
						table.DefaultCell.Border = PdfPCell.LEFT+PdfPCell.RIGHT;
						table.AddCell(new Phrase("", fontBold10));
						table.DefaultCell.Border    = PdfPCell.RECTANGLE;
					}
			
					table.AddCell(new Phrase(myvalue, font8));
					iRowCount++;

					iAdjustTop = (int) iTop - (int) table.WriteSelectedRows(iRowCount-1, -1, iLeft, iTop-iAdjustTop, cbDetail);

					// The same closing rule applies: the bottom border is drawn when iCount
					// reaches the number of split entries.
					if (iCount == stringFactors.GetLength(0))
					{
						table.DefaultCell.Border    = PdfPCell.LEFT+PdfPCell.RIGHT+PdfPCell.BOTTOM;
					}
					else
					{
						table.DefaultCell.Border    = PdfPCell.LEFT+PdfPCell.RIGHT;
					}

					// Side-only or bottom-closing label cell, chosen above, followed by the shaded
					// caption numbered by iCount.
					table.AddCell(new Phrase("", font6));
					table.DefaultCell.Border    = PdfPCell.RECTANGLE;
					table.DefaultCell.GrayFill  = 0.9f;
					table.AddCell(new Phrase("Human factor Contributing to Injury " + iCount, font6));
					table.DefaultCell.GrayFill  = 1.0f;
					iCount++;
					iRowCount++;

					iAdjustTop = (int) iTop - (int) table.WriteSelectedRows(iRowCount-1, -1, iLeft, iTop-iAdjustTop, cbDetail);
				}
			}

			iAdjustTop += 5;
		}

		/// <summary>
		/// Writes two four-column tables: activity with two location lookups, then the two story
		/// values with the specific location.
		/// </summary>
		private void WriteCivCasualtyLM(Document document, PdfContentByte cbDetail, DataRow myRow)
		{
			ClearTableArrays();
			listColumnWidths.Add(10f);
			listColumnWidths.Add(30f);
			listColumnWidths.Add(30f);
			listColumnWidths.Add(30f);

			listValues.Add("L/M1/M2");
			listValues.Add(NFIRSEnterFrm.GetCivCasActivity(GetStringRowValue(myRow, "ActivityWhenInjured")));
			listValues.Add(NFIRSEnterFrm.GetCivCasLocationAtTime(GetStringRowValue(myRow, "LocationAtTimeOfIncident")));
			listValues.Add(NFIRSEnterFrm.GetCivCasGeneralLocation(GetStringRowValue(myRow, "GeneralLocationAtTimeOfInjury")));

			listTitles.Add("");
			listTitles.Add("Activity When Injured");
			listTitles.Add("Location at Time of Incident");
			listTitles.Add("General Location at Time of Injury");

			WriteTable(document, cbDetail, 4, listColumnWidths, listValues, listTitles, true);

			ClearTableArrays();
			listColumnWidths.Add(10f);
			listColumnWidths.Add(30f);
			listColumnWidths.Add(30f);
			listColumnWidths.Add(30f);

			listValues.Add("M3/M4/M5");
			bool storyStartBelowGrade    = GetBoolRowValue(   myRow, "StoryStartBelowGrade");
			bool storyInjuredBelowGrade  = GetBoolRowValue(   myRow, "StoryInjuredBelowGrade");
			string storyStart    = GetStringRowValue(   myRow, "StoryAtStartOfIncident");
			string storyInjured  = GetStringRowValue(   myRow, "StoryWhereInjuryOccurred");
			// The suffix is added only when the flag is set and a story is present. "2" flagged
			// gives "2 (below grade)", a flag with an empty story gives a blank, and an unflagged
			// story prints as stored.
			listValues.Add(storyStartBelowGrade ? (storyStart.Length > 0 ? storyStart + " (below grade)" : "") : storyStart);
			listValues.Add(storyInjuredBelowGrade ? (storyInjured.Length > 0 ? storyInjured + " (below grade)" : "") : storyInjured);
			listValues.Add(NFIRSEnterFrm.GetCivCasSpecificLocation(GetStringRowValue(myRow, "SpecificLocationAtTimeOfInjury")));

			listTitles.Add("");
			listTitles.Add("Story at start of incident");
			listTitles.Add("Story where injury occurred");
			listTitles.Add("Specific Location at Time of Injury");

			WriteTable(document, cbDetail, 4, listColumnWidths, listValues, listTitles, true);
		}

		/// <summary>
		/// Writes two tables: symptom, body area and transport status, then a full-width remarks
		/// row.
		/// </summary>
		private void WriteCivCasualtyNOP(Document document, PdfContentByte cbDetail, DataRow myRow)
		{
			ClearTableArrays();
			listColumnWidths.Add(10f);
			listColumnWidths.Add(30f);
			listColumnWidths.Add(30f);
			listColumnWidths.Add(30f);

			listValues.Add("N/O");
			listValues.Add(NFIRSEnterFrm.GetCivCasPrimaryApparentSymptom( GetStringRowValue(myRow, "PrimaryApparentSymptom")));
			listValues.Add(NFIRSEnterFrm.GetCivCasPrimaryArea(            GetStringRowValue(myRow, "PrimaryAreaOfBodyInjured")));
			bool transported  = GetBoolRowValue(   myRow, "Transported");
			// The transport flag prints as one of two fixed phrases.
			listValues.Add(transported ? "Transported" : "Not Transported");

			listTitles.Add("");
			listTitles.Add("Primary Apparent Symptom");
			listTitles.Add("Primary Area of Body Injury");
			listTitles.Add("Transported to emergency care facility");

			WriteTable(document, cbDetail, 4, listColumnWidths, listValues, listTitles, true);

			ClearTableArrays();
			listColumnWidths.Add(10f);
			listColumnWidths.Add(90f);

			listValues.Add("P");
			// Remarks text is written as stored in the 90-percent column, where it can wrap and
			// make the row taller.
			listValues.Add(GetStringRowValue(myRow, "Remarks"));

			listTitles.Add("");
			listTitles.Add("Remarks");

			WriteTable(document, cbDetail, 2, listColumnWidths, listValues, listTitles, true);
		}

		/// <summary>
		/// Writes two five-column tables for a fire service casualty: name parts, then ID, gender,
		/// service type and casualty number.
		/// </summary>
		private void WriteFFCasualtyBC(Document document, PdfContentByte cbDetail, DataRow myRow)
		{
			ClearTableArrays();
			listColumnWidths.Add(10f);
			listColumnWidths.Add(22f);
			listColumnWidths.Add(23f);
			listColumnWidths.Add(22f);
			listColumnWidths.Add(23f);

			listValues.Add("B");
			listValues.Add(GetStringRowValue(myRow, "FirstName"));
			listValues.Add(GetStringRowValue(myRow, "MI"));
			listValues.Add(GetStringRowValue(myRow, "LastName"));
			listValues.Add(GetStringRowValue(myRow, "Suffix"));

			listTitles.Add("");
			listTitles.Add("First Name");
			listTitles.Add("MI");
			listTitles.Add("Last Name");
			listTitles.Add("Suffix");

			WriteTable(document, cbDetail, 5, listColumnWidths, listValues, listTitles, true);

			ClearTableArrays();
			listColumnWidths.Add(10f);
			listColumnWidths.Add(22f);
			listColumnWidths.Add(23f);
			listColumnWidths.Add(22f);
			listColumnWidths.Add(23f);

			listValues.Add("B/C");
			listValues.Add(GetStringRowValue(myRow, "IDNumber"));
			// These are exact string comparisons. Gender "1" gives "Male" and any other value,
			// including empty, gives "Female". Service type "1" gives "Career" and anything else
			// "Volunteer".
			listValues.Add(GetStringRowValue(myRow, "Gender")=="1" ? "Male":"Female");
			listValues.Add(GetStringRowValue(myRow, "FireServiceType")=="1" ? "Career":"Volunteer");
			listValues.Add(GetStringRowValue(myRow, "FireServiceCasualtyNumber"));

			listTitles.Add("");
			listTitles.Add("Identification Number");
			listTitles.Add("Gender");
			listTitles.Add("Fire Service Type");
			listTitles.Add("Casualty Number");

			WriteTable(document, cbDetail, 5, listColumnWidths, listValues, listTitles, true);
		}
	}
}
