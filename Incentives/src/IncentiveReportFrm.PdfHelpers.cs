/*
 * Draws sections of an incident report onto a PDF page with iTextSharp. Each section is a
 * PdfPTable positioned absolutely with WriteSelectedRows at the left/right margins iLeft and
 * iRight. All sections share iAdjustTop, the distance already used below iTop, which each section
 * advances after writing so the next one starts underneath. The row helpers turn DataRow columns
 * into display strings or typed values and fall back to an empty string, -1, 0 or false when a
 * value is DBNull, missing or cannot be converted. The lookup helpers then map those values and
 * codes to labels.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Drawing.Printing;
using iTextSharp.text.pdf;
using iTextSharp.text;
using System.Runtime.InteropServices;
using FentaRen.AppSettings;

namespace FentaRen.PlugIns.Incentives
{
    public partial class IncentiveReportFrm : Form
    {
        /// <summary>
        /// Writes a titled block of free text as a one-column table. A single table gathers every
        /// row, but each row is written to the page as soon as it is added, so iAdjustTop moves
        /// down one row at a time. CheckForPageBreak can then react before every line. When it
        /// reports true, a "Continued" title row is written before the line.
        /// </summary>
        private void WriteTextBlock(string sTextBlock, string sTitle, Document document, PdfContentByte cbDetail, string sReportTitle, string sCallInfo, int iIncidentNumber, string sContinued, int iStationAssignmentID)
        {
            iTextSharp.text.Font font;
            iTextSharp.text.Font fontSmall;

            PdfPTable myList = null;
            int iCountRows = 0;

            myList = new PdfPTable(1);
            // WriteSelectedRows places rows absolutely and needs TotalWidth to size the columns,
            // so the table spans exactly the space between the two margins.
            myList.TotalWidth = iRight - iLeft;
            myList.WidthPercentage = 100;
            myList.DefaultCell.HorizontalAlignment = iTextSharp.text.Element.ALIGN_CENTER;
            myList.DefaultCell.VerticalAlignment = iTextSharp.text.Element.ALIGN_MIDDLE;
            myList.DefaultCell.BorderWidth = 0;

            float[] widths = new float[] { 100f };
            myList.SetWidths(widths);

            // Bold 8-point Helvetica is used for title rows and regular 8-point Helvetica for text
            // lines.
            font = FontFactory.GetFont(FontFactory.HELVETICA, 8, iTextSharp.text.Font.BOLD, new iTextSharp.text.BaseColor(0, 0, 0));
            fontSmall = FontFactory.GetFont(FontFactory.HELVETICA, 8);

            iCountRows = 0;

            // list title
            myList.DefaultCell.HorizontalAlignment = iTextSharp.text.Element.ALIGN_LEFT;
            // Only the title row gets a bottom rule. The default is reset straight afterwards,
            // because every later AddCell(Phrase) copies the current DefaultCell settings.
            myList.DefaultCell.BorderWidthBottom = 0.5f;
            myList.AddCell(new iTextSharp.text.Phrase(sTitle, font));
            myList.DefaultCell.BorderWidthBottom = 0f;
            iCountRows += 1;
            // Writes only the row just added: row index iCountRows - 1 through the end (-1).
            // WriteSelectedRows returns the y just below the written rows, so iTop minus that y is
            // the new used height. For example, with iTop 750 and iAdjustTop 100 the row is drawn
            // at 650; if it is 12 points tall, 638 comes back and iAdjustTop becomes 112.
            iAdjustTop = (int)iTop - (int)myList.WriteSelectedRows(iCountRows - 1, -1, iLeft, iTop - iAdjustTop, cbDetail);
            // Marks the first row, the title, as the table's header row.
            myList.HeaderRows = 1;

            // Each '\n'-separated piece becomes its own row. An empty block still yields one empty
            // piece, so one blank row is written under the title.
            foreach(string sLine in sTextBlock.Split('\n'))
            {
                // The page-break check runs before each line, not after. When it reports true, the
                // extra title row is counted in iCountRows so the row index passed to the next
                // WriteSelectedRows still points at the newest row.
                if (CheckForPageBreak(document, cbDetail, sReportTitle, sCallInfo, iIncidentNumber, sContinued, iStationAssignmentID))
                {
                    myList.DefaultCell.HorizontalAlignment = iTextSharp.text.Element.ALIGN_LEFT;
                    myList.DefaultCell.BorderWidthBottom = 0.5f;
                    myList.AddCell(new iTextSharp.text.Phrase(sTitle + " - Continued", font));
                    myList.DefaultCell.BorderWidthBottom = 0f;

                    iCountRows += 1;
                    iAdjustTop = (int)iTop - (int)myList.WriteSelectedRows(iCountRows - 1, -1, iLeft, iTop - iAdjustTop, cbDetail);
                }

                myList.DefaultCell.HorizontalAlignment = iTextSharp.text.Element.ALIGN_LEFT;
                // With one column, each AddCell completes a row, which is why iCountRows rises by
                // exactly one per cell.
                myList.AddCell(new iTextSharp.text.Phrase(sLine, fontSmall));
                iCountRows += 1;
                iAdjustTop = (int)iTop - (int)myList.WriteSelectedRows(iCountRows - 1, -1, iLeft, iTop - iAdjustTop, cbDetail);
            }
            // Leaves a 10-point gap before whatever section is drawn next.
            iAdjustTop += 10;
        }

        /// <summary>
        /// Writes a nine-column vital-signs table with the same row-at-a-time pattern as
        /// WriteTextBlock. Which rows follow the title depends on emsInfo. If it is null, a header
        /// and one blank row are written. If its list is empty, a single "None taken" row is
        /// written. Otherwise a header is followed by one row per VitalSign, with a page-break
        /// check before each and shading on alternate rows.
        /// </summary>
        private void WriteVitalSigns(EMSCallInfo emsInfo, Document document, PdfContentByte cbDetail, string sReportTitle, string sCallInfo, int iIncidentNumber, string sContinued, int iStationAssignmentID)
        {
            PdfPTable myList = null;
            int iCountRows = 0;

            myList = new PdfPTable(9);
            myList.TotalWidth = iRight - iLeft;
            myList.WidthPercentage = 100;
            myList.DefaultCell.HorizontalAlignment = iTextSharp.text.Element.ALIGN_CENTER;
            myList.DefaultCell.VerticalAlignment = iTextSharp.text.Element.ALIGN_MIDDLE;
            myList.DefaultCell.BorderWidth = 0;

            // The nine weights add up to 100, with the first (Time) column slightly wider than the
            // eight others.
            float[] widths = new float[] { 12f, 11f, 11f, 11f, 11f, 11f, 11f, 11f, 11f };
            myList.SetWidths(widths);

            iTextSharp.text.Font font = FontFactory.GetFont(FontFactory.HELVETICA, 8, iTextSharp.text.Font.BOLD, new iTextSharp.text.BaseColor(0, 0, 0));
            iTextSharp.text.Font fontSmall = FontFactory.GetFont(FontFactory.HELVETICA, 8);

            myList.DefaultCell.HorizontalAlignment = iTextSharp.text.Element.ALIGN_LEFT;
            // From here on, default cells get a full 0.5-point grid, unlike WriteTextBlock, which
            // draws no cell borders.
            myList.DefaultCell.BorderWidth = 0.5f;

            // list title
            iTextSharp.text.pdf.PdfPCell cell = new PdfPCell(new iTextSharp.text.Phrase("Vital Signs", font));
            // A PdfPCell added directly keeps its own settings, not the DefaultCell ones. Its
            // Colspan of 9 makes the title fill a complete row on its own.
            cell.Colspan = 9;
            myList.AddCell(cell);
            // The title is row 0, so this writes from row 0, and iCountRows is set to 1 to match.
            iAdjustTop = (int)iTop - (int)myList.WriteSelectedRows(0, -1, iLeft, iTop - iAdjustTop, cbDetail);
            iCountRows = 1;

            if (emsInfo != null)
            {
                // A non-empty list gets a column header row. Nine AddCell calls complete one row
                // of the nine-column table.
                if (emsInfo.listVitalSigns.Count > 0)
                {
                    myList.AddCell(new iTextSharp.text.Phrase("Time", font));
                    myList.AddCell(new iTextSharp.text.Phrase("Pulse", font));
                    myList.AddCell(new iTextSharp.text.Phrase("BP", font));
                    myList.AddCell(new iTextSharp.text.Phrase("Repiratory", font));
                    myList.AddCell(new iTextSharp.text.Phrase("AVPU", font));
                    myList.AddCell(new iTextSharp.text.Phrase("Skin", font));
                    myList.AddCell(new iTextSharp.text.Phrase("Pupils", font));
                    myList.AddCell(new iTextSharp.text.Phrase("SpO2", font));
                    myList.AddCell(new iTextSharp.text.Phrase("Glucose", font));
                    iCountRows += 1;
                    iAdjustTop = (int)iTop - (int)myList.WriteSelectedRows(iCountRows - 1, -1, iLeft, iTop - iAdjustTop, cbDetail);
                    // HeaderRows is set only after the title row and the column header row have
                    // both been written.
                    myList.HeaderRows = 1;

                    foreach (VitalSign vitalSign in emsInfo.listVitalSigns)
                    {
                        // When a page break is reported, the column header row is written again
                        // before the next reading. It counts toward iCountRows, which also shifts
                        // the shading parity of the rows that follow.
                        if (CheckForPageBreak(document, cbDetail, sReportTitle, sCallInfo, iIncidentNumber, sContinued, iStationAssignmentID))
                        {
                            myList.AddCell(new iTextSharp.text.Phrase("Time", font));
                            myList.AddCell(new iTextSharp.text.Phrase("Pulse", font));
                            myList.AddCell(new iTextSharp.text.Phrase("BP", font));
                            myList.AddCell(new iTextSharp.text.Phrase("Repiratory", font));
                            myList.AddCell(new iTextSharp.text.Phrase("AVPU", font));
                            myList.AddCell(new iTextSharp.text.Phrase("Skin", font));
                            myList.AddCell(new iTextSharp.text.Phrase("Pupils", font));
                            myList.AddCell(new iTextSharp.text.Phrase("SpO2", font));
                            myList.AddCell(new iTextSharp.text.Phrase("Glucose", font));
                            iCountRows += 1;
                            iAdjustTop = (int)iTop - (int)myList.WriteSelectedRows(iCountRows - 1, -1, iLeft, iTop - iAdjustTop, cbDetail);
                        }

                        // Shading follows the running row count. With the title and header
                        // written, iCountRows is 2, so the first reading stays white. The second
                        // reading has iCountRows 3 and is drawn at 0.9 gray, and so on. GrayFill
                        // is set before the nine cells and restored to 1 after them, so only this
                        // row is affected.
                        if (iCountRows % 2 == 1) myList.DefaultCell.GrayFill = 0.9f;
                        myList.AddCell(new iTextSharp.text.Phrase(vitalSign.GetTime(), fontSmall));
                        myList.AddCell(new iTextSharp.text.Phrase(vitalSign.Pulse, fontSmall));
                        myList.AddCell(new iTextSharp.text.Phrase(vitalSign.BP, fontSmall));
                        myList.AddCell(new iTextSharp.text.Phrase(vitalSign.Repiratory, fontSmall));
                        myList.AddCell(new iTextSharp.text.Phrase(vitalSign.AVPU, fontSmall));
                        myList.AddCell(new iTextSharp.text.Phrase(vitalSign.Skin, fontSmall));
                        myList.AddCell(new iTextSharp.text.Phrase(vitalSign.Pupils, fontSmall));
                        myList.AddCell(new iTextSharp.text.Phrase(vitalSign.SpO2, fontSmall));
                        myList.AddCell(new iTextSharp.text.Phrase(vitalSign.Glucose, fontSmall));
                        if (iCountRows % 2 == 1) myList.DefaultCell.GrayFill = 1;
                        iCountRows += 1;
                        iAdjustTop = (int)iTop - (int)myList.WriteSelectedRows(iCountRows - 1, -1, iLeft, iTop - iAdjustTop, cbDetail);
                    }
                }
                else
                {
                    // The "None taken" cell spans all nine columns and carries its own gray fill,
                    // because a PdfPCell added directly does not use DefaultCell.GrayFill.
                    cell = new PdfPCell(new iTextSharp.text.Phrase("None taken", fontSmall));
                    cell.Colspan = 9;
                    cell.GrayFill = 0.9f;
                    myList.AddCell(cell);
                    iCountRows += 1;
                    iAdjustTop = (int)iTop - (int)myList.WriteSelectedRows(iCountRows - 1, -1, iLeft, iTop - iAdjustTop, cbDetail);
                }

            }
            else
            {
                // With no EMS record, the header is still drawn, followed by one blank row.
                myList.AddCell(new iTextSharp.text.Phrase("Time", font));
                myList.AddCell(new iTextSharp.text.Phrase("Pulse", font));
                myList.AddCell(new iTextSharp.text.Phrase("BP", font));
                myList.AddCell(new iTextSharp.text.Phrase("Repiratory", font));
                myList.AddCell(new iTextSharp.text.Phrase("AVPU", font));
                myList.AddCell(new iTextSharp.text.Phrase("Skin", font));
                myList.AddCell(new iTextSharp.text.Phrase("Pupils", font));
                myList.AddCell(new iTextSharp.text.Phrase("SpO2", font));
                myList.AddCell(new iTextSharp.text.Phrase("Glucose", font));
                iCountRows += 1;
                iAdjustTop = (int)iTop - (int)myList.WriteSelectedRows(iCountRows - 1, -1, iLeft, iTop - iAdjustTop, cbDetail);
                myList.HeaderRows = 1;

                // This page-break check runs once, before the single blank row, and repeats the
                // header row when it reports true.
                if (CheckForPageBreak(document, cbDetail, sReportTitle, sCallInfo, iIncidentNumber, sContinued, iStationAssignmentID))
                {
                    myList.AddCell(new iTextSharp.text.Phrase("Time", font));
                    myList.AddCell(new iTextSharp.text.Phrase("Pulse", font));
                    myList.AddCell(new iTextSharp.text.Phrase("BP", font));
                    myList.AddCell(new iTextSharp.text.Phrase("Repiratory", font));
                    myList.AddCell(new iTextSharp.text.Phrase("AVPU", font));
                    myList.AddCell(new iTextSharp.text.Phrase("Skin", font));
                    myList.AddCell(new iTextSharp.text.Phrase("Pupils", font));
                    myList.AddCell(new iTextSharp.text.Phrase("SpO2", font));
                    myList.AddCell(new iTextSharp.text.Phrase("Glucose", font));
                    iCountRows += 1;
                    iAdjustTop = (int)iTop - (int)myList.WriteSelectedRows(iCountRows - 1, -1, iLeft, iTop - iAdjustTop, cbDetail);
                }

                if (iCountRows % 2 == 1) myList.DefaultCell.GrayFill = 0.9f;
                // The first cell holds two spaces and the rest are empty, so the row still has the
                // height of a line of text.
                myList.AddCell(new iTextSharp.text.Phrase("  ", fontSmall));
                myList.AddCell(new iTextSharp.text.Phrase("", fontSmall));
                myList.AddCell(new iTextSharp.text.Phrase("", fontSmall));
                myList.AddCell(new iTextSharp.text.Phrase("", fontSmall));
                myList.AddCell(new iTextSharp.text.Phrase("", fontSmall));
                myList.AddCell(new iTextSharp.text.Phrase("", fontSmall));
                myList.AddCell(new iTextSharp.text.Phrase("", fontSmall));
                myList.AddCell(new iTextSharp.text.Phrase("", fontSmall));
                myList.AddCell(new iTextSharp.text.Phrase("", fontSmall));
                if (iCountRows % 2 == 1) myList.DefaultCell.GrayFill = 1;
                iCountRows += 1;
                iAdjustTop = (int)iTop - (int)myList.WriteSelectedRows(iCountRows - 1, -1, iLeft, iTop - iAdjustTop, cbDetail);

            }
            // Leaves a 10-point gap after the table, as WriteTextBlock does.
            iAdjustTop += 10;
        }

        /// <summary>
        /// Scans listApparatus in order and returns sApparatusNFIRSType from the first entry whose
        /// ID matches. If no entry matches, the result is an empty string.
        /// </summary>
        private string GetApparatusType(int iApparatusID)
        {
            string sApparatusType = string.Empty;

            foreach (Apparatus apparatus in listApparatus)
            {
                if (apparatus.ID == iApparatusID)
                {
                    sApparatusType = apparatus.sApparatusNFIRSType;
                    break;
                }
            }

            return sApparatusType;
        }


        /// <summary>
        /// Scans listIncidentTypes for the first entry whose m_iIncidentTypeID matches and returns
        /// its m_sIncidentTypeNumber. If no entry matches, the result is an empty string.
        /// </summary>
        private string GetNFIRSIncidentType(int iIncidentTypeID)
        {
            string sIncidentTypeNumber = string.Empty;

            foreach (IncidentType incidentType in listIncidentTypes)
            {
                if (incidentType.m_iIncidentTypeID == iIncidentTypeID)
                {
                    sIncidentTypeNumber = incidentType.m_sIncidentTypeNumber;
                    break;
                }
            }

            return sIncidentTypeNumber;
        }



        /// <summary>
        /// Maps a two-character apparatus type code to its description by exact string match. For
        /// example, "11" gives "Engine" and "NN" gives "None". Any code not listed, including
        /// "011", " 11" or null, leaves the result empty.
        /// </summary>
        private string GetNFIRSType(string sNFIRSType)
        {
            string sType = string.Empty;

            // A switch on a null string matches no case and throws nothing, so null falls through
            // to the empty default.
            switch (sNFIRSType) {
                 case "10"   :
                    sType = "Ground fire suppression, other";
                    break;
                case "11":
                    sType = "Engine";
                    break;
                case "12":
                    sType = "Truck or aerial";
                    break;
                case "13":
                    sType = "Quint";
                    break;
                case "14":
                    sType = "Tanker & pumper combination";
                    break;
                case "16":
                    sType = "Brush truck";
                    break;
                case "17":
                    sType = "ARFF (aircraft rescue & firefighting)";
                    break;
                case "20":
                    sType = "Heavy ground equipment, other";
                    break;
                case "21":
                    sType = "Dozer or plow";
                    break;
                case "22":
                    sType = "Tractor";
                    break;
                case "24":
                    sType = "Tanker or tender";
                    break;
                case "40":
                    sType = "Aircraft, other";
                    break;
                case "41":
                    sType = "Aircraft, fixed-wing tanker";
                    break;
                case "42":
                    sType = "Helitanker";
                    break;
                case "43":
                    sType = "Helicopter";
                    break;
                case "50":
                    sType = "Marine equipment, other";
                    break;
                case "51":
                    sType = "Fire boat with pump";
                    break;
                case "52":
                    sType = "Boat, no pump";
                    break;
                case "60":
                    sType = "Support apparatus, other";
                    break;
                case "61":
                    sType = "Breathing apparatus support";
                    break;
                case "62":
                    sType = "Light and air unit";
                    break;
                case "70":
                    sType = "Medical & rescue unit, other";
                    break;
                case "71":
                    sType = "Rescue unit";
                    break;
                case "72":
                    sType = "Urban search & rescue unit";
                    break;
                case "73":
                    sType = "High-angle rescue unit";
                    break;
                case "75":
                    sType = "BLS unit";
                    break;
                case "76":
                    sType = "ALS unit";
                    break;
                case "91":
                    sType = "Mobile command post";
                    break;
                case "92":
                    sType = "Chief officer car";
                    break;
                case "93":
                    sType = "HazMat unit";
                    break;
                case "94":
                    sType = "Type I hand crew";
                    break;
                case "95":
                    sType = "Type II hand crew";
                    break;
                case "99":
                    sType = "Privately owned vehicle";
                    break;
                case "00":
                    sType = "Other apparatus/resource";
                    break;
                case "NN":
                    sType = "None";
                    break;
                case "UU":
                    sType = "Undetermined";
                    break;
            }
            
            return sType;
        }


        /// <summary>
        /// Counts the attendees whose ApparatusID equals the given id. An empty list, or an id that
        /// no attendee carries, gives 0.
        /// </summary>
        private int GetNumPersonnel(int iApparatusID, List<CallAttendee> listAttendees)
        {
            int iNumPersonnel = 0;

            foreach (CallAttendee attendee in listAttendees)
            {
                if (attendee.ApparatusID == iApparatusID)
                {
                    iNumPersonnel += 1;
                }
            }

            return iNumPersonnel;
        }

        /// <summary>
        /// Reads a column as a string and returns an empty string for DBNull. Any exception, such
        /// as an unknown column name, also leaves the value empty. So do the values "-1" and "-99".
        /// For example, 42 gives "42", while -99 gives "".
        /// </summary>
        private string GetStringRowValue(DataRow myRow, string sColumnName)
        {
            string sValue = string.Empty;

            // The indexer throws for a column that is not in the row's table. That case is
            // swallowed here, so callers never see it.
            try
            {
                if (!myRow[sColumnName].Equals(DBNull.Value))
                {
                    sValue = myRow[sColumnName].ToString();
                }
            }
            catch (Exception Ex)
            {
            }

            // null out anything with a -1 value in it (from the NFIRS import)
            if (sValue == "-1" || sValue == "-99")
            {
                sValue = string.Empty;
            }


            return sValue;
        }

        /// <summary>
        /// Converts the column to a DateTime and formats it with sDateFormat. DBNull, a missing
        /// column or a value Convert.ToDateTime rejects all give an empty string, which prints as
        /// an empty table cell.
        /// </summary>
        private string GetDateRowValue(DataRow myRow, string sColumnName, string sDateFormat)
        {
            string sValue = string.Empty;

            try
            {
                if (!myRow[sColumnName].Equals(DBNull.Value))
                {
                    // The format is applied with the current culture, so separators and digits
                    // follow the machine's culture settings.
                    sValue = Convert.ToDateTime(myRow[sColumnName]).ToString(sDateFormat);
                }
            }
            catch (Exception Ex)
            {
            }

            return sValue;
        }

        /// <summary>
        /// Reads an integer column, returning -1 for DBNull, a missing column or a failed
        /// conversion. Callers such as GetLocationType and GetNFIRSActionString rely on -1 to
        /// produce an empty label.
        /// </summary>
        private int GetIntRowValue(DataRow myRow, string sColumnName)
        {
            int iValue = -1;
            
            try
            {
                if (!myRow[sColumnName].Equals(DBNull.Value))
                {
                    // Convert.ToInt32 rounds a fractional value to the nearest integer, with ties
                    // going to the even number. For example, 2.5 gives 2 and 3.5 gives 4.
                    iValue =  Convert.ToInt32(myRow[sColumnName]);
                }
            }
            catch (Exception Ex)
            {
            }

            return iValue;
        }

        /// <summary>
        /// Reads a floating-point column, returning 0 for DBNull, a missing column or a failed
        /// conversion. A caller therefore cannot tell a stored zero from a missing value.
        /// </summary>
        private double GetDoubleRowValue(DataRow myRow, string sColumnName)
        {
            double dValue = 0;

            try
            {
                if (!myRow[sColumnName].Equals(DBNull.Value))
                {
                    dValue = Convert.ToDouble(myRow[sColumnName]);
                }
            }
            catch (Exception Ex)
            {
            }

            return dValue;
        }

        /// <summary>
        /// Reads a boolean column, returning false for DBNull, a missing column or a failed
        /// conversion. Convert.ToBoolean treats any nonzero number as true and accepts the strings
        /// "True" and "False" in any letter case.
        /// </summary>
        private bool GetBoolRowValue(DataRow myRow, string sColumnName)
        {
            bool bValue = false;

            try
            {
                if (!myRow[sColumnName].Equals(DBNull.Value))
                {
                    bValue = Convert.ToBoolean(myRow[sColumnName]);
                }
            }
            catch (Exception Ex)
            {
            }

            return bValue;
        }

        /// <summary>
        /// Formats a numeric column as currency. A stored -1 gives an empty string. DBNull or an
        /// unconvertible value leaves dValue at 0, which is formatted as a zero amount, not left
        /// blank.
        /// </summary>
        private string GetDollarRowValue(DataRow myRow, string sColumnName)
        {
            string sDollarValue = string.Empty;
            double dValue = 0;

            try
            {
                if (!myRow[sColumnName].Equals(DBNull.Value))
                {
                    dValue = Convert.ToDouble(myRow[sColumnName]);
                }
            }
            catch (Exception Ex)
            {
            }

            // The comparison is exact, so only exactly -1 is blanked. For example, -1.5 is
            // formatted as a negative amount.
            if (dValue == -1)
            {
                sDollarValue = string.Empty;
            }
            else
            {
                sDollarValue = GetDollarAmount(dValue);
            }

            return sDollarValue;
        }
        /// <summary>
        /// Uses the "C" currency format of the current culture. Under en-US, for example, 1234.5
        /// becomes "$1,234.50".
        /// </summary>
        private string GetDollarAmount(double dAmount)
        {
            return string.Format("{0:C}", dAmount);
        }

        /// <summary>
        /// Fills the three shared lists in parallel, one entry per column, and passes them to
        /// WriteTable with a column count of 7. The widths add up to 100. Each list must hold
        /// exactly seven entries in the same order, or values, titles and widths stop lining up.
        /// </summary>
        private void WriteBasicA(Document document, PdfContentByte cbDetail, string sFDID, string sState, string sDate, string sStation, string sIncidentNumber, string sExposure)
        {
            // The shared lists still hold the previous section's entries until they are cleared
            // here.
            ClearTableArrays();
            listColumnWidths.Add(10);
            listColumnWidths.Add(10);
            listColumnWidths.Add(10);
            listColumnWidths.Add(20);
            listColumnWidths.Add(10);
            listColumnWidths.Add(20);
            listColumnWidths.Add(20);

            listValues.Add("A");
            listValues.Add(sFDID);
            listValues.Add(sState);
            listValues.Add(sDate);
            listValues.Add(sStation);
            listValues.Add(sIncidentNumber);
            listValues.Add(sExposure);

            // The first column shows only the section letter, so its title is left empty.
            listTitles.Add("");        
            listTitles.Add("FDID");
            listTitles.Add("State");
            listTitles.Add("Incident Date");
            listTitles.Add("Station");
            listTitles.Add("Incident Number");
            listTitles.Add("Exposure");

            WriteTable(document, cbDetail, 7, listColumnWidths, listValues, listTitles, true);
        }

        /// <summary>
        /// Draws section B as a six-column grid in which each row of values is followed by a gray
        /// row of labels. Each AddCell(Phrase) counts as one column and each spanning PdfPCell
        /// counts as its Colspan, so every row adds up to exactly six. The whole table is written
        /// at once at the end, with no page-break check.
        /// </summary>
        private void WriteBasicB(Document document, PdfContentByte cbDetail, DataRow myRow)
        {
            PdfPTable myList = null;

            myList = new PdfPTable(6);
            myList.TotalWidth = iRight - iLeft;
            myList.WidthPercentage = 100;
            myList.DefaultCell.HorizontalAlignment = iTextSharp.text.Element.ALIGN_LEFT;
            myList.DefaultCell.VerticalAlignment = iTextSharp.text.Element.ALIGN_MIDDLE;
            myList.DefaultCell.BorderWidth = 0.5f;
            // Every default cell gets all four borders unless a step below narrows them. Each
            // narrowing is followed by restoring this full box.
            myList.DefaultCell.Border = iTextSharp.text.Rectangle.TOP_BORDER | iTextSharp.text.Rectangle.LEFT_BORDER | iTextSharp.text.Rectangle.RIGHT_BORDER | iTextSharp.text.Rectangle.BOTTOM_BORDER;

            // Column weights add up to 100. The first, narrow column carries the "B" and the blank
            // spacer cells under it.
            float[] widths = new float[] { 10f, 20f, 10f, 25f, 15f, 20f };
            myList.SetWidths(widths);

            // --B-LINE-------------------------------
            myList.AddCell(new iTextSharp.text.Phrase("B", fontBold10));
            // When AddressOnWildland is true, the character "4" is written in fontSymbol.
            // Otherwise the cell is empty but keeps its place in the grid.
            if (GetBoolRowValue(myRow, "AddressOnWildland"))
            {
                myList.AddCell(new iTextSharp.text.Phrase("4", fontSymbol));
            }
            else
            {
                myList.AddCell(new iTextSharp.text.Phrase("", fontSymbol));
            }
            // GetIntRowValue gives -1 for a missing value and GetLocationType returns an empty
            // string for it, so the merged cell is left blank.
            PdfPCell cell = new PdfPCell(new iTextSharp.text.Phrase(GetLocationType(GetIntRowValue(myRow, "LocationType")), font8));
            cell.Colspan = 2;
            myList.AddCell(cell);
            cell = new PdfPCell(new iTextSharp.text.Phrase(GetStringRowValue(myRow, "CensusTract"), font8));
            cell.Colspan = 2;
            myList.AddCell(cell);

            // The spacer cells in the first column have only left and right borders. This makes
            // that column read as one tall box below the "B" from row to row.
            myList.DefaultCell.Border = iTextSharp.text.Rectangle.LEFT_BORDER | iTextSharp.text.Rectangle.RIGHT_BORDER;
            myList.AddCell(new iTextSharp.text.Phrase("", font6));
            myList.DefaultCell.Border = iTextSharp.text.Rectangle.TOP_BORDER | iTextSharp.text.Rectangle.LEFT_BORDER | iTextSharp.text.Rectangle.RIGHT_BORDER | iTextSharp.text.Rectangle.BOTTOM_BORDER;

            // Setting DefaultCell.GrayFill shades only the cells added through AddCell(Phrase).
            // Spanning PdfPCell labels set their own GrayFill, and the default is put back to 1
            // once the label row ends.
            myList.DefaultCell.GrayFill = 0.9f;
            myList.AddCell(new iTextSharp.text.Phrase("Check if Address On Wildland", font6));

            cell = new PdfPCell(new iTextSharp.text.Phrase("Location Type", font6));
            cell.Colspan = 2;
            cell.GrayFill = 0.9f;
            myList.AddCell(cell);

            cell = new PdfPCell(new iTextSharp.text.Phrase("Census Tract", font6));
            cell.Colspan = 2;
            cell.GrayFill = 0.9f;
            myList.AddCell(cell);
            myList.DefaultCell.GrayFill = 1f;

            // street number and name
            myList.DefaultCell.Border = iTextSharp.text.Rectangle.LEFT_BORDER | iTextSharp.text.Rectangle.RIGHT_BORDER;
            // Each later value row opens with this bordered-left-and-right blank cell in the first
            // column, which keeps the six-column count.
            myList.AddCell(new iTextSharp.text.Phrase("", font8));

            myList.DefaultCell.Border = iTextSharp.text.Rectangle.TOP_BORDER | iTextSharp.text.Rectangle.LEFT_BORDER | iTextSharp.text.Rectangle.RIGHT_BORDER | iTextSharp.text.Rectangle.BOTTOM_BORDER;
            myList.AddCell(new iTextSharp.text.Phrase(GetStringRowValue(myRow, "StreetNumber"), font8));
            myList.AddCell(new iTextSharp.text.Phrase(GetStringRowValue(myRow, "StreetPrefix"), font8));
            myList.AddCell(new iTextSharp.text.Phrase(GetStringRowValue(myRow, "StreetName"), font8));
            myList.AddCell(new iTextSharp.text.Phrase(GetStringRowValue(myRow, "StreetType"), font8));
            myList.AddCell(new iTextSharp.text.Phrase(GetStringRowValue(myRow, "StreetSuffix"), font8));
            // The spacer starting the label row also uses side borders only, so it blends into the
            // first-column box.
            myList.DefaultCell.Border = iTextSharp.text.Rectangle.LEFT_BORDER | iTextSharp.text.Rectangle.RIGHT_BORDER;
            myList.AddCell(new iTextSharp.text.Phrase("", font6));

            myList.DefaultCell.Border = iTextSharp.text.Rectangle.TOP_BORDER | iTextSharp.text.Rectangle.LEFT_BORDER | iTextSharp.text.Rectangle.RIGHT_BORDER | iTextSharp.text.Rectangle.BOTTOM_BORDER;
            myList.DefaultCell.GrayFill = 0.9f;
            myList.AddCell(new iTextSharp.text.Phrase("Number/Milepost", font6));
            myList.AddCell(new iTextSharp.text.Phrase("Prefix", font6));
            myList.AddCell(new iTextSharp.text.Phrase("Street or Highway", font6));
            myList.AddCell(new iTextSharp.text.Phrase("Street Type", font6));
            myList.AddCell(new iTextSharp.text.Phrase("Suffix", font6));
            myList.DefaultCell.GrayFill = 1f;

            // apt, city, state, zip
            myList.DefaultCell.Border = iTextSharp.text.Rectangle.LEFT_BORDER | iTextSharp.text.Rectangle.RIGHT_BORDER;
            myList.AddCell(new iTextSharp.text.Phrase("", font8));

            // Apt, City (two columns), State and Zip make five columns after the spacer, giving
            // the required six.
            myList.DefaultCell.Border = iTextSharp.text.Rectangle.TOP_BORDER | iTextSharp.text.Rectangle.LEFT_BORDER | iTextSharp.text.Rectangle.RIGHT_BORDER | iTextSharp.text.Rectangle.BOTTOM_BORDER;
            myList.AddCell(new iTextSharp.text.Phrase(GetStringRowValue(myRow, "Apt"), font8));
            cell = new PdfPCell(new iTextSharp.text.Phrase(GetStringRowValue(myRow, "City"), font8));
            cell.Colspan = 2;
            myList.AddCell(cell);
            myList.AddCell(new iTextSharp.text.Phrase(GetStringRowValue(myRow, "State"), font8));
            myList.AddCell(new iTextSharp.text.Phrase(GetStringRowValue(myRow, "Zip"), font8));
            myList.DefaultCell.Border = iTextSharp.text.Rectangle.LEFT_BORDER | iTextSharp.text.Rectangle.RIGHT_BORDER;
            myList.AddCell(new iTextSharp.text.Phrase("", font6));

            myList.DefaultCell.Border = iTextSharp.text.Rectangle.TOP_BORDER | iTextSharp.text.Rectangle.LEFT_BORDER | iTextSharp.text.Rectangle.RIGHT_BORDER | iTextSharp.text.Rectangle.BOTTOM_BORDER;
            myList.DefaultCell.GrayFill = 0.9f;
            myList.AddCell(new iTextSharp.text.Phrase("Apt./Suite/Room", font6));
            cell = new PdfPCell(new iTextSharp.text.Phrase("City", font6));
            cell.Colspan = 2;
            cell.GrayFill = 0.9f;
            myList.AddCell(cell);
            myList.AddCell(new iTextSharp.text.Phrase("State", font6));
            myList.AddCell(new iTextSharp.text.Phrase("ZIP Code", font6));
            myList.DefaultCell.GrayFill = 1f;

            // cross street or directions
            myList.DefaultCell.Border = iTextSharp.text.Rectangle.LEFT_BORDER | iTextSharp.text.Rectangle.RIGHT_BORDER;
            myList.AddCell(new iTextSharp.text.Phrase("", font8));

            myList.DefaultCell.Border = iTextSharp.text.Rectangle.TOP_BORDER | iTextSharp.text.Rectangle.LEFT_BORDER | iTextSharp.text.Rectangle.RIGHT_BORDER | iTextSharp.text.Rectangle.BOTTOM_BORDER;
            // The cross street value spans all five columns after the spacer.
            cell = new PdfPCell(new iTextSharp.text.Phrase(GetStringRowValue(myRow, "CrossStreetDirections"), font8));
            cell.Colspan = 5;
            myList.AddCell(cell);
            // This last spacer adds a bottom border, which closes the first-column box before the
            // final label row.
            myList.DefaultCell.Border = iTextSharp.text.Rectangle.BOTTOM_BORDER | iTextSharp.text.Rectangle.LEFT_BORDER | iTextSharp.text.Rectangle.RIGHT_BORDER;
            myList.AddCell(new iTextSharp.text.Phrase("", font6));

            myList.DefaultCell.Border = iTextSharp.text.Rectangle.TOP_BORDER | iTextSharp.text.Rectangle.LEFT_BORDER | iTextSharp.text.Rectangle.RIGHT_BORDER | iTextSharp.text.Rectangle.BOTTOM_BORDER;
            myList.DefaultCell.GrayFill = 0.9f;
            cell = new PdfPCell(new iTextSharp.text.Phrase("Cross Street, Directions or National Grid, as applicable", font6));
            cell.Colspan = 5;
            cell.GrayFill = 0.9f;
            myList.AddCell(cell);
            myList.DefaultCell.GrayFill = 1f;

            // A single WriteSelectedRows places the whole grid, and the gap left after it is 5
            // points, not the 10 used by the text and vital-sign tables.
            iAdjustTop = (int)iTop - (int)myList.WriteSelectedRows(0, -1, iLeft, iTop - iAdjustTop, cbDetail);
            iAdjustTop += 5;
        }

        /// <summary>
        /// Maps location codes 1 through 7 to labels that start with their own code number, for
        /// example 2 gives "2 Intersection". Any other value, including the -1 returned for a
        /// missing column, gives an empty string.
        /// </summary>
        private string GetLocationType(int iLocationType)
        {
            string sLocation = string.Empty;

            switch (iLocationType)
            {
                case 1:
                    sLocation = "1 Street Address";
                    break;
                case 2:
                    sLocation = "2 Intersection";
                    break;
                case 3:
                    sLocation = "3 In front of";
                    break;
                case 4:
                    sLocation = "4 Rear of";
                    break;
                case 5:
                    sLocation = "5 Adjacent to";
                    break;
                case 6:
                    sLocation = "6 Directions";
                    break;
                case 7:
                    sLocation = "7 U.S. National Grid";
                    break;
            }


            return sLocation;
        }

        /// <summary>
        /// Writes section C as two columns: the letter, then the incident type code followed by the
        /// text from GetIncidentTypeDescription.
        /// </summary>
        private void WriteBasicC(Document document, PdfContentByte cbDetail, DataRow myRow)
        {
            string sIncidentType = GetStringRowValue(myRow, "IncidentType");
            ClearTableArrays();
            // These Clear calls leave the three lists empty, whatever ClearTableArrays does to
            // them.
            listColumnWidths.Clear();
            listValues.Clear();
            listTitles.Clear();

            listColumnWidths.Add(10);
            listColumnWidths.Add(90);
            
            listValues.Add("C");
            // The code and its description are joined with one space. An empty code still yields a
            // leading space before the description.
            listValues.Add(sIncidentType + " " + GetIncidentTypeDescription(sIncidentType));

            listTitles.Add("");
            listTitles.Add("Incident Type");

            WriteTable(document, cbDetail, 2, listColumnWidths, listValues, listTitles, true);
        }

        /// <summary>
        /// Writes section D from the MutualAid column. The stored value is first turned into a
        /// display string by NFIRSEnterFrm.GetNFIRSMutualAid, and the first character of that
        /// string then selects a five-column or a two-column layout.
        /// </summary>
        private void WriteBasicD(Document document, PdfContentByte cbDetail, DataRow myRow)
        {
            string sTmp;

            ClearTableArrays();
            listColumnWidths.Clear();
            listValues.Clear();
            listTitles.Clear();

            sTmp = NFIRSEnterFrm.GetNFIRSMutualAid(GetStringRowValue(myRow, "MutualAid"));

            // The five-column layout is chosen only when the display string starts with "3". It
            // adds the receiving FDID, the aid state and the other department's incident number.
            if (sTmp.Substring(0, 1) == "3" || sTmp.Substring(0, 1) == "3")
            {
                listColumnWidths.Add(10);
                listColumnWidths.Add(30);
                listColumnWidths.Add(20);
                listColumnWidths.Add(20);
                listColumnWidths.Add(20);

                listValues.Add("D");
                listValues.Add(sTmp);
                listValues.Add(GetStringRowValue(myRow, "FDIDReceivingAid"));
                listValues.Add(GetStringRowValue(myRow, "AidState"));
                listValues.Add(GetStringRowValue(myRow, "AidTheirIncidentNumber"));

                listTitles.Add("");
                listTitles.Add("Aid Given or Recieved");
                listTitles.Add("Their FDID");
                listTitles.Add("Their State");
                listTitles.Add("Their incident number");

                // This call passes a column count of 5, matching the five widths, values and
                // titles added above.
                WriteTable(document, cbDetail, 5, listColumnWidths, listValues, listTitles, true);
            }
            else
            {
                // Any other first character gives just the letter and the aid string, with the aid
                // string spanning the remaining 90 of 100 width units.
                listColumnWidths.Add(10);
                listColumnWidths.Add(90);

                listValues.Add("D");
                listValues.Add(sTmp);

                listTitles.Add("");
                listTitles.Add("Aid Given or Recieved");

                WriteTable(document, cbDetail, 2, listColumnWidths, listValues, listTitles, true);
            }
        }

        /// <summary>
        /// Writes section E1: four timestamps in four columns after the letter. Each timestamp that
        /// is missing or unconvertible becomes an empty cell.
        /// </summary>
        private void WriteBasicE1(Document document, PdfContentByte cbDetail, DataRow myRow)
        {
            ClearTableArrays();
            listColumnWidths.Clear();
            listValues.Clear();
            listTitles.Clear();

            listColumnWidths.Add(10);
            listColumnWidths.Add(22);
            listColumnWidths.Add(23);
            listColumnWidths.Add(22);
            listColumnWidths.Add(23);
            
            listValues.Add("E1");
            // The format uses 24-hour "HH" hours and two spaces between the date and the time.
            listValues.Add(GetDateRowValue(myRow, "AlarmDateTime", "MM/dd/yyyy  HH:mm:ss"));
            listValues.Add(GetDateRowValue(myRow, "ArrivalDateTime", "MM/dd/yyyy  HH:mm:ss"));
            listValues.Add(GetDateRowValue(myRow, "ControlledDateTime", "MM/dd/yyyy  HH:mm:ss"));
            listValues.Add(GetDateRowValue(myRow, "LastUnitClearedDateTime", "MM/dd/yyyy  HH:mm:ss"));

            listTitles.Add("");
            listTitles.Add("Alarm");
            listTitles.Add("Arrival");
            listTitles.Add("Controlled");
            listTitles.Add("Last Unit Cleared");

            WriteTable(document, cbDetail, 5, listColumnWidths, listValues, listTitles, true);
        }

        /// <summary>
        /// Writes section E2: shift, alarms and district as plain strings, each column 30 of 100
        /// width units. A stored "-1" or "-99" shows as blank through GetStringRowValue.
        /// </summary>
        private void WriteBasicE2(Document document, PdfContentByte cbDetail, DataRow myRow)
        {
            ClearTableArrays();
            listColumnWidths.Clear();
            listValues.Clear();
            listTitles.Clear();

            listColumnWidths.Add(10);
            listColumnWidths.Add(30);
            listColumnWidths.Add(30);
            listColumnWidths.Add(30);
            
            listValues.Add("E2");
            listValues.Add(GetStringRowValue(myRow, "Shift"));
            listValues.Add(GetStringRowValue(myRow, "Alarms"));
            listValues.Add(GetStringRowValue(myRow, "District"));

            listTitles.Add("");
            listTitles.Add("Shift or Platoon");
            listTitles.Add("Alarms");
            listTitles.Add("District");

            WriteTable(document, cbDetail, 4, listColumnWidths, listValues, listTitles, true);
        }


        /// <summary>
        /// Writes section F: primary, secondary and other action, each turned from a stored code
        /// into "code description" text.
        /// </summary>
        private void WriteBasicF(Document document, PdfContentByte cbDetail, DataRow myRow)
        {
            ClearTableArrays();
            listColumnWidths.Clear();
            listValues.Clear();
            listTitles.Clear();

            listColumnWidths.Add(10);
            listColumnWidths.Add(30);
            listColumnWidths.Add(30);
            listColumnWidths.Add(30);
            
            listValues.Add("F");
            // A missing or unreadable code comes back from GetIntRowValue as -1.
            // GetNFIRSActionString turns -1 into an empty cell.
            listValues.Add(GetNFIRSActionString(GetIntRowValue(myRow, "PrimaryAction")));
            listValues.Add(GetNFIRSActionString(GetIntRowValue(myRow, "SecondaryAction")));
            listValues.Add(GetNFIRSActionString(GetIntRowValue(myRow, "OtherAction")));

            listTitles.Add("");
            listTitles.Add("Primary Action");
            listTitles.Add("Secondary Action");
            listTitles.Add("Other Action");

            WriteTable(document, cbDetail, 4, listColumnWidths, listValues, listTitles, true);
        }

        /// <summary>
        /// Looks up an action code in listActions and returns the first match as a two-digit code,
        /// a space and its description. For example, code 5 gives "05 " followed by its
        /// description, and code 12 gives "12 " followed by its description. A code of -1 or one
        /// with no match returns an empty string.
        /// </summary>
        private string GetNFIRSActionString(int iActionCode)
        {
            string sActionString = string.Empty;

            // Skipping -1 means an entry whose m_iActionNumber is -1 is never matched.
            if (iActionCode != -1)
            {
                foreach (Action action in listActions)
                {
                    if (action.m_iActionNumber == iActionCode)
                    {
                        // PadLeft(2, '0') pads single-digit codes to two digits only. Codes of two
                        // or more digits are left as they are.
                        sActionString = action.m_iActionNumber.ToString().PadLeft(2, '0') + " " + action.m_sActionDescription;
                        break;
                    }
                }
            }

            return sActionString;
        }
    }
}
