using System.Collections.Generic;
using System.IO;
using iTextSharp.text;
using iTextSharp.text.pdf;

namespace FentaRen.PlugIns.Incentives
{
    /// <summary>
    /// The sections of the incident report (CreateIncidentPDF) without the Other tab, written as
    /// the NFIRS incident editor writes them. A blank form has no call: its sections print their
    /// labels with empty values.
    /// </summary>
    public partial class IncentiveReportFrm
    {
        /// <summary>
        /// The incident report's page header: the department, the report title, the call and the
        /// station, and the logo.
        /// </summary>
        private void WritePageHeader(Document document, PdfContentByte cbDetail, string sReportTitle, string sCallInfo, int iIncidentNumber, int iStationAssignmentID, string sDepartmentName)
        {
            iPageNo++;
            iAdjustTop = 2;
            cbDetail.BeginText();
            cbDetail.SetFontAndSize(bfHeading, 14);
            cbDetail.ShowTextAligned(PdfContentByte.ALIGN_LEFT, sDepartmentName, iLeft + 80, iTop, 0);
            cbDetail.EndText();

            iAdjustTop += 15;
            cbDetail.BeginText();
            cbDetail.SetFontAndSize(bfHeading, 12);
            cbDetail.ShowTextAligned(PdfContentByte.ALIGN_LEFT, sReportTitle + (iIncidentNumber > 0 ? " #" + iIncidentNumber.ToString() : ""), iLeft + 80, iTop - iAdjustTop, 0);
            cbDetail.EndText();

            iAdjustTop += 15;
            cbDetail.BeginText();
            cbDetail.SetFontAndSize(bfHeading, 10);
            cbDetail.ShowTextAligned(PdfContentByte.ALIGN_LEFT, sCallInfo, iLeft + 80, iTop - iAdjustTop, 0);
            cbDetail.EndText();

            if (iStationAssignmentID != -1)
            {
                iAdjustTop += 15;
                cbDetail.BeginText();
                cbDetail.SetFontAndSize(bfHeading, 10);
                cbDetail.ShowTextAligned(PdfContentByte.ALIGN_LEFT, GetStationAssignment(iStationAssignmentID), iLeft + 80, iTop - iAdjustTop, 0);
                cbDetail.EndText();
            }

            if (myAppSettings.Logo.Length > 0)
            {
                AddImage(document, m_sCWD + myAppSettings.Logo, iLeft, iTop - 60);
            }

            // The body starts below the logo.
            iAdjustTop = 80;
        }

        /// <summary>
        /// An attached picture, scaled to the page width, with its caption below it.
        /// </summary>
        private void AddImage(Document document, PdfContentByte cbDetail, string sImageFileName, string sCaption)
        {
            if (File.Exists(sImageFileName))
            {
                Image jpg = Image.GetInstance(sImageFileName);
                float fImageWidth = 0;
                float fImageHeight = 0;
                float iMaxImageWidth = document.Right - document.Left - 30;
                GetImageScale(jpg, iMaxImageWidth, iMaxImageWidth, out fImageWidth, out fImageHeight);
                jpg.ScaleAbsolute(fImageWidth, fImageHeight);
                jpg.SetAbsolutePosition(iLeft, iTop - (iAdjustTop + fImageHeight));
                document.Add(jpg);

                cbDetail.BeginText();
                cbDetail.SetFontAndSize(bf, 10.0f);
                cbDetail.ShowTextAligned(PdfContentByte.ALIGN_LEFT, sCaption, iLeft, iTop - (iAdjustTop + fImageHeight + 12), 0);
                cbDetail.EndText();
            }
        }

        /// <summary>
        /// The incident details as label/value pairs, four columns.
        /// </summary>
        private void WriteIncidentInfo(Document document, PdfContentByte cbDetail, CallRecord myCall)
        {
            PdfPTable table = new PdfPTable(4);
            table.TotalWidth = iRight - iLeft;
            table.WidthPercentage = 100f;
            table.DefaultCell.VerticalAlignment = Element.ALIGN_TOP;
            table.DefaultCell.BorderWidth = 0f;
            table.SetWidths(new float[] { 15f, 35f, 15f, 35f });

            iTextSharp.text.Font fontBold = FontFactory.GetFont("Helvetica", 8, iTextSharp.text.Font.BOLD, new BaseColor(0, 0, 0));
            iTextSharp.text.Font fontPlain = FontFactory.GetFont("Helvetica", 8);

            string sLatLong = string.Empty;
            if (myCall != null)
            {
                // The call's own coordinates are preferred, each part falling back to the
                // location's.
                double dLat = myCall.m_dLatitude != 0 ? myCall.m_dLatitude : myCall.m_dLocationLatitude;
                double dLong = myCall.m_dLongitude != 0 ? myCall.m_dLongitude : myCall.m_dLocationLongitude;
                if (dLat != 0 || dLong != 0)
                    sLatLong = dLat.ToString() + ", " + dLong.ToString();
            }

            string[] asPairs = new string[]
            {
                "Address:", myCall != null ? GetAddressString(myCall) : "",
                "Lat/Long:", sLatLong,
                "Alarm/Box/Zone:", myCall != null ? myCall.m_sAlarmBoxZone : "",
                "", "",
                "Alarm Time:", myCall != null ? myCall.m_iAlarmTime.ToString().PadLeft(4, '0') : "",
                "County:", myCall != null ? myCall.m_sCounty : "",
                "En Route Time:", myCall != null ? GetPrintedTime(myCall.m_iEnRouteTime) : "",
                "Incident Type:", myCall != null ? GetNFIRSIncidentType(myCall.m_iIncidentTypeID) + " " + myCall.m_sIncidentType : "",
                "Arrival Time:", myCall != null ? GetPrintedTime(myCall.m_iArrivalTime) : "",
                "Mutual Aid:", myCall != null ? GetMutualAid(myCall.m_iMutualAid) : "",
                "In Service Time:", myCall != null ? GetPrintedTime(myCall.m_iInServiceTime) : "",
                "Officer In Charge:", myCall != null ? GetDeptID(myCall.m_iOfficerInChargeID) + " " + GetFFName(myCall.m_iOfficerInChargeID) : ""
            };
            for (int i = 0; i < asPairs.Length; i += 2)
            {
                table.DefaultCell.HorizontalAlignment = Element.ALIGN_RIGHT;
                table.AddCell(new Phrase(asPairs[i], fontBold));
                table.DefaultCell.HorizontalAlignment = Element.ALIGN_LEFT;
                table.AddCell(new Phrase(asPairs[i + 1], fontPlain));
            }

            iAdjustTop = (int)iTop - (int)table.WriteSelectedRows(0, -1, iLeft, iTop - iAdjustTop, cbDetail);
            iAdjustTop += 20;
        }

        /// <summary>
        /// An HHMM time as four digits; 0 and -1 (not recorded) print blank.
        /// </summary>
        private string GetPrintedTime(int iTime)
        {
            return (iTime == 0 || iTime == -1) ? "" : iTime.ToString().PadLeft(4, '0');
        }

        /// <summary>
        /// The units with their hours and crews, then the members on no unit.
        /// </summary>
        private void WriteAttendeeInfo(Document document, PdfContentByte cbDetail, CallRecord myCall, string sReportTitle, string sCallInfo)
        {
            int iIncidentNumber = myCall != null ? myCall.m_iIncidentNumber : -1;
            int iStationAssignmentID = myCall != null ? myCall.m_iStationAssignmentID : -1;
            List<CallAttendee> listAttendees = myCall != null ? myCall.m_listAttendees : new List<CallAttendee>();

            PdfPTable table = new PdfPTable(4);
            table.TotalWidth = iRight - iLeft;
            table.WidthPercentage = 100f;
            table.DefaultCell.HorizontalAlignment = Element.ALIGN_CENTER;
            table.DefaultCell.VerticalAlignment = Element.ALIGN_TOP;
            table.DefaultCell.BorderWidth = .5f;
            table.SetWidths(new float[] { 40, 30, 20, 10 });

            iTextSharp.text.Font fontBold = FontFactory.GetFont("Helvetica", 8, iTextSharp.text.Font.BOLD, new BaseColor(0, 0, 0));
            iTextSharp.text.Font fontPlain = FontFactory.GetFont("Helvetica", 8);

            table.AddCell(new Phrase("Unit", fontBold));
            table.AddCell(new Phrase("Type", fontBold));
            table.AddCell(new Phrase("Hours", fontBold));
            table.AddCell(new Phrase("# Personnel", fontBold));
            iAdjustTop = (int)iTop - (int)table.WriteSelectedRows(0, 1, iLeft, iTop - iAdjustTop, cbDetail);
            table.HeaderRows = 1;
            int iRowCount = 1;

            // Units are listed once each, with the hours of the first attendee on them.
            List<ApparatusWithHours> list = new List<ApparatusWithHours>();
            foreach (CallAttendee attendee in listAttendees)
            {
                if (attendee.ApparatusID != -1)
                {
                    string sApparatusName = GetApparatusName(attendee.ApparatusID);
                    if (!InList(list, sApparatusName))
                        list.Add(new ApparatusWithHours(attendee.ApparatusHours, sApparatusName, attendee.ApparatusID, GetApparatusNFIRSID(attendee.ApparatusID), GetApparatusNFIRSType(attendee.ApparatusID)));
                }
            }

            foreach (ApparatusWithHours owh in list)
            {
                CheckForPageBreak(document, cbDetail, sReportTitle, sCallInfo, iIncidentNumber, "Attendees Cont.", iStationAssignmentID);
                table.DefaultCell.GrayFill = 0.9f;
                string sType = GetApparatusType(owh.iID);
                table.AddCell(new Phrase(owh.sApparatusName, fontPlain));
                table.AddCell(new Phrase(sType + " " + GetNFIRSType(sType), fontPlain));
                table.AddCell(new Phrase(owh.dHours.ToString("F2"), fontPlain));
                table.AddCell(new Phrase(GetNumPersonnel(owh.iID, listAttendees).ToString(), fontPlain));
                iRowCount++;
                iAdjustTop = (int)iTop - (int)table.WriteSelectedRows(iRowCount - 1, -1, iLeft, iTop - iAdjustTop, cbDetail);

                foreach (CallAttendee attendee in listAttendees)
                {
                    if (attendee.ApparatusID == owh.iID)
                        iRowCount = WriteAttendeeRow(document, cbDetail, table, attendee, sReportTitle, sCallInfo, iIncidentNumber, iStationAssignmentID, iRowCount, fontPlain);
                }
            }

            bool bHeadingWritten = false;
            foreach (CallAttendee attendee in listAttendees)
            {
                if (attendee.ApparatusID == -1)
                {
                    if (!bHeadingWritten)
                    {
                        CheckForPageBreak(document, cbDetail, sReportTitle, sCallInfo, iIncidentNumber, "Attendees Cont.", iStationAssignmentID);
                        PdfPCell cell = new PdfPCell(new Phrase("Unassigned", fontBold));
                        cell.Colspan = 4;
                        cell.Border = 0;
                        cell.GrayFill = 0.9f;
                        table.AddCell(cell);
                        iRowCount++;
                        iAdjustTop = (int)iTop - (int)table.WriteSelectedRows(iRowCount - 1, -1, iLeft, iTop - iAdjustTop, cbDetail);
                        bHeadingWritten = true;
                    }
                    iRowCount = WriteAttendeeRow(document, cbDetail, table, attendee, sReportTitle, sCallInfo, iIncidentNumber, iStationAssignmentID, iRowCount, fontPlain);
                }
            }

            iAdjustTop += 20;
        }

        /// <summary>
        /// One member's row under his unit: department ID, name and role, and hours.
        /// </summary>
        private int WriteAttendeeRow(Document document, PdfContentByte cbDetail, PdfPTable table, CallAttendee attendee, string sReportTitle, string sCallInfo,
            int iIncidentNumber, int iStationAssignmentID, int iRowCount, iTextSharp.text.Font fontPlain)
        {
            CheckForPageBreak(document, cbDetail, sReportTitle, sCallInfo, iIncidentNumber, "Attendees Cont.", iStationAssignmentID);
            table.DefaultCell.GrayFill = 1f;
            table.AddCell(new Phrase("", fontPlain));
            table.DefaultCell.HorizontalAlignment = Element.ALIGN_RIGHT;
            table.AddCell(new Phrase(GetDeptID(attendee.FFID) + " " + GetFFName(attendee.FFID) + GetRole(attendee.RoleID), fontPlain));
            table.DefaultCell.HorizontalAlignment = Element.ALIGN_CENTER;
            table.AddCell(new Phrase(attendee.Hours.ToString("F2"), fontPlain));
            table.AddCell(new Phrase("", fontPlain));
            iRowCount++;
            iAdjustTop = (int)iTop - (int)table.WriteSelectedRows(iRowCount - 1, -1, iLeft, iTop - iAdjustTop, cbDetail);
            return iRowCount;
        }

        /// <summary>
        /// The primary, secondary and two other actions, a row each.
        /// </summary>
        private void WriteActionInfo(Document document, PdfContentByte cbDetail, CallRecord myCall, string sReportTitle, string sCallInfo)
        {
            int iIncidentNumber = myCall != null ? myCall.m_iIncidentNumber : -1;
            int iStationAssignmentID = myCall != null ? myCall.m_iStationAssignmentID : -1;
            PdfPTable table = new PdfPTable(2);
            table.TotalWidth = iRight - iLeft;
            table.WidthPercentage = 100;
            table.DefaultCell.VerticalAlignment = Element.ALIGN_BOTTOM;
            table.DefaultCell.BorderWidth = 0;
            table.SetWidths(new float[] { 50f, 50f });
            iTextSharp.text.Font smallFontBold = FontFactory.GetFont("Helvetica", 8f, iTextSharp.text.Font.BOLD, new BaseColor(0, 0, 0));
            iTextSharp.text.Font smallFont = FontFactory.GetFont("Helvetica", 8f);

            string[] asLabels = new string[] { "Primary Action:", "Secondary Action:", "Other Action:", "Other Action:" };
            int[] aiActions = myCall != null ? new int[] { myCall.m_iPrimaryAction, myCall.m_iSecondaryAction, myCall.m_iOtherAction1, myCall.m_iOtherAction2 } : new int[] { -1, -1, -1, -1 };
            for (int iRow = 0; iRow < asLabels.Length; iRow++)
            {
                table.DefaultCell.HorizontalAlignment = Element.ALIGN_RIGHT;
                table.AddCell(new Phrase(asLabels[iRow], smallFontBold));
                table.DefaultCell.HorizontalAlignment = Element.ALIGN_LEFT;
                table.AddCell(new Phrase(GetActionString(aiActions[iRow]), smallFont));
                iAdjustTop = (int)iTop - (int)table.WriteSelectedRows(iRow, -1, iLeft, iTop - iAdjustTop, cbDetail);
                CheckForPageBreak(document, cbDetail, sReportTitle, sCallInfo, iIncidentNumber, "Actions - Continued", iStationAssignmentID);
            }
            iAdjustTop += 20;
        }

        /// <summary>
        /// The call's description, a row per line; a blank form gets empty lines to write on.
        /// </summary>
        private void WriteCommentsOther(Document document, PdfContentByte cbDetail, CallRecord myCall, string sContinued)
        {
            PdfPTable table = new PdfPTable(1);
            table.TotalWidth = iRight - iLeft;
            table.WidthPercentage = 100;
            table.DefaultCell.HorizontalAlignment = Element.ALIGN_LEFT;
            table.DefaultCell.VerticalAlignment = Element.ALIGN_BOTTOM;
            table.DefaultCell.BorderWidth = 0;
            iTextSharp.text.Font smallFont = FontFactory.GetFont("Helvetica", 8f);
            table.AddCell(new Phrase("", smallFont));
            table.HeaderRows = 1;
            int iRow = 1;

            string sDescription = myCall != null ? myCall.m_sDescription : new string('\n', 9);
            foreach (string sLine in sDescription.Split(new char[] { '\n' }))
            {
                if (CheckForPageBreak(document, cbDetail, myCall))
                {
                    WriteRoundRectangle(document, cbDetail, sContinued);
                    table.AddCell(new Phrase("", smallFont));
                    iRow++;
                    iAdjustTop = (int)iTop - (int)table.WriteSelectedRows(iRow - 1, -1, iLeft, iTop - iAdjustTop, cbDetail);
                }
                if (myCall == null)
                    table.DefaultCell.BorderWidthBottom = .5f;
                table.AddCell(new Phrase(sLine, smallFont));
                iRow++;
                iAdjustTop = (int)iTop - (int)table.WriteSelectedRows(iRow - 1, -1, iLeft, iTop - iAdjustTop, cbDetail);
            }
            iAdjustTop += 20;
        }

        /// <summary>
        /// The police agency, its incident number and officer in charge.
        /// </summary>
        private void WriteLawEnforcementInfo(Document document, PdfContentByte cbDetail, string sReportTitle, string sCallInfo, int iIncidentNumber, int iStationAssignmentID, LawEnforcementInfo LEInfo)
        {
            PdfPTable table = new PdfPTable(2);
            table.TotalWidth = iRight - iLeft;
            table.WidthPercentage = 100;
            table.DefaultCell.VerticalAlignment = Element.ALIGN_TOP;
            table.DefaultCell.BorderWidth = 0;
            table.SetWidths(new float[] { 50f, 50f });
            iTextSharp.text.Font headerfont = FontFactory.GetFont("Helvetica", 8, iTextSharp.text.Font.BOLD, new BaseColor(0x00, 0x00, 0x00));
            iTextSharp.text.Font font = FontFactory.GetFont("Helvetica", 8);

            string[] asPairs = new string[] { "Agency:", LEInfo.sAgency, "Incident Number:", LEInfo.sIncidentNumber, "Officer In Charge:", LEInfo.sOIC };
            for (int i = 0; i < asPairs.Length; i += 2)
            {
                table.DefaultCell.HorizontalAlignment = Element.ALIGN_RIGHT;
                table.AddCell(new Phrase(asPairs[i], headerfont));
                table.DefaultCell.HorizontalAlignment = Element.ALIGN_LEFT;
                table.AddCell(new Phrase(asPairs[i + 1], font));
                iAdjustTop = (int)iTop - (int)table.WriteSelectedRows(i / 2, -1, iLeft, iTop - iAdjustTop, cbDetail);
                CheckForPageBreak(document, cbDetail, sReportTitle, sCallInfo, iIncidentNumber, "Law Enforcement - Continued", iStationAssignmentID);
            }
            iAdjustTop += 20;
        }
    }
}
