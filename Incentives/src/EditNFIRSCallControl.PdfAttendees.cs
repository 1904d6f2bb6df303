/*
 * Draws the attendee, free-text and incident-info sections of a call report PDF as iTextSharp
 * tables placed at fixed positions on the content byte between iLeft and iRight. All the table
 * writers share the iAdjustTop field, the distance already used below iTop. Each one writes rows
 * and then sets iAdjustTop from the bottom of what it wrote, so sections called one after another
 * stack down the page. The attendee and text-block writers call CheckForPageBreak before rows and
 * write their header again when it returns true. Small lookup helpers turn stored IDs and codes
 * into display text.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using MaskedTextBox;
using System.Data.SqlClient;
using System.Drawing.Printing;
using System.Drawing;
using Microsoft.WindowsAzure.Storage.Blob;

namespace FentaRen.PlugIns.Incentives
{
    public partial class EditNFIRSCallControl : UserControl
    {
        /// <summary>
        /// Writes one shaded row per distinct apparatus (by name), each followed by plain rows for
        /// its attendees, then an "Unassigned" group for attendees with ApparatusID -1. Each row is
        /// added to the table and written at once. The row index written is iRowCount - 1, so
        /// iRowCount must always equal the number of rows added so far.
        /// </summary>
        private void WriteAttendeeInfo(iTextSharp.text.Document document, iTextSharp.text.pdf.PdfContentByte cbDetail, CallRecord myCall, string sReportTitle, string sCallInfo, int iIncidentNumber, int iStationAssignmentID)
        {

            iTextSharp.text.pdf.PdfPTable tableAttendees = null;

            // create the table for attendee info
            //
            tableAttendees = new iTextSharp.text.pdf.PdfPTable(4);

            // Absolute positioning with WriteSelectedRows needs TotalWidth set, because the table
            // has no page layout to take its width from.
            tableAttendees.TotalWidth = iRight - iLeft;
            tableAttendees.WidthPercentage = 100f;
            tableAttendees.DefaultCell.HorizontalAlignment = iTextSharp.text.Element.ALIGN_CENTER;
            tableAttendees.DefaultCell.VerticalAlignment = iTextSharp.text.Element.ALIGN_TOP;
            tableAttendees.DefaultCell.BorderWidth = .5f;

            // These are relative widths spread over TotalWidth. With a width of 500 the columns
            // come out as 200, 150, 100 and 50 points.
            float[] widths = new float[] { 40, 30, 20, 10 };

            tableAttendees.SetWidths(widths);

            iTextSharp.text.Font fontBold = iTextSharp.text.FontFactory.GetFont("Helvetica", 8, iTextSharp.text.Font.BOLD, new iTextSharp.text.BaseColor(0, 0, 0));
            iTextSharp.text.Font fontPlain = iTextSharp.text.FontFactory.GetFont("Helvetica", 8);




            tableAttendees.AddCell(new iTextSharp.text.Phrase("Unit", fontBold));
            tableAttendees.AddCell(new iTextSharp.text.Phrase("Type", fontBold));
            tableAttendees.AddCell(new iTextSharp.text.Phrase("Hours", fontBold));
            tableAttendees.AddCell(new iTextSharp.text.Phrase("# Personnel", fontBold));



            // WriteSelectedRows returns the y position below the written rows. Subtracting it from
            // iTop turns that back into a distance from the top. Example: with iTop 750 and
            // iAdjustTop 100 the header is drawn at y 650; if it ends at 638, iAdjustTop becomes
            // 112.
            iAdjustTop = (int)iTop - (int)tableAttendees.WriteSelectedRows(0, 1, iLeft, iTop - iAdjustTop, cbDetail);
            tableAttendees.HeaderRows = 1;  // this is the end of the table header


            // Collects apparatus in the order they first appear among the attendees. Deduplication
            // is by name, so only the first attendee seen for a name supplies the stored hours and
            // ID.
            List<ApparatusWithHours> list = new List<ApparatusWithHours>();

            foreach (CallAttendee attendee in myCall.m_listAttendees)
            {
                if (attendee.ApparatusID != -1)
                {
                    string sApparatusName = GetApparatusName(attendee.ApparatusID);

                    string sNFIRSID = GetApparatusNFIRSID(attendee.ApparatusID);
                    string sNFIRSType = GetApparatusType(attendee.ApparatusID);

                    if (!InList(list, sApparatusName))
                    {
                        list.Add(new ApparatusWithHours(attendee.ApparatusHours, sApparatusName, attendee.ApparatusID, sNFIRSID, sNFIRSType));
                    }
                }

            }

            // The header row already added and written counts as row 1, so the next row to write
            // has index 1.
            int iRowCount = 1;

            foreach (ApparatusWithHours owh in list)
            {
                // On a new page the column titles are added as an ordinary row and written before
                // the apparatus row, so the continued table starts with headings.
                if (CheckForPageBreak(document, cbDetail, sReportTitle, sCallInfo, iIncidentNumber, "Attendees Cont.", iStationAssignmentID))
                {
                    tableAttendees.AddCell(new iTextSharp.text.Phrase("Unit", fontBold));
                    tableAttendees.AddCell(new iTextSharp.text.Phrase("Type", fontBold));
                    tableAttendees.AddCell(new iTextSharp.text.Phrase("Hours", fontBold));
                    tableAttendees.AddCell(new iTextSharp.text.Phrase("# Personnel", fontBold));

                    iRowCount++;
                    iAdjustTop = (int)iTop - (int)tableAttendees.WriteSelectedRows(iRowCount - 1, -1, iLeft, iTop - iAdjustTop, cbDetail);
                }

                // The 0.9 gray marks apparatus rows; personnel rows below set it back to 1
                // (white).
                tableAttendees.DefaultCell.GrayFill = (float)0.9;

                string sType = GetApparatusType(owh.iID);

                tableAttendees.AddCell(new iTextSharp.text.Phrase(owh.sApparatusName, fontPlain));
                tableAttendees.AddCell(new iTextSharp.text.Phrase(sType + " " + GetNFIRSType(sType), fontPlain));
                tableAttendees.AddCell(new iTextSharp.text.Phrase(owh.dHours.ToString("F2"), fontPlain));
                // The personnel count is worked out from the full attendee list for this apparatus
                // ID, not from the rows printed below it.
                tableAttendees.AddCell(new iTextSharp.text.Phrase(GetNumPersonnel(owh.iID, myCall.m_listAttendees).ToString(), fontPlain));

                iRowCount++;
                iAdjustTop = (int)iTop - (int)tableAttendees.WriteSelectedRows(iRowCount - 1, -1, iLeft, iTop - iAdjustTop, cbDetail);

                // Lists every attendee whose ApparatusID equals this apparatus's ID, in
                // attendee-list order, indented under the apparatus row.
                foreach (CallAttendee attendee in myCall.m_listAttendees)
                {
                    if (attendee.ApparatusID == owh.iID)
                    {
                        tableAttendees.DefaultCell.GrayFill = (float)1;

                        CheckForPageBreak(document, cbDetail, sReportTitle, sCallInfo, iIncidentNumber, "Attendees Cont.", iStationAssignmentID);

                        // When RoleID is not -1, the role name from GetRole is added in
                        // parentheses after the member's ID and name.
                        string sPersonnelName = GetFFDeptIDAndName(attendee.FFID) + (attendee.RoleID == -1 ? "" : " (" + GetRole(attendee.RoleID) + ")");

                        tableAttendees.AddCell(new iTextSharp.text.Phrase("", fontPlain));
                        // The name cell alone is right-aligned; alignment goes back to center for
                        // the remaining cells of the row.
                        tableAttendees.DefaultCell.HorizontalAlignment = iTextSharp.text.Element.ALIGN_RIGHT;
                        tableAttendees.AddCell(new iTextSharp.text.Phrase(sPersonnelName, fontPlain));
                        tableAttendees.DefaultCell.HorizontalAlignment = iTextSharp.text.Element.ALIGN_CENTER;
                        tableAttendees.AddCell(new iTextSharp.text.Phrase(attendee.Hours.ToString("F2"), fontPlain));
                        tableAttendees.AddCell(new iTextSharp.text.Phrase("", fontPlain));

                        iRowCount++;
                        iAdjustTop = (int)iTop - (int)tableAttendees.WriteSelectedRows(iRowCount - 1, -1, iLeft, iTop - iAdjustTop, cbDetail);

                    }
                }
            }

            // get unassigned personnel
            bool bUnassignedPersonnel = false;
            // Stops at the first unassigned attendee; the flag only decides whether the
            // "Unassigned" section is drawn.
            foreach (CallAttendee attendee in myCall.m_listAttendees)
            {
                if (attendee.ApparatusID == -1)
                {
                    bUnassignedPersonnel = true;
                    break;
                }

            }

            if (bUnassignedPersonnel)
            {
                CheckForPageBreak(document, cbDetail, sReportTitle, sCallInfo, iIncidentNumber, "Attendees Cont.", iStationAssignmentID);
                tableAttendees.DefaultCell.GrayFill = (float)0.9;

                // A PdfPCell is built directly so it can span all four columns with no border. It
                // forms one full row, so iRowCount goes up by one.
                iTextSharp.text.pdf.PdfPCell cell = new iTextSharp.text.pdf.PdfPCell(new iTextSharp.text.Phrase("Unassigned", fontBold));
                cell.Colspan = 4;
                cell.Border = 0;
                tableAttendees.AddCell(cell);
                iRowCount++;
                iAdjustTop = (int)iTop - (int)tableAttendees.WriteSelectedRows(iRowCount - 1, -1, iLeft, iTop - iAdjustTop, cbDetail);
                tableAttendees.DefaultCell.GrayFill = (float)1;

                // Unassigned rows follow the same layout as assigned personnel, except that no
                // role is appended to the name.
                foreach (CallAttendee attendee in myCall.m_listAttendees)
                {
                    if (attendee.ApparatusID == -1)
                    {
                        tableAttendees.DefaultCell.GrayFill = (float)1;

                        CheckForPageBreak(document, cbDetail, sReportTitle, sCallInfo, iIncidentNumber, "Attendees Cont.", iStationAssignmentID);

                        string sPersonnelName = GetFFDeptIDAndName(attendee.FFID);

                        tableAttendees.AddCell(new iTextSharp.text.Phrase("", fontPlain));
                        tableAttendees.DefaultCell.HorizontalAlignment = iTextSharp.text.Element.ALIGN_RIGHT;
                        tableAttendees.AddCell(new iTextSharp.text.Phrase(sPersonnelName, fontPlain));
                        tableAttendees.DefaultCell.HorizontalAlignment = iTextSharp.text.Element.ALIGN_CENTER;
                        tableAttendees.AddCell(new iTextSharp.text.Phrase(attendee.Hours.ToString("F2"), fontPlain));
                        tableAttendees.AddCell(new iTextSharp.text.Phrase("", fontPlain));

                        iRowCount++;
                        iAdjustTop = (int)iTop - (int)tableAttendees.WriteSelectedRows(iRowCount - 1, -1, iLeft, iTop - iAdjustTop, cbDetail);

                    }
                }
            }


            // Leaves a 20-point gap below the attendee table before the next section.
            iAdjustTop += 20;

        }

        /// <summary>
        /// Linear search of listRoles. It returns the first matching role name, or an empty string
        /// when the ID is not found.
        /// </summary>
        private string GetRole(int iRoleID)
        {
            string sRole = string.Empty;

            foreach (Role r in listRoles)
            {
                if (r.m_iRoleID == iRoleID)
                {
                    sRole = r.m_sRole;
                    break;
                }
            }


            return sRole;

        }

        /// <summary>
        /// Writes a titled block of text, one table row per line. When a page break happens, the
        /// title is written again with " - Continued" before the next line. sContinued is only
        /// passed on to CheckForPageBreak.
        /// </summary>
        private void WriteTextBlock(string sTextBlock, string sTitle, iTextSharp.text.Document document, iTextSharp.text.pdf.PdfContentByte cbDetail, string sReportTitle, string sCallInfo, int iIncidentNumber, string sContinued, int iStationAssignmentID)
        {

            iTextSharp.text.pdf.PdfPTable tableTextBlock = null;

            // create the table for the text block
            //
            tableTextBlock = new iTextSharp.text.pdf.PdfPTable(1);

            tableTextBlock.TotalWidth = iRight - iLeft;
            tableTextBlock.WidthPercentage = 100f;
            tableTextBlock.DefaultCell.HorizontalAlignment = iTextSharp.text.Element.ALIGN_CENTER;
            tableTextBlock.DefaultCell.VerticalAlignment = iTextSharp.text.Element.ALIGN_TOP;
            // Text rows have no border; only the title row gets a bottom rule, set just around its
            // AddCell.
            tableTextBlock.DefaultCell.BorderWidth = 0;

            float[] widths = new float[] { 100f };

            tableTextBlock.SetWidths(widths);

            iTextSharp.text.Font fontBold = iTextSharp.text.FontFactory.GetFont("Helvetica", 8, iTextSharp.text.Font.BOLD, new iTextSharp.text.BaseColor(0, 0, 0));
            iTextSharp.text.Font fontPlain = iTextSharp.text.FontFactory.GetFont("Helvetica", 8);


            // Counts from 0 here because no row has been added yet; the title row makes it 1.
            int iRowCount = 0;

            tableTextBlock.DefaultCell.HorizontalAlignment = iTextSharp.text.Element.ALIGN_LEFT;
            tableTextBlock.DefaultCell.BorderWidthBottom = .5f;
            tableTextBlock.AddCell(new iTextSharp.text.Phrase(sTitle, fontBold));
            // The bottom border is reset before the text lines are added, so they take the
            // borderless default cell.
            tableTextBlock.DefaultCell.BorderWidthBottom = 0;
            iRowCount++;

            iAdjustTop = (int)iTop - (int)tableTextBlock.WriteSelectedRows(iRowCount - 1, -1, iLeft, iTop - iAdjustTop, cbDetail);
            tableTextBlock.HeaderRows = 1;  // this is the end of the table header

            // The text is split on '\n' only. An empty string still gives one empty row, and a
            // null sTextBlock throws before any line is written.
            foreach (string sLine in sTextBlock.Split('\n'))
            {
                if(CheckForPageBreak(document, cbDetail, sReportTitle, sCallInfo, iIncidentNumber, sContinued, iStationAssignmentID))
                {
                    tableTextBlock.DefaultCell.HorizontalAlignment = iTextSharp.text.Element.ALIGN_LEFT;
                    tableTextBlock.DefaultCell.BorderWidthBottom = .5f;
                    tableTextBlock.AddCell(new iTextSharp.text.Phrase(sTitle + " - Continued", fontBold));
                    tableTextBlock.DefaultCell.BorderWidthBottom = 0;
                    iRowCount++;

                    iAdjustTop = (int)iTop - (int)tableTextBlock.WriteSelectedRows(iRowCount - 1, -1, iLeft, iTop - iAdjustTop, cbDetail);
                }
                tableTextBlock.DefaultCell.HorizontalAlignment = iTextSharp.text.Element.ALIGN_LEFT;
                tableTextBlock.AddCell(new iTextSharp.text.Phrase(sLine, fontPlain));
                iRowCount++;

                iAdjustTop = (int)iTop - (int)tableTextBlock.WriteSelectedRows(iRowCount - 1, -1, iLeft, iTop - iAdjustTop, cbDetail);
            }

            // The gap after a text block is 10 points, half the gap used after the other sections.
            iAdjustTop += 10;

        }

        /// <summary>
        /// Writes a label/value grid of incident details in one step, with no page-break check. The
        /// 24 cells form six rows of two label-value pairs. Each label is bold and right-aligned
        /// and each value is plain and left-aligned.
        /// </summary>
        private void WriteIncidentInfo(iTextSharp.text.Document document, iTextSharp.text.pdf.PdfContentByte cbDetail, CallRecord myCall)
        {

            iTextSharp.text.pdf.PdfPTable tableIncidentInfo = null;

            // create the table for the incident info
            //
            tableIncidentInfo = new iTextSharp.text.pdf.PdfPTable(4);

            tableIncidentInfo.TotalWidth = iRight - iLeft;
            tableIncidentInfo.WidthPercentage = 100f;
            tableIncidentInfo.DefaultCell.HorizontalAlignment = iTextSharp.text.Element.ALIGN_CENTER;
            tableIncidentInfo.DefaultCell.VerticalAlignment = iTextSharp.text.Element.ALIGN_TOP;
            tableIncidentInfo.DefaultCell.BorderWidth = 0f;

            // Two 15/35 pairs, so labels take 30% of the width and values 70%.
            float[] widths = new float[] { 15f, 35f, 15f, 35f };
            tableIncidentInfo.SetWidths(widths);

            iTextSharp.text.Font fontBold = iTextSharp.text.FontFactory.GetFont("Helvetica", 8, iTextSharp.text.Font.BOLD, new iTextSharp.text.BaseColor(0, 0, 0));
            iTextSharp.text.Font fontPlain = iTextSharp.text.FontFactory.GetFont("Helvetica", 8);



            tableIncidentInfo.DefaultCell.HorizontalAlignment = iTextSharp.text.Element.ALIGN_RIGHT;
            tableIncidentInfo.AddCell(new iTextSharp.text.Phrase("Address:", fontBold));

            tableIncidentInfo.DefaultCell.HorizontalAlignment = iTextSharp.text.Element.ALIGN_LEFT;
            tableIncidentInfo.AddCell(new iTextSharp.text.Phrase(GetAddressString(myCall), fontPlain));


            tableIncidentInfo.DefaultCell.HorizontalAlignment = iTextSharp.text.Element.ALIGN_RIGHT;
            tableIncidentInfo.AddCell(new iTextSharp.text.Phrase("Lat/Long:", fontBold));
            tableIncidentInfo.DefaultCell.HorizontalAlignment = iTextSharp.text.Element.ALIGN_LEFT;
            System.Text.StringBuilder sbLatLong = new System.Text.StringBuilder();
                // The call's own latitude and longitude win. The location values are used only
                // when the call value is 0, and 0 means missing. The comma appears only when one
                // source has both coordinates. Example: call values 0 and location values 41.5 and
                // -72.1 give "41.5, -72.1".
                sbLatLong.AppendFormat("{0}{1}{2}",
                (myCall.m_dLatitude != 0) ? myCall.m_dLatitude.ToString() : ((myCall.m_dLocationLatitude != 0) ? myCall.m_dLocationLatitude.ToString() : ""),
                ((myCall.m_dLatitude != 0 && myCall.m_dLongitude != 0) || (myCall.m_dLocationLatitude != 0 && myCall.m_dLocationLongitude != 0)) ? ", " : "",
                (myCall.m_dLongitude != 0) ? myCall.m_dLongitude.ToString() : ((myCall.m_dLocationLongitude != 0) ? myCall.m_dLocationLongitude.ToString() : ""));
            tableIncidentInfo.AddCell(new iTextSharp.text.Phrase(sbLatLong.ToString(), fontPlain));

            tableIncidentInfo.DefaultCell.HorizontalAlignment = iTextSharp.text.Element.ALIGN_RIGHT;
            tableIncidentInfo.AddCell(new iTextSharp.text.Phrase("Alarm/Box/Zone:", fontBold));

            tableIncidentInfo.DefaultCell.HorizontalAlignment = iTextSharp.text.Element.ALIGN_LEFT;
            tableIncidentInfo.AddCell(new iTextSharp.text.Phrase(myCall.m_sAlarmBoxZone, fontPlain));


            // The empty label and value fill the rest of the second row, so "Alarm Time" starts
            // the third row.
            tableIncidentInfo.DefaultCell.HorizontalAlignment = iTextSharp.text.Element.ALIGN_RIGHT;
            tableIncidentInfo.AddCell(new iTextSharp.text.Phrase("", fontBold));

            tableIncidentInfo.DefaultCell.HorizontalAlignment = iTextSharp.text.Element.ALIGN_LEFT;
            tableIncidentInfo.AddCell(new iTextSharp.text.Phrase("", fontPlain));

            tableIncidentInfo.DefaultCell.HorizontalAlignment = iTextSharp.text.Element.ALIGN_RIGHT;
            tableIncidentInfo.AddCell(new iTextSharp.text.Phrase("Alarm Time:", fontBold));

            tableIncidentInfo.DefaultCell.HorizontalAlignment = iTextSharp.text.Element.ALIGN_LEFT;
            // Times are stored as integers and padded to four digits, so 905 prints as "0905".
            // Alarm time is always printed, even when it is 0.
            tableIncidentInfo.AddCell(new iTextSharp.text.Phrase(myCall.m_iAlarmTime.ToString().PadLeft(4, '0'), fontPlain));

            tableIncidentInfo.DefaultCell.HorizontalAlignment = iTextSharp.text.Element.ALIGN_RIGHT;
            tableIncidentInfo.AddCell(new iTextSharp.text.Phrase("County:", fontBold));

            tableIncidentInfo.DefaultCell.HorizontalAlignment = iTextSharp.text.Element.ALIGN_LEFT;
            tableIncidentInfo.AddCell(new iTextSharp.text.Phrase(myCall.m_sCounty, fontPlain));


            tableIncidentInfo.DefaultCell.HorizontalAlignment = iTextSharp.text.Element.ALIGN_RIGHT;
            tableIncidentInfo.AddCell(new iTextSharp.text.Phrase("En Route Time:", fontBold));

            tableIncidentInfo.DefaultCell.HorizontalAlignment = iTextSharp.text.Element.ALIGN_LEFT;
            // En route, arrival and in-service times print blank when 0 or -1, and are otherwise
            // padded like alarm time.
            tableIncidentInfo.AddCell(new iTextSharp.text.Phrase((myCall.m_iEnRouteTime.ToString() == "0" || myCall.m_iEnRouteTime == -1) ? "" : myCall.m_iEnRouteTime.ToString().PadLeft(4, '0'), fontPlain));


            tableIncidentInfo.DefaultCell.HorizontalAlignment = iTextSharp.text.Element.ALIGN_RIGHT;
            tableIncidentInfo.AddCell(new iTextSharp.text.Phrase("Incident Type:", fontBold));

            tableIncidentInfo.DefaultCell.HorizontalAlignment = iTextSharp.text.Element.ALIGN_LEFT;
            // The incident type number from GetNFIRSIncidentType comes before the stored type
            // name; an unknown ID leaves only a leading space and the name.
            tableIncidentInfo.AddCell(new iTextSharp.text.Phrase(GetNFIRSIncidentType(myCall.m_iIncidentTypeID) + " " + myCall.m_sIncidentType, fontPlain));


            tableIncidentInfo.DefaultCell.HorizontalAlignment = iTextSharp.text.Element.ALIGN_RIGHT;
            tableIncidentInfo.AddCell(new iTextSharp.text.Phrase("Arrival Time:", fontBold));

            tableIncidentInfo.DefaultCell.HorizontalAlignment = iTextSharp.text.Element.ALIGN_LEFT;
            tableIncidentInfo.AddCell(new iTextSharp.text.Phrase((myCall.m_iArrivalTime.ToString() == "0" || myCall.m_iArrivalTime == -1) ? "" : myCall.m_iArrivalTime.ToString().PadLeft(4, '0'), fontPlain));


            tableIncidentInfo.DefaultCell.HorizontalAlignment = iTextSharp.text.Element.ALIGN_RIGHT;
            tableIncidentInfo.AddCell(new iTextSharp.text.Phrase("Mutual Aid:", fontBold));

            tableIncidentInfo.DefaultCell.HorizontalAlignment = iTextSharp.text.Element.ALIGN_LEFT;
            tableIncidentInfo.AddCell(new iTextSharp.text.Phrase(GetMutualAid(myCall.m_iMutualAid), fontPlain));

            tableIncidentInfo.DefaultCell.HorizontalAlignment = iTextSharp.text.Element.ALIGN_RIGHT;
            tableIncidentInfo.AddCell(new iTextSharp.text.Phrase("In Service Time:", fontBold));

            tableIncidentInfo.DefaultCell.HorizontalAlignment = iTextSharp.text.Element.ALIGN_LEFT;
            tableIncidentInfo.AddCell(new iTextSharp.text.Phrase((myCall.m_iInServiceTime.ToString() == "0" || myCall.m_iInServiceTime == -1) ? "" : myCall.m_iInServiceTime.ToString().PadLeft(4, '0'), fontPlain));


            tableIncidentInfo.DefaultCell.HorizontalAlignment = iTextSharp.text.Element.ALIGN_RIGHT;
            tableIncidentInfo.AddCell(new iTextSharp.text.Phrase("Officer In Charge:", fontBold));

            tableIncidentInfo.DefaultCell.HorizontalAlignment = iTextSharp.text.Element.ALIGN_LEFT;
            tableIncidentInfo.AddCell(new iTextSharp.text.Phrase(GetFFDeptIDAndName(myCall.m_iOfficerInChargeID), fontPlain));

            tableIncidentInfo.DefaultCell.HorizontalAlignment = iTextSharp.text.Element.ALIGN_RIGHT;

            // Rows 0 to the end are written together, so the whole grid lands on the current page
            // below iTop - iAdjustTop.
            iAdjustTop = (int)iTop - (int)tableIncidentInfo.WriteSelectedRows(0, -1, iLeft, iTop - iAdjustTop, cbDetail);

            iAdjustTop += 20;

        }

        /// <summary>
        /// Maps a stored index 0 to 5 to a code-and-label string. The printed code is the index
        /// plus one for 0 to 4, and "N" for 5. Example: 2 gives "3 Mutual aid given". Any other
        /// value gives an empty string.
        /// </summary>
        string GetMutualAid(int iMutualAid)
        {
            string sReturn = string.Empty;

            switch (iMutualAid)
            {   
               case 0:
                    sReturn = "1 Mutual aid received";
                    break;
                case 1:
                    sReturn = "2 Automatic aid received";
                    break;
                case 2:
                    sReturn = "3 Mutual aid given";
                    break;
                case 3:
                    sReturn = "4 Automatic aid given";
                    break;
                case 4:
                    sReturn = "5 Other aid given";
                    break;
                case 5:
                    sReturn = "N None";
                    break;
                default:
                    break;
            }

            return sReturn;
        }
        /// <summary>
        /// Returns the incident type number of the first entry in listIncidentTypes whose ID
        /// matches, or an empty string when none does.
        /// </summary>
        string GetNFIRSIncidentType(int iIncidentTypeID)
        {
            string sReturn = string.Empty;

            foreach (IncidentType it in listIncidentTypes)
            {
                if (it.m_iIncidentTypeID == iIncidentTypeID)
                {
                    sReturn = it.m_sIncidentTypeNumber;
                    break;
                }

            }

            return sReturn;
        }
    }
}
