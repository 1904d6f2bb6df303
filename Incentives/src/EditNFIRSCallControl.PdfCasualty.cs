using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using iTextSharp.text;

namespace FentaRen.PlugIns.Incentives
{
    public partial class EditNFIRSCallControl : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Writes the first civilian casualty row: age as stored, with race and ethnicity codes
        /// turned into text through the civilian lookups.
        /// </summary>
        private void WriteCivCasualtyDE1E2(iTextSharp.text.Document document, iTextSharp.text.pdf.PdfContentByte cbDetail, DataRow myRow)
        {
            // The width, value and title lists are shared fields, so they must be cleared before
            // each table or the previous table's columns would carry over.
            ClearTableArrays();

            listColumnWidths.Add(10F);	// Cause of Injury Part (Letter)
            listColumnWidths.Add(30F);  // Age
            listColumnWidths.Add(30F);  // Race
            listColumnWidths.Add(30F);  // Ethnicity

            listValues.Add("D/E1/E2"); // Cause of Injury Part (Letter)
            listValues.Add(GetStringRowValue(myRow, "Age")); // Age
            listValues.Add(NFIRSEnterFrm.GetCivCasRace(GetStringRowValue(myRow, "Race"))); // Race
            listValues.Add(NFIRSEnterFrm.GetCivCasEthnicity(GetStringRowValue(myRow, "Ethnicity"))); // Ethnicity

            listTitles.Add(""); // Cause of Injury Part (Letter)
            listTitles.Add("Age"); // Age
            listTitles.Add("Race"); // Race
            listTitles.Add("Ethnicity"); // Ethnicity

            // The column count must equal the number of entries in each of the three lists. The
            // widths here add up to 100, so they act as percentages of the row.
            WriteTable(document, cbDetail, 4, listColumnWidths, listValues, listTitles, true);
        }

        private void WriteCivCasualtyFGH(iTextSharp.text.Document document, iTextSharp.text.pdf.PdfContentByte cbDetail, DataRow myRow)
        {
            ClearTableArrays();

            listColumnWidths.Add(10F);	// Cause of Injury Part (Letter)
            listColumnWidths.Add(30F);  // Affiliation
            listColumnWidths.Add(30F);  // Date and Time of Injury
            listColumnWidths.Add(30F);  // Severity

            listValues.Add("F/G/H"); // Cause of Injury Part (Letter)
            listValues.Add(NFIRSEnterFrm.GetCivCasAffiliation(GetStringRowValue(myRow, "Affiliation"))); // Affiliation
            // Prints in a 24-hour form, so an injury at 2 PM shows hour 14.
            listValues.Add(GetDateRowValue(myRow, "InjuryDateTime", "MM/dd/yyyy HH:mm")); // Date and Time of Injury
            listValues.Add(NFIRSEnterFrm.GetCivCasSeverity(GetStringRowValue(myRow, "Severity"))); // Severity

            listTitles.Add(""); // Cause of Injury Part (Letter)
            listTitles.Add("Affiliation"); // Affiliation
            listTitles.Add("Date and Time of Injury"); // Date and Time of Injury
            listTitles.Add("Severity"); // Severity

            WriteTable(document, cbDetail, 4, listColumnWidths, listValues, listTitles, true);
        }

        private void WriteCivCasualtyI(iTextSharp.text.Document document, iTextSharp.text.pdf.PdfContentByte cbDetail, DataRow myRow)
        {
            ClearTableArrays();

            listColumnWidths.Add(10F);	// Cause of Injury Part (Letter)
            listColumnWidths.Add(90F);  // Cause of Injury

            listValues.Add("I"); // Cause of Injury Part (Letter)
            listValues.Add(NFIRSEnterFrm.GetCivCasCause(GetStringRowValue(myRow, "CauseOfInjury"))); // Cause of Injury

            listTitles.Add(""); // Cause of Injury Part (Letter)
            listTitles.Add("Cause of Injury"); // Cause of Injury

            WriteTable(document, cbDetail, 2, listColumnWidths, listValues, listTitles, true);
        }

        /// <summary>
        /// Writes part J as one value row per human-factor code, each followed by a grey caption
        /// row numbered from 1. It advances the shared iAdjustTop instead of going through
        /// WriteTable.
        /// </summary>
        private void WriteCivCasualtyJ(iTextSharp.text.Document document, iTextSharp.text.pdf.PdfContentByte cbDetail, DataRow myRow)
        {
            iTextSharp.text.pdf.PdfPTable tableColumns = null;
            tableColumns = new iTextSharp.text.pdf.PdfPTable(2);
            // The table is laid out at an absolute width equal to the page's printable span,
            // because WriteSelectedRows places it by coordinates rather than through the document
            // flow.
            tableColumns.TotalWidth = iRight - iLeft;
            tableColumns.WidthPercentage = 100;

            tableColumns.DefaultCell.HorizontalAlignment = iTextSharp.text.Element.ALIGN_LEFT;
            tableColumns.DefaultCell.VerticalAlignment = iTextSharp.text.Element.ALIGN_MIDDLE;

            tableColumns.DefaultCell.BorderWidth = 0.5f;
            tableColumns.DefaultCell.Border = iTextSharp.text.Rectangle.BOX;

            // These are relative widths: the letter column takes 10% and the value takes 90%,
            // matching the single-row tables on the rest of the form.
            float[] colWidths = { 10F, 90F };
            tableColumns.SetWidths(colWidths);

            // The field holds several codes joined by ';'. The trailing ';' is trimmed so the
            // split does not end in an empty entry. An empty field still splits into one empty
            // string, which the Length check skips, so no rows are drawn but the 5-point gap is
            // still added.
            string[] arData = GetStringRowValue(myRow, "HumanFactors").TrimEnd(Convert.ToChar(";")).Split(Convert.ToChar(";"));
            bool bFirstRow = true;
            int iCounter = 1;
            int iRowsWrote = 0;

            foreach (string workStr in arData)
            {
                if (workStr.Length > 0)
                {
                    string formValue = NFIRSEnterFrm.GetCivCasHumanFactor(workStr);

                    // Only the first entry shows the letter. Later entries get a blank left cell
                    // with no top or left border, so the letter looks like a single cell spanning
                    // all of this part's rows.
                    if (bFirstRow)
                    {
                        tableColumns.AddCell(new iTextSharp.text.Phrase("J", fontBold10));
                        bFirstRow = false;
                    }
                    else
                    {
                        // DefaultCell is shared by every cell added after it, so any border change
                        // has to be set back to BOX once the cell is added, or it would carry into
                        // the value and caption cells.
                        tableColumns.DefaultCell.Border = iTextSharp.text.Rectangle.BOTTOM + iTextSharp.text.Rectangle.RIGHT;
                        tableColumns.AddCell(new iTextSharp.text.Phrase("", fontBold10));
                        tableColumns.DefaultCell.Border = iTextSharp.text.Rectangle.BOX;
                    }
                    tableColumns.AddCell(new iTextSharp.text.Phrase(formValue, font8));
                    iRowsWrote++;
                    // WriteSelectedRows from the newest row index to -1 draws only the row just
                    // added, at the current offset below iTop. It returns the Y of that row's
                    // bottom edge, so iTop minus it becomes the new offset from the top. Each row
                    // is drawn as soon as it is added, so rows already on the page are never
                    // redrawn and each new one lands under the last.
                    iAdjustTop = (Int32)iTop - (Int32)(tableColumns.WriteSelectedRows(iRowsWrote - 1, -1, iLeft, iTop - iAdjustTop, cbDetail));

                    // The caption under the last entry gets a TOP+RIGHT border and the others get
                    // BOTTOM+RIGHT, so the blank left cells read as one merged label column. The
                    // test compares against the full split count, and iCounter advances only for
                    // non-empty entries.
                    if (iCounter == arData.GetLength(0))
                    {
                        tableColumns.DefaultCell.Border = iTextSharp.text.Rectangle.TOP + iTextSharp.text.Rectangle.RIGHT;
                    }
                    else
                    {
                        tableColumns.DefaultCell.Border = iTextSharp.text.Rectangle.BOTTOM + iTextSharp.text.Rectangle.RIGHT;
                    }
                    tableColumns.AddCell(new iTextSharp.text.Phrase("", font6));
                    tableColumns.DefaultCell.Border = iTextSharp.text.Rectangle.BOX;
                    // The caption cell is shaded light grey, and the fill is set back to 1 (white)
                    // right after, because DefaultCell would otherwise shade every later cell too.
                    tableColumns.DefaultCell.GrayFill = 0.9f;
                    tableColumns.AddCell(new iTextSharp.text.Phrase("Human factor Contributing to Injury " + iCounter, font6));
                    tableColumns.DefaultCell.GrayFill = 1f;

                    iCounter++;

                    // Two table rows are added per entry, the value row and then its caption row,
                    // so the counter goes up once for each and each row is drawn on its own.
                    iRowsWrote++;
                    iAdjustTop = (Int32)iTop - (Int32)(tableColumns.WriteSelectedRows(iRowsWrote - 1, -1, iLeft, iTop - iAdjustTop, cbDetail));
                }
            }
            // This leaves a 5-point gap below the last row before the next section. It is added
            // even when no entries were written.
            iAdjustTop += 5;
        }

        /// <summary>
        /// Writes part K the same way as part J, but from the OtherFactors field and decoded
        /// through the civilian contributing-factor lookup.
        /// </summary>
        private void WriteCivCasualtyK(iTextSharp.text.Document document, iTextSharp.text.pdf.PdfContentByte cbDetail, DataRow myRow)
        {
            iTextSharp.text.pdf.PdfPTable tableColumns = null;
            tableColumns = new iTextSharp.text.pdf.PdfPTable(2);
            tableColumns.TotalWidth = iRight - iLeft;
            tableColumns.WidthPercentage = 100;

            tableColumns.DefaultCell.HorizontalAlignment = iTextSharp.text.Element.ALIGN_LEFT;
            tableColumns.DefaultCell.VerticalAlignment = iTextSharp.text.Element.ALIGN_MIDDLE;

            tableColumns.DefaultCell.BorderWidth = 0.5f;
            tableColumns.DefaultCell.Border = iTextSharp.text.Rectangle.BOX;

            float[] colWidths = { 10F, 90F };
            tableColumns.SetWidths(colWidths);

            // The codes are split on ';' after the trailing separator is trimmed. Empty pieces
            // produce no rows.
            string[] arData = GetStringRowValue(myRow, "OtherFactors").TrimEnd(Convert.ToChar(";")).Split(Convert.ToChar(";"));
            bool bFirstRow = true;
            int iCounter = 1;
            int iRowsWrote = 0;

            foreach (string workStr in arData)
            {
                if (workStr.Length > 0)
                {
                    string formValue = NFIRSEnterFrm.GetCivCasFactorCont(workStr);

                    if (bFirstRow)
                    {
                        tableColumns.AddCell(new iTextSharp.text.Phrase("K", fontBold10));
                        bFirstRow = false;
                    }
                    else
                    {
                        // Later entries get a blank left cell without a top border, which
                        // continues the K label cell down the column.
                        tableColumns.DefaultCell.Border = iTextSharp.text.Rectangle.BOTTOM + iTextSharp.text.Rectangle.RIGHT;
                        tableColumns.AddCell(new iTextSharp.text.Phrase("", fontBold10));
                        tableColumns.DefaultCell.Border = iTextSharp.text.Rectangle.BOX;
                    }
                    tableColumns.AddCell(new iTextSharp.text.Phrase(formValue, font8));
                    iRowsWrote++;
                    // Only the row just added is drawn, and the offset moves down to its bottom
                    // edge.
                    iAdjustTop = (Int32)iTop - (Int32)(tableColumns.WriteSelectedRows(iRowsWrote - 1, -1, iLeft, iTop - iAdjustTop, cbDetail));

                    // The last caption closes the merged label column with a TOP+RIGHT border. The
                    // count compared here includes empty split entries.
                    if (iCounter == arData.GetLength(0))
                    {
                        tableColumns.DefaultCell.Border = iTextSharp.text.Rectangle.TOP + iTextSharp.text.Rectangle.RIGHT;
                    }
                    else
                    {
                        tableColumns.DefaultCell.Border = iTextSharp.text.Rectangle.BOTTOM + iTextSharp.text.Rectangle.RIGHT;
                    }
                    tableColumns.AddCell(new iTextSharp.text.Phrase("", font6));
                    tableColumns.DefaultCell.Border = iTextSharp.text.Rectangle.BOX;
                    // The shading must be reset after the caption, since DefaultCell settings
                    // apply to every later cell.
                    tableColumns.DefaultCell.GrayFill = 0.9f;
                    tableColumns.AddCell(new iTextSharp.text.Phrase("Human factor Contributing to Injury " + iCounter, font6));
                    tableColumns.DefaultCell.GrayFill = 1f;

                    iCounter++;

                    iRowsWrote++;
                    iAdjustTop = (Int32)iTop - (Int32)(tableColumns.WriteSelectedRows(iRowsWrote - 1, -1, iLeft, iTop - iAdjustTop, cbDetail));
                }
            }
            // This is the gap before the next section. It is added even when the field held no
            // codes.
            iAdjustTop += 5;
        }

        private void WriteCivCasualtyLM(iTextSharp.text.Document document, iTextSharp.text.pdf.PdfContentByte cbDetail, DataRow myRow)
        {
            ClearTableArrays();

            listColumnWidths.Add(10F);	// Cause of Injury Part (Letter)
            listColumnWidths.Add(30F);  // Activity When Injured
            listColumnWidths.Add(30F);  // Location at Time of Incident
            listColumnWidths.Add(30F);  // General Location at Time of Injury

            listValues.Add("L/M1/M2"); // Cause of Injury Part (Letter)
            listValues.Add(NFIRSEnterFrm.GetCivCasActivity(GetStringRowValue(myRow, "ActivityWhenInjured"))); // Activity When Injured
            listValues.Add(NFIRSEnterFrm.GetCivCasLocationAtTime(GetStringRowValue(myRow, "LocationAtTimeOfIncident"))); // Location at Time of Incident
            listValues.Add(NFIRSEnterFrm.GetCivCasGeneralLocation(GetStringRowValue(myRow, "GeneralLocationAtTimeOfInjury"))); // General Location at Time of Injury

            listTitles.Add(""); // Cause of Injury Part (Letter)
            listTitles.Add("Activity When Injured"); // Activity When Injured
            listTitles.Add("Location at Time of Incident"); // Location at Time of Incident
            listTitles.Add("General Location at Time of Injury"); // General Location at Time of Injury

            WriteTable(document, cbDetail, 4, listColumnWidths, listValues, listTitles, true);


            // The second row of this part reuses the shared lists, so they are cleared again
            // before it is built.
            ClearTableArrays();

            listColumnWidths.Add(10F);  // Cause of Injury Part (Letter)
            listColumnWidths.Add(30F);  // Story at Start of Incident
            listColumnWidths.Add(30F);  // Story Where Injury Occurred
            listColumnWidths.Add(30F);  // Specific Location at Time of injury

            listValues.Add("M3/M4/M5"); // Cause of Injury Part (Letter)

            // The below-grade flags are stored apart from the story number and are only shown as a
            // suffix on it.
            bool bStartBelow = GetBoolRowValue(myRow, "StoryStartBelowGrade");
            bool bInjuryBelow = GetBoolRowValue(myRow, "StoryInjuredBelowGrade");
            string sStoryStart = GetStringRowValue(myRow, "StoryAtStartOfIncident");
            string sStoryInjured = GetStringRowValue(myRow, "StoryWhereInjuryOccurred");

            // The suffix is added only when a story number exists. With the flag set and no story,
            // the cell is empty rather than showing the suffix alone.
            listValues.Add(bStartBelow ? (sStoryStart.Length > 0 ? sStoryStart + " (below grade)" : "") : sStoryStart); // Story at Start of Incident
            listValues.Add(bInjuryBelow ? (sStoryInjured.Length > 0 ? sStoryInjured + " (below grade)" : "") : sStoryInjured); // Story Where Injury Occurred
            listValues.Add(NFIRSEnterFrm.GetCivCasSpecificLocation(GetStringRowValue(myRow, "SpecificLocationAtTimeOfInjury"))); // Specific Location at Time of Injury

            listTitles.Add(""); // Cause of Injury Part (Letter)
            listTitles.Add("Story at start of incident"); // Story at Start of Incident
            listTitles.Add("Story where injury occurred"); // Story Where Injury Occurred
            listTitles.Add("Specific Location at Time of Injury"); // Specific Location at Time of Injury

            WriteTable(document, cbDetail, 4, listColumnWidths, listValues, listTitles, true);
        }

        /// <summary>
        /// Writes civilian parts N and O as one row and part P (remarks) as a full-width row under
        /// it.
        /// </summary>
        private void WriteCivCasualtyNOP(iTextSharp.text.Document document, iTextSharp.text.pdf.PdfContentByte cbDetail, DataRow myRow)
        {
            ClearTableArrays();

            listColumnWidths.Add(10F);	// Cause of Injury Part (Letter)
            listColumnWidths.Add(30F);  // Primary Apparent Symptom
            listColumnWidths.Add(30F);  // Area of Body Injured
            listColumnWidths.Add(30F);  // Transported?

            listValues.Add("N/O"); // Cause of Injury Part (Letter)
            listValues.Add(NFIRSEnterFrm.GetCivCasPrimaryApparentSymptom(GetStringRowValue(myRow, "PrimaryApparentSymptom"))); // Primary Apparent Symptom
            listValues.Add(NFIRSEnterFrm.GetCivCasPrimaryArea(GetStringRowValue(myRow, "PrimaryAreaOfBodyInjured"))); // Area of Body Injured
            bool bTransport = GetBoolRowValue(myRow, "Transported");
            // The flag is printed as words, so a false or missing value prints "Not Transported".
            listValues.Add(bTransport ? "Transported" : "Not Transported"); // Transported?

            listTitles.Add(""); // Cause of Injury Part (Letter)
            listTitles.Add("Primary Apparent Symptom"); // Primary Apparent Symptom
            listTitles.Add("Primary Area of Body Injury"); // Area of Body Injured
            listTitles.Add("Transported to emergency care facility"); // Transported?

            WriteTable(document, cbDetail, 4, listColumnWidths, listValues, listTitles, true);

            ClearTableArrays();

            listColumnWidths.Add(10F);	// Cause of Injury Part (Letter)
            listColumnWidths.Add(90F);  // Remarks

            listValues.Add("P"); // Cause of Injury Part (Letter)
            listValues.Add(GetStringRowValue(myRow, "Remarks")); // Remarks

            listTitles.Add(""); // Cause of Injury Part (Letter)
            listTitles.Add("Remarks"); // Remarks

            WriteTable(document, cbDetail, 2, listColumnWidths, listValues, listTitles, true);

        }

        /// <summary>
        /// Writes the firefighter's name row and then the identity row. Both rows use five columns,
        /// with the widths 10+22+23+22+23 adding up to 100.
        /// </summary>
        private void WriteFFCasualtyBC(iTextSharp.text.Document document, iTextSharp.text.pdf.PdfContentByte cbDetail, DataRow myRow)
        {
            ClearTableArrays();

            listColumnWidths.Add(10F);	// Cause of Injury Part (Letter)
            listColumnWidths.Add(22F);  // First Name
            listColumnWidths.Add(23F);  // MI
            listColumnWidths.Add(22F);  // Last Name
            listColumnWidths.Add(23F);  // Suffix

            listValues.Add("B"); // Cause of Injury Part (Letter)
            listValues.Add(GetStringRowValue(myRow, "FirstName")); // First Name
            listValues.Add(GetStringRowValue(myRow, "MI")); // MI
            listValues.Add(GetStringRowValue(myRow, "LastName")); // Last Name
            listValues.Add(GetStringRowValue(myRow, "Suffix")); // Suffix
            listTitles.Add(""); // Cause of Injury Part (Letter)
            listTitles.Add("First Name"); // First NAme
            listTitles.Add("MI"); // MI
            listTitles.Add("Last Name"); // Last Name
            listTitles.Add("Suffix"); // Suffix


            WriteTable(document, cbDetail, 5, listColumnWidths, listValues, listTitles, true);

            ClearTableArrays();

            listColumnWidths.Add(10F);	// Cause of Injury Part (Letter)
            listColumnWidths.Add(22F);  // Identification Number
            listColumnWidths.Add(23F);  // Gender
            listColumnWidths.Add(22F);  // Fire Service Type
            listColumnWidths.Add(23F);  // Personnel Number

            listValues.Add("B/C"); // Cause of Injury Part (Letter)
            listValues.Add(GetStringRowValue(myRow, "IDNumber")); // Identification Number
            // Only the code "1" maps to Male and to Career. Any other stored value, including an
            // empty one, prints Female and Volunteer.
            listValues.Add(GetStringRowValue(myRow, "Gender") == "1" ? "Male" : "Female"); // Gender
            listValues.Add(GetStringRowValue(myRow, "FireServiceType") == "1" ? "Career" : "Volunteer"); // Fire Service Type
            listValues.Add(GetStringRowValue(myRow, "FireServiceCasualtyNumber")); //Personnel Number

            listTitles.Add(""); // Cause of Injury Part (Letter)
            listTitles.Add("Identification Number"); // Identification Number
            listTitles.Add("Gender"); // Gender
            listTitles.Add("Fire Service Type"); //  Fire Service Type
            listTitles.Add("Casualty Number"); //  Casualty Number


            WriteTable(document, cbDetail, 5, listColumnWidths, listValues, listTitles, true);
        }

        private void WriteFFCasualtyDEF(iTextSharp.text.Document document, iTextSharp.text.pdf.PdfContentByte cbDetail, DataRow myRow)
        {
            ClearTableArrays();

            listColumnWidths.Add(10F);	// Firefighter Casualty Part (Letter)
            listColumnWidths.Add(30F);  // Age
            listColumnWidths.Add(30F);  // Date and Time of Injury
            listColumnWidths.Add(30F);  // Number of Prior Responses During Past 24 Hours

            listValues.Add("D/E/F"); // Firefighter Casualty Part (Letter)
            listValues.Add(GetStringRowValue(myRow, "Age")); // Age
            listValues.Add(GetDateRowValue(myRow, "InjuryDateTime", "MM/dd/yyyy HH:mm")); // Date and Time of Injury
            listValues.Add(GetStringRowValue(myRow, "NumberOfResponses")); // Number of Prior Responses During Past 24 Hours

            listTitles.Add(""); // Firefighter Casualty Part (Letter)
            listTitles.Add("Age"); // Age
            listTitles.Add("Date and Time of Injury"); // Date and Time of Injury
            listTitles.Add("Number of prior responses during pas 24 hours"); // Number of Prior Responses During Past 24 Hours

            WriteTable(document, cbDetail, 4, listColumnWidths, listValues, listTitles, true);
        }

        /// <summary>
        /// Firefighter casualty codes are decoded through GetItem, which looks up the entry by the
        /// data-entry control's name and type. The control names must match the ones on the entry
        /// form.
        /// </summary>
        private void WriteFFCasualtyG1G2G3(iTextSharp.text.Document document, iTextSharp.text.pdf.PdfContentByte cbDetail, DataRow myRow)
        {
            ClearTableArrays();

            listColumnWidths.Add(10F);	// Cause of Injury Part (Letter)
            listColumnWidths.Add(30F);  // Usual Assignment
            listColumnWidths.Add(30F);  // Physical Condition Just Prior to Injury
            listColumnWidths.Add(30F);  // Severity

            listValues.Add("G1/G2/G3"); // Cause of Injury Part (Letter)
            listValues.Add(NFIRSEnterFrm.GetItem("cbFFCasualtyUsualAssignment", "ComboBox", GetStringRowValue(myRow, "UsualAssignment"))); // Usual Assignment
            listValues.Add(NFIRSEnterFrm.GetItem("cbFFCasualtyPhysicalCondition", "ComboBox", GetStringRowValue(myRow, "PhysicalCondition"))); // Physical Condition Just Prior to Injury
            listValues.Add(NFIRSEnterFrm.GetItem("cbFFCasualtySeverity", "ComboBox", GetStringRowValue(myRow, "Severity"))); // Severity

            listTitles.Add(""); // Cause of Injury Part (Letter)
            listTitles.Add("Usual Assignment"); // Usual Assignment
            listTitles.Add("Physical Condition Just Prior to Injury"); // Physical Condition Just Prior to Injury
            listTitles.Add("Severity"); // Severity

            WriteTable(document, cbDetail, 4, listColumnWidths, listValues, listTitles, true);
        }

        private void WriteFFCasualtyG4G5(iTextSharp.text.Document document, iTextSharp.text.pdf.PdfContentByte cbDetail, DataRow myRow)
        {
            ClearTableArrays();

            listColumnWidths.Add(10F);	// Cause of Injury Part (Letter)
            listColumnWidths.Add(45F);  // Taken To
            listColumnWidths.Add(45F);  // Activity At Time of Injury

            listValues.Add("G4/G5"); // Cause of Injury Part (Letter)
            listValues.Add(NFIRSEnterFrm.GetItem("cbFFCasualtyTakenTo", "ComboBox", GetStringRowValue(myRow, "TakenTo"))); // TakenTo
            listValues.Add(NFIRSEnterFrm.GetItem("cbFFCasualtyActivity", "ComboBox", GetStringRowValue(myRow, "ActivityAtTimeOfInjury"))); // Activity At Time of Injury

            listTitles.Add(""); // Cause of Injury Part (Letter)
            listTitles.Add("Taken To"); // Taken To
            listTitles.Add("Activity at Time of Injury"); // Activity At Time of Injury

            WriteTable(document, cbDetail, 3, listColumnWidths, listValues, listTitles, true);
        }

        private void WriteFFCasualtyH1H2(iTextSharp.text.Document document, iTextSharp.text.pdf.PdfContentByte cbDetail, DataRow myRow)
        {
            ClearTableArrays();

            listColumnWidths.Add(10F);	// Cause of Injury Part (Letter)
            listColumnWidths.Add(45F);  // Primary Apparent Symptom
            listColumnWidths.Add(45F);  // Primary Part of Body Injured

            listValues.Add("H1/H2"); // Cause of Injury Part (Letter)
            listValues.Add(NFIRSEnterFrm.GetItem("cbFFCasualtyPrimarySymptom", "ComboBox", GetStringRowValue(myRow, "PrimarySymptom"))); // Primary Symptom
            listValues.Add(NFIRSEnterFrm.GetItem("cbFFCasualtyPrimaryBodyPart", "ComboBox", GetStringRowValue(myRow, "PrimaryBodyPart"))); // Primary Body Part

            listTitles.Add(""); // Cause of Injury Part (Letter)
            listTitles.Add("Primary Apparent Symptom"); // Primary Symptom
            listTitles.Add("Primary Part of Body Injured"); // Primary Body Part

            WriteTable(document, cbDetail, 3, listColumnWidths, listValues, listTitles, true);
        }

        private void WriteFFCasualtyI1I2I3(iTextSharp.text.Document document, iTextSharp.text.pdf.PdfContentByte cbDetail, DataRow myRow)
        {
            ClearTableArrays();

            listColumnWidths.Add(10F);	// Cause of Injury Part (Letter)
            listColumnWidths.Add(30F);  // Cause of Injury
            listColumnWidths.Add(30F);  // Factor Contributing to Injury
            listColumnWidths.Add(30F);  // Object Involved in Injury

            listValues.Add("I1/I2/I3"); // Cause of Injury Part (Letter)
            listValues.Add(NFIRSEnterFrm.GetItem("cbFFCasualtyCauseOfInjury", "ComboBox", GetStringRowValue(myRow, "CauseOfInjury"))); // Cause of Injury
            listValues.Add(NFIRSEnterFrm.GetItem("cbFFCasualtyFactor", "ComboBox", GetStringRowValue(myRow, "FactorContributingToInjury"))); // Factor Contributing to Injury
            listValues.Add(NFIRSEnterFrm.GetItem("cbFFCasualtyObject", "ComboBox", GetStringRowValue(myRow, "ObjectInvolved"))); // Object Involved in Injury

            listTitles.Add(""); // Cause of Injury Part (Letter)
            listTitles.Add("Cause of Firefighter Injury"); // Cause of Injury
            listTitles.Add("Factor Contributing to Injury"); // Factor Contributing to Injury
            listTitles.Add("Object Involved in Injury"); // Object Involved in Injury

            WriteTable(document, cbDetail, 4, listColumnWidths, listValues, listTitles, true);

        }

        private void WriteFFCasualtyJ1J2J3(iTextSharp.text.Document document, iTextSharp.text.pdf.PdfContentByte cbDetail, DataRow myRow)
        {
            ClearTableArrays();

            listColumnWidths.Add(10F);	// Cause of Injury Part (Letter)
            listColumnWidths.Add(22F);  // Where Injury Occurred
            listColumnWidths.Add(23F);  // Relationship of Injury to Structure
            listColumnWidths.Add(22F);  // Story Where Injury Occurred
            listColumnWidths.Add(23F);  // Specific Location Where Injury Occurred

            listValues.Add("J1/J2/J3"); // Cause of Injury Part (Letter)
            listValues.Add(NFIRSEnterFrm.GetItem("cbFFCasualtyWhere", "ComboBox", GetStringRowValue(myRow, "WhereInjuryOccurred"))); // Where Injury Occurred
            listValues.Add(NFIRSEnterFrm.GetItem("cbFFCasualtyInjuryRelationshipToStructure", "ComboBox", GetStringRowValue(myRow, "InjuryRelationshipToStructure"))); // Relationship of Injury to Structure

            string sStory = GetStringRowValue(myRow, "StoryOfInjury");
            bool bBelow = GetBoolRowValue(myRow, "BelowGrade");
            StringBuilder sb = new StringBuilder();
            // The suffix is appended only when a story number is present, so the flag alone leaves
            // the cell empty.
            sb.AppendFormat("{0}{1}", sStory, bBelow && sStory.Length > 0 ? " (below grade)" : "");
            listValues.Add(sb.ToString()); // Story Where Injury Occurred
            listValues.Add(NFIRSEnterFrm.GetItem("cbFFCasualtySpecific", "ComboBox", GetStringRowValue(myRow, "SpecificLocation"))); // Specific Location Where Injury Occurred

            listTitles.Add(""); // Cause of Injury Part (Letter)
            listTitles.Add("Where Injury Occurred"); // Where Injury Occurred
            listTitles.Add("Injury Relation to Structure"); // Relationship of Injury to Structure
            listTitles.Add("Story Where Injury Occurred"); // Story Where Injury Occurred
            listTitles.Add("Specific Location Where Injury Occurred"); // Specific Location Where Injury Occurred

            WriteTable(document, cbDetail, 5, listColumnWidths, listValues, listTitles, true);
        }

        /// <summary>
        /// Writes the vehicle type and then a remarks row. Both rows carry the label J4.
        /// </summary>
        private void WriteFFCasualtyJ4(iTextSharp.text.Document document, iTextSharp.text.pdf.PdfContentByte cbDetail, DataRow myRow)
        {
            ClearTableArrays();

            listColumnWidths.Add(10F);	// Cause of Injury Part (Letter)
            listColumnWidths.Add(90F);  // Vehicle Type

            listValues.Add("J4"); // Cause of Injury Part (Letter)
            listValues.Add(NFIRSEnterFrm.GetItem("cbFFCasualtyVehicleType", "ComboBox", GetStringRowValue(myRow, "VehicleType"))); // Vehicle Type

            listTitles.Add(""); // Cause of Injury Part (Letter)
            listTitles.Add("Vehicle Type"); // Vehicle Type

            WriteTable(document, cbDetail, 2, listColumnWidths, listValues, listTitles, true);

            ClearTableArrays();

            listColumnWidths.Add(10F);	// Cause of Injury Part (Letter)
            listColumnWidths.Add(90F);	// Remarks

            listValues.Add("J4");
            listValues.Add(GetStringRowValue(myRow, "Remarks"));

            listTitles.Add("");
            listTitles.Add("Remarks");

            WriteTable(document, cbDetail, 2, listColumnWidths, listValues, listTitles, true);
        }

        /// <summary>
        /// The answer is shown as Yes or No from a boolean column, so a false value prints No.
        /// </summary>
        private void WriteFFCasualtyK1(iTextSharp.text.Document document, iTextSharp.text.pdf.PdfContentByte cbDetail, DataRow myRow)
        {
            ClearTableArrays();

            listColumnWidths.Add(10F);	// Cause of Injury Part (Letter)
            listColumnWidths.Add(90F);  // Did protective equipment fail and contribute to the injury?

            listValues.Add("K1"); // Cause of Injury Part (Letter)
            listValues.Add(GetBoolRowValue(myRow, "EquipmentInvolved") ? "Yes" : "No"); // Did protective equipment fail and contribute to the injury?

            listTitles.Add(""); // Cause of Injury Part (Letter)
            listTitles.Add("Did protective equipment fail and contribute to the injury?"); // Did protective equipment fail and contribute to the injury?

            WriteTable(document, cbDetail, 2, listColumnWidths, listValues, listTitles, true);
        }

        /// <summary>
        /// Writes one failed protective-equipment record as two rows: the sequence, item and
        /// problem, then the maker, model and serial number.
        /// </summary>
        private void WriteFFCasualtyEquipment(iTextSharp.text.Document document, iTextSharp.text.pdf.PdfContentByte cbDetail, DataRow myRow)
        {
            ClearTableArrays();

            listColumnWidths.Add(10F);	// Cause of Injury Part (Letter)
            listColumnWidths.Add(30F);  // Protective Equipment Sequence Number
            listColumnWidths.Add(30F);  // Protective Equipment Item
            listColumnWidths.Add(30F);  // Protective Equipment Problem

            listValues.Add("K2/K3"); // Cause of Injury Part (Letter)
            listValues.Add(GetStringRowValue(myRow, "EquipmentFailureSequenceNumber")); // Protective Equipment Sequence Number
            listValues.Add(NFIRSEnterFrm.GetItem("cbFFCasualtyEquipItem", "ComboBox", GetStringRowValue(myRow, "Item"))); // Item
            listValues.Add(NFIRSEnterFrm.GetItem("cbFFCasualtyEquipMainProblem", "ComboBox", GetStringRowValue(myRow, "Problem"))); // Problem

            listTitles.Add(""); // Cause of Injury Part (Letter)
            listTitles.Add("Equipment Sequence Number"); // Equipment Sequence Number
            listTitles.Add("Protective Equipment Item"); // Protective Equipment Item
            listTitles.Add("Protective Equipment Problem"); // Protective Equipment Problem

            WriteTable(document, cbDetail, 4, listColumnWidths, listValues, listTitles, true);

            ClearTableArrays();

            listColumnWidths.Add(10F);	// Cause of Injury Part (Letter)
            listColumnWidths.Add(30F);  // Manufacturer
            listColumnWidths.Add(30F);  // Model
            listColumnWidths.Add(30F);  // Serial Number

            listValues.Add("K4"); // Cause of Injury Part (Letter)
            listValues.Add(GetStringRowValue(myRow, "Manufacturer")); // Manufacturer
            listValues.Add(GetStringRowValue(myRow, "Model")); // Model
            listValues.Add(GetStringRowValue(myRow, "SerialNumber")); // Serial Number

            listTitles.Add(""); // Cause of Injury Part (Letter)
            listTitles.Add("Manufacturer"); // Manufacturer
            listTitles.Add("Model"); // Model
            listTitles.Add("Serial Number"); // Serial Number

            WriteTable(document, cbDetail, 4, listColumnWidths, listValues, listTitles, true);
        }

        /// <summary>
        /// The patient count is passed in by the caller rather than read from the row, so every
        /// patient row prints the same total.
        /// </summary>
        private void WriteEMSBC(int iNumPatients, iTextSharp.text.Document document, iTextSharp.text.pdf.PdfContentByte cbDetail, DataRow myRow)
        {
            ClearTableArrays();

            listColumnWidths.Add(10F);	// Cause of Injury Part (Letter)
            listColumnWidths.Add(22F);  // People Treated {NumberOfPatients}
            listColumnWidths.Add(23F);  // Patient Number{SequenceNumber}
            listColumnWidths.Add(22F);  // Time Arrived at Patient {ArrivedDateTime}
            listColumnWidths.Add(23F);  // Time Patient Transferred to Another Unit {TransferDateTime}

            listValues.Add("B/C"); // Cause of Injury Part (Letter)
            listValues.Add(iNumPatients.ToString()); // People Treated {NumberOfPatients}
            listValues.Add(GetStringRowValue(myRow, "SequenceNumber")); // Patient Number{SequenceNumber}
            listValues.Add(GetDateRowValue(myRow, "ArrivedDateTime", "MM/dd/yyyy HH:mm")); // "Time Arrived at Patient {ArrivedDateTime}
            listValues.Add(GetDateRowValue(myRow, "TransferDateTime", "MM/dd/yyyy HH:mm")); // Time Patient Transferred to Another Unit {TransferDateTime}

            listTitles.Add(""); // Cause of Injury Part (Letter)
            listTitles.Add("Number of Patients"); // People Treated
            listTitles.Add("Patient Number"); // Patient Number
            listTitles.Add("Time Arrived at Patient"); // Time Arrived at Patient
            listTitles.Add("Time of Patient Transfer"); // Time Patient Transferred to Another Unit

            WriteTable(document, cbDetail, 5, listColumnWidths, listValues, listTitles, true);
        }

        private void WriteEMSDE1E2F1F2(iTextSharp.text.Document document, iTextSharp.text.pdf.PdfContentByte cbDetail, DataRow myRow)
        {
            ClearTableArrays();

            // The letter column keeps 10% and the five data columns split the rest evenly: 10 + 5
            // × 18 = 100.
            listColumnWidths.Add(10F);	// Cause of Injury Part (Letter)
            listColumnWidths.Add(18F);  // Provider Impression
            listColumnWidths.Add(18F);  // Age
            listColumnWidths.Add(18F);  // Gender
            listColumnWidths.Add(18F);  // Race
            listColumnWidths.Add(18F);  // Ethnicity

            listValues.Add("D/E/F"); // Cause of Injury Part (Letter)
            listValues.Add(NFIRSEnterFrm.GetItem("cbEMSProviderImpression", "ComboBox", GetStringRowValue(myRow, "ProviderImpression"))); // Provider Impression
            listValues.Add(GetStringRowValue(myRow, "Age")); // Age
            listValues.Add(NFIRSEnterFrm.GetItem("cbEMSGender", "ComboBox", GetStringRowValue(myRow, "Gender"))); // Gender
            listValues.Add(NFIRSEnterFrm.GetItem("cbEMSRace", "ComboBox", GetStringRowValue(myRow, "Race"))); // Race
            listValues.Add(NFIRSEnterFrm.GetItem("cbEMSEthnicity", "ComboBox", GetStringRowValue(myRow, "Ethnicity"))); // Ethnicity

            listTitles.Add(""); // Cause of Injury Part (Letter)
            listTitles.Add("Provider Impression"); // Provider Impression
            listTitles.Add("Age"); // Age
            listTitles.Add("Gender"); // Gender
            listTitles.Add("Race"); // Race
            listTitles.Add("Ethnicity"); // Ethnicity

            WriteTable(document, cbDetail, 6, listColumnWidths, listValues, listTitles, true);
        }

        /// <summary>
        /// Writes EMS part G1 in the same value and caption row pattern, decoding each code through
        /// the checked-list-box entry for human factors.
        /// </summary>
        private void WriteEMSG1(iTextSharp.text.Document document, iTextSharp.text.pdf.PdfContentByte cbDetail, DataRow myRow)
        {
            iTextSharp.text.pdf.PdfPTable tableColumns = null;
            tableColumns = new iTextSharp.text.pdf.PdfPTable(2);
            tableColumns.TotalWidth = iRight - iLeft;
            tableColumns.WidthPercentage = 100;

            tableColumns.DefaultCell.HorizontalAlignment = iTextSharp.text.Element.ALIGN_LEFT;
            tableColumns.DefaultCell.VerticalAlignment = iTextSharp.text.Element.ALIGN_MIDDLE;

            tableColumns.DefaultCell.BorderWidth = 0.5f;
            tableColumns.DefaultCell.Border = iTextSharp.text.Rectangle.BOX;

            float[] colWidths = { 10F, 90F };
            tableColumns.SetWidths(colWidths);

            // The codes are split on ';' after the trailing separator is trimmed. Empty pieces
            // produce no rows.
            string[] arData = GetStringRowValue(myRow, "HumanFactors").TrimEnd(Convert.ToChar(";")).Split(Convert.ToChar(";"));
            bool bFirstRow = true;
            int iCounter = 1;
            int iRowsWrote = 0;

            foreach (string workStr in arData)
            {
                if (workStr.Length > 0)
                {
                    string formValue = NFIRSEnterFrm.GetItem("clbEMSHumanFactors", "CheckedListBox", workStr);

                    if (bFirstRow)
                    {
                        tableColumns.AddCell(new iTextSharp.text.Phrase("G1", fontBold10));
                        bFirstRow = false;
                    }
                    else
                    {
                        // Later entries get a blank left cell without a top border, which
                        // continues the G1 label cell down the column.
                        tableColumns.DefaultCell.Border = iTextSharp.text.Rectangle.BOTTOM + iTextSharp.text.Rectangle.RIGHT;
                        tableColumns.AddCell(new iTextSharp.text.Phrase("", fontBold10));
                        tableColumns.DefaultCell.Border = iTextSharp.text.Rectangle.BOX;
                    }
                    tableColumns.AddCell(new iTextSharp.text.Phrase(formValue, font8));
                    iRowsWrote++;
                    // Only the row just added is drawn, and the offset moves down to its bottom
                    // edge.
                    iAdjustTop = (Int32)iTop - (Int32)(tableColumns.WriteSelectedRows(iRowsWrote - 1, -1, iLeft, iTop - iAdjustTop, cbDetail));

                    // The last caption closes the merged label column with a TOP+RIGHT border. The
                    // count compared here includes empty split entries.
                    if (iCounter == arData.GetLength(0))
                    {
                        tableColumns.DefaultCell.Border = iTextSharp.text.Rectangle.TOP + iTextSharp.text.Rectangle.RIGHT;
                    }
                    else
                    {
                        tableColumns.DefaultCell.Border = iTextSharp.text.Rectangle.BOTTOM + iTextSharp.text.Rectangle.RIGHT;
                    }
                    tableColumns.AddCell(new iTextSharp.text.Phrase("", font6));
                    tableColumns.DefaultCell.Border = iTextSharp.text.Rectangle.BOX;
                    // The shading must be reset after the caption, since DefaultCell settings
                    // apply to every later cell.
                    tableColumns.DefaultCell.GrayFill = 0.9f;
                    tableColumns.AddCell(new iTextSharp.text.Phrase("Human Factor Contributing to Injury " + iCounter, font6));
                    tableColumns.DefaultCell.GrayFill = 1f;

                    iCounter++;

                    iRowsWrote++;
                    iAdjustTop = (Int32)iTop - (Int32)(tableColumns.WriteSelectedRows(iRowsWrote - 1, -1, iLeft, iTop - iAdjustTop, cbDetail));
                }
            }
            // This is the gap before the next section. It is added even when the field held no
            // codes.
            iAdjustTop += 5;
        }

        /// <summary>
        /// Writes EMS part G2 in the same row pattern from OtherFactors. The caption reads "Other
        /// Factor n".
        /// </summary>
        private void WriteEMSG2(iTextSharp.text.Document document, iTextSharp.text.pdf.PdfContentByte cbDetail, DataRow myRow)
        {
            iTextSharp.text.pdf.PdfPTable tableColumns = null;
            tableColumns = new iTextSharp.text.pdf.PdfPTable(2);
            tableColumns.TotalWidth = iRight - iLeft;
            tableColumns.WidthPercentage = 100;

            tableColumns.DefaultCell.HorizontalAlignment = iTextSharp.text.Element.ALIGN_LEFT;
            tableColumns.DefaultCell.VerticalAlignment = iTextSharp.text.Element.ALIGN_MIDDLE;

            tableColumns.DefaultCell.BorderWidth = 0.5f;
            tableColumns.DefaultCell.Border = iTextSharp.text.Rectangle.BOX;

            float[] colWidths = { 10F, 90F };
            tableColumns.SetWidths(colWidths);

            // The codes are split on ';' after the trailing separator is trimmed. Empty pieces
            // produce no rows.
            string[] arData = GetStringRowValue(myRow, "OtherFactors").TrimEnd(Convert.ToChar(";")).Split(Convert.ToChar(";"));
            bool bFirstRow = true;
            int iCounter = 1;
            int iRowsWrote = 0;

            foreach (string workStr in arData)
            {
                if (workStr.Length > 0)
                {
                    string formValue = NFIRSEnterFrm.GetItem("cbEMSOtherFactors", "ComboBox", workStr);

                    if (bFirstRow)
                    {
                        tableColumns.AddCell(new iTextSharp.text.Phrase("G2", fontBold10));
                        bFirstRow = false;
                    }
                    else
                    {
                        // Later entries get a blank left cell without a top border, which
                        // continues the G2 label cell down the column.
                        tableColumns.DefaultCell.Border = iTextSharp.text.Rectangle.BOTTOM + iTextSharp.text.Rectangle.RIGHT;
                        tableColumns.AddCell(new iTextSharp.text.Phrase("", fontBold10));
                        tableColumns.DefaultCell.Border = iTextSharp.text.Rectangle.BOX;
                    }
                    tableColumns.AddCell(new iTextSharp.text.Phrase(formValue, font8));
                    iRowsWrote++;
                    // Only the row just added is drawn, and the offset moves down to its bottom
                    // edge.
                    iAdjustTop = (Int32)iTop - (Int32)(tableColumns.WriteSelectedRows(iRowsWrote - 1, -1, iLeft, iTop - iAdjustTop, cbDetail));

                    // The last caption closes the merged label column with a TOP+RIGHT border. The
                    // count compared here includes empty split entries.
                    if (iCounter == arData.GetLength(0))
                    {
                        tableColumns.DefaultCell.Border = iTextSharp.text.Rectangle.TOP + iTextSharp.text.Rectangle.RIGHT;
                    }
                    else
                    {
                        tableColumns.DefaultCell.Border = iTextSharp.text.Rectangle.BOTTOM + iTextSharp.text.Rectangle.RIGHT;
                    }
                    tableColumns.AddCell(new iTextSharp.text.Phrase("", font6));
                    tableColumns.DefaultCell.Border = iTextSharp.text.Rectangle.BOX;
                    // The shading must be reset after the caption, since DefaultCell settings
                    // apply to every later cell.
                    tableColumns.DefaultCell.GrayFill = 0.9f;
                    tableColumns.AddCell(new iTextSharp.text.Phrase("Other Factor " + iCounter, font6));
                    tableColumns.DefaultCell.GrayFill = 1f;

                    iCounter++;

                    iRowsWrote++;
                    iAdjustTop = (Int32)iTop - (Int32)(tableColumns.WriteSelectedRows(iRowsWrote - 1, -1, iLeft, iTop - iAdjustTop, cbDetail));
                }
            }
            // This is the gap before the next section. It is added even when the field held no
            // codes.
            iAdjustTop += 5;
        }
    }
}
