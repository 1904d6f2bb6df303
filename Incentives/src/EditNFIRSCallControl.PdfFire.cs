/*
 * Lays out the basic and fire sections of a report on a PDF page with iTextSharp tables, one
 * method per section, filled from a DataRow. The I/J and D1/D2 sections hand the shared
 * listColumnWidths, listValues and listTitles to WriteTable. The other sections build their own
 * PdfPTable, with value rows alternating with gray caption rows and a narrow first column for the
 * section label. Those methods share iTop, iLeft, iRight and iAdjustTop. Each draws its table at
 * iTop - iAdjustTop, then sets iAdjustTop to the distance down to the table's bottom plus a
 * 5-point gap, so sections stack downward in the order they are called. The remarks section writes
 * one row per description line and checks CheckForPageBreak between lines.
 */
using iTextSharp.text;
using iTextSharp.text.pdf;
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;


namespace FentaRen.PlugIns.Incentives
{
  public partial class EditNFIRSCallControl : UserControl
  {
    /// <summary>
    /// Builds a three-column row holding the I/J label, mixed use and property use, then hands it
    /// to WriteTable. Widths 10, 45 and 45 sum to 100. The three lists are filled in the same
    /// column order, and WriteTable gets a column count of 3 to match.
    /// </summary>
    private void WriteBasicIJ(Document document, PdfContentByte cbDetail, DataRow myRow)
    {
      ClearTableArrays();

      listColumnWidths.Add(10);
      listColumnWidths.Add(45);
      listColumnWidths.Add(45);

      listValues.Add("I/J");
      // The stored codes are passed through NFIRSEnterFrm.GetMixedUse and GetPropertyUse, and the
      // text they return is what gets printed.
      listValues.Add(NFIRSEnterFrm.GetMixedUse(GetStringRowValue(myRow, "MixedUse")));
      listValues.Add(NFIRSEnterFrm.GetPropertyUse(GetStringRowValue(myRow, "PropertyUse")));

      listTitles.Add("");
      listTitles.Add("Mixed Use Property");
      listTitles.Add("Property Use");

      WriteTable(document, cbDetail, 3, listColumnWidths, listValues, listTitles, true);
    }

    /// <summary>
    /// Draws an eight-row, six-column block for a person or business, labelled with sType. Each
    /// value row is followed by a gray caption row. Below the label, the first column holds empty
    /// cells bordered only left and right, so it reads as one tall label cell until the last row
    /// closes it.
    /// </summary>
    private void WriteBasicPersonInvolved(Document document, PdfContentByte cbDetail, DataRow myRow, string sType)
    {
      PdfPTable tablePerson = null;

      tablePerson = new PdfPTable(6);
      // WriteSelectedRows places the table at absolute coordinates, so it needs a fixed
      // TotalWidth; the table spans from iLeft to iRight.
      tablePerson.TotalWidth = iRight - iLeft;
      tablePerson.WidthPercentage = 100;
      tablePerson.DefaultCell.HorizontalAlignment = PdfPCell.ALIGN_LEFT;
      tablePerson.DefaultCell.VerticalAlignment = PdfPCell.ALIGN_TOP;
      tablePerson.DefaultCell.BorderWidth = 0.5F;
      tablePerson.DefaultCell.Border = Rectangle.BOX;

      // These are relative widths: 10 for the label column and 18 for each of the five data
      // columns. Every row below must add exactly six cells, or later cells slide into the wrong
      // columns.
      float[] tableWidths = new float[] { 10, 18, 18, 18, 18, 18 };
      tablePerson.SetWidths(tableWidths);

      // Header
      tablePerson.AddCell(new Phrase(sType, fontBold10));
      tablePerson.AddCell(new Phrase(GetStringRowValue(myRow, "BusinessName"), font8));
      // A stored phone of "0" is printed as an empty cell.
      tablePerson.AddCell(new Phrase(GetStringRowValue(myRow, "Phone") == "0" ? "" : GetStringRowValue(myRow, "Phone"), font8));
      // The last three cells of the first row are empty fillers with only a top border. The
      // matching fillers in row two have only a bottom border, so the space to the right of
      // business name and phone becomes one open box instead of a grid.
      tablePerson.DefaultCell.Border = Rectangle.TOP;
      tablePerson.AddCell(new Phrase("", font8));
      tablePerson.AddCell(new Phrase("", font8));
      tablePerson.DefaultCell.Border = Rectangle.TOP | Rectangle.RIGHT;
      tablePerson.AddCell(new Phrase("", font8));
      // This blank cell starts row two and continues the label column. With only left and right
      // borders, no line separates it from the sType cell above.
      tablePerson.DefaultCell.Border = Rectangle.LEFT | Rectangle.RIGHT;
      tablePerson.AddCell(new Phrase("", font6));

      tablePerson.DefaultCell.Border = Rectangle.BOX;
      // AddCell(Phrase) copies DefaultCell at the moment of the call. Setting GrayFill here shades
      // only the caption cells, and resetting it to 1.0 afterwards keeps the following value cells
      // white.
      tablePerson.DefaultCell.GrayFill = (float)0.9;
      tablePerson.AddCell(new Phrase("Business Name (if applicable)", font6));
      tablePerson.AddCell(new Phrase("Phone Number", font6));
      tablePerson.DefaultCell.GrayFill = (float)1.0;

      // Name
      tablePerson.DefaultCell.Border = Rectangle.BOTTOM;
      // These three fillers close the box opened in row one. BOTTOM|RIGHT on the last one draws
      // the box's lower right corner.
      tablePerson.AddCell(new Phrase("", font6));
      tablePerson.AddCell(new Phrase("", font6));
      tablePerson.DefaultCell.Border = Rectangle.BOTTOM | Rectangle.RIGHT;
      tablePerson.AddCell(new Phrase("", font6));
      tablePerson.DefaultCell.Border = Rectangle.LEFT | Rectangle.RIGHT;
      tablePerson.AddCell(new Phrase("", fontBold10));

      tablePerson.DefaultCell.Border = Rectangle.BOX;
      tablePerson.AddCell(new Phrase(GetStringRowValue(myRow, "Title"), font8));
      tablePerson.AddCell(new Phrase(GetStringRowValue(myRow, "FirstName"), font8));
      tablePerson.AddCell(new Phrase(GetStringRowValue(myRow, "MI"), font8));
      tablePerson.AddCell(new Phrase(GetStringRowValue(myRow, "LastName"), font8));
      tablePerson.AddCell(new Phrase(GetStringRowValue(myRow, "Suffix"), font8));
      tablePerson.DefaultCell.Border = Rectangle.LEFT | Rectangle.RIGHT;
      tablePerson.AddCell(new Phrase("", font6));

      tablePerson.DefaultCell.Border = Rectangle.BOX;
      tablePerson.DefaultCell.GrayFill = (float)0.9;
      tablePerson.AddCell(new Phrase("Mr., Ms., Mrs.", font6));
      tablePerson.AddCell(new Phrase("First Name", font6));
      tablePerson.AddCell(new Phrase("MI", font6));
      tablePerson.AddCell(new Phrase("Last Name", font6));
      tablePerson.AddCell(new Phrase("Suffix", font6));
      tablePerson.DefaultCell.GrayFill = (float)1.0;

      // Number 
      tablePerson.DefaultCell.Border = Rectangle.LEFT | Rectangle.RIGHT;
      tablePerson.AddCell(new Phrase("", fontBold10));

      tablePerson.DefaultCell.Border = Rectangle.BOX;
      tablePerson.AddCell(new Phrase(GetStringRowValue(myRow, "StreetNumber"), font8));
      tablePerson.AddCell(new Phrase(GetStringRowValue(myRow, "StreetPrefix"), font8));
      tablePerson.AddCell(new Phrase(GetStringRowValue(myRow, "StreetName"), font8));
      tablePerson.AddCell(new Phrase(GetStringRowValue(myRow, "StreetType"), font8));
      tablePerson.AddCell(new Phrase(GetStringRowValue(myRow, "StreetSuffix"), font8));
      tablePerson.DefaultCell.Border = Rectangle.LEFT | Rectangle.RIGHT;
      tablePerson.AddCell(new Phrase("", font6));

      tablePerson.DefaultCell.Border = Rectangle.BOX;
      tablePerson.DefaultCell.GrayFill = (float)0.9;
      tablePerson.AddCell(new Phrase("Number", font6));
      tablePerson.AddCell(new Phrase("Prefix", font6));
      tablePerson.AddCell(new Phrase("Street or Highway", font6));
      tablePerson.AddCell(new Phrase("Street Type", font6));
      tablePerson.AddCell(new Phrase("Suffix", font6));
      tablePerson.DefaultCell.GrayFill = (float)1.0;

      // PO Box
      tablePerson.DefaultCell.Border = Rectangle.LEFT | Rectangle.RIGHT;
      tablePerson.AddCell(new Phrase("", fontBold10));

      tablePerson.DefaultCell.Border = Rectangle.BOX;
      tablePerson.AddCell(new Phrase(GetStringRowValue(myRow, "POBox"), font8));
      tablePerson.AddCell(new Phrase(GetStringRowValue(myRow, "Apt"), font8));
      tablePerson.AddCell(new Phrase(GetStringRowValue(myRow, "City"), font8));
      tablePerson.AddCell(new Phrase(GetStringRowValue(myRow, "State"), font8));
      tablePerson.AddCell(new Phrase(GetStringRowValue(myRow, "Zip"), font8));
      // Only this final label-column filler gets a bottom border, which closes the tall label cell
      // that the sType cell opened.
      tablePerson.DefaultCell.Border = Rectangle.LEFT | Rectangle.RIGHT | Rectangle.BOTTOM;
      tablePerson.AddCell(new Phrase("", font6));

      tablePerson.DefaultCell.Border = Rectangle.BOX;
      tablePerson.DefaultCell.GrayFill = (float)0.9;
      tablePerson.AddCell(new Phrase("PO Box", font6));
      tablePerson.AddCell(new Phrase("Apt./Suite/Room", font6));
      tablePerson.AddCell(new Phrase("City", font6));
      tablePerson.AddCell(new Phrase("State", font6));
      tablePerson.AddCell(new Phrase("ZIP Code", font6));
      tablePerson.DefaultCell.GrayFill = (float)1.0;

      // WriteSelectedRows(0, -1, ...) draws every row with the table's top at iTop - iAdjustTop
      // and returns the y of its bottom edge. Subtracting that from iTop turns it back into an
      // offset. Example: iTop 750 and iAdjustTop 100 draw from y 650; a 120-point table returns
      // 530, so iAdjustTop becomes 220. The int casts drop fractions first.
      iAdjustTop = (int)iTop - (int)tablePerson.WriteSelectedRows(0, -1, iLeft, iTop - iAdjustTop, cbDetail);
      // Adds a 5-point gap. The next section reads iAdjustTop as its starting offset.
      iAdjustTop += 5;
    }

    /// <summary>
    /// Writes the remarks section. A label and heading row comes first through WriteTable. The call
    /// description then follows line by line as rows of a borderless one-column table. Each row is
    /// written as soon as it is added, so a page break can be checked between lines.
    /// </summary>
    private void WriteBasicL(Document document, PdfContentByte cbDetail, DataRow myRow)
    {
      ClearTableArrays();
      listColumnWidths.Clear();
      listValues.Clear();
      listTitles.Clear();

      listColumnWidths.Add(10);
      listColumnWidths.Add(90);

      listValues.Add("L");
      listValues.Add("");

      listTitles.Add("");
      listTitles.Add("Remarks");

      // WriteTable draws only the label and "Remarks" heading here. The value cell is empty
      // because the remarks text follows in tableL.
      WriteTable(document, cbDetail, 2, listColumnWidths, listValues, listTitles, true);

      PdfPTable tableL = null;
      tableL = new PdfPTable(1);
      tableL.TotalWidth = iRight - iLeft;
      tableL.WidthPercentage = 100;
      tableL.DefaultCell.HorizontalAlignment = PdfPCell.ALIGN_CENTER;
      tableL.DefaultCell.VerticalAlignment = PdfPCell.ALIGN_TOP;
      tableL.DefaultCell.BorderWidth = 0.0F;

      float[] tableWidths = new float[] { 100 };
      tableL.SetWidths(tableWidths);

      // Remarks rows use an 8-point Helvetica font fetched from FontFactory.
      iTextSharp.text.Font myfont = iTextSharp.text.FontFactory.GetFont("Helvetica", 8f);
      tableL.DefaultCell.HorizontalAlignment = PdfPCell.ALIGN_LEFT;
      // Row 0 is an empty row marked as the header row. This method writes rows from index 1 on
      // and never draws row 0 itself.
      tableL.AddCell(new Phrase("", myfont));
      tableL.HeaderRows = 1;

      // iIndex always equals the number of rows in tableL, so iIndex - 1 is the index of the row
      // just added.
      int iIndex = 1;
      // Splitting on '\n' gives one row per line. An empty description still gives a single empty
      // row. m_sDescription must not be null, because Split is called on it directly.
      String[] arLines = myCall.m_sDescription.Split(new Char[] { '\n' });
      foreach (String sLine in arLines)
      {
        // The page-break check runs before every line. When it returns true, the heading is
        // repeated as "Remarks - Cont." and an empty row is written under it before the line
        // itself.
        if(CheckForPageBreak(document, cbDetail, myCall))
        {
          ClearTableArrays();
          listColumnWidths.Clear();
          listValues.Clear();
          listTitles.Clear();

          listColumnWidths.Add(10);
          listColumnWidths.Add(90);

          listValues.Add("L");
          listValues.Add("");

          listTitles.Add("");
          listTitles.Add("Remarks - Cont.");

          WriteTable(document, cbDetail, 2, listColumnWidths, listValues, listTitles, true);

          tableL.DefaultCell.HorizontalAlignment = PdfPCell.ALIGN_LEFT;
          tableL.AddCell(new Phrase("", myfont));
          iIndex++;
          // Start iIndex - 1 with end -1 (through the last row) draws only the empty row just
          // added, below the repeated heading.
          iAdjustTop = (int)iTop - (int)tableL.WriteSelectedRows(iIndex-1, -1, iLeft, iTop - iAdjustTop, cbDetail);

        }
        tableL.DefaultCell.HorizontalAlignment = PdfPCell.ALIGN_LEFT;
        tableL.AddCell(new Phrase(sLine, myfont));
        iIndex++;
        // Earlier rows are already on the page, so only the line just added is drawn; starting at
        // 0 would draw them again. Trace for "a\nb": "a" becomes row 1, iIndex 2, and row 1 is
        // drawn; "b" becomes row 2, iIndex 3, and row 2 is drawn. iAdjustTop grows by each row's
        // height with no gap between lines.
        iAdjustTop = (int)iTop - (int)tableL.WriteSelectedRows(iIndex-1, -1, iLeft, iTop - iAdjustTop, cbDetail);
      }

      // The 5-point section gap is added once, after the last line.
      iAdjustTop += 5;
    }

    /// <summary>
    /// Draws the M block, a six-column table like the person block. The officer in charge fills the
    /// first value row and the member making report fills the second, each followed by a gray
    /// caption row, under one tall "M" label column.
    /// </summary>
    private void WriteBasicM(Document document, PdfContentByte cbDetail, DataRow myRow)
    {
      PdfPTable tableM = null;

      tableM = new PdfPTable(6);
      tableM.TotalWidth = iRight - iLeft;
      tableM.WidthPercentage = 100;
      tableM.DefaultCell.HorizontalAlignment = PdfPCell.ALIGN_LEFT;
      tableM.DefaultCell.VerticalAlignment = PdfPCell.ALIGN_TOP;
      tableM.DefaultCell.BorderWidth = 0.5F;
      tableM.DefaultCell.Border = Rectangle.BOX;

      float[] tableWidths = new float[] { 10, 18, 18, 18, 18, 18 };
      tableM.SetWidths(tableWidths);

      // Header
      tableM.AddCell(new Phrase("M", fontBold10));
      tableM.AddCell(new Phrase(GetStringRowValue(myRow, "OICID"), font8));
      StringBuilder sbNameOIC = new StringBuilder();
      // Builds the name shown under the "Signature" caption. It is the first name, then the middle
      // initial with a space on each side only when MI is non-empty, then a space and the last
      // name. With an empty MI, "Ann" and "Lee" give "Ann Lee".
      sbNameOIC.AppendFormat("{0}{1}{2}{3} {4}", GetStringRowValue(myRow, "OICFirstName"), GetStringRowValue(myRow, "OICMI").Length > 0 ? " " : "", GetStringRowValue(myRow, "OICMI"), GetStringRowValue(myRow, "OICMI").Length > 0 ? " " : "", GetStringRowValue(myRow, "OICSLastName"));
      tableM.AddCell(new Phrase(sbNameOIC.ToString(), font8));
      tableM.AddCell(new Phrase(GetStringRowValue(myRow, "OICRank"), font8));
      tableM.AddCell(new Phrase(GetStringRowValue(myRow, "OICAssigment"), font8));
      // The date is written with the MM/dd/yyyy pattern passed to GetDateRowValue.
      tableM.AddCell(new Phrase(GetDateRowValue(myRow, "OICDate", "MM/dd/yyyy"), font8));
      tableM.DefaultCell.Border = Rectangle.LEFT | Rectangle.RIGHT;
      tableM.AddCell(new Phrase("", font6));

      tableM.DefaultCell.Border = Rectangle.BOX;
      tableM.DefaultCell.GrayFill = (float)0.9;
      tableM.AddCell(new Phrase("Officer in charge ID", font6));
      tableM.AddCell(new Phrase("Signature", font6));
      tableM.AddCell(new Phrase("Position or rank", font6));
      tableM.AddCell(new Phrase("Assignment", font6));
      tableM.AddCell(new Phrase("Date", font6));
      tableM.DefaultCell.GrayFill = (float)1.0;

      // MMR 
      tableM.DefaultCell.Border = Rectangle.LEFT | Rectangle.RIGHT;
      // The member-making-report rows keep the label cell empty, so the "M" label column continues
      // unbroken.
      tableM.AddCell(new Phrase("", fontBold10));

      tableM.DefaultCell.Border = Rectangle.BOX;
      tableM.AddCell(new Phrase(GetStringRowValue(myRow, "MMRID"), font8));
      StringBuilder sbName = new StringBuilder();
      sbName.AppendFormat("{0}{1}{2}{3} {4}", GetStringRowValue(myRow, "MMRFirstName"), GetStringRowValue(myRow, "MMRMI").Length > 0 ? " " : "", GetStringRowValue(myRow, "MMRMI"), GetStringRowValue(myRow, "MMRMI").Length > 0 ? " " : "", GetStringRowValue(myRow, "MMRSLastName"));
      tableM.AddCell(new Phrase(sbName.ToString(), font8));
      tableM.AddCell(new Phrase(GetStringRowValue(myRow, "MMRRank"), font8));
      tableM.AddCell(new Phrase(GetStringRowValue(myRow, "MMRAssigment"), font8));
      tableM.AddCell(new Phrase(GetDateRowValue(myRow, "MMRDate", "MM/dd/yyyy"), font8));
      // This last label-column filler gets the bottom border that closes the "M" column.
      tableM.DefaultCell.Border = Rectangle.LEFT | Rectangle.RIGHT | Rectangle.BOTTOM;
      tableM.AddCell(new Phrase("", font6));

      tableM.DefaultCell.Border = Rectangle.BOX;
      tableM.DefaultCell.GrayFill = (float)0.9;
      tableM.AddCell(new Phrase("Member making report ID", font6));
      tableM.AddCell(new Phrase("Signature", font6));
      tableM.AddCell(new Phrase("Position or rank", font6));
      tableM.AddCell(new Phrase("Assignment", font6));
      tableM.AddCell(new Phrase("Date", font6));
      tableM.DefaultCell.GrayFill = (float)1.0;

      // Same offset bookkeeping as the other sections: iAdjustTop becomes the distance from iTop
      // to this table's bottom, and then the 5-point gap is added.
      iAdjustTop = (int)iTop - (int)tableM.WriteSelectedRows(0, -1, iLeft, iTop - iAdjustTop, cbDetail);
      iAdjustTop += 5;
    }

    /// <summary>
    /// Three-column section with a value row and a caption row. The value row holds the label, the
    /// count of residential living units and a flag cell for non-residential.
    /// </summary>
    private void WriteFireB1(Document document, PdfContentByte cbDetail, DataRow myRow)
    {
      PdfPTable tableB1 = null;

      tableB1 = new PdfPTable(3);
      tableB1.TotalWidth = iRight - iLeft;
      tableB1.WidthPercentage = 100;
      tableB1.DefaultCell.HorizontalAlignment = PdfPCell.ALIGN_LEFT;
      tableB1.DefaultCell.VerticalAlignment = PdfPCell.ALIGN_TOP;
      tableB1.DefaultCell.BorderWidth = 0.5F;
      tableB1.DefaultCell.Border = Rectangle.BOX;

      float[] tableWidths = new float[] { 10, 60, 30 };
      tableB1.SetWidths(tableWidths);

      // Header
      tableB1.AddCell(new Phrase("B1", fontBold10));
      tableB1.AddCell(new Phrase(GetStringRowValue(myRow, "NumResidentialLivingUnits"), font8));
      // When the flag is true the cell holds "4" in fontSymbol; otherwise it is empty. So the box
      // under a "Check if" caption is marked only for a set flag. B2, B3, C and D3 use the same
      // pattern.
      tableB1.AddCell(new Phrase(GetBoolRowValue(myRow, "NotResidential") ? "4" : "", fontSymbol));
      // This blank cell starts the caption row under the label. It keeps the BOX border, because
      // the default border is not changed in this method.
      tableB1.AddCell(new Phrase("", font6));

      tableB1.DefaultCell.GrayFill = (float)0.9;
      tableB1.AddCell(new Phrase("Number of residential living units in building of origin", font6));
      tableB1.AddCell(new Phrase("Check if not residential", font6));
      tableB1.DefaultCell.GrayFill = (float)1.0;

      iAdjustTop = (int)iTop - (int)tableB1.WriteSelectedRows(0, -1, iLeft, iTop - iAdjustTop, cbDetail);
      iAdjustTop += 5;
    }

    /// <summary>
    /// Same layout as B1, with the number of buildings involved and a flag for no buildings
    /// involved.
    /// </summary>
    private void WriteFireB2(Document document, PdfContentByte cbDetail, DataRow myRow)
    {
      PdfPTable tableB2 = null;

      tableB2 = new PdfPTable(3);
      tableB2.TotalWidth = iRight - iLeft;
      tableB2.WidthPercentage = 100;
      tableB2.DefaultCell.HorizontalAlignment = PdfPCell.ALIGN_LEFT;
      tableB2.DefaultCell.VerticalAlignment = PdfPCell.ALIGN_TOP;
      tableB2.DefaultCell.BorderWidth = 0.5F;
      tableB2.DefaultCell.Border = Rectangle.BOX;

      float[] tableWidths = new float[] { 10, 60, 30 };
      tableB2.SetWidths(tableWidths);

      // Header
      tableB2.AddCell(new Phrase("B2", fontBold10));
      tableB2.AddCell(new Phrase(GetStringRowValue(myRow, "NumBuildingsInvolved"), font8));
      tableB2.AddCell(new Phrase(GetBoolRowValue(myRow, "BuildingsNotInvolved") ? "4" : "", fontSymbol));
      tableB2.AddCell(new Phrase("", font6));

      tableB2.DefaultCell.GrayFill = (float)0.9;
      tableB2.AddCell(new Phrase("Number of buildings involved", font6));
      tableB2.AddCell(new Phrase("Check if no buildings involved", font6));
      tableB2.DefaultCell.GrayFill = (float)1.0;

      iAdjustTop = (int)iTop - (int)tableB2.WriteSelectedRows(0, -1, iLeft, iTop - iAdjustTop, cbDetail);
      iAdjustTop += 5;
    }

    /// <summary>
    /// Four-column variant of the B1 layout: acres burned, plus flags for no acres and for less
    /// than one acre, each with its own caption.
    /// </summary>
    private void WriteFireB3(Document document, PdfContentByte cbDetail, DataRow myRow)
    {
      PdfPTable tableB3 = null;

      tableB3 = new PdfPTable(4);
      tableB3.TotalWidth = iRight - iLeft;
      tableB3.WidthPercentage = 100;
      tableB3.DefaultCell.HorizontalAlignment = PdfPCell.ALIGN_LEFT;
      tableB3.DefaultCell.VerticalAlignment = PdfPCell.ALIGN_TOP;
      tableB3.DefaultCell.BorderWidth = 0.5F;
      tableB3.DefaultCell.Border = Rectangle.BOX;

      float[] tableWidths = new float[] { 10, 30, 30, 30 };
      tableB3.SetWidths(tableWidths);

      // Header
      tableB3.AddCell(new Phrase("B3", fontBold10));
      // A value of -1 from GetDoubleRowValue prints as blank. Any other value prints with two
      // decimals, so 2.5 becomes "2.50" with the current culture's decimal separator.
      tableB3.AddCell(new Phrase(GetDoubleRowValue(myRow, "AcresBurned") == -1 ? "" : GetDoubleRowValue(myRow, "AcresBurned").ToString("F2"), font8));
      tableB3.AddCell(new Phrase(GetBoolRowValue(myRow, "AcresBurnedNone") ? "4" : "", fontSymbol));
      tableB3.AddCell(new Phrase(GetBoolRowValue(myRow, "LessThanOneAcre") ? "4" : "", fontSymbol));
      tableB3.AddCell(new Phrase("", font6));

      tableB3.DefaultCell.GrayFill = (float)0.9;
      tableB3.AddCell(new Phrase("Acres burned (outside fires)", font6));
      tableB3.AddCell(new Phrase("Check if no acres burned", font6));
      tableB3.AddCell(new Phrase("Check if less than one acre", font6));
      tableB3.DefaultCell.GrayFill = (float)1.0;

      iAdjustTop = (int)iTop - (int)tableB3.WriteSelectedRows(0, -1, iLeft, iTop - iAdjustTop, cbDetail);
      iAdjustTop += 5;
    }

    /// <summary>
    /// Draws the on-site materials section. A flag cell spanning two columns and its caption are
    /// always drawn. Three material and storage-use pairs follow only when the none flag is false.
    /// </summary>
    private void WriteFireC(Document document, PdfContentByte cbDetail, DataRow myRow)
    {
      // bNone decides both whether the material rows are drawn and where the label column gets its
      // bottom border.
      bool bNone = GetBoolRowValue(myRow, "OnSiteMaterialsNone");
      PdfPTable tableC = null;

      tableC = new PdfPTable(3);
      tableC.TotalWidth = iRight - iLeft;
      tableC.WidthPercentage = 100;
      tableC.DefaultCell.HorizontalAlignment = PdfPCell.ALIGN_LEFT;
      tableC.DefaultCell.VerticalAlignment = PdfPCell.ALIGN_TOP;
      tableC.DefaultCell.BorderWidth = 0.5F;
      tableC.DefaultCell.Border = Rectangle.BOX;

      float[] tableWidths = new float[] { 10, 60, 30 };
      tableC.SetWidths(tableWidths);

      // Header
      tableC.AddCell(new Phrase("C", fontBold10));
      // This cell is built directly so it can span columns 2 and 3. DefaultCell settings do not
      // apply to it, which is why the caption cell below sets GrayFill on itself.
      PdfPCell cellNone = new PdfPCell(new Phrase(GetBoolRowValue(myRow, "OnSiteMaterialsNone") ? "4" : "", fontSymbol));
      cellNone.Colspan = 2;
      tableC.AddCell(cellNone);
     
      // With no material rows to follow, the label column must close here with a bottom border.
      // Otherwise it stays open for the rows below.
      if (bNone)
      {
        tableC.DefaultCell.Border = Rectangle.LEFT | Rectangle.RIGHT | Rectangle.BOTTOM;
      }
      else
      {
        tableC.DefaultCell.Border = Rectangle.LEFT | Rectangle.RIGHT;
      }
      tableC.AddCell(new Phrase("", font6));
      PdfPCell cellNoneCaption = new PdfPCell(new Phrase("Check if no On-Site Materials or Products", font6));
      cellNoneCaption.Colspan = 2;
      cellNoneCaption.GrayFill = (float)0.9;
      tableC.AddCell(cellNoneCaption);

      // Resets the defaults so later cells start white and boxed. Inside the branch the label
      // filler switches back to LEFT|RIGHT at once.
      tableC.DefaultCell.GrayFill = (float)1.0;
      tableC.DefaultCell.Border = Rectangle.BOX;

      if (!bNone)
      {
        tableC.DefaultCell.Border = Rectangle.LEFT | Rectangle.RIGHT;
        tableC.AddCell(new Phrase("", fontBold10));

        tableC.DefaultCell.Border = Rectangle.BOX;
        // Stored values go through NFIRSEnterFrm.GetOnSiteMaterial and GetOnSiteStorageUse. All
        // three pairs are emitted even when the second or third material is empty.
        tableC.AddCell(new Phrase(NFIRSEnterFrm.GetOnSiteMaterial(GetStringRowValue(myRow, "OnSiteMaterial1")), font8));
        tableC.AddCell(new Phrase(NFIRSEnterFrm.GetOnSiteStorageUse(GetStringRowValue(myRow, "OnSiteStorateUse1")), font8));
        tableC.DefaultCell.Border = Rectangle.LEFT | Rectangle.RIGHT;
        tableC.AddCell(new Phrase("", font6));

        tableC.DefaultCell.Border = Rectangle.BOX;
        tableC.DefaultCell.GrayFill = (float)0.9;
        tableC.AddCell(new Phrase("On-site material 1", font6));
        tableC.AddCell(new Phrase("Storage Use", font6));
        tableC.DefaultCell.GrayFill = (float)1.0;

        tableC.DefaultCell.Border = Rectangle.LEFT | Rectangle.RIGHT;
        tableC.AddCell(new Phrase("", fontBold10));

        tableC.DefaultCell.Border = Rectangle.BOX;
        tableC.AddCell(new Phrase(NFIRSEnterFrm.GetOnSiteMaterial(GetStringRowValue(myRow, "OnSiteMaterial2")), font8));
        tableC.AddCell(new Phrase(NFIRSEnterFrm.GetOnSiteStorageUse(GetStringRowValue(myRow, "OnSiteStorateUse2")), font8));
        tableC.DefaultCell.Border = Rectangle.LEFT | Rectangle.RIGHT;
        tableC.AddCell(new Phrase("", font6));

        tableC.DefaultCell.Border = Rectangle.BOX;
        tableC.DefaultCell.GrayFill = (float)0.9;
        tableC.AddCell(new Phrase("On-site material 2", font6));
        tableC.AddCell(new Phrase("Storage Use", font6));
        tableC.DefaultCell.GrayFill = (float)1.0;

        tableC.DefaultCell.Border = Rectangle.LEFT | Rectangle.RIGHT;
        tableC.AddCell(new Phrase("", fontBold10));

        tableC.DefaultCell.Border = Rectangle.BOX;
        tableC.AddCell(new Phrase(NFIRSEnterFrm.GetOnSiteMaterial(GetStringRowValue(myRow, "OnSiteMaterial3")), font8));
        tableC.AddCell(new Phrase(NFIRSEnterFrm.GetOnSiteStorageUse(GetStringRowValue(myRow, "OnSiteStorateUse3")), font8));

        // The third pair's label filler closes the column with a bottom border, matching the bNone
        // case above.
        tableC.DefaultCell.Border = Rectangle.LEFT | Rectangle.RIGHT | Rectangle.BOTTOM;
        tableC.AddCell(new Phrase("", font6));

        tableC.DefaultCell.Border = Rectangle.BOX;
        tableC.DefaultCell.GrayFill = (float)0.9;
        tableC.AddCell(new Phrase("On-site material 3", font6));
        tableC.AddCell(new Phrase("Storage Use", font6));
        tableC.DefaultCell.GrayFill = (float)1.0;
      }
      // Shared offset update: iAdjustTop is set from the table's returned bottom edge, and then
      // the 5-point gap is added. It covers both the short and the full form of the table.
      iAdjustTop = (int)iTop - (int)tableC.WriteSelectedRows(0, -1, iLeft, iTop - iAdjustTop, cbDetail);
      iAdjustTop += 5;
    }

    /// <summary>
    /// Built like the I/J section: one WriteTable row holding the combined D1/D2 label, the area of
    /// fire origin and the heat source. Each value is rendered through its NFIRSEnterFrm getter.
    /// </summary>
    private void WriteFireD1D2(Document document, PdfContentByte cbDetail, DataRow myRow)
    {
      ClearTableArrays();

      listColumnWidths.Add(10);
      listColumnWidths.Add(45);
      listColumnWidths.Add(45);

      listValues.Add("D1/D2");
      listValues.Add(NFIRSEnterFrm.GetAreaOfFireOrigin(GetStringRowValue(myRow, "AreaOfFireOrigin")));
      listValues.Add(NFIRSEnterFrm.GetHeatSource(GetStringRowValue(myRow, "HeatSource")));

      listTitles.Add("");
      listTitles.Add("Area of fire origin");
      listTitles.Add("Heat source");

      WriteTable(document, cbDetail, 3, listColumnWidths, listValues, listTitles, true);
    }

    /// <summary>
    /// Same two-row, three-column layout as B1. The value row holds the item first ignited,
    /// rendered through NFIRSEnterFrm, and a flag cell for fire confined to the object of origin.
    /// </summary>
    private void WriteFireD3(Document document, PdfContentByte cbDetail, DataRow myRow)
    {
      PdfPTable tableD3 = null;

      tableD3 = new PdfPTable(3);
      tableD3.TotalWidth = iRight - iLeft;
      tableD3.WidthPercentage = 100;
      tableD3.DefaultCell.HorizontalAlignment = PdfPCell.ALIGN_LEFT;
      tableD3.DefaultCell.VerticalAlignment = PdfPCell.ALIGN_TOP;
      tableD3.DefaultCell.BorderWidth = 0.5F;
      tableD3.DefaultCell.Border = Rectangle.BOX;

      float[] tableWidths = new float[] { 10, 60, 30 };
      tableD3.SetWidths(tableWidths);

      // Header
      tableD3.AddCell(new Phrase("D3", fontBold10));
      tableD3.AddCell(new Phrase(NFIRSEnterFrm.GetItemFirstIgnited(GetStringRowValue(myRow, "ItemFirstIgnited")), font8));
      tableD3.AddCell(new Phrase(GetBoolRowValue(myRow, "FireSpreadConfinedToObjectOfOrigin") ? "4" : "", fontSymbol));
      tableD3.AddCell(new Phrase("", font6));

      tableD3.DefaultCell.GrayFill = (float)0.9;
      tableD3.AddCell(new Phrase("Item first ignited", font6));
      tableD3.AddCell(new Phrase("Check if fire spread was confined to object of origin", font6));
      tableD3.DefaultCell.GrayFill = (float)1.0;

      iAdjustTop = (int)iTop - (int)tableD3.WriteSelectedRows(0, -1, iLeft, iTop - iAdjustTop, cbDetail);
      iAdjustTop += 5;
    }

    /// <summary>
    /// Two-column section: the label at relative width 10, and the type of material first ignited
    /// across the other 90, followed by its caption row.
    /// </summary>
    private void WriteFireD4(Document document, PdfContentByte cbDetail, DataRow myRow)
    {
      PdfPTable tableD4 = null;

      tableD4 = new PdfPTable(2);
      tableD4.TotalWidth = iRight - iLeft;
      tableD4.WidthPercentage = 100;
      tableD4.DefaultCell.HorizontalAlignment = PdfPCell.ALIGN_LEFT;
      tableD4.DefaultCell.VerticalAlignment = PdfPCell.ALIGN_TOP;
      tableD4.DefaultCell.BorderWidth = 0.5F;
      tableD4.DefaultCell.Border = Rectangle.BOX;

      float[] tableWidths = new float[] { 10, 90 };
      tableD4.SetWidths(tableWidths);

      // Header
      tableD4.AddCell(new Phrase("D4", fontBold10));
      tableD4.AddCell(new Phrase(NFIRSEnterFrm.GetTypeOfMaterialFirstIgnited(GetStringRowValue(myRow, "TypeOfMaterialFirstIgnited")), font8));
      tableD4.AddCell(new Phrase("", font6));

      tableD4.DefaultCell.GrayFill = (float)0.9;
      tableD4.AddCell(new Phrase("Type of material first ignited", font6));
      tableD4.DefaultCell.GrayFill = (float)1.0;

      // iAdjustTop moves to this table's bottom plus the 5-point gap, ready for whatever section
      // is called next.
      iAdjustTop = (int)iTop - (int)tableD4.WriteSelectedRows(0, -1, iLeft, iTop - iAdjustTop, cbDetail);
      iAdjustTop += 5;
    }
  }
}
