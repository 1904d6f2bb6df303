/*
 * Lays out the HazMat and Wildland sections of an incident report as PDF tables with iTextSharp,
 * one method per lettered block, each reading its fields from a DataRow. Most methods fill the
 * shared lists listColumnWidths, listValues and listTitles and hand them to WriteTable, which
 * draws one labelled row. Those lists must be cleared first and kept the same length as the column
 * count passed in. The three list sections (H, K, L) build their own two-column PdfPTable instead.
 * They split a semicolon-joined field and draw each entry straight onto cbDetail, moving the
 * shared vertical offset iAdjustTop down as they go. Coded values are turned into display text
 * through NFIRSEnterFrm.GetItem, and all other values are printed as stored.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using iTextSharp.text;
using iTextSharp.text.pdf;

namespace FentaRen.PlugIns.Incentives
{
    public partial class IncentiveReportFrm : Form
    {
        #region HazMat

        #region C/D: HazMatContainerInformation
        /// <summary>
        /// Writes block C/D as one six-column row: the block letter, then container type, capacity
        /// with its units, and amount released with its units. Of all the WriteTable callers here,
        /// this is the only one that passes false as the last argument.
        /// </summary>
        private void WriteHazMatCD(Document document, PdfContentByte cbDetail, DataRow myRow)
        {
            // The three lists are fields shared by every table writer in this class, so they are
            // cleared before the adds below. Otherwise entries from the section written before
            // would be carried into this one.
            ClearTableArrays();

            // Widths are relative shares that add up to 100 (10 + 5 × 18). The narrow first column
            // holds the block letter.
            listColumnWidths.Add(10f);
            listColumnWidths.Add(18f);
            listColumnWidths.Add(18f);
            listColumnWidths.Add(18f);
            listColumnWidths.Add(18f);
            listColumnWidths.Add(18f);

            // Index 0 of the values is always the block label, and the matching title at index 0
            // is left empty.
            listValues.Add("C/D");
            // Coded fields go through GetItem, with the name of the entry-form control and its
            // kind, to get their display text. Free-entry fields such as the capacity on the next
            // line are printed as stored.
            listValues.Add(NFIRSEnterFrm.GetItem("cbHazMatContainerType", "ComboBox", GetStringRowValue(myRow, "ContainerType")));
            listValues.Add(GetStringRowValue(myRow, "EstimatedContainerCapacity"));
            listValues.Add(NFIRSEnterFrm.GetItem("cbHazMatChemUnits", "ComboBox", GetStringRowValue(myRow, "CapacityUnits")));
            listValues.Add(GetStringRowValue(myRow, "EstimatedAmountReleased"));
            listValues.Add(NFIRSEnterFrm.GetItem("cbHazMatEstAmtReleasedUnits", "ComboBox", GetStringRowValue(myRow, "ReleasedUnits")));

            listTitles.Add("");
            listTitles.Add("Container Type");
            listTitles.Add("Estimated Container Capacity");
            listTitles.Add("Units: Capacity");
            listTitles.Add("Estimated Amount Released");
            listTitles.Add("Units: Released");

            // The column count must match the number of entries in each list, six here. When
            // adding a field, add a width, a value and a title together and raise this number.
            WriteTable(document, cbDetail, 6, listColumnWidths, listValues, listTitles, false);
        }
        #endregion

        #region E: PhysicalState
        /// <summary>
        /// Writes block E as three columns: the label, the physical state at release and what the
        /// material was released into. The halves are equal (10 + 45 + 45).
        /// </summary>
        private void WriteHazMatE(Document document, PdfContentByte cbDetail, DataRow myRow)
        {
            ClearTableArrays();

            listColumnWidths.Add(10f);
            listColumnWidths.Add(45f);
            listColumnWidths.Add(45f);

            listValues.Add("E");
            listValues.Add(NFIRSEnterFrm.GetItem("cbHazMatPhysicalState", "ComboBox", GetStringRowValue(myRow, "PhysicalState")));
            listValues.Add(NFIRSEnterFrm.GetItem("cbHazMatReleasedInto", "ComboBox", GetStringRowValue(myRow, "ReleasedInto")));

            listTitles.Add("");
            listTitles.Add("Physical State When Released");
            listTitles.Add("Released Into");

            WriteTable(document, cbDetail, 3, listColumnWidths, listValues, listTitles, true);
        }
        #endregion

        #region F: HazMatReleaseDetails
        /// <summary>
        /// Writes block F as five columns. The single stored story number is split into two printed
        /// cells: the story and whether it is below grade.
        /// </summary>
        private void WriteHazMatF(Document document, PdfContentByte cbDetail, DataRow myRow)
        {
            ClearTableArrays();

            listColumnWidths.Add(10f);
            listColumnWidths.Add(22f);
            listColumnWidths.Add(23f);
            listColumnWidths.Add(22f);
            listColumnWidths.Add(23f);

            listValues.Add("F");
            listValues.Add(NFIRSEnterFrm.GetItem("cbHazMatReleasedFrom", "ComboBox", GetStringRowValue(myRow, "ReleasedFrom")));
            // -99 is treated as "no story recorded". Any other value is read as a signed story,
            // where a negative number stands for a story below grade.
            int iStory = GetIntRowValue(myRow, "StoryOfRelease");
            if (iStory != -99)
            {
                // The story prints as a magnitude, and the sign drives the Below Grade column. For
                // example, -2 gives "2" and "Yes", and 3 gives "3" and "No". Zero gives "0" and
                // "Yes", because only values above zero count as above grade.
                listValues.Add(iStory < 0 ? (-1 * iStory).ToString() : iStory.ToString());
                listValues.Add(iStory > 0 ? "No" : "Yes");
            }
            else
            {
                // Both cells still get an empty entry, so listValues keeps the five entries that
                // the widths and titles expect.
                listValues.Add("");
                listValues.Add("");
            }
            listValues.Add(NFIRSEnterFrm.GetItem("cbHazMatPopulationDensity", "ComboBox", GetStringRowValue(myRow, "PopulationDensity")));

            listTitles.Add("");
            listTitles.Add("Released From");
            listTitles.Add("Story of Release");
            listTitles.Add("Below Grade");
            listTitles.Add("Population Density");

            WriteTable(document, cbDetail, 5, listColumnWidths, listValues, listTitles, true);
        }
        #endregion

        #region G: AreaAffected
        /// <summary>
        /// Writes block G as seven columns: the affected and evacuated areas, each with its coded
        /// unit, then the estimated counts of people and of buildings evacuated.
        /// </summary>
        private void WriteHazMatG(Document document, PdfContentByte cbDetail, DataRow myRow)
        {
            ClearTableArrays();

            // 10 + 6 × 15 = 100, so the six data columns share the row equally.
            listColumnWidths.Add(10f);
            listColumnWidths.Add(15f);
            listColumnWidths.Add(15f);
            listColumnWidths.Add(15f);
            listColumnWidths.Add(15f);
            listColumnWidths.Add(15f);
            listColumnWidths.Add(15f);

            listValues.Add("G");
            listValues.Add(GetStringRowValue(myRow, "AreaAffectedMeasurement"));
            listValues.Add(NFIRSEnterFrm.GetItem("cbHazMatAreaAffected", "ComboBox", GetStringRowValue(myRow, "AreaAffectedUnits")));
            listValues.Add(GetStringRowValue(myRow, "AreaEvacuatedMeasurement"));
            listValues.Add(NFIRSEnterFrm.GetItem("cbHazMatAreaEvacuated", "ComboBox", GetStringRowValue(myRow, "AreaEvacuatedUnits")));
            listValues.Add(GetStringRowValue(myRow, "EstimatedNumberPeopleEvac"));
            listValues.Add(GetStringRowValue(myRow, "EstimatedNumberBuildingsEvac"));

            listTitles.Add("");
            listTitles.Add("Area Affected");
            listTitles.Add("Measurement");
            listTitles.Add("Area Evacuated");
            listTitles.Add("Measurment");
            listTitles.Add("Estimated Number of People Evacuated");
            listTitles.Add("Estimated Number of Buildings Evacuated");

            WriteTable(document, cbDetail, 7, listColumnWidths, listValues, listTitles, true);
        }
        #endregion

        #region H: ActionsTaken
        /// <summary>
        /// Writes block H, the list of actions taken. Each action gets two table rows: a value row,
        /// then a grey caption row numbered "HazMat Action Taken 1", "2" and so on. The letter
        /// column is drawn as one tall open cell down the left side. Unlike the WriteTable
        /// sections, this method draws straight onto cbDetail and updates iAdjustTop itself.
        /// </summary>
        private void WriteHazMatH(Document document, PdfContentByte cbDetail, DataRow myRow)
        {
            PdfPTable tblConsequences = null;
            // Two columns: the block letter and the entry.
            tblConsequences = new PdfPTable(2);
            // WriteSelectedRows places rows at absolute coordinates, so the table needs an
            // explicit TotalWidth. Here it is the full printable width between iLeft and iRight.
            tblConsequences.TotalWidth = iRight - iLeft;
            tblConsequences.WidthPercentage = 100;
            tblConsequences.DefaultCell.HorizontalAlignment = Element.ALIGN_LEFT;
            tblConsequences.DefaultCell.VerticalAlignment = Element.ALIGN_TOP;
            tblConsequences.DefaultCell.BorderWidth = 0.5f;
            tblConsequences.DefaultCell.Border = PdfPCell.BOX;
            // Relative widths, so the letter column takes a tenth of the table width.
            float[] widths = new float[] { 10f, 90f };
            tblConsequences.SetWidths(widths);

            // The field holds codes joined by semicolons. The trailing separator is trimmed so it
            // does not make a final empty entry; "1;3;" becomes ["1", "3"]. An empty field gives a
            // single empty string, which the loop skips, so nothing is drawn except the gap added
            // at the end.
            string[] arrString = GetStringRowValue(myRow, "ActionsTaken").TrimEnd(';').Split(';');
            // Only the first entry that is drawn carries the block letter. Later entries get a
            // blank letter cell.
            bool bFirstTime = true;
            // iCount numbers the captions and is compared with the array length to find the last
            // entry. iRow counts rows added to the table so far.
            int iCount = 1;
            int iRow = 0;
            foreach (string strValue in arrString)
            {
                // Empty pieces, such as from ";;" in the stored text, are skipped without adding
                // rows or advancing iCount.
                if (strValue.Length > 0)
                {
                    string sValue = NFIRSEnterFrm.GetItem("clbHazMatActions", "CheckedListBox", strValue);

                    if (bFirstTime)
                    {
                        tblConsequences.AddCell(new Phrase("H", fontBold10));
                        bFirstTime = false;
                    }
                    else
                    {
                        // DefaultCell settings apply to every cell added after them. The blank
                        // letter cell is drawn with only side borders so it joins the cell above,
                        // and the border is put back to BOX before the entry cell is added.
                        tblConsequences.DefaultCell.Border = PdfPCell.LEFT | PdfPCell.RIGHT;
                        tblConsequences.AddCell(new Phrase("", fontBold10));
                        tblConsequences.DefaultCell.Border = PdfPCell.BOX;
                    }
                    tblConsequences.AddCell(new Phrase(sValue, font8));

                    // Each row is written as soon as it is added. WriteSelectedRows from row iRow
                    // - 1 to the end (-1) draws only the new row at the current y, which is iTop -
                    // iAdjustTop. It returns the y below that row, and iTop minus that value
                    // becomes the new offset from the top. The int casts drop fractions of a
                    // point.
                    iRow++;
                    iAdjustTop = (int)iTop - (int)tblConsequences.WriteSelectedRows(iRow - 1, -1, iLeft, iTop - iAdjustTop, cbDetail);

                    // The left cell of the caption row closes the letter column. It gets a bottom
                    // border only when iCount equals the number of split pieces, that is on the
                    // last entry, and otherwise only side borders.
                    if (iCount == arrString.GetLength(0))
                    {
                        tblConsequences.DefaultCell.Border = PdfPCell.LEFT | PdfPCell.BOTTOM | PdfPCell.RIGHT;
                    }
                    else
                    {
                        tblConsequences.DefaultCell.Border = PdfPCell.LEFT | PdfPCell.RIGHT;
                    }
                    tblConsequences.AddCell(new Phrase("", font6));
                    tblConsequences.DefaultCell.Border = PdfPCell.BOX;
                    // The caption cell is shaded light grey (0.9). The fill is set back to white
                    // (1.0) right after, so later value rows are not shaded.
                    tblConsequences.DefaultCell.GrayFill = 0.9f;
                    tblConsequences.AddCell(new Phrase("HazMat Action Taken " + iCount, font6));
                    tblConsequences.DefaultCell.GrayFill = 1.0f;

                    iCount++;
                    // The caption row is the second row for this entry. For example, the first
                    // action fills rows 0 and 1 and the second fills rows 2 and 3.
                    iRow++;
                    iAdjustTop = (int)iTop - (int)tblConsequences.WriteSelectedRows(iRow - 1, -1, iLeft, iTop - iAdjustTop, cbDetail);
                }
            }
            // Leaves a 5-point gap below the block before the next section, even when no entry was
            // drawn.
            iAdjustTop += 5;
        }
        #endregion

        #region I/J: HazMatFireReleaseOccurredFirst/HazMatCauseOfRelease
        private void WriteHazMatIJ(Document document, PdfContentByte cbDetail, DataRow myRow)
        {
            ClearTableArrays();

            listColumnWidths.Add(10f);
            listColumnWidths.Add(45f);
            listColumnWidths.Add(45f);

            listValues.Add("I/J");
            listValues.Add(NFIRSEnterFrm.GetItem("cbHazMatFireReleaseOccuredFirst", "ComboBox", GetStringRowValue(myRow, "OccurredFirst")));
            listValues.Add(NFIRSEnterFrm.GetItem("cbHazMatCauseOfRelease", "ComboBox", GetStringRowValue(myRow, "CauseOfRelease")));

            listTitles.Add("");
            listTitles.Add("If fire or explosion is involved with a release, which occured first?");
            listTitles.Add("Cause of Release");

            WriteTable(document, cbDetail, 3, listColumnWidths, listValues, listTitles, true);
        }
        #endregion

        #region K: FactorsContributingToRelease
        /// <summary>
        /// Writes block K, the factors contributing to the release, as a numbered list. It follows
        /// the same row-by-row pattern as WriteHazMatH, with a different source column, GetItem
        /// control and caption text.
        /// </summary>
        private void WriteHazMatK(Document document, PdfContentByte cbDetail, DataRow myRow)
        {
            PdfPTable tblConsequences = null;
            tblConsequences = new PdfPTable(2);
            tblConsequences.TotalWidth = iRight - iLeft;
            tblConsequences.WidthPercentage = 100;
            tblConsequences.DefaultCell.HorizontalAlignment = Element.ALIGN_LEFT;
            tblConsequences.DefaultCell.VerticalAlignment = Element.ALIGN_TOP;
            tblConsequences.DefaultCell.BorderWidth = 0.5f;
            tblConsequences.DefaultCell.Border = PdfPCell.BOX;
            float[] widths = new float[] { 10f, 90f };
            tblConsequences.SetWidths(widths);

            // Same split as block H. For example, "2;5;" gives the entries "2" and "5", drawn as
            // two value rows, each with a caption row.
            string[] arrString = GetStringRowValue(myRow, "FactorsContributingToRelease").TrimEnd(';').Split(';');
            bool bFirstTime = true;
            int iCount = 1;
            int iRow = 0;
            foreach (string strValue in arrString)
            {
                if (strValue.Length > 0)
                {
                    string sValue = NFIRSEnterFrm.GetItem("clbHazMatFactorsContributing", "CheckedListBox", strValue);

                    if (bFirstTime)
                    {
                        tblConsequences.AddCell(new Phrase("K", fontBold10));
                        bFirstTime = false;
                    }
                    else
                    {
                        tblConsequences.DefaultCell.Border = PdfPCell.LEFT | PdfPCell.RIGHT;
                        tblConsequences.AddCell(new Phrase("", fontBold10));
                        tblConsequences.DefaultCell.Border = PdfPCell.BOX;
                    }
                    tblConsequences.AddCell(new Phrase(sValue, font8));

                    iRow++;
                    iAdjustTop = (int)iTop - (int)tblConsequences.WriteSelectedRows(iRow - 1, -1, iLeft, iTop - iAdjustTop, cbDetail);

                    // Marks the last entry so its caption row closes the left column with a bottom
                    // border.
                    if (iCount == arrString.GetLength(0))
                    {
                        tblConsequences.DefaultCell.Border = PdfPCell.LEFT | PdfPCell.BOTTOM | PdfPCell.RIGHT;
                    }
                    else
                    {
                        tblConsequences.DefaultCell.Border = PdfPCell.LEFT | PdfPCell.RIGHT;
                    }
                    tblConsequences.AddCell(new Phrase("", font6));
                    tblConsequences.DefaultCell.Border = PdfPCell.BOX;
                    tblConsequences.DefaultCell.GrayFill = 0.9f;
                    tblConsequences.AddCell(new Phrase("Factor Contributing to Release " + iCount, font6));
                    tblConsequences.DefaultCell.GrayFill = 1.0f;

                    iCount++;
                    iRow++;
                    iAdjustTop = (int)iTop - (int)tblConsequences.WriteSelectedRows(iRow - 1, -1, iLeft, iTop - iAdjustTop, cbDetail);
                }
            }
            // Adds the same 5-point gap as the other list blocks.
            iAdjustTop += 5;
        }
        #endregion

        #region L: MitigatingFactors
        /// <summary>
        /// Writes block L, the factors affecting mitigation. It uses the same two-rows-per-entry
        /// layout and the same iAdjustTop bookkeeping as blocks H and K.
        /// </summary>
        private void WriteHazMatL(Document document, PdfContentByte cbDetail, DataRow myRow)
        {
            PdfPTable tblConsequences = null;
            tblConsequences = new PdfPTable(2);
            tblConsequences.TotalWidth = iRight - iLeft;
            tblConsequences.WidthPercentage = 100;
            tblConsequences.DefaultCell.HorizontalAlignment = Element.ALIGN_LEFT;
            tblConsequences.DefaultCell.VerticalAlignment = Element.ALIGN_TOP;
            tblConsequences.DefaultCell.BorderWidth = 0.5f;
            tblConsequences.DefaultCell.Border = PdfPCell.BOX;
            float[] widths = new float[] { 10f, 90f };
            tblConsequences.SetWidths(widths);

            // Split on semicolons after trimming the trailing separator. Pieces that are empty are
            // skipped in the loop.
            string[] arrString = GetStringRowValue(myRow, "MitigatingFactors").TrimEnd(';').Split(';');
            bool bFirstTime = true;
            int iCount = 1;
            int iRow = 0;
            foreach (string strValue in arrString)
            {
                if (strValue.Length > 0)
                {
                    string sValue = NFIRSEnterFrm.GetItem("clbHazMatFactorsAffectingMitigation", "CheckedListBox", strValue);

                    if (bFirstTime)
                    {
                        tblConsequences.AddCell(new Phrase("L", fontBold10));
                        bFirstTime = false;
                    }
                    else
                    {
                        tblConsequences.DefaultCell.Border = PdfPCell.LEFT | PdfPCell.RIGHT;
                        tblConsequences.AddCell(new Phrase("", fontBold10));
                        tblConsequences.DefaultCell.Border = PdfPCell.BOX;
                    }
                    tblConsequences.AddCell(new Phrase(sValue, font8));

                    iRow++;
                    iAdjustTop = (int)iTop - (int)tblConsequences.WriteSelectedRows(iRow - 1, -1, iLeft, iTop - iAdjustTop, cbDetail);

                    if (iCount == arrString.GetLength(0))
                    {
                        tblConsequences.DefaultCell.Border = PdfPCell.LEFT | PdfPCell.BOTTOM | PdfPCell.RIGHT;
                    }
                    else
                    {
                        tblConsequences.DefaultCell.Border = PdfPCell.LEFT | PdfPCell.RIGHT;
                    }
                    tblConsequences.AddCell(new Phrase("", font6));
                    tblConsequences.DefaultCell.Border = PdfPCell.BOX;
                    tblConsequences.DefaultCell.GrayFill = 0.9f;
                    tblConsequences.AddCell(new Phrase("Factor Affecting Mitigation " + iCount, font6));
                    tblConsequences.DefaultCell.GrayFill = 1.0f;

                    iCount++;
                    iRow++;
                    // Each caption row is drawn right after it is added, so iAdjustTop always
                    // points just below the last row on the page.
                    iAdjustTop = (int)iTop - (int)tblConsequences.WriteSelectedRows(iRow - 1, -1, iLeft, iTop - iAdjustTop, cbDetail);
                }
            }
            // Leaves a 5-point gap after the block.
            iAdjustTop += 5;
        }
        #endregion

        #region M: EquipementInvolvedInRelease
        /// <summary>
        /// Writes one block M row. The equipment code comes in as sEquipment rather than from
        /// myRow, while brand, model, serial number and year are read from the row.
        /// </summary>
        private void WriteHazMatEquipmentInvolved(Document document, PdfContentByte cbDetail, DataRow myRow, string sEquipment)
        {
            ClearTableArrays();

            listColumnWidths.Add(10f);
            listColumnWidths.Add(18f);
            listColumnWidths.Add(18f);
            listColumnWidths.Add(18f);
            listColumnWidths.Add(18f);
            listColumnWidths.Add(18f);

            listValues.Add("M");
            // Only the equipment code is looked up through GetItem. The other four cells are
            // printed as stored.
            listValues.Add(NFIRSEnterFrm.GetItem("cbHazMatEquipment", "ComboBox", sEquipment));
            listValues.Add(GetStringRowValue(myRow, "EquipmentBrand"));
            listValues.Add(GetStringRowValue(myRow, "EquipmentModel"));
            listValues.Add(GetStringRowValue(myRow, "EquipmentSerialNumber"));
            listValues.Add(GetStringRowValue(myRow, "EquipmentYear"));

            listTitles.Add("");
            listTitles.Add("Equipment Involved in Release");
            listTitles.Add("Brand");
            listTitles.Add("Model");
            listTitles.Add("Serial Number");
            listTitles.Add("Year");

            WriteTable(document, cbDetail, 6, listColumnWidths, listValues, listTitles, true);
        }
        #endregion

        #region N: MobileProperty
        /// <summary>
        /// Writes block N for mobile property as eight columns. Type and make are coded; model,
        /// year, plate, state and DOT/ICC number are printed as stored.
        /// </summary>
        private void WriteHazMatN(Document document, PdfContentByte cbDetail, DataRow myRow)
        {
            ClearTableArrays();

            // 10 + 12 + 6 × 13 = 100.
            listColumnWidths.Add(10f);
            listColumnWidths.Add(12f);
            listColumnWidths.Add(13f);
            listColumnWidths.Add(13f);
            listColumnWidths.Add(13f);
            listColumnWidths.Add(13f);
            listColumnWidths.Add(13f);
            listColumnWidths.Add(13f);

            listValues.Add("N");
            listValues.Add(NFIRSEnterFrm.GetItem("cbHazMatMobilePropertyType", "ComboBox", GetStringRowValue(myRow, "PropertyType")));
            listValues.Add(NFIRSEnterFrm.GetItem("cbHazMatMobilePropertyMake", "ComboBox", GetStringRowValue(myRow, "PropertyMake")));
            listValues.Add(GetStringRowValue(myRow, "PropertyModel"));
            listValues.Add(GetStringRowValue(myRow, "PropertyYear"));
            listValues.Add(GetStringRowValue(myRow, "PropertyLicensePlate"));
            listValues.Add(GetStringRowValue(myRow, "PropertyState"));
            listValues.Add(GetStringRowValue(myRow, "PropertyDOTICCNumber"));

            listTitles.Add("");
            listTitles.Add("Mobile Property Type");
            listTitles.Add("Mobile Property make");
            listTitles.Add("Model");
            listTitles.Add("Year");
            listTitles.Add("License plate number");
            listTitles.Add("State");
            listTitles.Add("DOT/ICC number");

            WriteTable(document, cbDetail, 8, listColumnWidths, listValues, listTitles, true);
        }
        #endregion

        #region O/P: HazMatDispositionCasulaties
        /// <summary>
        /// Writes block O/P: the coded disposition, then civilian deaths and injuries printed as
        /// stored.
        /// </summary>
        private void WriteHazMatOP(Document document, PdfContentByte cbDetail, DataRow myRow)
        {
            ClearTableArrays();

            listColumnWidths.Add(10f);
            listColumnWidths.Add(30f);
            listColumnWidths.Add(30f);
            listColumnWidths.Add(30f);

            listValues.Add("O/P");
            listValues.Add(NFIRSEnterFrm.GetItem("cbHazMatDisposition", "ComboBox", GetStringRowValue(myRow, "Disposition")));
            listValues.Add(GetStringRowValue(myRow, "CivilianDeaths"));
            listValues.Add(GetStringRowValue(myRow, "CivilianInjuries"));

            listTitles.Add("");
            listTitles.Add("HazMat Disposition");
            listTitles.Add("HazMat Civilian Deaths");
            listTitles.Add("HazMat Civilian Injuries");

            WriteTable(document, cbDetail, 4, listColumnWidths, listValues, listTitles, true);
        }
        #endregion

        #endregion

        #region Wildland

        #region B: WildlandLatLongTownshipRangeSectionSubsection
        /// <summary>
        /// Writes Wildland block B as eight columns: latitude, longitude, township with its
        /// north/south letter, range with its east/west letter, section, and the coded subsection
        /// and meridian.
        /// </summary>
        private void WriteWildlandB(Document document, PdfContentByte cbDetail, DataRow myRow)
        {
            ClearTableArrays();

            listColumnWidths.Add(10f);
            listColumnWidths.Add(12f);
            listColumnWidths.Add(13f);
            listColumnWidths.Add(13f);
            listColumnWidths.Add(13f);
            listColumnWidths.Add(13f);
            listColumnWidths.Add(13f);
            listColumnWidths.Add(13f);

            listValues.Add("B");
            // -1 means "not recorded" for these three values. It prints as an empty cell instead
            // of a number.
            double dLat = GetDoubleRowValue(myRow, "Latitude");
            double dLong = GetDoubleRowValue(myRow, "Longitude");
            double dTownship = GetDoubleRowValue(myRow, "Township");
            // Coordinates print with two decimals, so a stored latitude of 34.567 appears as
            // "34.57".
            listValues.Add(dLat == -1 ? "" : GetDoubleRowValue(myRow, "Latitude").ToString("F2"));
            listValues.Add(dLong == -1 ? "" : GetDoubleRowValue(myRow, "Longitude").ToString("F2"));
            // Township prints with one decimal followed by the north/south value, so 12 with "N"
            // gives "12.0 N".
            listValues.Add(dTownship == -1 ? "" : GetDoubleRowValue(myRow, "Township").ToString("F1") + " " + GetStringRowValue(myRow, "NorthSouth"));
            // Range has no sentinel check. It is always the range text and the east/west text
            // joined by a space.
            listValues.Add((GetStringRowValue(myRow, "WildlandRange") + " " + GetStringRowValue(myRow, "EastWest")));
            listValues.Add(GetStringRowValue(myRow, "WildlandSection"));
            listValues.Add(NFIRSEnterFrm.GetItem("cbWildlandSubsection", "ComboBox", GetStringRowValue(myRow, "Subsection")));
            listValues.Add(NFIRSEnterFrm.GetItem("cbWildlandMeridian", "ComboBox", GetStringRowValue(myRow, "Meridian")));

            listTitles.Add("");
            listTitles.Add("Latitude");
            listTitles.Add("Longitude");
            listTitles.Add("Township");
            listTitles.Add("Range");
            listTitles.Add("Section");
            listTitles.Add("Subsection");
            listTitles.Add("Meridian");

            WriteTable(document, cbDetail, 8, listColumnWidths, listValues, listTitles, true);
        }
        #endregion

        #region C/D1: AreaTypeWildlandFireCause
        /// <summary>
        /// Writes Wildland block C/D1 as two equal coded columns: area type and fire cause.
        /// </summary>
        private void WriteWildlandCD1(Document document, PdfContentByte cbDetail, DataRow myRow)
        {
            ClearTableArrays();

            listColumnWidths.Add(10f);
            listColumnWidths.Add(45f);
            listColumnWidths.Add(45f);

            listValues.Add("C/D1");
            listValues.Add(NFIRSEnterFrm.GetItem("cbWildlandAreaType", "ComboBox", GetStringRowValue(myRow, "AreaType")));
            listValues.Add(NFIRSEnterFrm.GetItem("cbWildlandFireCause", "ComboBox", GetStringRowValue(myRow, "WildlandFireCause")));

            listTitles.Add("");
            listTitles.Add("Area Type");
            listTitles.Add("Wildland Fire Cause");

            WriteTable(document, cbDetail, 3, listColumnWidths, listValues, listTitles, true);
        }
        #endregion

        #region E/F/G: HeatSourceMobilePropertyTypeEquipmentInvolvement
        /// <summary>
        /// Writes Wildland block E/F/G as three equal coded columns: heat source, mobile property
        /// type and equipment involved in ignition.
        /// </summary>
        private void WriteWildlandEFG(Document document, PdfContentByte cbDetail, DataRow myRow)
        {
            ClearTableArrays();

            listColumnWidths.Add(10f);
            listColumnWidths.Add(30f);
            listColumnWidths.Add(30f);
            listColumnWidths.Add(30f);

            listValues.Add("E/F/G");
            listValues.Add(NFIRSEnterFrm.GetItem("cbWildlandHeatSource", "ComboBox", GetStringRowValue(myRow, "HeatSource")));
            listValues.Add(NFIRSEnterFrm.GetItem("cbWildlandMobilePropertyType", "ComboBox", GetStringRowValue(myRow, "MobilePropertyType")));
            listValues.Add(NFIRSEnterFrm.GetItem("cbWildlandEquipmentInvolved", "ComboBox", GetStringRowValue(myRow, "EquipmentInvolved")));

            listTitles.Add("");
            listTitles.Add("Heat Source");
            listTitles.Add("Mobile Property Type");
            listTitles.Add("Equipment Involved in Ignition");

            WriteTable(document, cbDetail, 4, listColumnWidths, listValues, listTitles, true);
        }
        #endregion

        #region H: Weather
        /// <summary>
        /// Writes Wildland block H, the weather, as nine columns. Its widths also add up to 100.
        /// </summary>
        private void WriteWildlandH(Document document, PdfContentByte cbDetail, DataRow myRow)
        {
            ClearTableArrays();

            listColumnWidths.Add(10f);
            listColumnWidths.Add(11f);
            listColumnWidths.Add(11f);
            listColumnWidths.Add(12f);
            listColumnWidths.Add(11f);
            listColumnWidths.Add(11f);
            listColumnWidths.Add(11f);
            listColumnWidths.Add(12f);
            listColumnWidths.Add(11f);

            listValues.Add("H");
            // The station ID, wind speed and air temperature are printed as stored. The titles
            // give mph and °F, but no conversion is done here.
            listValues.Add(GetStringRowValue(myRow, "NFDRSWeatherStationID"));
            listValues.Add(NFIRSEnterFrm.GetItem("cbWildlandWeatherType", "ComboBox", GetStringRowValue(myRow, "WeatherType")));
            listValues.Add(NFIRSEnterFrm.GetItem("cbWildlandWindDirection", "ComboBox", GetStringRowValue(myRow, "WindDirection")));
            listValues.Add(GetStringRowValue(myRow, "WindSpeed"));
            listValues.Add(GetStringRowValue(myRow, "AirTemp"));
            // A percent sign is added after the stored humidity and fuel moisture values, so a
            // stored 35 prints as "35%".
            listValues.Add(GetStringRowValue(myRow, "RelativeHumidity") + "%");
            listValues.Add(GetStringRowValue(myRow, "FuelMoisture") + "%");
            listValues.Add(NFIRSEnterFrm.GetItem("cbWildlandFireDangerRating", "ComboBox", GetStringRowValue(myRow, "FireDangerRating")));

            listTitles.Add("");
            listTitles.Add("NFDRS Weather Station ID");
            listTitles.Add("Weather Type");
            listTitles.Add("Wind Direction");
            listTitles.Add("Wind Speed (mph)");
            listTitles.Add("Air Temp (F°)");
            listTitles.Add("Relative Humidity");
            listTitles.Add("Fuel Moisture");
            listTitles.Add("Fire Danger Rating");

            WriteTable(document, cbDetail, 9, listColumnWidths, listValues, listTitles, true);
        }
        #endregion

        #region I1-I3: ForestWildlandDamage
        /// <summary>
        /// Writes Wildland block I1/I2/I3: counts of buildings ignited and threatened, and total
        /// acres burned.
        /// </summary>
        private void WriteWildlandI(Document document, PdfContentByte cbDetail, DataRow myRow)
        {
            ClearTableArrays();

            listColumnWidths.Add(10f);
            listColumnWidths.Add(30f);
            listColumnWidths.Add(30f);
            listColumnWidths.Add(30f);

            listValues.Add("I1/I2/I3");
            listValues.Add(GetStringRowValue(myRow, "NumBuildingsInvolved"));
            listValues.Add(GetStringRowValue(myRow, "NumBuildingsThreatened"));
            // Acres are read as a double and printed with one decimal, so 3.47 appears as "3.5".
            listValues.Add(GetDoubleRowValue(myRow, "TotalAcresBurned").ToString("F1"));

            listTitles.Add("");
            listTitles.Add("Number of Buildings Ignited");
            listTitles.Add("Number of Buildings Threatened");
            listTitles.Add("Total Acres Burned");

            WriteTable(document, cbDetail, 4, listColumnWidths, listValues, listTitles, true);
        }
        #endregion

        #region I4: PrimaryCropBurned123
        /// <summary>
        /// Writes Wildland block I4 from up to three crop columns. Non-empty values are collected
        /// in column order and handed to WriteMultipleOptionTable with the caption text "Primary
        /// Crop Burned ".
        /// </summary>
        private void WriteWildlandI4(Document document, PdfContentByte cbDetail, DataRow myRow)
        {
            // Only filled columns are added, so a blank PrimaryCropBurned1 with a filled
            // PrimaryCropBurned2 gives a one-item list.
            List<string> lstCrop = new List<string>();

            if (GetStringRowValue(myRow, "PrimaryCropBurned1").Length > 0)
            {
                lstCrop.Add(GetStringRowValue(myRow, "PrimaryCropBurned1"));
            }
            if (GetStringRowValue(myRow, "PrimaryCropBurned2").Length > 0)
            {
                lstCrop.Add(GetStringRowValue(myRow, "PrimaryCropBurned2"));
            }
            if (GetStringRowValue(myRow, "PrimaryCropBurned3").Length > 0)
            {
                lstCrop.Add(GetStringRowValue(myRow, "PrimaryCropBurned3"));
            }

            // With no crops recorded, nothing is written for I4, and iAdjustTop is not changed
            // here.
            if (lstCrop.Count > 0)
            {
                WriteMultipleOptionTable(document, cbDetail, lstCrop, "I4", "Primary Crop Burned ");
            }
        }
        #endregion

        #endregion
    }
}
