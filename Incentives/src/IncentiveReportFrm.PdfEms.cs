/*
 * Renders firefighter-casualty, EMS and hazardous-materials sections of a report into a PDF with
 * iTextSharp, one block of table rows per report section, each built from one DataRow. Fixed-field
 * sections fill three parallel form-level lists (column widths, values, titles) and hand them to
 * WriteTable. Multi-select fields are instead drawn row by row into a local PdfPTable with
 * WriteSelectedRows. Both paths share the form's vertical cursor iAdjustTop, measured down from
 * iTop, so sections appear on the page in the order they are called. Stored codes are turned into
 * display text through NFIRSEnterFrm.GetItem before printing.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Diagnostics;
using iTextSharp.text;
using iTextSharp.text.pdf;
using NetSpell.SpellChecker.Forms;
using System.Resources;
using System.Data;
using System.Windows.Forms.VisualStyles;
using FentaRen.AppSettings;

namespace FentaRen.PlugIns.Incentives
{
    public partial class IncentiveReportFrm : Form
    {
        /// <summary>
        /// Writes the D/E/F block of a firefighter casualty: age, injury date and time, and prior
        /// responses, beside the section label. The relative widths 10 + 30 + 30 + 30 add up to
        /// 100, so the label column gets a tenth of the row.
        /// </summary>
        private void WriteFFCasualtyDEF(Document document, PdfContentByte cbDetail, DataRow myRow)
        {
            // Runs before any Add, as each block builds its own widths, values and titles in the
            // shared lists.
            ClearTableArrays();

            // Entry k of the width, value and title lists all describe column k, so every list
            // gets the same number of entries as the column count passed to WriteTable.
            listColumnWidths.Add(10);
            listColumnWidths.Add(30);
            listColumnWidths.Add(30);
            listColumnWidths.Add(30);

            // The first value is the section label and its title is empty; the remaining values
            // pair with the titles added below in the same order.
            listValues.Add("D/E/F");
            listValues.Add(GetStringRowValue(myRow, "Age"));
            // Formats the injury time as month/day/year with a 24-hour clock.
            listValues.Add(GetDateRowValue(myRow, "InjuryDateTime", "MM/dd/yyyy HH:mm"));
            listValues.Add(GetStringRowValue(myRow, "NumberOfResponses"));

            listTitles.Add("");
            listTitles.Add("Age");
            listTitles.Add("Date and Time of Injury");
            listTitles.Add("Number of prior responses during pas 24 hours");

            // The column count 4 matches the four entries added to each list above.
            WriteTable(document, cbDetail, 4, listColumnWidths, listValues, listTitles, true);
        }
        /// <summary>
        /// Writes the G1/G2/G3 block: usual assignment, physical condition before injury and
        /// severity.
        /// </summary>
        private void WriteFFCasualtyG1G2G3(Document document, PdfContentByte cbDetail, DataRow myRow)
        {
            ClearTableArrays();

            listColumnWidths.Add(10);
            listColumnWidths.Add(30);
            listColumnWidths.Add(30);
            listColumnWidths.Add(30);

            listValues.Add("G1/G2/G3");
            // Each stored code is passed to NFIRSEnterFrm.GetItem together with the combo box name
            // and control kind, and the text it returns is what gets printed.
            listValues.Add(NFIRSEnterFrm.GetItem("cbFFCasualtyUsualAssignment", "ComboBox", GetStringRowValue(myRow, "UsualAssignment")));
            listValues.Add(NFIRSEnterFrm.GetItem("cbFFCasualtyPhysicalCondition", "ComboBox", GetStringRowValue(myRow, "PhysicalCondition")));
            listValues.Add(NFIRSEnterFrm.GetItem("cbFFCasualtySeverity", "ComboBox", GetStringRowValue(myRow, "Severity")));

            listTitles.Add("");
            listTitles.Add("Usual Assignment");
            listTitles.Add("Physical Condition Just Prior to Injury");
            listTitles.Add("Severity");

            WriteTable(document, cbDetail, 4, listColumnWidths, listValues, listTitles, true);
        }
        /// <summary>
        /// Writes the G4/G5 block with two equal value columns (10 + 45 + 45 = 100): where the
        /// casualty was taken and the activity at the time of injury.
        /// </summary>
        private void WriteFFCasualtyG4G5(Document document, PdfContentByte cbDetail, DataRow myRow)
        {
            ClearTableArrays();

            listColumnWidths.Add(10);
            listColumnWidths.Add(45);
            listColumnWidths.Add(45);

            listValues.Add("G4/G5");
            listValues.Add(NFIRSEnterFrm.GetItem("cbFFCasualtyTakenTo", "ComboBox", GetStringRowValue(myRow, "TakenTo")));
            listValues.Add(NFIRSEnterFrm.GetItem("cbFFCasualtyActivity", "ComboBox", GetStringRowValue(myRow, "ActivityAtTimeOfInjury")));

            listTitles.Add("");
            listTitles.Add("Taken To");
            listTitles.Add("Activity at Time of Injury");

            WriteTable(document, cbDetail, 3, listColumnWidths, listValues, listTitles, true);
        }
        /// <summary>
        /// Writes the H1/H2 block, primary symptom and primary body part, in the same three-column
        /// layout as G4/G5.
        /// </summary>
        private void WriteFFCasualtyH1H2(Document document, PdfContentByte cbDetail, DataRow myRow)
        {
            ClearTableArrays();

            listColumnWidths.Add(10);
            listColumnWidths.Add(45);
            listColumnWidths.Add(45);

            listValues.Add("H1/H2");
            listValues.Add(NFIRSEnterFrm.GetItem("cbFFCasualtyPrimarySymptom", "ComboBox", GetStringRowValue(myRow, "PrimarySymptom")));
            listValues.Add(NFIRSEnterFrm.GetItem("cbFFCasualtyPrimaryBodyPart", "ComboBox", GetStringRowValue(myRow, "PrimaryBodyPart")));

            listTitles.Add("");
            listTitles.Add("Primary Apparent Symptom");
            listTitles.Add("Primary Part of Body Injured");

            WriteTable(document, cbDetail, 3, listColumnWidths, listValues, listTitles, true);
        }
        /// <summary>
        /// Writes the I1/I2/I3 block: cause of injury, contributing factor and object involved,
        /// each looked up through its own combo box.
        /// </summary>
        private void WriteFFCasualtyI1I2I3(Document document, PdfContentByte cbDetail, DataRow myRow)
        {
            ClearTableArrays();

            listColumnWidths.Add(10);
            listColumnWidths.Add(30);
            listColumnWidths.Add(30);
            listColumnWidths.Add(30);

            listValues.Add("I1/I2/I3");
            listValues.Add(NFIRSEnterFrm.GetItem("cbFFCasualtyCauseOfInjury", "ComboBox", GetStringRowValue(myRow, "CauseOfInjury")));
            listValues.Add(NFIRSEnterFrm.GetItem("cbFFCasualtyFactor", "ComboBox", GetStringRowValue(myRow, "FactorContributingToInjury")));
            listValues.Add(NFIRSEnterFrm.GetItem("cbFFCasualtyObject", "ComboBox", GetStringRowValue(myRow, "ObjectInvolved")));

            listTitles.Add("");
            listTitles.Add("Cause of Firefighter Injury");
            listTitles.Add("Factor Contributing to Injury");
            listTitles.Add("Object Involved in Injury");

            WriteTable(document, cbDetail, 4, listColumnWidths, listValues, listTitles, true);
        }
        /// <summary>
        /// Writes the J1/J2/J3 block in five columns (10 + 22 + 23 + 22 + 23 = 100): where the
        /// injury occurred, its relation to the structure, the story and the specific location.
        /// </summary>
        private void WriteFFCasualtyJ1J2J3(Document document, PdfContentByte cbDetail, DataRow myRow)
        {
            ClearTableArrays();

            listColumnWidths.Add(10);
            listColumnWidths.Add(22);
            listColumnWidths.Add(23);
            listColumnWidths.Add(22);
            listColumnWidths.Add(23);

            listValues.Add("J1/J2/J3");
            listValues.Add(NFIRSEnterFrm.GetItem("cbFFCasualtyWhere", "ComboBox", GetStringRowValue(myRow, "WhereInjuryOccurred")));
            listValues.Add(NFIRSEnterFrm.GetItem("cbFFCasualtyInjuryRelationshipToStructure", "ComboBox", GetStringRowValue(myRow, "InjuryRelationshipToStructure")));
            // The story is printed as stored, not looked up, and the below-grade flag is folded
            // into the same cell.
            string strStory = GetStringRowValue(myRow, "StoryOfInjury");
            bool bBelowGrade = GetBoolRowValue(myRow, "BelowGrade");
            System.Text.StringBuilder strBuilder = new System.Text.StringBuilder();
            // The suffix is added only when the flag is set and the story is non-empty. For
            // example, story "2" with BelowGrade true prints "2 (below grade)", while an empty
            // story prints nothing even if the flag is set.
            strBuilder.AppendFormat("{0}{1}", strStory, bBelowGrade && strStory.Length > 0 ? " (below grade)" : "");
            listValues.Add(strBuilder.ToString());
            listValues.Add(NFIRSEnterFrm.GetItem("cbFFCasualtySpecific", "ComboBox", GetStringRowValue(myRow, "SpecificLocation")));

            listTitles.Add("");
            listTitles.Add("Where Injury Occurred");
            listTitles.Add("Injury Relation to Structure");
            listTitles.Add("Story Where Injury Occurred");
            listTitles.Add("Specific Location Where Injury Occurred");

            WriteTable(document, cbDetail, 5, listColumnWidths, listValues, listTitles, true);
        }
        /// <summary>
        /// Writes two J4 tables one after the other: vehicle type, then free-text remarks, each
        /// spanning the 90-wide value column.
        /// </summary>
        private void WriteFFCasualtyJ4(Document document, PdfContentByte cbDetail, DataRow myRow)
        {
            ClearTableArrays();

            listColumnWidths.Add(10);
            listColumnWidths.Add(90);

            listValues.Add("J4");
            listValues.Add(NFIRSEnterFrm.GetItem("cbFFCasualtyVehicleType", "ComboBox", GetStringRowValue(myRow, "VehicleType")));

            listTitles.Add("");
            listTitles.Add("Vehicle Type");

            WriteTable(document, cbDetail, 2, listColumnWidths, listValues, listTitles, true);

            // The lists are reset again so the remarks table does not carry over the vehicle-type
            // entries.
            ClearTableArrays();

            listColumnWidths.Add(10);
            listColumnWidths.Add(90);

            listValues.Add("J4");
            listValues.Add(GetStringRowValue(myRow, "Remarks"));

            listTitles.Add("");
            listTitles.Add("Remarks");

            WriteTable(document, cbDetail, 2, listColumnWidths, listValues, listTitles, true);

        }
        /// <summary>
        /// Writes the K1 yes/no answer on whether protective equipment failed.
        /// </summary>
        private void WriteFFCasualtyK1(Document document, PdfContentByte cbDetail, DataRow myRow)
        {
            ClearTableArrays();

            listColumnWidths.Add(10);
            listColumnWidths.Add(90);

            listValues.Add("K1");
            // A true flag prints "Yes" and anything else prints "No".
            listValues.Add(GetBoolRowValue(myRow, "EquipmentInvolved") ? "Yes" : "No");

            listTitles.Add("");
            listTitles.Add("Did protective equipment fail and contribute to the injury?");

            WriteTable(document, cbDetail, 2, listColumnWidths, listValues, listTitles, true);
        }
        /// <summary>
        /// Writes the equipment failure rows for one row of data: K2/K3 (sequence number, item,
        /// problem) followed by K4 (manufacturer, model, serial number).
        /// </summary>
        private void WriteFFCasualtyEquipment(Document document, PdfContentByte cbDetail, DataRow myRow)
        {
            ClearTableArrays();

            listColumnWidths.Add(10);
            listColumnWidths.Add(30);
            listColumnWidths.Add(30);
            listColumnWidths.Add(30);

            listValues.Add("K2/K3");
            listValues.Add(GetStringRowValue(myRow, "EquipmentFailureSequenceNumber"));
            listValues.Add(NFIRSEnterFrm.GetItem("cbFFCasualtyEquipItem", "ComboBox", GetStringRowValue(myRow, "Item")));
            listValues.Add(NFIRSEnterFrm.GetItem("cbFFCasualtyEquipMainProblem", "ComboBox", GetStringRowValue(myRow, "Problem")));

            listTitles.Add("");
            listTitles.Add("Equipment Sequence Number");
            listTitles.Add("Protective Equipment Item");
            listTitles.Add("Protective Equipment Problem");

            WriteTable(document, cbDetail, 4, listColumnWidths, listValues, listTitles, true);

            // Second table for the same row; manufacturer, model and serial number are printed as
            // stored, with no lookup.
            ClearTableArrays();

            listColumnWidths.Add(10);
            listColumnWidths.Add(30);
            listColumnWidths.Add(30);
            listColumnWidths.Add(30);

            listValues.Add("K4");
            listValues.Add(GetStringRowValue(myRow, "Manufacturer"));
            listValues.Add(GetStringRowValue(myRow, "Model"));
            listValues.Add(GetStringRowValue(myRow, "SerialNumber"));

            listTitles.Add("");
            listTitles.Add("Manufacturer");
            listTitles.Add("Model");
            listTitles.Add("Serial Number");

            WriteTable(document, cbDetail, 4, listColumnWidths, listValues, listTitles, true);
        }
        /// <summary>
        /// Writes the EMS B/C block in five columns: patient count, patient number, arrival time
        /// and transfer time.
        /// </summary>
        private void WriteEMSBC(int iNumPatients, Document document, PdfContentByte cbDetail, DataRow myRow)
        {
            ClearTableArrays();

            listColumnWidths.Add(10);
            listColumnWidths.Add(22);
            listColumnWidths.Add(23);
            listColumnWidths.Add(22);
            listColumnWidths.Add(23);

            listValues.Add("B/C");
            // The patient count comes from the caller's iNumPatients argument, not from myRow, so
            // every patient row prints the same total.
            listValues.Add(iNumPatients.ToString());
            listValues.Add(GetStringRowValue(myRow, "SequenceNumber"));
            listValues.Add(GetDateRowValue(myRow, "ArrivedDateTime", "MM/dd/yyyy HH:mm"));
            listValues.Add(GetDateRowValue(myRow, "TransferDateTime", "MM/dd/yyyy HH:mm"));

            listTitles.Add("");
            listTitles.Add("Number of Patients");
            listTitles.Add("Patient Number");
            listTitles.Add("Time Arrived at Patient");
            listTitles.Add("Time of Patient Transfer");

            WriteTable(document, cbDetail, 5, listColumnWidths, listValues, listTitles, true);

        }
        /// <summary>
        /// Writes the EMS D/E/F block in six columns (10 + 5 × 18 = 100): provider impression, age,
        /// gender, race and ethnicity. Age is printed as stored, and the other four are looked up.
        /// </summary>
        private void WriteEMSDE1E2F1F2(Document document, PdfContentByte cbDetail, DataRow myRow)
        {
            ClearTableArrays();

            listColumnWidths.Add(10);
            listColumnWidths.Add(18);
            listColumnWidths.Add(18);
            listColumnWidths.Add(18);
            listColumnWidths.Add(18);
            listColumnWidths.Add(18);

            listValues.Add("D/E/F");
            listValues.Add(NFIRSEnterFrm.GetItem("cbEMSProviderImpression", "ComboBox", GetStringRowValue(myRow, "ProviderImpression")));
            listValues.Add(GetStringRowValue(myRow, "Age"));
            listValues.Add(NFIRSEnterFrm.GetItem("cbEMSGender", "ComboBox", GetStringRowValue(myRow, "Gender")));
            listValues.Add(NFIRSEnterFrm.GetItem("cbEMSRace", "ComboBox", GetStringRowValue(myRow, "Race")));
            listValues.Add(NFIRSEnterFrm.GetItem("cbEMSEthnicity", "ComboBox", GetStringRowValue(myRow, "Ethnicity")));
            
            listTitles.Add("");
            listTitles.Add("Provider Impression");
            listTitles.Add("Age");
            listTitles.Add("Gender");
            listTitles.Add("Race");
            listTitles.Add("Ethnicity");
          
            WriteTable(document, cbDetail, 6, listColumnWidths, listValues, listTitles, true);
        }
        /// <summary>
        /// Writes the G1 human-factors list. Each selected factor gets a value row and a gray
        /// caption row beneath it, and each row is drawn as soon as it is complete, so the block
        /// grows downward from the shared cursor.
        /// </summary>
        private void WriteEMSG1(Document document, PdfContentByte cbDetail, DataRow myRow)
        {
            iTextSharp.text.pdf.PdfPTable table = null;

            table = new iTextSharp.text.pdf.PdfPTable(2);
            // WriteSelectedRows draws at absolute coordinates and lays the table out by
            // TotalWidth, so the table is given the full left-to-right span here.
            table.TotalWidth = (iRight - iLeft);
            table.WidthPercentage = 100;
            table.DefaultCell.HorizontalAlignment = Element.ALIGN_LEFT;
            table.DefaultCell.VerticalAlignment = Element.ALIGN_TOP;
            table.DefaultCell.BorderWidth = .5f;
            // The border flags are distinct bits, so adding them is the same as OR-ing them, which
            // gives a full box around each cell by default.
            table.DefaultCell.Border = iTextSharp.text.Rectangle.LEFT_BORDER + iTextSharp.text.Rectangle.TOP_BORDER + iTextSharp.text.Rectangle.RIGHT_BORDER + iTextSharp.text.Rectangle.BOTTOM_BORDER;
            // Relative widths: the section-label column takes 10 parts and the value column 90.
            float[] f = { 10, 90 };
            table.SetWidths(f);

            // The stored value is a semicolon-separated list. A trailing ';' is trimmed first so
            // it does not yield an extra empty entry: "3;5;" becomes "3;5" and then {"3","5"}.
            string[] strSelectedBoxes = GetStringRowValue(myRow, "HumanFactors").TrimEnd(new char[] { ';' }).Split(new char[] { ';' });

            // bfirst ensures the section label is printed only once; i numbers the captions from
            // 1; iPhraseCount counts the rows completed so far.
            bool bfirst = true;
            int i = 1;
            int iPhraseCount = 0;

            foreach (string items in strSelectedBoxes)
            {
                // Empty entries are skipped. An empty field splits into the single entry "", so
                // nothing is drawn, though the 5-unit gap at the end is still added.
                if (items.Length > 0)
                {
                    string s = NFIRSEnterFrm.GetItem("clbEMSHumanFactors", "CheckedListBox", items);
                    // Only the first value row shows "G1" in the label cell; later rows put an
                    // empty cell there.
                    if (bfirst)
                    {
                        table.AddCell(new iTextSharp.text.Phrase("G1", fontBold10));
                        bfirst = false;
                    }
                    else
                    {
                        // Continuation label cells keep only their left and right borders, so the
                        // label column reads as one tall cell down the block. The full box is
                        // restored straight after for the value cell.
                        table.DefaultCell.Border =
                            iTextSharp.text.Rectangle.LEFT_BORDER + iTextSharp.text.Rectangle.RIGHT_BORDER;
                        table.AddCell(new iTextSharp.text.Phrase("", fontBold10));
                        table.DefaultCell.Border =
                            iTextSharp.text.Rectangle.LEFT_BORDER + iTextSharp.text.Rectangle.TOP_BORDER + iTextSharp.text.Rectangle.RIGHT_BORDER + iTextSharp.text.Rectangle.BOTTOM_BORDER;
                    }
                    table.AddCell(new iTextSharp.text.Phrase(s, font8));
                    // With two columns, every second cell completes a row, so iPhraseCount - 1 is
                    // the index of the row just finished. WriteSelectedRows(start, -1, ...) draws
                    // from that row to the end and returns the y reached. For example, with iTop
                    // 800 and iAdjustTop 40, the row is drawn at y 760; if it ends at 747.6,
                    // iAdjustTop becomes 800 - 747 = 53.
                    iPhraseCount++;
                    //Write the table and save the y position
                    iAdjustTop = (int)iTop - (int)table.WriteSelectedRows(iPhraseCount - 1, -1, iLeft, ((iTop - iAdjustTop)), cbDetail);
                    // The caption row's label cell is closed with a bottom border when i reaches
                    // the number of split entries; otherwise it stays open on the bottom so the
                    // label column continues.
                    if (i == strSelectedBoxes.GetLength(0))
                        table.DefaultCell.Border =
                            iTextSharp.text.Rectangle.LEFT_BORDER + iTextSharp.text.Rectangle.RIGHT_BORDER + iTextSharp.text.Rectangle.BOTTOM_BORDER;
                    else
                        table.DefaultCell.Border =
                            iTextSharp.text.Rectangle.LEFT_BORDER + iTextSharp.text.Rectangle.RIGHT_BORDER;
                    // A 6-point empty cell sits under the label column beside the caption.
                    table.AddCell(new iTextSharp.text.Phrase("", font6));
                    table.DefaultCell.Border =
                        iTextSharp.text.Rectangle.LEFT_BORDER + iTextSharp.text.Rectangle.TOP_BORDER + iTextSharp.text.Rectangle.RIGHT_BORDER + iTextSharp.text.Rectangle.BOTTOM_BORDER;
                    // Captions are shaded light gray (0.9). GrayFill is set back to 1 straight
                    // after so the following value cells stay unshaded.
                    table.DefaultCell.GrayFill = .9f;
                    table.AddCell(new iTextSharp.text.Phrase("Human Factor Contributing to Injury " + i, font6));
                    table.DefaultCell.GrayFill = 1f;
                    i++;
                    iPhraseCount++;
                    //Write the table and save the y position
                    iAdjustTop = (int)iTop - (int)table.WriteSelectedRows(iPhraseCount - 1, -1, iLeft, ((iTop - iAdjustTop)), cbDetail);
                }
            }
            // Leaves a 5-unit gap below the block before the next section is drawn at the shared
            // cursor.
            iAdjustTop += 5;
        }
        /// <summary>
        /// Writes the G2 other-factors list with the same two-rows-per-entry layout as G1. Here the
        /// codes are looked up through a combo box rather than a checked list box, and the captions
        /// read "Other Factor n".
        /// </summary>
        private void WriteEMSG2(Document document, PdfContentByte cbDetail, DataRow myRow)
        {
            iTextSharp.text.pdf.PdfPTable table = null;

            table = new iTextSharp.text.pdf.PdfPTable(2);
            table.TotalWidth = (iRight - iLeft);
            table.WidthPercentage = 100;
            table.DefaultCell.HorizontalAlignment = Element.ALIGN_LEFT;
            table.DefaultCell.VerticalAlignment = Element.ALIGN_TOP;
            table.DefaultCell.BorderWidth = .5f;
            table.DefaultCell.Border = iTextSharp.text.Rectangle.LEFT_BORDER + iTextSharp.text.Rectangle.TOP_BORDER + iTextSharp.text.Rectangle.RIGHT_BORDER + iTextSharp.text.Rectangle.BOTTOM_BORDER;
            float[] f = { 10, 90 };
            table.SetWidths(f);

            // Same trim-then-split rule as G1: a trailing ';' is dropped before splitting on ';'.
            string[] strSelectedBoxes = GetStringRowValue(myRow, "OtherFactors").TrimEnd(new char[] { ';' }).Split(new char[] { ';' });

            bool bfirst = true;
            int i = 1;
            int iPhraseCount = 0;

            foreach (string items in strSelectedBoxes)
            {
                if (items.Length > 0)
                {
                    string s = NFIRSEnterFrm.GetItem("cbEMSOtherFactors", "ComboBox", items);
                    if (bfirst)
                    {
                        table.AddCell(new iTextSharp.text.Phrase("G2", fontBold10));
                        bfirst = false;
                    }
                    else
                    {
                        table.DefaultCell.Border =
                            iTextSharp.text.Rectangle.LEFT_BORDER + iTextSharp.text.Rectangle.RIGHT_BORDER;
                        table.AddCell(new iTextSharp.text.Phrase("", fontBold10));
                        table.DefaultCell.Border =
                            iTextSharp.text.Rectangle.LEFT_BORDER + iTextSharp.text.Rectangle.TOP_BORDER + iTextSharp.text.Rectangle.RIGHT_BORDER + iTextSharp.text.Rectangle.BOTTOM_BORDER;
                    }
                    table.AddCell(new iTextSharp.text.Phrase(s, font8));
                    iPhraseCount++;
                    //Write the table and save the y position
                    iAdjustTop = (int)iTop - (int)table.WriteSelectedRows(iPhraseCount - 1, -1, iLeft, ((iTop - iAdjustTop)), cbDetail);
                    // Bottom border under the label column when i equals the split entry count, as
                    // in G1.
                    if (i == strSelectedBoxes.GetLength(0))
                        table.DefaultCell.Border =
                            iTextSharp.text.Rectangle.LEFT_BORDER + iTextSharp.text.Rectangle.RIGHT_BORDER + iTextSharp.text.Rectangle.BOTTOM_BORDER;
                    else
                        table.DefaultCell.Border =
                            iTextSharp.text.Rectangle.LEFT_BORDER + iTextSharp.text.Rectangle.RIGHT_BORDER;
                    table.AddCell(new iTextSharp.text.Phrase("", font6));
                    table.DefaultCell.Border =
                        iTextSharp.text.Rectangle.LEFT_BORDER + iTextSharp.text.Rectangle.TOP_BORDER + iTextSharp.text.Rectangle.RIGHT_BORDER + iTextSharp.text.Rectangle.BOTTOM_BORDER;
                    table.DefaultCell.GrayFill = .9f;
                    table.AddCell(new iTextSharp.text.Phrase("Other Factor " + i, font6));
                    table.DefaultCell.GrayFill = 1f;
                    i++;
                    iPhraseCount++;
                    //Write the table and save the y position
                    iAdjustTop = (int)iTop - (int)table.WriteSelectedRows(iPhraseCount - 1, -1, iLeft, ((iTop - iAdjustTop)), cbDetail);
                }
            }
            // Same 5-unit spacing after the block as the other list sections.
            iAdjustTop += 5;
        }

        /// <summary>
        /// Writes H1/H2 as paired lists in a three-column table: each body site sits beside the
        /// injury type at the same position, with gray captions "Body Site of Injury n" and "Injury
        /// Type n" beneath.
        /// </summary>
        private void WriteEMSH1H2(Document document, PdfContentByte cbDetail, DataRow myRow)
        {
            iTextSharp.text.pdf.PdfPTable table = null;

            // Three cells make a row here, so iPhraseCount still counts rows and iPhraseCount - 1
            // still indexes the row just completed.
            table = new iTextSharp.text.pdf.PdfPTable(3);
            table.TotalWidth = (iRight - iLeft);
            table.WidthPercentage = 100;
            table.DefaultCell.HorizontalAlignment = Element.ALIGN_LEFT;
            table.DefaultCell.VerticalAlignment = Element.ALIGN_TOP;
            table.DefaultCell.BorderWidth = .5f;
            table.DefaultCell.Border = iTextSharp.text.Rectangle.LEFT_BORDER + iTextSharp.text.Rectangle.TOP_BORDER + iTextSharp.text.Rectangle.RIGHT_BORDER + iTextSharp.text.Rectangle.BOTTOM_BORDER;
            // Label column 10 parts, and the site and type columns 45 each.
            float[] f = { 10, 45, 45 };
            table.SetWidths(f);

            // The site list drives the row count. Unlike the single-list sections, empty entries
            // are not skipped, so an empty field still produces one row built from "".
            string[] strInjuryBodySites = GetStringRowValue(myRow, "BodySitesOfInjury").TrimEnd(new char[] { ';' }).Split(new char[] { ';' });
            string[] strInjuryTypes = GetStringRowValue(myRow, "InjuryTypes").TrimEnd(new char[] { ';' }).Split(new char[] { ';' });

            bool bfirst = true;
            int i = 1;
            int iPhraseCount = 0;

            // The loop runs over the body sites and reads the injury type with the same index. A
            // site with no matching type entry is read as an empty type.
            for (int iCount = 0; iCount < strInjuryBodySites.GetLength(0); iCount++)
            {
                string strBodySite = NFIRSEnterFrm.GetItem("cbEMSBodySite1", "ComboBox", strInjuryBodySites[iCount]);
                // For example, sites "1;2" with types "5" give the pairs (1, 5) and (2, "").
                string strInjuryType = NFIRSEnterFrm.GetItem("cbEMSInjuryType1", "ComboBox", iCount < strInjuryTypes.Length ? strInjuryTypes[iCount] : "");
                if (bfirst)
                {
                    table.AddCell(new iTextSharp.text.Phrase("H1/H2", fontBold10));
                    bfirst = false;
                }
                else
                {
                    table.DefaultCell.Border =
                            iTextSharp.text.Rectangle.LEFT_BORDER + iTextSharp.text.Rectangle.RIGHT_BORDER;
                    table.AddCell(new iTextSharp.text.Phrase("", fontBold10));
                    table.DefaultCell.Border =
                        iTextSharp.text.Rectangle.LEFT_BORDER + iTextSharp.text.Rectangle.TOP_BORDER + iTextSharp.text.Rectangle.RIGHT_BORDER + iTextSharp.text.Rectangle.BOTTOM_BORDER;
                }
                // Both value cells complete the row together, so the row is drawn once per site.
                table.AddCell(new iTextSharp.text.Phrase(strBodySite, font8));
                table.AddCell(new iTextSharp.text.Phrase(strInjuryType, font8));
                iPhraseCount++;
                //Write the table and save the y position
                iAdjustTop = (int)iTop - (int)table.WriteSelectedRows(iPhraseCount - 1, -1, iLeft, ((iTop - iAdjustTop)), cbDetail);
                // i runs in step with iCount + 1, so the bottom border closes the label column on
                // the last site's caption row.
                if (i == strInjuryBodySites.GetLength(0))
                    table.DefaultCell.Border =
                        iTextSharp.text.Rectangle.LEFT_BORDER + iTextSharp.text.Rectangle.RIGHT_BORDER + iTextSharp.text.Rectangle.BOTTOM_BORDER;
                else
                    table.DefaultCell.Border =
                        iTextSharp.text.Rectangle.LEFT_BORDER + iTextSharp.text.Rectangle.RIGHT_BORDER;
                table.AddCell(new iTextSharp.text.Phrase("", font6));
                table.DefaultCell.Border =
                    iTextSharp.text.Rectangle.LEFT_BORDER + iTextSharp.text.Rectangle.TOP_BORDER + iTextSharp.text.Rectangle.RIGHT_BORDER + iTextSharp.text.Rectangle.BOTTOM_BORDER;
                // Both caption cells are shaded, then the fill is reset to white for the next
                // value row.
                table.DefaultCell.GrayFill = .9f;
                table.AddCell(new iTextSharp.text.Phrase("Body Site of Injury " + i, font6));
                table.AddCell(new iTextSharp.text.Phrase("Injury Type " + i, font6));
                table.DefaultCell.GrayFill = 1f;
                i++;
                iPhraseCount++;
                //Write the table and save the y position
                iAdjustTop = (int)iTop - (int)table.WriteSelectedRows(iPhraseCount - 1, -1, iLeft, ((iTop - iAdjustTop)), cbDetail);
            }
            // Adds the usual 5-unit gap after the H1/H2 block.
            iAdjustTop += 5;
        }
        /// <summary>
        /// Writes H3, cause of illness or injury, as a single looked-up value across the 90-wide
        /// column.
        /// </summary>
        private void WriteEMSH3(Document document, PdfContentByte cbDetail, DataRow myRow)
        {
            ClearTableArrays();

            listColumnWidths.Add(10);
            listColumnWidths.Add(90);

            listValues.Add("H3");
            listValues.Add(NFIRSEnterFrm.GetItem("cbEMSCauseOfInjury", "ComboBox", GetStringRowValue(myRow, "CauseOfIllness")));

            listTitles.Add("");
            listTitles.Add("Cause of Illness/Injury");

            WriteTable(document, cbDetail, 2, listColumnWidths, listValues, listTitles, true);
        }
        private void WriteEMSI(Document document, PdfContentByte cbDetail, DataRow myRow)
        {
            iTextSharp.text.pdf.PdfPTable table = null;

            table = new iTextSharp.text.pdf.PdfPTable(2);
            table.TotalWidth = (iRight - iLeft);
            table.WidthPercentage = 100;
            table.DefaultCell.HorizontalAlignment = Element.ALIGN_LEFT;
            table.DefaultCell.VerticalAlignment = Element.ALIGN_TOP;
            table.DefaultCell.BorderWidth = .5f;
            table.DefaultCell.Border = iTextSharp.text.Rectangle.LEFT_BORDER + iTextSharp.text.Rectangle.TOP_BORDER + iTextSharp.text.Rectangle.RIGHT_BORDER + iTextSharp.text.Rectangle.BOTTOM_BORDER;
            float[] f = { 10, 90 };
            table.SetWidths(f);

            // Trailing ';' is trimmed before splitting, so "2;7;" yields two procedures.
            string[] strSelectedBoxes = GetStringRowValue(myRow, "ProceduresUsed").TrimEnd(new char[] { ';' }).Split(new char[] { ';' });

            bool bfirst = true;
            int i = 1;
            int iPhraseCount = 0;

            foreach (string items in strSelectedBoxes)
            {
                if (items.Length > 0)
                {
                    // Codes are looked up through the checked list box, as in G1 and J.
                    string s = NFIRSEnterFrm.GetItem("clbEMSProceduresUsed", "CheckedListBox", items);
                    if (bfirst)
                    {
                        table.AddCell(new iTextSharp.text.Phrase("I", fontBold10));
                        bfirst = false;
                    }
                    else
                    {
                        table.DefaultCell.Border =
                            iTextSharp.text.Rectangle.LEFT_BORDER + iTextSharp.text.Rectangle.RIGHT_BORDER;
                        table.AddCell(new iTextSharp.text.Phrase("", fontBold10));
                        table.DefaultCell.Border =
                            iTextSharp.text.Rectangle.LEFT_BORDER + iTextSharp.text.Rectangle.TOP_BORDER + iTextSharp.text.Rectangle.RIGHT_BORDER + iTextSharp.text.Rectangle.BOTTOM_BORDER;
                    }
                    table.AddCell(new iTextSharp.text.Phrase(s, font8));
                    iPhraseCount++;
                    //Write the table and save the y position
                    iAdjustTop = (int)iTop - (int)table.WriteSelectedRows(iPhraseCount - 1, -1, iLeft, ((iTop - iAdjustTop)), cbDetail);
                    // Closes the label column under the caption row when i equals the split entry
                    // count.
                    if (i == strSelectedBoxes.GetLength(0))
                        table.DefaultCell.Border =
                            iTextSharp.text.Rectangle.LEFT_BORDER + iTextSharp.text.Rectangle.RIGHT_BORDER + iTextSharp.text.Rectangle.BOTTOM_BORDER;
                    else
                        table.DefaultCell.Border =
                            iTextSharp.text.Rectangle.LEFT_BORDER + iTextSharp.text.Rectangle.RIGHT_BORDER;
                    table.AddCell(new iTextSharp.text.Phrase("", font6));
                    table.DefaultCell.Border =
                        iTextSharp.text.Rectangle.LEFT_BORDER + iTextSharp.text.Rectangle.TOP_BORDER + iTextSharp.text.Rectangle.RIGHT_BORDER + iTextSharp.text.Rectangle.BOTTOM_BORDER;
                    table.DefaultCell.GrayFill = .9f;
                    table.AddCell(new iTextSharp.text.Phrase("Procedure Used " + i, font6));
                    table.DefaultCell.GrayFill = 1f;
                    i++;
                    iPhraseCount++;
                    //Write the table and save the y position
                    iAdjustTop = (int)iTop - (int)table.WriteSelectedRows(iPhraseCount - 1, -1, iLeft, ((iTop - iAdjustTop)), cbDetail);
                }
            }
            iAdjustTop += 5;
        }
        /// <summary>
        /// Writes the J safety-equipment list with the same layout as G1 and I, labelled "J" and
        /// captioned "Safety Equipment Used n".
        /// </summary>
        private void WriteEMSJ(Document document, PdfContentByte cbDetail, DataRow myRow)
        {
            iTextSharp.text.pdf.PdfPTable table = null;

            table = new iTextSharp.text.pdf.PdfPTable(2);
            table.TotalWidth = (iRight - iLeft);
            table.WidthPercentage = 100;
            table.DefaultCell.HorizontalAlignment = Element.ALIGN_LEFT;
            table.DefaultCell.VerticalAlignment = Element.ALIGN_TOP;
            table.DefaultCell.BorderWidth = .5f;
            table.DefaultCell.Border = iTextSharp.text.Rectangle.LEFT_BORDER + iTextSharp.text.Rectangle.TOP_BORDER + iTextSharp.text.Rectangle.RIGHT_BORDER + iTextSharp.text.Rectangle.BOTTOM_BORDER;
            float[] f = { 10, 90 };
            table.SetWidths(f);

            // Same split rule: an empty field yields one empty entry, which the length check below
            // skips.
            string[] strSelectedBoxes = GetStringRowValue(myRow, "SafetyEquipmentUsed").TrimEnd(new char[] { ';' }).Split(new char[] { ';' });

            bool bfirst = true;
            int i = 1;
            int iPhraseCount = 0;

            foreach (string items in strSelectedBoxes)
            {
                if (items.Length > 0)
                {
                    // Each non-empty code becomes one value row plus one caption row.
                    string s = NFIRSEnterFrm.GetItem("clbEMSSafetyEquip", "CheckedListBox", items);
                    if (bfirst)
                    {
                        table.AddCell(new iTextSharp.text.Phrase("J", fontBold10));
                        bfirst = false;
                    }
                    else
                    {
                        table.DefaultCell.Border =
                            iTextSharp.text.Rectangle.LEFT_BORDER + iTextSharp.text.Rectangle.RIGHT_BORDER;
                        table.AddCell(new iTextSharp.text.Phrase("", fontBold10));
                        table.DefaultCell.Border =
                            iTextSharp.text.Rectangle.LEFT_BORDER + iTextSharp.text.Rectangle.TOP_BORDER + iTextSharp.text.Rectangle.RIGHT_BORDER + iTextSharp.text.Rectangle.BOTTOM_BORDER;
                    }
                    table.AddCell(new iTextSharp.text.Phrase(s, font8));
                    iPhraseCount++;
                    //Write the table and save the y position
                    iAdjustTop = (int)iTop - (int)table.WriteSelectedRows(iPhraseCount - 1, -1, iLeft, ((iTop - iAdjustTop)), cbDetail);
                    if (i == strSelectedBoxes.GetLength(0))
                        table.DefaultCell.Border =
                            iTextSharp.text.Rectangle.LEFT_BORDER + iTextSharp.text.Rectangle.RIGHT_BORDER + iTextSharp.text.Rectangle.BOTTOM_BORDER;
                    else
                        table.DefaultCell.Border =
                            iTextSharp.text.Rectangle.LEFT_BORDER + iTextSharp.text.Rectangle.RIGHT_BORDER;
                    table.AddCell(new iTextSharp.text.Phrase("", font6));
                    table.DefaultCell.Border =
                        iTextSharp.text.Rectangle.LEFT_BORDER + iTextSharp.text.Rectangle.TOP_BORDER + iTextSharp.text.Rectangle.RIGHT_BORDER + iTextSharp.text.Rectangle.BOTTOM_BORDER;
                    table.DefaultCell.GrayFill = .9f;
                    table.AddCell(new iTextSharp.text.Phrase("Safety Equipment Used " + i, font6));
                    table.DefaultCell.GrayFill = 1f;
                    i++;
                    iPhraseCount++;
                    //Write the table and save the y position
                    iAdjustTop = (int)iTop - (int)table.WriteSelectedRows(iPhraseCount - 1, -1, iLeft, ((iTop - iAdjustTop)), cbDetail);
                }
            }
            // Adds the 5-unit gap after the J block.
            iAdjustTop += 5;
        }
        /// <summary>
        /// Writes the K cardiac-arrest block: whether the arrest was before arrival, the
        /// pre-arrival descriptor and the initial rhythm.
        /// </summary>
        private void WriteEMSK(Document document, PdfContentByte cbDetail, DataRow myRow)
        {
            ClearTableArrays();

            listColumnWidths.Add(10);
            listColumnWidths.Add(30);
            listColumnWidths.Add(30);
            listColumnWidths.Add(30);

            listValues.Add("K");
            string strPreOrPostArrivalArrest = GetStringRowValue(myRow, "PreOrPostArrivalArrest");
            // The control kind string is passed exactly as written here; GetItem receives it
            // unchanged.
            listValues.Add(NFIRSEnterFrm.GetItem("clbCardiacArrest", "CheckedListbox", strPreOrPostArrivalArrest));
            string strPreArrivalArrestDescriptors = GetStringRowValue(myRow, "PreArrivalArrestDescriptors");
            // Only "1" and "2" map to text ("1 Witnessed", "2 Bystander CPR"); any other value,
            // including empty, prints an empty cell.
            listValues.Add(strPreArrivalArrestDescriptors == "1" ? "1 Witnessed" : strPreArrivalArrestDescriptors == "2" ? "2 Bystander CPR" : "");
            // The initial rhythm is printed as stored, with no lookup.
            listValues.Add(GetStringRowValue(myRow, "InitialArrestRhythm"));

            listTitles.Add("");
            listTitles.Add("Pre-arrival arrest?");
            listTitles.Add("If pre-arrival arrest was it:");
            listTitles.Add("Initial Arrest Rhythm");

            WriteTable(document, cbDetail, 4, listColumnWidths, listValues, listTitles, true);
        }
        /// <summary>
        /// Writes the L/M/N block in six columns: initial and highest levels of care, patient
        /// status, pulse on transfer and disposition, each looked up through its own combo box.
        /// </summary>
        private void WriteEMSL1L2MN(Document document, PdfContentByte cbDetail, DataRow myRow)
        {
            ClearTableArrays();

            listColumnWidths.Add(10);
            listColumnWidths.Add(18);
            listColumnWidths.Add(18);
            listColumnWidths.Add(18);
            listColumnWidths.Add(18);
            listColumnWidths.Add(18);

            listValues.Add("L/M/N");
            listValues.Add(NFIRSEnterFrm.GetItem("cbEMSInitialLevel", "ComboBox", GetStringRowValue(myRow, "InitialLevelOfCare")));
            listValues.Add(NFIRSEnterFrm.GetItem("cbEMSHighestLevel", "ComboBox", GetStringRowValue(myRow, "HighestLevelOfCare")));
            listValues.Add(NFIRSEnterFrm.GetItem("cbEMSPatientStatus", "ComboBox", GetStringRowValue(myRow, "PatientStatus")));
            listValues.Add(NFIRSEnterFrm.GetItem("cbEMSPulseOnTransfer", "ComboBox", GetStringRowValue(myRow, "PulseOnTransfer")));
            listValues.Add(NFIRSEnterFrm.GetItem("cbEMSDisposition", "ComboBox", GetStringRowValue(myRow, "Disposition")));

            listTitles.Add("");
            listTitles.Add("Initial Level of Provider");
            listTitles.Add("Highest Level of Care Provided");
            listTitles.Add("Patient Status");
            listTitles.Add("Pulse on Transfer");
            listTitles.Add("Disposition");

            WriteTable(document, cbDetail, 6, listColumnWidths, listValues, listTitles, true);
        }
 
        /// <summary>
        /// Writes one chemical's hazardous-materials blocks in the order B, then C/D, then E, all
        /// from the same row.
        /// </summary>
        private void WriteHazMatChemical(Document document, PdfContentByte cbDetail, DataRow myRow)
        {
            WriteHazMatB(document, cbDetail, myRow);
            WriteHazMatCD(document, cbDetail, myRow);
            WriteHazMatE(document, cbDetail, myRow);
        }
        /// <summary>
        /// Writes the HazMat B block in six columns: sequence number, UN number, DOT hazard class
        /// (looked up), CAS number and chemical name.
        /// </summary>
        private void WriteHazMatB(Document document, PdfContentByte cbDetail, DataRow myRow)
        {
            ClearTableArrays();

            listColumnWidths.Add(10);
            listColumnWidths.Add(18);
            listColumnWidths.Add(18);
            listColumnWidths.Add(18);
            listColumnWidths.Add(18);
            listColumnWidths.Add(18);

            listValues.Add("B");
            listValues.Add(GetStringRowValue(myRow, "SequenceNumber"));
            listValues.Add(GetStringRowValue(myRow, "UNNumber"));
            listValues.Add(NFIRSEnterFrm.GetItem("cbHazMatDOTHazClass", "ComboBox", GetStringRowValue(myRow, "DOTHazardClassification")));
            listValues.Add(GetStringRowValue(myRow, "CASRegistration"));
            listValues.Add(GetStringRowValue(myRow, "ChemicalName"));

            listTitles.Add("");
            listTitles.Add("Sequence Numer");
            listTitles.Add("UN Number");
            listTitles.Add("DOT Hazard Classification");
            listTitles.Add("CAS Registration Number");
            listTitles.Add("Chemical Name");


            // This block passes false as the last WriteTable argument, where every other
            // list-based block here passes true.
            WriteTable(document, cbDetail, 6, listColumnWidths, listValues, listTitles, false);


        }
 

    }

}
