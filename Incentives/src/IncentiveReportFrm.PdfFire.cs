using System;
using System.Data;
using System.Drawing.Text;
using System.Security.Cryptography;
using System.Net.Sockets;
using System.Windows.Forms;
using System.Net.Mail;


using FentaRen.AppSettings;
using FentaRen.Emailsender;
using iTextSharp.text;
using iTextSharp.text.pdf;
using iTextSharp.text.xml;


namespace FentaRen.PlugIns.Incentives
{
    public partial class IncentiveReportFrm : Form
    {
        #region "Methods and Functions"

        #region "Table 3"
        
        /// <summary>
        /// Write Fire B3 NFIRS data onto the Table 3 page(s)
        /// </summary>
        private void WriteFireB3(Document document, PdfContentByte cbDetail, DataRow myRow)
        {
            PdfPTable table = null;

            //Create the table
            table = new PdfPTable(4);
            // TotalWidth is set so that WriteSelectedRows, which draws at absolute positions,
            // knows the table width; WidthPercentage is not used when drawing this way.
            table.TotalWidth = (float)(iRight - iLeft);
            table.WidthPercentage = 100;

            //Set how all the blank cells will appear
            table.DefaultCell.HorizontalAlignment = Element.ALIGN_LEFT;
            table.DefaultCell.VerticalAlignment = Element.ALIGN_TOP;
            table.DefaultCell.BorderWidth = 0.5f;
            table.DefaultCell.Border = Rectangle.TOP_BORDER | Rectangle.BOTTOM_BORDER | Rectangle.LEFT_BORDER | Rectangle.RIGHT_BORDER;

            //The cell size if as set in cellWidths array
            float[] cellWidths = new float[] { 10f, 30f, 30f, 30f };
            // The widths are relative, so 10:30:30:30 splits the span between iLeft and iRight.
            // There must be one entry per column, here four.
            table.SetWidths(cellWidths);

            table.AddCell(new Phrase("B3", fontBold10));
            // -1 is the sentinel for no value and prints blank; anything else prints with two
            // decimals, for example 12.5 becomes "12.50". GetDoubleRowValue is called a second
            // time to format the value.
            table.AddCell(new Phrase(GetDoubleRowValue(myRow, "AcresBurned") == -1 ? "" : GetDoubleRowValue(myRow, "AcresBurned").ToString("F2"), font8));
            // The "4" is drawn in fontSymbol, the font used for every check mark in this file; an
            // unchecked box gets an empty string.
            table.AddCell(new Phrase(GetBoolRowValue(myRow, "AcresBurnedNone") ? "4" : "", fontSymbol));
            table.AddCell(new Phrase(GetBoolRowValue(myRow, "LessThanOneAcre") ? "4" : "", fontSymbol));

            // A blank label cell opens the title row, so the grey titles start in column 2 under
            // the values above them.
            table.AddCell(new Phrase("", font6));
            
            // Grey is applied only after the blank label cell, so column 1 stays white and only
            // the title cells are shaded.
            table.DefaultCell.GrayFill = 0.9f;

            table.AddCell(new Phrase("Acres burned (outside fires)", font6));
            table.AddCell(new Phrase("Check if no acres burned", font6));
            table.AddCell(new Phrase("Check if less than one acre", font6));

            //We need to set this back to white because the page by page grey is a little strange in this case
            table.DefaultCell.GrayFill = 1F;

            //Finally, draw the item to the underlying PDF page in the correct position, relative to iTop
            this.iAdjustTop = (int)this.iTop - (int)table.WriteSelectedRows(0, -1, (float)this.iLeft, this.iTop - this.iAdjustTop, cbDetail);

            //Create a 5 pixel space, so that the next button can go slightly underneath
            this.iAdjustTop += 5;
        }
#endregion

        #region "Fire C - On-Site Materials/Products"

        /// <summary>
        /// Write Fire C NFIRS data onto the Table 3 page(s)
        /// </summary>
        private void WriteFireC(Document document, PdfContentByte cbDetail, DataRow myRow)
        {
            // The "none" flag is read once because it controls both the borders and whether the
            // three material rows are drawn at all.
            bool bNoneChecked = GetBoolRowValue(myRow, "OnSiteMaterialsNone");

            PdfPTable table = null;

            //Create the table
            table = new PdfPTable(3);
            table.TotalWidth = (float)(iRight - iLeft);
            table.WidthPercentage = 100;

            //Set how all the blank cells will appear
            table.DefaultCell.HorizontalAlignment = Element.ALIGN_LEFT;
            table.DefaultCell.VerticalAlignment = Element.ALIGN_TOP;
            table.DefaultCell.BorderWidth = 0.5f;

            table.DefaultCell.Border = Rectangle.TOP_BORDER | Rectangle.BOTTOM_BORDER | Rectangle.LEFT_BORDER | Rectangle.RIGHT_BORDER;

            //The cell size if as set in cellWidths array
            float[] cellWidths = new float[] { 10f, 60f, 30f };
            // The 60-wide column holds both the value and the material name, and the two-column
            // spans below cover columns 2 and 3.
            table.SetWidths(cellWidths);

            table.AddCell(new Phrase("C", fontBold10));

            PdfPCell cell = new PdfPCell(new Phrase(GetBoolRowValue(myRow, "OnSiteMaterialsNone") ? "4" : "", fontSymbol));
            cell.Colspan = 2;
            table.AddCell(cell);

            // When none is checked the table ends after this row, so the label cell needs a bottom
            // border. Otherwise it stays open so it joins the material rows below.
            if (bNoneChecked)
            {
                table.DefaultCell.Border = Rectangle.LEFT_BORDER | Rectangle.BOTTOM_BORDER | Rectangle.RIGHT_BORDER;
            }
            else
            {
                table.DefaultCell.Border = Rectangle.LEFT_BORDER | Rectangle.RIGHT_BORDER;
            }

            table.AddCell(new Phrase("", font6));

            cell = new PdfPCell(new Phrase("Check if no On-Site Materials or Products", font6));
            cell.Colspan = 2;
            // This title cell is built by hand, so it sets its own GrayFill; DefaultCell shading
            // does not apply to cells passed in directly.
            cell.GrayFill  = 0.9f;
            table.AddCell(cell);

            //Now do the 3 separate sections
            //We need to set this back to white because the page by page grey is a little strange in this case
            table.DefaultCell.GrayFill = 1F;

            table.DefaultCell.Border = Rectangle.TOP_BORDER | Rectangle.BOTTOM_BORDER | Rectangle.LEFT_BORDER | Rectangle.RIGHT_BORDER;
            // The three material and storage-use pairs are written only when "none" is not
            // checked. Each pair is a value row followed by a grey title row.
            if (!bNoneChecked)
            {
                table.DefaultCell.Border = Rectangle.LEFT_BORDER | Rectangle.RIGHT_BORDER;
                table.AddCell(new Phrase("", fontBold10));

                table.DefaultCell.Border = Rectangle.TOP_BORDER | Rectangle.BOTTOM_BORDER | Rectangle.LEFT_BORDER | Rectangle.RIGHT_BORDER;
                // The OnSiteStorateUse column names are spelled as they are in the data row, so
                // they must stay as written or the lookup will not find them.
                table.AddCell(new Phrase(this.NFIRSEnterFrm.GetOnSiteMaterial(GetStringRowValue(myRow, "OnSiteMaterial1")), font8));
                table.AddCell(new Phrase(this.NFIRSEnterFrm.GetOnSiteStorageUse(GetStringRowValue(myRow, "OnSiteStorateUse1")), font8));

                table.DefaultCell.Border = Rectangle.LEFT_BORDER | Rectangle.RIGHT_BORDER;
                table.AddCell(new Phrase("", font6));
                
                table.DefaultCell.Border = Rectangle.TOP_BORDER | Rectangle.BOTTOM_BORDER | Rectangle.LEFT_BORDER | Rectangle.RIGHT_BORDER; 
                table.DefaultCell.GrayFill = 0.9f;
                table.AddCell(new Phrase("On-site material 1", font6));
                table.AddCell(new Phrase("Storage Use", font6));
                //We need to set this back to white because the page by page grey is a little strange in this case
                table.DefaultCell.GrayFill = 1F;
                
                table.DefaultCell.Border = Rectangle.LEFT_BORDER | Rectangle.RIGHT_BORDER;
                table.AddCell(new Phrase("", fontBold10));

                table.DefaultCell.Border = Rectangle.TOP_BORDER | Rectangle.BOTTOM_BORDER | Rectangle.LEFT_BORDER | Rectangle.RIGHT_BORDER;
                table.AddCell(new Phrase(this.NFIRSEnterFrm.GetOnSiteMaterial(GetStringRowValue(myRow, "OnSiteMaterial2")), font8));
                table.AddCell(new Phrase(this.NFIRSEnterFrm.GetOnSiteStorageUse(GetStringRowValue(myRow, "OnSiteStorateUse2")), font8));
                
                table.DefaultCell.Border = Rectangle.LEFT_BORDER | Rectangle.RIGHT_BORDER;
                table.AddCell(new Phrase("", font6));

                table.DefaultCell.Border = Rectangle.TOP_BORDER | Rectangle.BOTTOM_BORDER | Rectangle.LEFT_BORDER | Rectangle.RIGHT_BORDER;
                table.DefaultCell.GrayFill = 0.9f;
                table.AddCell(new Phrase("On-site material 2", font6));
                table.AddCell(new Phrase("Storage Use", font6));
                //We need to set this back to white because the page by page grey is a little strange in this case
                table.DefaultCell.GrayFill = 1F;

                table.DefaultCell.Border = Rectangle.LEFT_BORDER | Rectangle.RIGHT_BORDER;
                table.AddCell(new Phrase("", fontBold10));  

                table.DefaultCell.Border = Rectangle.TOP_BORDER | Rectangle.BOTTOM_BORDER | Rectangle.LEFT_BORDER | Rectangle.RIGHT_BORDER;
                table.AddCell(new Phrase(this.NFIRSEnterFrm.GetOnSiteMaterial(GetStringRowValue(myRow, "OnSiteMaterial3")), font8));
                table.AddCell(new Phrase(this.NFIRSEnterFrm.GetOnSiteStorageUse(GetStringRowValue(myRow, "OnSiteStorateUse3")), font8));

                // The third pair closes the label column with a bottom border, because it is the
                // last row of the section.
                table.DefaultCell.Border = Rectangle.BOTTOM_BORDER | Rectangle.LEFT_BORDER | Rectangle.RIGHT_BORDER;
                table.AddCell(new Phrase("", font6));

                table.DefaultCell.Border = Rectangle.TOP_BORDER | Rectangle.BOTTOM_BORDER | Rectangle.LEFT_BORDER | Rectangle.RIGHT_BORDER;
                table.DefaultCell.GrayFill = 0.9f;
                table.AddCell(new Phrase("On-site material 3", font6));
                table.AddCell(new Phrase("Storage Use", font6));
                //We need to set this back to white because the page by page grey is a little strange in this case
                table.DefaultCell.GrayFill = 1F;
            }


            //Finally, draw the item to the underlying PDF page in the correct position, relative to iTop
            this.iAdjustTop = (int)this.iTop - (int)table.WriteSelectedRows(0, -1, (float)this.iLeft, this.iTop - this.iAdjustTop, cbDetail);

            //Create a 5 pixel space, so that the next button can go slightly underneath
            this.iAdjustTop += 5;
        }
        #endregion

        #region "Fire D1/D2-D4"

        /// <summary>
        /// Builds the D1/D2 row through the shared list-based table writer. ClearTableArrays must
        /// run first, or entries left over from an earlier section would be added to this one.
        /// </summary>
        private void WriteFireD1D2(Document document, PdfContentByte cbDetail, DataRow myRow)
        {
            //Clear the column width, values and title lists
            this.ClearTableArrays();

            // The three widths are relative (10:45:45), and their count must equal the column
            // count of 3 passed to WriteTable.
            this.listColumnWidths.Add(10f);
            this.listColumnWidths.Add(45f);
            this.listColumnWidths.Add(45f);

            this.listValues.Add("D1/D2");
            this.listValues.Add(this.NFIRSEnterFrm.GetAreaOfFireOrigin(GetStringRowValue(myRow, "AreaOfFireOrigin")));
            this.listValues.Add(this.NFIRSEnterFrm.GetHeatSource(GetStringRowValue(myRow, "HeatSource")));

            this.listTitles.Add("");
            this.listTitles.Add("Area of fire origin");
            this.listTitles.Add("Heat source");

            //Finally, draw the item to the underlying PDF page in the correct position, relative to iTop
            this.WriteTable(document, cbDetail, 3, this.listColumnWidths, this.listValues, this.listTitles, true);
        }

        /// <summary>
        /// Write Fire D3 NFIRS data onto the Table 3 page(s)
        /// </summary>
        private void WriteFireD3(Document document, PdfContentByte cbDetail, DataRow myRow)
        {
            PdfPTable table = null;

            //Create the table
            table = new PdfPTable(3);
            table.TotalWidth = (float)(this.iRight - this.iLeft);
            table.WidthPercentage = 100;

            //Set how all the blank cells will appear
            table.DefaultCell.HorizontalAlignment = Element.ALIGN_LEFT;
            table.DefaultCell.VerticalAlignment = Element.ALIGN_TOP;
            table.DefaultCell.BorderWidth = 0.5f;
            table.DefaultCell.Border = Rectangle.TOP_BORDER | Rectangle.BOTTOM_BORDER | Rectangle.LEFT_BORDER | Rectangle.RIGHT_BORDER;

            //The cell size if as set in cellWidths array
            float[] cellWidths = new float[] { 10f, 60f, 30f };
            table.SetWidths(cellWidths);

            table.AddCell(new Phrase("D3", fontBold10));
            table.AddCell(new Phrase(this.NFIRSEnterFrm.GetItemFirstIgnited(GetStringRowValue(myRow, "ItemFirstIgnited")), font8));
            // The object-of-origin check sits in the 30-wide column beside the item first ignited,
            // and its title sits directly beneath it.
            table.AddCell(new Phrase(GetBoolRowValue(myRow, "FireSpreadConfinedToObjectOfOrigin") ? "4" : "", fontSymbol));

            table.AddCell(new Phrase("", font6));
            table.DefaultCell.GrayFill = 0.9f;
            table.AddCell(new Phrase("Item first ignited", font6));
            table.AddCell(new Phrase("Check if fire spread was confined to object of origin", font6));

            //We need to set this back to white because the page by page grey is a little strange in this case
            table.DefaultCell.GrayFill = 1F;

            //Finally, draw the item to the underlying PDF page in the correct position, relative to iTop
            this.iAdjustTop = (int)this.iTop - (int)table.WriteSelectedRows(0, -1, (float)this.iLeft, this.iTop - this.iAdjustTop, cbDetail);

            //Create a 5 pixel space, so that the next button can go slightly underneath
            this.iAdjustTop += 5;
        }

        /// <summary>
        /// Write Fire D4 NFIRS data onto the Table 3 page(s)
        /// </summary>
        private void WriteFireD4(Document document, PdfContentByte cbDetail, DataRow myRow)
        {
            PdfPTable table = null;

            //Create the table
            table = new PdfPTable(2);
            table.TotalWidth = (float)(this.iRight - this.iLeft);
            table.WidthPercentage = 100;

            //Set how all the blank cells will appear
            table.DefaultCell.HorizontalAlignment = Element.ALIGN_LEFT;
            table.DefaultCell.VerticalAlignment = Element.ALIGN_TOP;
            table.DefaultCell.BorderWidth = 0.5f;
            table.DefaultCell.Border = Rectangle.TOP_BORDER | Rectangle.BOTTOM_BORDER | Rectangle.LEFT_BORDER | Rectangle.RIGHT_BORDER;

            //The cell size if as set in cellWidths array
            float[] cellWidths = new float[] { 10f, 90f };
            table.SetWidths(cellWidths);

            table.AddCell(new Phrase("D4", fontBold10));
            table.AddCell(new Phrase(this.NFIRSEnterFrm.GetTypeOfMaterialFirstIgnited(GetStringRowValue(myRow, "TypeOfMaterialFirstIgnited")), font8));

            table.AddCell(new Phrase("", font6));
            table.DefaultCell.GrayFill = 0.9f;
            table.AddCell(new Phrase("Type of material first ignited", font6));

            //We need to set this back to white because the page by page grey is a little strange in this case
            table.DefaultCell.GrayFill = 1F;

            //Finally, draw the item to the underlying PDF page in the correct position, relative to iTop
            this.iAdjustTop = (int)this.iTop - (int)table.WriteSelectedRows(0, -1, (float)this.iLeft, this.iTop - this.iAdjustTop, cbDetail);

            //Create a 5 pixel space, so that the next button can go slightly underneath
            this.iAdjustTop += 5;
        }
        #endregion

        #region "E1-E3"
        /// <summary>
        /// Write Fire E1 NFIRS data onto the Table 3 page(s)
        /// </summary>
        private void WriteFireE1(Document document, PdfContentByte cbDetail, DataRow myRow)
        {
            PdfPTable table = null;

            //Create the table
            table = new PdfPTable(3);
            table.TotalWidth = (float)(this.iRight - this.iLeft);
            table.WidthPercentage = 100;

            //Set how all the blank cells will appear
            table.DefaultCell.HorizontalAlignment = Element.ALIGN_LEFT;
            table.DefaultCell.VerticalAlignment = Element.ALIGN_TOP;
            table.DefaultCell.BorderWidth = 0.5f;
            table.DefaultCell.Border = Rectangle.TOP_BORDER | Rectangle.BOTTOM_BORDER | Rectangle.LEFT_BORDER | Rectangle.RIGHT_BORDER;

            //The cell size if as set in cellWidths array
            float[] cellWidths = new float[] { 10f, 60f, 30f };
            table.SetWidths(cellWidths);

            table.AddCell(new Phrase("E1", fontBold10));
            table.AddCell(new Phrase(this.NFIRSEnterFrm.GetCauseOfIgnition(GetStringRowValue(myRow, "CauseOfIgnition")), font8));
            // A checked exposure report prints the symbol-font mark next to the cause of ignition.
            table.AddCell(new Phrase(GetBoolRowValue(myRow, "ExposureReport") ? "4" : "", fontSymbol));

            table.AddCell(new Phrase("", font6));
            table.DefaultCell.GrayFill = 0.9f;
            table.AddCell(new Phrase("Cause of ignition", font6));
            table.AddCell(new Phrase("Check if this is an exposure report", font6));

            //We need to set this back to white because the page by page grey is a little strange in this case
            table.DefaultCell.GrayFill = 1F;

            //Finally, draw the item to the underlying PDF page in the correct position, relative to iTop
            this.iAdjustTop = (int)this.iTop - (int)table.WriteSelectedRows(0, -1, (float)this.iLeft, this.iTop - this.iAdjustTop, cbDetail);

            //Create a 5 pixel space, so that the next button can go slightly underneath
            this.iAdjustTop += 5;
        }

        private void WriteFireE2(Document document, PdfContentByte cbDetail, DataRow myRow)
        {
            PdfPTable table = null;

            //Create the table
            table = new PdfPTable(2);
            table.TotalWidth = (float)(this.iRight - this.iLeft);
            table.WidthPercentage = 100;

            //Set how all the blank cells will appear
            table.DefaultCell.HorizontalAlignment = Element.ALIGN_LEFT;
            table.DefaultCell.VerticalAlignment = Element.ALIGN_TOP;
            table.DefaultCell.BorderWidth = 0.5f;
            table.DefaultCell.Border = Rectangle.TOP_BORDER | Rectangle.BOTTOM_BORDER | Rectangle.LEFT_BORDER | Rectangle.RIGHT_BORDER;

            //The cell size if as set in cellWidths array
            float[] cellWidths = new float[] { 10f, 90f };
            table.SetWidths(cellWidths);

            // This field is split without a trailing trim, unlike HumanFactors and
            // FireSuppressionFactors. The "last row" test below subtracts one to match, which
            // assumes the stored text ends with a ';'. For example "12;34;" splits into 3 entries,
            // so the factor with i == 2 is the last.
            string[] factors = GetStringRowValue(myRow, "FactorsContributingToIgnition").Split(';');
            bool bFirst = true;
            int i = 1;
            foreach(string factor in factors)
            {
                // Empty entries from doubled or trailing separators are skipped without adding a
                // row, and i counts only the factors actually written.
                if (factor.Length > 0)
                {
                    string factorName = this.NFIRSEnterFrm.GetFactorContributingToIgnition(factor);

                    // Only the first factor's row carries the section label. Later rows use a
                    // label cell with top and bottom borders removed, so the label column reads as
                    // one continuous box.
                    if (bFirst)
                    {
                        table.AddCell(new Phrase("E2", fontBold10));
                        bFirst = false;
                    }
                    else
                    {
                        table.DefaultCell.Border = Rectangle.LEFT_BORDER | Rectangle.RIGHT_BORDER;
                        
                        table.AddCell(new Phrase("", fontBold10));
                        table.DefaultCell.Border = Rectangle.TOP_BORDER | Rectangle.BOTTOM_BORDER | Rectangle.LEFT_BORDER | Rectangle.RIGHT_BORDER;
                    }
                    table.AddCell(new Phrase(factorName, font8));

                    //Write the title under the combobox
                    if (i == (factors.GetLength(0)-1))
                    {
                        //This is the last row (but not the first and only row)
                        table.DefaultCell.Border = Rectangle.LEFT_BORDER | Rectangle.BOTTOM_BORDER | Rectangle.RIGHT_BORDER; ;
                    }
                    else
                    {
                        //This is not the last row (but not the first and only row)
                        table.DefaultCell.Border = Rectangle.LEFT_BORDER | Rectangle.RIGHT_BORDER;
                    }
                    
                    // This label cell is in the title row, under the label column. Its border
                    // decides whether the label column looks closed or continues into the next
                    // factor.
                    table.AddCell(new Phrase("", font6));

                    table.DefaultCell.Border = Rectangle.TOP_BORDER | Rectangle.BOTTOM_BORDER | Rectangle.LEFT_BORDER | Rectangle.RIGHT_BORDER;

                    table.DefaultCell.GrayFill = 0.9f;
                    table.AddCell(new Phrase("Factor contributing to ignition " + i, font6));
                    //We need to set this back to white because the page by page grey is a little strange in this case
                    table.DefaultCell.GrayFill = 1F;
                    
                    i++;
                }
            }
            
            //Finally, draw the item to the underlying PDF page in the correct position, relative to iTop
            this.iAdjustTop = (int)this.iTop - (int)table.WriteSelectedRows(0, -1, (float)this.iLeft, this.iTop - this.iAdjustTop, cbDetail);

            //Create a 5 pixel space, so that the next button can go slightly underneath
            this.iAdjustTop += 5;
        }

        private void WriteFireE3(Document document, PdfContentByte cbDetail, DataRow myRow)
        {
            PdfPTable table = null;

            //Create the table
            table = new PdfPTable(5);
            table.TotalWidth = (float)(this.iRight - this.iLeft);
            table.WidthPercentage = 100;

            //Set how all the blank cells will appear
            table.DefaultCell.HorizontalAlignment = Element.ALIGN_LEFT;
            table.DefaultCell.VerticalAlignment = Element.ALIGN_TOP;

            table.DefaultCell.Border = Rectangle.TOP_BORDER | Rectangle.BOTTOM_BORDER | Rectangle.LEFT_BORDER | Rectangle.RIGHT_BORDER;
            table.DefaultCell.BorderWidth = 0.5f;

            //The cell size if as set in cellWidths array
            float[] cellWidths = new float[] { 10f, 50f, 20f, 10f, 10f };
            table.SetWidths(cellWidths);

            // For example "1;7" splits into two entries. Factor 7 takes the four-cell layout with
            // age and gender, and every other factor takes a single cell spanning four columns.
            string[] factors = GetStringRowValue(myRow, "HumanFactors").TrimEnd(';').Split(';');
            bool bFirst = true;
            int i = 1;
            foreach (string factor in factors)
            {
                if (factor.Length > 0)
                {
                    string factorName = this.NFIRSEnterFrm.GetHumanFactorContributingToIgnition(factor);

                    if (bFirst)
                    {
                        table.AddCell(new Phrase("E3", fontBold10));
                        bFirst = false;
                    }
                    else
                    {
                        table.DefaultCell.Border = Rectangle.LEFT_BORDER | Rectangle.RIGHT_BORDER;

                        table.AddCell(new Phrase("", fontBold10));
                        table.DefaultCell.Border = Rectangle.TOP_BORDER | Rectangle.BOTTOM_BORDER | Rectangle.LEFT_BORDER | Rectangle.RIGHT_BORDER;
                    }

                    // A code other than "7" must fill exactly 4 columns plus the label column, so
                    // the 5-column row stays aligned. Only "7" splits those columns into name,
                    // age, male and female.
                    if (factor != "7")
                    {
                        //We only show these cells if the factor 7 has not been chosen
                        PdfPCell cell = new PdfPCell(new Phrase(factorName, font8));
                        cell.Colspan = 4;
                        table.AddCell(cell);
                        
                        // i counts only non-empty factors, but the split count includes empty
                        // entries. With "1;;2" the count is 3 while the last i is 2, so the
                        // closing bottom border is skipped.
                        if (i == factors.GetLength(0))
                        {
                            table.DefaultCell.Border = Rectangle.LEFT_BORDER | Rectangle.BOTTOM_BORDER | Rectangle.RIGHT_BORDER; ;
                        }
                        else
                        {
                            table.DefaultCell.Border = Rectangle.LEFT_BORDER | Rectangle.RIGHT_BORDER;
                        }

                        table.AddCell(new Phrase("", fontBold10));

                        //Write the title under the combobox
                        table.DefaultCell.Border = Rectangle.TOP_BORDER | Rectangle.BOTTOM_BORDER | Rectangle.LEFT_BORDER | Rectangle.RIGHT_BORDER;
                        cell = new PdfPCell(new Phrase("Human factor contributing to ignition " + i, font6));
                        cell.Colspan = 4;
                        cell.GrayFill = 0.9f;
                        table.AddCell(cell);
                    }
                    else
                    {
                        //Factor 7 also shows the age and gender of the person involved
                        table.AddCell(new Phrase(factorName, font8));
                        table.AddCell(new Phrase(GetStringRowValue(myRow, "EstimatedAgeOfPersonInvolved"), font8));
                        // Male and female are drawn from the one IsMale flag, so exactly one box
                        // is always checked. A missing value therefore shows as female rather than
                        // as blank.
                        table.AddCell(new Phrase(GetBoolRowValue(myRow, "IsMale") ? "4" : "", fontSymbol));
                        table.AddCell(new Phrase(GetBoolRowValue(myRow, "IsMale") ? "" : "4", fontSymbol));

                        if (i == factors.GetLength(0))
                        {
                            table.DefaultCell.Border = Rectangle.LEFT_BORDER | Rectangle.BOTTOM_BORDER | Rectangle.RIGHT_BORDER; ;
                        }
                        else
                        {
                            table.DefaultCell.Border = Rectangle.LEFT_BORDER | Rectangle.RIGHT_BORDER;
                        }

                        table.AddCell(new Phrase("", fontBold10));

                        table.DefaultCell.Border = Rectangle.TOP_BORDER | Rectangle.BOTTOM_BORDER | Rectangle.LEFT_BORDER | Rectangle.RIGHT_BORDER;

                        table.DefaultCell.GrayFill = 0.9f;
                        table.AddCell(new Phrase("Human factor contributing to ignition " + i, font6));
                        table.AddCell(new Phrase("Estimated Age" , font6));
                        table.AddCell(new Phrase("Male", font6));
                        table.AddCell(new Phrase("Female", font6));
                        //We need to set this back to white because the page by page grey is a little strange in this case
                        table.DefaultCell.GrayFill = 1F;
                    }

                    i++;
                }
            }

            //Finally, draw the item to the underlying PDF page in the correct position, relative to iTop
            this.iAdjustTop = (int)this.iTop - (int)table.WriteSelectedRows(0, -1, (float)this.iLeft, this.iTop - this.iAdjustTop, cbDetail);

            //Create a 5 pixel space, so that the next button can go slightly underneath
            this.iAdjustTop += 5;
        }
        #endregion

        #region "F1-F5"
        /// <summary>
        /// Write Fire F NFIRS data onto the Table 3 page(s)
        /// </summary>
        private void WriteFireF(Document document, PdfContentByte cbDetail, DataRow myRow, CallRecord myCall)
        {
            // When "none" is checked, only the F1 row is drawn. The equipment details and F2/F3
            // rows are skipped.
            bool bNoneChecked = GetBoolRowValue(myRow, "EquipmentInvolvedNone");
            
            PdfPTable table = null;

            //Create the table
            table = new PdfPTable(2);
            table.TotalWidth = (float)(this.iRight - this.iLeft);
            table.WidthPercentage = 100;

            //Set how all the blank cells will appear
            table.DefaultCell.HorizontalAlignment = Element.ALIGN_LEFT;
            table.DefaultCell.VerticalAlignment = Element.ALIGN_TOP;
            table.DefaultCell.BorderWidth = 0.5f;
            table.DefaultCell.Border = Rectangle.TOP_BORDER | Rectangle.BOTTOM_BORDER | Rectangle.LEFT_BORDER | Rectangle.RIGHT_BORDER;

            //The cell size if as set in cellWidths array
            float[] cellWidths = new float[] { 10f, 90f };
            table.SetWidths(cellWidths);

            table.AddCell(new Phrase("F1", fontBold10));
            table.AddCell(new Phrase(this.NFIRSEnterFrm.GetEquipmentInvolved(GetStringRowValue(myRow, "EquipmentInvolvedInIgnition")), font8));

            //Only show if there isn't a check in the None checkbox
            if (!bNoneChecked)
            {
                table.DefaultCell.Border = Rectangle.LEFT_BORDER | Rectangle.RIGHT_BORDER;
            }
            else
            {
                table.DefaultCell.Border = Rectangle.BOTTOM_BORDER | Rectangle.LEFT_BORDER | Rectangle.RIGHT_BORDER;
            }
            
            table.AddCell(new Phrase("", font6));

            table.DefaultCell.Border = Rectangle.TOP_BORDER | Rectangle.BOTTOM_BORDER | Rectangle.LEFT_BORDER | Rectangle.RIGHT_BORDER;
            table.DefaultCell.GrayFill = 0.9f;
            table.AddCell(new Phrase("Equipment involved", font6));
            //We need to set this back to white because the page by page grey is a little strange in this case
            table.DefaultCell.GrayFill = 1F;

            //Finally, draw the item to the underlying PDF page in the correct position, relative to iTop
            this.iAdjustTop = (int)this.iTop - (int)table.WriteSelectedRows(0, -1, (float)this.iLeft, this.iTop - this.iAdjustTop, cbDetail);


            //Check to see if cell space is now below the bottom of the round rectangle
            if (this.CheckForPageBreak(document, cbDetail, myCall))
            {
                this.WriteRoundRectangle(document, cbDetail, "NFIRS-2 Fire - Continued");
            }

            //Only write subsequent panels if there is data in this first one
            if (!bNoneChecked)
            {
                // WriteEquipmentInvolved adds its own 5-point gap, so this path does not add one
                // before the page check.
                this.WriteEquipmentInvolved(document, cbDetail, myRow);

                //Check to see if cell space is now below the bottom of the round rectangle
                if (this.CheckForPageBreak(document, cbDetail, myCall))
                {
                    this.WriteRoundRectangle(document, cbDetail, "NFIRS-2 Fire - Continued");
                }

                // WriteFireF2F3 goes through WriteTable. Any spacing after it is handled by
                // WriteTable, not here.
                WriteFireF2F3(document, cbDetail, myRow);
            }
            else
            {
                //Create a 5 pixel space, so that the next button can go slightly underneath
                this.iAdjustTop += 5;
            }
        }

        /// <summary>
        /// Write the equipment involved details onto the Table 3 page(s)
        /// </summary>
        private void WriteEquipmentInvolved(Document document, PdfContentByte cbDetail, DataRow myRow)
        {
            PdfPTable table = null;

            //Create the table
            table = new PdfPTable(5);
            table.TotalWidth = (float)(this.iRight - this.iLeft);
            table.WidthPercentage = 100;

            //Set how all the blank cells will appear
            table.DefaultCell.HorizontalAlignment = Element.ALIGN_LEFT;
            table.DefaultCell.VerticalAlignment = Element.ALIGN_TOP;
            table.DefaultCell.BorderWidth = 0.5f;
            table.DefaultCell.Border = Rectangle.TOP_BORDER | Rectangle.BOTTOM_BORDER | Rectangle.LEFT_BORDER | Rectangle.RIGHT_BORDER;

            //The cell size if as set in cellWidths array
            float[] cellWidths = new float[] { 10f, 25f, 25f, 25f, 15f };
            table.SetWidths(cellWidths);

            // This row continues the F1 section, so its label cell has no top or bottom border and
            // joins F1's label column.
            table.DefaultCell.Border = Rectangle.LEFT_BORDER | Rectangle.RIGHT_BORDER;
            
            table.AddCell(new Phrase("", fontBold10));
            table.DefaultCell.Border = Rectangle.TOP_BORDER | Rectangle.BOTTOM_BORDER | Rectangle.LEFT_BORDER | Rectangle.RIGHT_BORDER;
            table.AddCell(new Phrase(GetStringRowValue(myRow, "EquipmentInvolvedBrand"), font8));
            table.AddCell(new Phrase(GetStringRowValue(myRow, "EquipmentInvolvedModel"), font8));
            table.AddCell(new Phrase(GetStringRowValue(myRow, "EquipmentInvolvedSerialNumber"), font8));
            table.AddCell(new Phrase(GetStringRowValue(myRow, "EquipmentInvolvedYear"), font8));

            //Write the title under the combobox
            table.DefaultCell.Border = Rectangle.BOTTOM_BORDER | Rectangle.LEFT_BORDER | Rectangle.RIGHT_BORDER; ;
            table.AddCell(new Phrase("", font6));
            table.DefaultCell.Border = Rectangle.TOP_BORDER | Rectangle.BOTTOM_BORDER | Rectangle.LEFT_BORDER | Rectangle.RIGHT_BORDER;

            table.DefaultCell.GrayFill = 0.9f;
            table.AddCell(new Phrase("Brand", font6));
            table.AddCell(new Phrase("Model", font6));
            table.AddCell(new Phrase("Serial #", font6));
            table.AddCell(new Phrase("Year", font6));
            //We need to set this back to white because the page by page grey is a little strange in this case
            table.DefaultCell.GrayFill = 1F;

            //Finally, draw the item to the underlying PDF page in the correct position, relative to iTop
            this.iAdjustTop = (int)this.iTop - (int)table.WriteSelectedRows(0, -1, (float)this.iLeft, this.iTop - this.iAdjustTop, cbDetail);

            //Create a 5 pixel space, so that the next button can go slightly underneath
            this.iAdjustTop += 5;
        }

        /// <summary>
        /// Write Fire F2/F3 NFIRS data onto the Table 3 page(s)
        /// </summary>
        private void WriteFireF2F3(Document document, PdfContentByte cbDetail, DataRow myRow)
        {
            bool bIsPortable = GetBoolRowValue(myRow, "EquipmentInvolvedPortable");

            //Clear the column width, values and title lists
            this.ClearTableArrays();

            this.listColumnWidths.Add(10f);
            this.listColumnWidths.Add(45f);
            this.listColumnWidths.Add(45f);

            this.listValues.Add("F2/F3");
            this.listValues.Add(this.NFIRSEnterFrm.GetEquipmentPowerSource(GetStringRowValue(myRow, "EquipmentInvolvedPowerSource")));
            // Portability is a two-way choice taken from one flag, so a missing value prints as "2
            // - Stationary".
            this.listValues.Add(bIsPortable ? "1 - Portable" : "2 - Stationary");

            this.listTitles.Add("");
            this.listTitles.Add("Equipment power source");
            this.listTitles.Add("Equipment portability");

            //Finally, draw the item to the underlying PDF page in the correct position, relative to iTop
            this.WriteTable(document, cbDetail, 3, this.listColumnWidths, this.listValues, this.listTitles, true);
        }
        #endregion

        #region "G - Fire Suppression Factors"
        /// <summary>
        /// Write Fire G NFIRS data onto the Table 3 page(s)
        /// </summary>
        private void WriteFireG(Document document, PdfContentByte cbDetail, DataRow myRow)
        {
            PdfPTable table = null;

            //Create the table
            table = new PdfPTable(2);
            table.TotalWidth = (float)(this.iRight - this.iLeft);
            table.WidthPercentage = 100;

            //Set how all the blank cells will appear
            table.DefaultCell.HorizontalAlignment = Element.ALIGN_LEFT;
            table.DefaultCell.VerticalAlignment = Element.ALIGN_TOP;
            table.DefaultCell.BorderWidth = 0.5f;
            table.DefaultCell.Border = Rectangle.TOP_BORDER | Rectangle.BOTTOM_BORDER | Rectangle.LEFT_BORDER | Rectangle.RIGHT_BORDER;

            //The cell size if as set in cellWidths array
            float[] cellWidths = new float[] { 10f, 90f };
            table.SetWidths(cellWidths);

            // The trailing ';' is trimmed first so that a list like "a;b;" gives two entries
            // rather than three. The bottom-border test at the end of the loop then sees the real
            // count.
            string[] factors = GetStringRowValue(myRow, "FireSuppressionFactors").TrimEnd(';').Split(';');
            bool bFirst = true;
            int i = 1;
            // j is kept apart from i because i counts factors (two table rows each) while j counts
            // rows for WriteSelectedRows. Changing one without the other makes rows draw twice or
            // get skipped.
            int j = 0;
            foreach (string factor in factors)
            {
                if (factor.Length > 0)
                {
                    string factorName = this.NFIRSEnterFrm.GetFireSuppressionFactor(factor);

                    if (bFirst)
                    {
                        table.AddCell(new Phrase("G", fontBold10));
                        bFirst = false;
                    }
                    else
                    {
                        table.DefaultCell.Border = Rectangle.LEFT_BORDER | Rectangle.RIGHT_BORDER;

                        table.AddCell(new Phrase("", fontBold10));

                        table.DefaultCell.Border = Rectangle.TOP_BORDER | Rectangle.BOTTOM_BORDER | Rectangle.LEFT_BORDER | Rectangle.RIGHT_BORDER;
                    }
                    table.AddCell(new Phrase(factorName, font8));
                    j++;
                    // Each factor draws its value row immediately, starting at row j - 1, so a
                    // long list is laid out row by row instead of in one call at the end. j counts
                    // table rows already added: after the first value row j is 1, so only row 0 is
                    // written here. Each call sets iAdjustTop to the new distance below iTop,
                    // which the next call then starts from.
                    this.iAdjustTop = (int)this.iTop - (int)table.WriteSelectedRows(j -1, -1, (float)this.iLeft, this.iTop - this.iAdjustTop, cbDetail);

                    //Write the title under the combobox
                    if (i == factors.GetLength(0))
                    {
                        table.DefaultCell.Border = Rectangle.LEFT_BORDER | Rectangle.BOTTOM_BORDER | Rectangle.RIGHT_BORDER; ;
                    }
                    else
                    {
                        table.DefaultCell.Border = Rectangle.LEFT_BORDER | Rectangle.RIGHT_BORDER;
                    }

                    table.AddCell(new Phrase("", font6));

                    table.DefaultCell.Border = Rectangle.TOP_BORDER | Rectangle.BOTTOM_BORDER | Rectangle.LEFT_BORDER | Rectangle.RIGHT_BORDER;

                    table.DefaultCell.GrayFill = 0.9f;
                    table.AddCell(new Phrase("Fire suppression factor " + i, font6));
                    //We need to set this back to white because the page by page grey is a little strange in this case
                    table.DefaultCell.GrayFill = 1F;

                    i++;
                    j++;

                    //Finally, draw the item to the underlying PDF page in the correct position, relative to iTop
                    this.iAdjustTop = (int)this.iTop - (int)table.WriteSelectedRows(j - 1, -1, (float)this.iLeft, this.iTop - this.iAdjustTop, cbDetail);
                }
            }

            //Create a 5 pixel space, so that the next button can go slightly underneath
            this.iAdjustTop += 5;
        }
        #endregion

        #region "Fire H - Mobile Property"
        /// <summary>
        /// Write Fire H NFIRS data onto the Table 3 page(s)
        /// </summary>
        private void WriteFireH(Document document, PdfContentByte cbDetail, DataRow myRow, CallRecord myCall)
        {
            // Unlike F, H always writes the page-break check. Only the second mobile-property
            // panel depends on "none".
            bool bNoneChecked = GetBoolRowValue(myRow, "MobilePropertyInvolvedNone");

            PdfPTable table = null;

            //Create the table
            table = new PdfPTable(2);
            table.TotalWidth = (float)(this.iRight - this.iLeft);
            table.WidthPercentage = 100;

            //Set how all the blank cells will appear
            table.DefaultCell.HorizontalAlignment = Element.ALIGN_LEFT;
            table.DefaultCell.VerticalAlignment = Element.ALIGN_TOP;
            table.DefaultCell.BorderWidth = 0.5f;
            table.DefaultCell.Border = Rectangle.TOP_BORDER | Rectangle.BOTTOM_BORDER | Rectangle.LEFT_BORDER | Rectangle.RIGHT_BORDER;

            //The cell size if as set in cellWidths array
            float[] cellWidths = new float[] { 10f, 90f };
            table.SetWidths(cellWidths);

            table.AddCell(new Phrase("H1", fontBold10));
            table.AddCell(new Phrase(this.NFIRSEnterFrm.GetMobilePropertyInvolved(GetStringRowValue(myRow, "MobilePropertyInvolved")), font8));

            table.AddCell(new Phrase("", font6));

            table.DefaultCell.GrayFill = 0.9f;
            table.AddCell(new Phrase("Mobile property involved", font6));
            //We need to set this back to white because the page by page grey is a little strange in this case
            table.DefaultCell.GrayFill = 1F;

            //Finally, draw the item to the underlying PDF page in the correct position, relative to iTop
            this.iAdjustTop = (int)this.iTop - (int)table.WriteSelectedRows(0, -1, (float)this.iLeft, this.iTop - this.iAdjustTop, cbDetail);
            //Create a 5 pixel space, so that the next button can go slightly underneath
            this.iAdjustTop += 5;

            //Check to see if cell space is now below the bottom of the round rectangle
            if (this.CheckForPageBreak(document, cbDetail, myCall))
            {
                this.WriteRoundRectangle(document, cbDetail, "NFIRS-2 Fire - Continued");
            }

            //Only write subsequent panels if there is data in this first one
            if (!bNoneChecked)
            {
                // H2 gets myCall so it can run its own page-break checks.
                WriteFireH2(document, cbDetail, myRow, myCall);
            }

        }
        #endregion
        #endregion
    }
}
