/*
 * Draws the wildland-fire blocks and the apparatus block of an incident report into an iTextSharp
 * PDF, each method reading one DataRow and emitting one lettered section. Most methods call
 * ClearTableArrays, fill the shared listColumnWidths, listValues and listTitles lists in step, and
 * pass them with a column count to WriteTable. WriteWildlandJ and WriteApparatus build a PdfPTable
 * themselves and place it at an absolute position on cbDetail. They track the running offset below
 * iTop in the shared iAdjustTop field. Because the lists and the offset are shared, sections must
 * be written one after another, and each call starts where the previous one ended. Stored codes
 * are turned into printable text through NFIRSEnterFrm.GetItem, keyed by the name of the matching
 * combo box.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.Linq;
using System.Windows;
using FentaRen;
using FentaRen.AppSettings;
using NetSpell;
using MaskedTextBox;
using FentaRen.Emailsender;
using FentaRen.Logging;
using iTextSharp.text;
using iTextSharp.text.pdf;
using iTextSharp.text.xml;
using iTextSharp.text.html;
using iTextSharp.text.html.simpleparser;
using Microsoft.WindowsAzure.Storage;
using Microsoft.WindowsAzure.Storage.Auth;
using Microsoft.WindowsAzure.Storage.Blob;
using mySQL = MySql.Data.MySqlClient;


namespace FentaRen.PlugIns.Incentives
{
    public partial class EditNFIRSCallControl : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Writes the location row (section B): latitude and longitude with two decimals, township
        /// with one decimal plus its north/south suffix, range with its east/west suffix, then
        /// section, subsection and meridian.
        /// </summary>
        private void WriteWildlandB(iTextSharp.text.Document document, PdfContentByte cbDetail, DataRow myRow)
        {
            // The three lists are shared with every other section writer, so they must be emptied
            // before filling; otherwise values from the previous section would shift every cell.
            ClearTableArrays();
            // Relative column weights; the first narrow column holds the section letter, and the
            // eight weights add up to 100 (10 + 12 + 13 × 6), as every table in this file does.
            listColumnWidths.Add(10);
            listColumnWidths.Add(12);
            listColumnWidths.Add(13);
            listColumnWidths.Add(13);
            listColumnWidths.Add(13);
            listColumnWidths.Add(13);
            listColumnWidths.Add(13);
            listColumnWidths.Add(13);

            // listValues and listTitles are filled in the same column order, so index i of each
            // describes the same cell; the letter column gets an empty title.
            listValues.Add("B");
            double dLat = GetDoubleRowValue(myRow, "Latitude");
            // A result of -1 is treated as "no value" and printed as an empty cell rather than as
            // a number.
            if (dLat == -1)
            {
                listValues.Add("");
            }
            else
            {
                // Two decimals, so a stored 34.0567 prints as "34.06".
                listValues.Add(GetDoubleRowValue(myRow, "Latitude").ToString("F2"));
            }
            double dLong = GetDoubleRowValue(myRow, "Longitude");
            if (dLong == -1)
            {
                listValues.Add("");
            }
            else
            {
                listValues.Add(GetDoubleRowValue(myRow, "Longitude").ToString("F2"));
            }
            // Township uses the same -1 rule as latitude and longitude, but its suffix is added
            // only when a number is printed.
            double dTownship = GetDoubleRowValue(myRow, "Township");
            if (dTownship == -1)
            {
                listValues.Add("");
            }
            else
            {
                // One decimal plus the suffix, so 12 with a suffix of "N" prints as "12.0 N".
                listValues.Add(GetDoubleRowValue(myRow, "Township").ToString("F1") + " " + GetStringRowValue(myRow, "NorthSouth"));
            }
            // Range is always concatenated with no blank check, so when both parts are empty the
            // cell holds a single space.
            listValues.Add(GetStringRowValue(myRow, "WildlandRange") + " " + GetStringRowValue(myRow, "EastWest"));
            listValues.Add(GetStringRowValue(myRow, "WildlandSection"));
            // The stored code is passed with the combo box name to GetItem, and its result, not
            // the raw code, is what appears in the cell.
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
            // The column count of 8 must match the number of entries added to each list above.
            WriteTable(document, cbDetail, 8, listColumnWidths, listValues, listTitles, true);
        }

        /// <summary>
        /// Writes section C/D1 as a three-column row: the letter, then the area type and the fire
        /// cause, both resolved through their combo boxes.
        /// </summary>
        private void WriteWildlandCD1(iTextSharp.text.Document document, PdfContentByte cbDetail, DataRow myRow)
        {
            ClearTableArrays();
            // Weights 10, 45 and 45 split the space after the letter column evenly between the two
            // fields.
            listColumnWidths.Add(10);
            listColumnWidths.Add(45);
            listColumnWidths.Add(45);
            listValues.Add("C/D1");
            listValues.Add(NFIRSEnterFrm.GetItem("cbWildlandAreaType", "ComboBox", GetStringRowValue(myRow, "AreaType")));
            listValues.Add(NFIRSEnterFrm.GetItem("cbWildlandFireCause", "ComboBox", GetStringRowValue(myRow, "WildlandFireCause")));
            listTitles.Add("");
            listTitles.Add("Area Type");
            listTitles.Add("Wildland Fire Cause");
            WriteTable(document, cbDetail, 3, listColumnWidths, listValues, listTitles, true);
        }

        /// <summary>
        /// Writes section E/F/G: heat source, mobile property type and equipment involved, each
        /// resolved through its combo box into three equal columns.
        /// </summary>
        private void WriteWildlandEFG(iTextSharp.text.Document document, PdfContentByte cbDetail, DataRow myRow)
        {
            ClearTableArrays();
            listColumnWidths.Add(10);
            listColumnWidths.Add(30);
            listColumnWidths.Add(30);
            listColumnWidths.Add(30);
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

        /// <summary>
        /// Writes section H, the weather row, mixing raw text fields (station ID, wind speed, air
        /// temperature) with combo-resolved ones (weather type, wind direction, danger rating).
        /// </summary>
        private void WriteWildlandH(iTextSharp.text.Document document, PdfContentByte cbDetail, DataRow myRow)
        {
            ClearTableArrays();
            // Nine weights totalling 100: 10 for the letter and 11 or 12 for each weather field.
            listColumnWidths.Add(10);
            listColumnWidths.Add(11);
            listColumnWidths.Add(11);
            listColumnWidths.Add(12);
            listColumnWidths.Add(11);
            listColumnWidths.Add(11);
            listColumnWidths.Add(11);
            listColumnWidths.Add(12);
            listColumnWidths.Add(11);
            listValues.Add("H");
            listValues.Add(GetStringRowValue(myRow, "NFDRSWeatherStationID"));
            listValues.Add(NFIRSEnterFrm.GetItem("cbWildlandWeatherType", "ComboBox", GetStringRowValue(myRow, "WeatherType")));
            listValues.Add(NFIRSEnterFrm.GetItem("cbWildlandWindDirection", "ComboBox", GetStringRowValue(myRow, "WindDirection")));
            listValues.Add(GetStringRowValue(myRow, "WindSpeed"));
            listValues.Add(GetStringRowValue(myRow, "AirTemp"));
            // The percent sign is added unconditionally, so an empty humidity or fuel moisture
            // value prints as "%" alone.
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
            // Nine columns, matching the nine entries in each list.
            WriteTable(document, cbDetail, 9, listColumnWidths, listValues, listTitles, true);
        }

        /// <summary>
        /// Writes the I1/I2/I3 row: buildings ignited, buildings threatened and total acres burned.
        /// </summary>
        private void WriteWildlandI(iTextSharp.text.Document document, PdfContentByte cbDetail, DataRow myRow)
        {
            ClearTableArrays();
            listColumnWidths.Add(10);
            listColumnWidths.Add(30);
            listColumnWidths.Add(30);
            listColumnWidths.Add(30);
            listValues.Add("I1/I2/I3");
            listValues.Add(GetStringRowValue(myRow, "NumBuildingsInvolved"));
            listValues.Add(GetStringRowValue(myRow, "NumBuildingsThreatened"));
            // Unlike the location fields, the acreage is always formatted with one decimal and has
            // no blank substitution; 3.14 prints as "3.1".
            listValues.Add(GetDoubleRowValue(myRow, "TotalAcresBurned").ToString("F1"));
            listTitles.Add("");
            listTitles.Add("Number of Buildings Ignited");
            listTitles.Add("Number of Buildings Threatened");
            listTitles.Add("Total Acres Burned");
            WriteTable(document, cbDetail, 4, listColumnWidths, listValues, listTitles, true);
        }

        /// <summary>
        /// Writes I4 only when at least one of the three crop fields has text; otherwise nothing is
        /// drawn and iAdjustTop is left unchanged.
        /// </summary>
        private void WriteWildlandI4(iTextSharp.text.Document document, PdfContentByte cbDetail, DataRow myRow)
        {
            // Non-empty crop values are collected in field order and gaps are skipped, so if only
            // fields 1 and 3 are set, the list holds two entries.
            List<string> listI4 = new List<string>();
            if (GetStringRowValue(myRow, "PrimaryCropBurned1").Length > 0)
            {
                listI4.Add(GetStringRowValue(myRow, "PrimaryCropBurned1"));
            }
            if (GetStringRowValue(myRow, "PrimaryCropBurned2").Length > 0)
            {
                listI4.Add(GetStringRowValue(myRow, "PrimaryCropBurned2"));
            }
            if (GetStringRowValue(myRow, "PrimaryCropBurned3").Length > 0)
            {
                listI4.Add(GetStringRowValue(myRow, "PrimaryCropBurned3"));
            }
            if (listI4.Count > 0)
            {
                // The list, the section letter and the label prefix are handed to
                // WriteMultipleOptionTable, which draws the collected entries.
                WriteMultipleOptionTable(document, cbDetail, listI4, "I4", "Primary Crop Burned ");
            }
        }

        /// <summary>
        /// Draws section J, the property-management percentages, as a hand-built three-column table
        /// written in one pass. A header row is followed by alternating value rows and grey label
        /// rows, two ownership categories per row.
        /// </summary>
        private void WriteWildlandJ(iTextSharp.text.Document document, PdfContentByte cbDetail, DataRow myRow)
        {
            PdfPTable table = null;
            table = new PdfPTable(3);
            // An absolute TotalWidth is needed because WriteSelectedRows places the table by
            // coordinates, and it spans the margins from iLeft to iRight.
            table.TotalWidth = iRight - iLeft;
            table.WidthPercentage = 100;     //100% width within cell
            table.DefaultCell.HorizontalAlignment = Element.ALIGN_LEFT;
            table.DefaultCell.VerticalAlignment = Element.ALIGN_TOP;
            table.DefaultCell.BorderWidth = 0.5f;
            table.DefaultCell.Border = Rectangle.BOX;
            // Relative widths 10/45/45 give the letter column plus two equal value columns.
            float[] widths = new float[] { 10f, 45f, 45f };
            table.SetWidths(widths);
            table.AddCell(new Phrase("J", fontBold10));
            // The title cell spans both value columns so the header row has three column slots,
            // like every row below it.
            PdfPCell cell = new PdfPCell(new Phrase("Property Management (% Total Acres Burned)", font8));
            cell.Colspan = 2;
            table.AddCell(cell);

            // Blank letter-column cells keep only their side borders, so the column reads as one
            // tall box under the "J" cell; the default is reset to BOX before the value cells.
            table.DefaultCell.Border = Rectangle.LEFT_BORDER | Rectangle.RIGHT_BORDER;
            table.AddCell(new Phrase("", font8));
            table.DefaultCell.Border = Rectangle.BOX;
            // Percent values are printed as stored text with "%" appended and are not summed or
            // checked against 100.
            table.AddCell(new Phrase(GetStringRowValue(myRow, "UndeterminedAcresBurnedPerCent") + "%", font8));
            table.AddCell(new Phrase(GetStringRowValue(myRow, "TaxPayingAcresBurnedPerCent") + "%", font8));

            table.DefaultCell.Border = Rectangle.LEFT_BORDER | Rectangle.RIGHT_BORDER;
            table.AddCell(new Phrase("", font6));
            table.DefaultCell.Border = Rectangle.BOX;
            // GrayFill 0.9 shades the label row and 1.0 restores white; the reset is needed
            // because DefaultCell settings carry over to every later AddCell.
            table.DefaultCell.GrayFill = 0.9f;
            table.AddCell(new Phrase("U Undetermined", font6));
            table.AddCell(new Phrase("1 Tax paying", font6));
            table.DefaultCell.GrayFill = 1.0f;

            table.DefaultCell.Border = Rectangle.LEFT_BORDER | Rectangle.RIGHT_BORDER;
            table.AddCell(new Phrase("", font8));
            table.DefaultCell.Border = Rectangle.BOX;
            table.AddCell(new Phrase(GetStringRowValue(myRow, "NonTaxPayingAcresBurnedPerCent") + "%", font8));
            table.AddCell(new Phrase(GetStringRowValue(myRow, "CityTownVillageLocalAcresBurnedPerCent") + "%", font8));

            table.DefaultCell.Border = Rectangle.LEFT_BORDER | Rectangle.RIGHT_BORDER;
            table.AddCell(new Phrase("", font6));
            table.DefaultCell.Border = Rectangle.BOX;
            table.DefaultCell.GrayFill = 0.9f;
            table.AddCell(new Phrase("2 Non-tax paying", font6));
            table.AddCell(new Phrase("3 City, town, village, local", font6));
            table.DefaultCell.GrayFill = 1.0f;

            table.DefaultCell.Border = Rectangle.LEFT_BORDER | Rectangle.RIGHT_BORDER;
            table.AddCell(new Phrase("", font8));
            table.DefaultCell.Border = Rectangle.BOX;
            table.AddCell(new Phrase(GetStringRowValue(myRow, "CountyParishAcresBurnedPerCent") + "%", font8));
            table.AddCell(new Phrase(GetStringRowValue(myRow, "StateProvinceAcresBurnedPerCent") + "%", font8));

            table.DefaultCell.Border = Rectangle.LEFT_BORDER | Rectangle.RIGHT_BORDER;
            table.AddCell(new Phrase("", font6));
            table.DefaultCell.Border = Rectangle.BOX;
            table.DefaultCell.GrayFill = 0.9f;
            table.AddCell(new Phrase("4 County or parish", font6));
            table.AddCell(new Phrase("5 State or province", font6));
            table.DefaultCell.GrayFill = 1.0f;

            table.DefaultCell.Border = Rectangle.LEFT_BORDER | Rectangle.RIGHT_BORDER;
            table.AddCell(new Phrase("", font8));
            table.DefaultCell.Border = Rectangle.BOX;
            // Federal shares its cell with the agency code, so both appear in the left column of
            // this row.
            table.AddCell(new Phrase(GetStringRowValue(myRow, "FederalAcresBurnedPerCent") + "%    Federal Agency Code: " + GetStringRowValue(myRow, "FederalAgencyCode"), font8));
            table.AddCell(new Phrase(GetStringRowValue(myRow, "ForeignAcresBurnedPerCent") + "%", font8));

            table.DefaultCell.Border = Rectangle.LEFT_BORDER | Rectangle.RIGHT_BORDER;
            table.AddCell(new Phrase("", font6));
            table.DefaultCell.Border = Rectangle.BOX;
            table.DefaultCell.GrayFill = 0.9f;
            table.AddCell(new Phrase("6 Federal", font6));
            table.AddCell(new Phrase("7 Foreign", font6));
            table.DefaultCell.GrayFill = 1.0f;

            table.DefaultCell.Border = Rectangle.LEFT_BORDER | Rectangle.RIGHT_BORDER;
            table.AddCell(new Phrase("", font8));
            table.DefaultCell.Border = Rectangle.BOX;
            table.AddCell(new Phrase(GetStringRowValue(myRow, "MilitaryAcresBurnedPerCent") + "%", font8));
            table.AddCell(new Phrase(GetStringRowValue(myRow, "OtherAcresBurnedPerCent") + "%", font8));

            // The last blank letter cell adds a bottom border to close the tall letter-column box.
            table.DefaultCell.Border = Rectangle.LEFT_BORDER | Rectangle.RIGHT_BORDER | Rectangle.BOTTOM_BORDER;
            table.AddCell(new Phrase("", font6));
            table.DefaultCell.Border = Rectangle.BOX;
            table.DefaultCell.GrayFill = 0.9f;
            table.AddCell(new Phrase("8 Military", font6));
            table.AddCell(new Phrase("0 Other", font6));
            table.DefaultCell.GrayFill = 1.0f;
            // WriteSelectedRows(0, -1, ...) writes every row, with its top at iTop - iAdjustTop,
            // and returns the Y just below the table. Subtracting that from iTop turns it back
            // into an offset from the top. For example, iTop 700 and a returned Y of 520 give
            // iAdjustTop 180.
            iAdjustTop = (int)iTop - (int)table.WriteSelectedRows(0, -1, iLeft, iTop - iAdjustTop, cbDetail);
            // Five points of gap before the next section.
            iAdjustTop = iAdjustTop + 5;
        }

        /// <summary>
        /// Writes section K: the fuel model at the point of origin in one wide column next to the
        /// letter.
        /// </summary>
        private void WriteWildlandK(iTextSharp.text.Document document, PdfContentByte cbDetail, DataRow myRow)
        {
            ClearTableArrays();
            listColumnWidths.Add(10);
            listColumnWidths.Add(90);
            listValues.Add("K");
            listValues.Add(NFIRSEnterFrm.GetItem("cbWildlandNFDRSFuelModel", "ComboBox", GetStringRowValue(myRow, "NFDRSFuelModelAtOrigin")));
            listTitles.Add("");
            listTitles.Add("NFDRS Fuel Model at Origin");
            WriteTable(document, cbDetail, 2, listColumnWidths, listValues, listTitles, true);
        }

        /// <summary>
        /// Writes section L: the person responsible, gender, age and activity, with age printed raw
        /// and the other three resolved through combo boxes.
        /// </summary>
        private void WriteWildlandL(iTextSharp.text.Document document, PdfContentByte cbDetail, DataRow myRow)
        {
            ClearTableArrays();
            listColumnWidths.Add(10);
            listColumnWidths.Add(22);
            listColumnWidths.Add(23);
            listColumnWidths.Add(22);
            listColumnWidths.Add(23);
            listValues.Add("L");
            listValues.Add(NFIRSEnterFrm.GetItem("cbWildlandPersonResponsible", "ComboBox", GetStringRowValue(myRow, "PersonResponsible")));
            listValues.Add(NFIRSEnterFrm.GetItem("cbWildlandGender", "ComboBox", GetStringRowValue(myRow, "Gender")));
            listValues.Add(GetStringRowValue(myRow, "Age"));
            listValues.Add(NFIRSEnterFrm.GetItem("cbWildlandActivity", "ComboBox", GetStringRowValue(myRow, "Activity")));
            listTitles.Add("");
            listTitles.Add("Person Responsible for Fire");
            listTitles.Add("Gender");
            listTitles.Add("Age");
            listTitles.Add("Activity of Person Involved");
            WriteTable(document, cbDetail, 5, listColumnWidths, listValues, listTitles, true);
        }

        /// <summary>
        /// Writes section M/N: right-of-way distance and type, elevation, slope position, aspect,
        /// flame length and rate of spread, using the same column weights as section B.
        /// </summary>
        private void WriteWildlandMN(iTextSharp.text.Document document, PdfContentByte cbDetail, DataRow myRow)
        {
            ClearTableArrays();
            listColumnWidths.Add(10);
            listColumnWidths.Add(12);
            listColumnWidths.Add(13);
            listColumnWidths.Add(13);
            listColumnWidths.Add(13);
            listColumnWidths.Add(13);
            listColumnWidths.Add(13);
            listColumnWidths.Add(13);
            listValues.Add("M/N");
            listValues.Add(GetStringRowValue(myRow, "HorizontalDistanceFromROW"));
            listValues.Add(NFIRSEnterFrm.GetItem("cbWildlandTypeOfRightOfWay", "ComboBox", GetStringRowValue(myRow, "TypeOfROW")));
            // " Feet" is appended unconditionally, so an empty elevation or flame length prints as
            // " Feet".
            listValues.Add(GetStringRowValue(myRow, "Elevation") + " Feet");
            listValues.Add(NFIRSEnterFrm.GetItem("cbWildlandRelativePosition", "ComboBox", GetStringRowValue(myRow, "RelativePositionOnSlope")));
            listValues.Add(NFIRSEnterFrm.GetItem("cbWildlandAspect", "ComboBox", GetStringRowValue(myRow, "Aspect")));
            listValues.Add(GetStringRowValue(myRow, "FlameLength") + " Feet");
            listValues.Add(GetStringRowValue(myRow, "RateOfSpread"));
            listTitles.Add("");
            listTitles.Add("Horizontal distance from right-of-way");
            listTitles.Add("Type of right-of-way");
            listTitles.Add("Elevation");
            listTitles.Add("Relative position on slope");
            listTitles.Add("Aspect");
            listTitles.Add("Flame length");
            listTitles.Add("Rate of spread");
            WriteTable(document, cbDetail, 8, listColumnWidths, listValues, listTitles, true);
        }

        /// <summary>
        /// Draws one apparatus block as a four-column table written one row at a time, so a
        /// page-break check can run after each value/label pair. sTitle is used for the "Continued"
        /// header on a new page. bSpace controls the trailing gap. The date, incident-number and
        /// assignment parameters are not read here.
        /// </summary>
        private void WriteApparatus(iTextSharp.text.Document document, PdfContentByte cbDetail, DataRow myRow, bool bSpace,
          DateTime dtDate, int iIncidentNumber, int iStationAssignmentID, string sTitle)
        {
            // ActionsTaken is a semicolon-separated list of numeric action IDs. The trailing
            // separator is trimmed and empty entries are dropped, so "12;30;" yields two IDs, and
            // an empty field yields none, leaving every action cell blank.
            string[] sActionsTakenIDs = GetStringRowValue(myRow, "ActionsTaken").TrimEnd(';').Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries);
            string sActionTaken0 = string.Empty;
            string sActionTaken1 = string.Empty;
            string sActionTaken2 = string.Empty;
            string sActionTaken3 = string.Empty;

            // Only arrays of one to four IDs fill the slots, in order; slot 0 prints as the
            // primary action and slot 1 as the secondary action. Each ID goes through
            // Convert.ToInt32, which throws FormatException on a non-numeric entry.
            if (sActionsTakenIDs.GetLength(0) == 4)
            {
                sActionTaken0 = GetNFIRSActionString(Convert.ToInt32(sActionsTakenIDs[0]));
                sActionTaken1 = GetNFIRSActionString(Convert.ToInt32(sActionsTakenIDs[1]));
                sActionTaken2 = GetNFIRSActionString(Convert.ToInt32(sActionsTakenIDs[2]));
                sActionTaken3 = GetNFIRSActionString(Convert.ToInt32(sActionsTakenIDs[3]));
            }
            else if (sActionsTakenIDs.GetLength(0) == 3)
            {
                sActionTaken0 = GetNFIRSActionString(Convert.ToInt32(sActionsTakenIDs[0]));
                sActionTaken1 = GetNFIRSActionString(Convert.ToInt32(sActionsTakenIDs[1]));
                sActionTaken2 = GetNFIRSActionString(Convert.ToInt32(sActionsTakenIDs[2]));
            }
            else if (sActionsTakenIDs.GetLength(0) == 2)
            {
                sActionTaken0 = GetNFIRSActionString(Convert.ToInt32(sActionsTakenIDs[0]));
                sActionTaken1 = GetNFIRSActionString(Convert.ToInt32(sActionsTakenIDs[1]));
            }
            else if (sActionsTakenIDs.GetLength(0) == 1)
            {
                sActionTaken0 = GetNFIRSActionString(Convert.ToInt32(sActionsTakenIDs[0]));
            }
            // Widths 10/30/20/40 are set as in section J; TotalWidth is again required for
            // absolute placement.
            PdfPTable table = null;
            table = new PdfPTable(4);
            table.TotalWidth = iRight - iLeft;
            table.WidthPercentage = 100;     //100% width within cell
            table.DefaultCell.HorizontalAlignment = Element.ALIGN_LEFT;
            table.DefaultCell.VerticalAlignment = Element.ALIGN_TOP;
            table.DefaultCell.BorderWidth = 0.5f;
            table.DefaultCell.Border = Rectangle.BOX;
            float[] widths = new float[] { 10f, 30f, 20f, 40f };
            table.SetWidths(widths);

            // iNumRows counts the rows added so far, so WriteSelectedRows(iNumRows - 1, -1, ...)
            // writes just the newest row below the previous one instead of redrawing the whole
            // table.
            int iNumRows = 0;
            table.AddCell(new Phrase("B", fontBold10));
            table.AddCell(new Phrase("Apparatus or Resources", fontBold10));
            table.AddCell(new Phrase("Dates and Times", fontBold10));
            table.AddCell(new Phrase("Actions Taken", fontBold10));
            iNumRows++;
            // Each write turns the returned Y into an offset from iTop, so the next row starts
            // directly beneath this one.
            iAdjustTop = (int)iTop - (int)table.WriteSelectedRows(iNumRows - 1, -1, iLeft, iTop - iAdjustTop, cbDetail);

            table.DefaultCell.Border = Rectangle.LEFT_BORDER | Rectangle.RIGHT_BORDER;
            table.AddCell(new Phrase("", font8));
            table.DefaultCell.Border = Rectangle.BOX;
            table.AddCell(new Phrase(GetStringRowValue(myRow, "ApparatusID"), font8));
            // Dates are formatted with a 24-hour clock, for example "03/07/2021 14:05:09".
            table.AddCell(new Phrase(GetDateRowValue(myRow, "DispatchDateTime", "MM/dd/yyyy HH:mm:ss"), font8));
            table.AddCell(new Phrase(sActionTaken0, font8));
            iNumRows++;
            iAdjustTop = (int)iTop - (int)table.WriteSelectedRows(iNumRows - 1, -1, iLeft, iTop - iAdjustTop, cbDetail);

            table.DefaultCell.Border = Rectangle.LEFT_BORDER | Rectangle.RIGHT_BORDER;
            table.AddCell(new Phrase("", font6));
            table.DefaultCell.Border = Rectangle.BOX;
            table.DefaultCell.GrayFill = 0.9f;
            table.AddCell(new Phrase("ID", font6));
            table.AddCell(new Phrase("Dispatch", font6));
            table.AddCell(new Phrase("Primary Action", font6));
            table.DefaultCell.GrayFill = 1.0f;
            iNumRows++;
            iAdjustTop = (int)iTop - (int)table.WriteSelectedRows(iNumRows - 1, -1, iLeft, iTop - iAdjustTop, cbDetail);
            // Checked after each value/label pair so a pair stays together; when a break is
            // reported, a "Continued" header is drawn before the next row.
            if (CheckForPageBreak(document, cbDetail, myCall))
            {
                WriteRoundRectangle(document, cbDetail, sTitle + " - Continued");
            }

            table.DefaultCell.Border = Rectangle.LEFT_BORDER | Rectangle.RIGHT_BORDER;
            table.AddCell(new Phrase("", font8));
            table.DefaultCell.Border = Rectangle.BOX;
            // The apparatus type is read from the "AppartusType" column, spelled as shown, and
            // resolved through its combo box.
            table.AddCell(new Phrase(NFIRSEnterFrm.GetItem("cbApparatusApparatusType", "ComboBox", GetStringRowValue(myRow, "AppartusType")), font8));
            table.AddCell(new Phrase(GetDateRowValue(myRow, "ArrivalDateTime", "MM/dd/yyyy HH:mm:ss"), font8));
            table.AddCell(new Phrase(sActionTaken1, font8));
            iNumRows++;
            iAdjustTop = (int)iTop - (int)table.WriteSelectedRows(iNumRows - 1, -1, iLeft, iTop - iAdjustTop, cbDetail);

            table.DefaultCell.Border = Rectangle.LEFT_BORDER | Rectangle.RIGHT_BORDER;
            table.AddCell(new Phrase("", font6));
            table.DefaultCell.Border = Rectangle.BOX;
            table.DefaultCell.GrayFill = 0.9f;
            table.AddCell(new Phrase("Type", font6));
            table.AddCell(new Phrase("Arrival", font6));
            table.AddCell(new Phrase("Secondary Action", font6));
            table.DefaultCell.GrayFill = 1.0f;
            iNumRows++;
            iAdjustTop = (int)iTop - (int)table.WriteSelectedRows(iNumRows - 1, -1, iLeft, iTop - iAdjustTop, cbDetail);
            if (CheckForPageBreak(document, cbDetail, myCall))
            {
                WriteRoundRectangle(document, cbDetail, sTitle + " - Continued");
            }

            table.DefaultCell.Border = Rectangle.LEFT_BORDER | Rectangle.RIGHT_BORDER;
            table.AddCell(new Phrase("", font8));
            table.DefaultCell.Border = Rectangle.BOX;
            table.AddCell(new Phrase(GetStringRowValue(myRow, "NumberOfPeople"), font8));
            table.AddCell(new Phrase(GetDateRowValue(myRow, "ClearDateTime", "MM/dd/yyyy HH:mm:ss"), font8));
            table.AddCell(new Phrase(sActionTaken2, font8));
            iNumRows++;
            iAdjustTop = (int)iTop - (int)table.WriteSelectedRows(iNumRows - 1, -1, iLeft, iTop - iAdjustTop, cbDetail);

            table.DefaultCell.Border = Rectangle.LEFT_BORDER | Rectangle.RIGHT_BORDER;
            table.AddCell(new Phrase("", font6));
            table.DefaultCell.Border = Rectangle.BOX;
            table.DefaultCell.GrayFill = 0.9f;
            table.AddCell(new Phrase("Number of People", font6));
            table.AddCell(new Phrase("Clear", font6));
            table.AddCell(new Phrase("Other Action 1", font6));
            table.DefaultCell.GrayFill = 1.0f;
            iNumRows++;
            iAdjustTop = (int)iTop - (int)table.WriteSelectedRows(iNumRows - 1, -1, iLeft, iTop - iAdjustTop, cbDetail);
            if (CheckForPageBreak(document, cbDetail, myCall))
            {
                WriteRoundRectangle(document, cbDetail, sTitle + " - Continued");
            }

            table.DefaultCell.Border = Rectangle.LEFT_BORDER | Rectangle.RIGHT_BORDER;
            table.AddCell(new Phrase("", font8));
            table.DefaultCell.Border = Rectangle.BOX;
            table.AddCell(new Phrase(NFIRSEnterFrm.GetItem("cbApparatusApparatusUse", "ComboBox", GetStringRowValue(myRow, "ApparatusUse")), font8));
            // The Dates column has no value in this last pair; the blank cell keeps top and side
            // borders and the blank below adds a bottom border, so the pair draws as one empty
            // box.
            table.DefaultCell.Border = Rectangle.TOP_BORDER | Rectangle.LEFT_BORDER | Rectangle.RIGHT_BORDER;
            table.AddCell(new Phrase("", font8));
            table.DefaultCell.Border = Rectangle.BOX;
            table.AddCell(new Phrase(sActionTaken3, font8));
            iNumRows++;
            iAdjustTop = (int)iTop - (int)table.WriteSelectedRows(iNumRows - 1, -1, iLeft, iTop - iAdjustTop, cbDetail);

            // The final label row closes the letter column with a bottom border, as section J
            // does.
            table.DefaultCell.Border = Rectangle.LEFT_BORDER | Rectangle.RIGHT_BORDER | Rectangle.BOTTOM_BORDER;
            table.AddCell(new Phrase("", font6));
            table.DefaultCell.Border = Rectangle.BOX;
            table.DefaultCell.GrayFill = 0.9f;
            table.AddCell(new Phrase("Use", font6));
            table.DefaultCell.GrayFill = 1.0f;
            table.DefaultCell.Border = Rectangle.LEFT_BORDER | Rectangle.RIGHT_BORDER | Rectangle.BOTTOM_BORDER;
            table.AddCell(new Phrase("", font6));
            table.DefaultCell.Border = Rectangle.BOX;
            table.DefaultCell.GrayFill = 0.9f;
            table.AddCell(new Phrase("Other Action 2", font6));
            table.DefaultCell.GrayFill = 1.0f;
            iNumRows++;
            iAdjustTop = (int)iTop - (int)table.WriteSelectedRows(iNumRows - 1, -1, iLeft, iTop - iAdjustTop, cbDetail);
            // The 5-point gap is added only when the caller asks for it, so several apparatus
            // blocks can be stacked with or without spacing.
            if (bSpace)
            {
                iAdjustTop = iAdjustTop + 5;
            }
        }
    }
}
