using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using FentaRen.Logging;

namespace FentaRen.PlugIns.Incentives
{
    partial class IncentiveReportFrm
    {
        private void WriteCallTotals(iTextSharp.text.Document document, iTextSharp.text.pdf.PdfContentByte cbDetail, string sDateFrom, string sDateTo, double dAvgAttendees, string sReportTitle, string sSubTitle, int iFFID, List<int> listCallTypeIDs, List<CallRecord> listCalls, int iTotalMinutes)
        {
            try
            {
                int iTotalCalls = 0;

                iTextSharp.text.pdf.PdfPTable t = null;

                t = new iTextSharp.text.pdf.PdfPTable(3);
                t.TotalWidth = (iRight - iLeft) / 2f;
                t.WidthPercentage = 50;
                t.DefaultCell.HorizontalAlignment = iTextSharp.text.Element.ALIGN_LEFT;
                t.DefaultCell.VerticalAlignment = iTextSharp.text.Element.ALIGN_TOP;
                t.DefaultCell.BorderWidth = .5f;

                var widths = new float[] { 53, 13, 34 };
                t.SetWidths(widths);

                var font = iTextSharp.text.FontFactory.GetFont("Helvetica", 8);
                var fontBold = iTextSharp.text.FontFactory.GetFont("Helvetica", 8, iTextSharp.text.Font.BOLD, new iTextSharp.text.BaseColor(0, 0, 0));

                int iRow = 0;
                foreach (int iCallTypeID in listCallTypeIDs)
                {
                    CheckForPageBreak(document, cbDetail, sReportTitle, sSubTitle, iFFID);

                    int iCalls = this.GetCallTypeTotal(iCallTypeID, this.GetStationAssignmentID(cbStationAssignment.Text), cbAlarmBoxZone.Text, this.GetApparatusID(cbApparatus.Text), listCalls);
                    iTotalCalls += iCalls;

                    if (iRow % 2 == 1)
                    {
                        t.DefaultCell.GrayFill = 0.9f;
                    }

                    t.AddCell(new iTextSharp.text.Phrase("Total calls for " + this.GetCallTypeName(iCallTypeID) + ":", font));
                    t.DefaultCell.HorizontalAlignment = iTextSharp.text.Element.ALIGN_RIGHT;
                    t.AddCell(new iTextSharp.text.Phrase(iCalls.ToString(), font));
                    t.DefaultCell.HorizontalAlignment = iTextSharp.text.Element.ALIGN_LEFT;
                    t.AddCell(new iTextSharp.text.Phrase("", font));

                    if (iRow % 2 == 1)
                    {
                        t.DefaultCell.GrayFill = 1f;
                    }
                    iRow += 1;

                    this.iAdjustTop = (int)iTop - (int)t.WriteSelectedRows(iRow - 1, -1, iLeft, iTop - iAdjustTop, cbDetail);
                }

                CheckForPageBreak(document, cbDetail, sReportTitle, sSubTitle, iFFID);
                t.AddCell(new iTextSharp.text.Phrase("Total calls:", fontBold));
                t.DefaultCell.HorizontalAlignment = iTextSharp.text.Element.ALIGN_RIGHT;
                t.AddCell(new iTextSharp.text.Phrase(iTotalCalls.ToString(), fontBold));

                var sAttendance = new System.Text.StringBuilder();

                sAttendance.AppendFormat("Avg. Call Attendance: {0}", dAvgAttendees.ToString("#0.##"));
                t.AddCell(new iTextSharp.text.Phrase(sAttendance.ToString(), fontBold));

                iRow += 1;
                this.iAdjustTop = (int)iTop - (int)t.WriteSelectedRows(iRow - 1, -1, iLeft, iTop - iAdjustTop, cbDetail);

                CheckForPageBreak(document, cbDetail, sReportTitle, sSubTitle, iFFID);
                t.DefaultCell.HorizontalAlignment = iTextSharp.text.Element.ALIGN_LEFT;
                t.AddCell(new iTextSharp.text.Phrase("Total Time:", fontBold));
                t.DefaultCell.HorizontalAlignment = iTextSharp.text.Element.ALIGN_RIGHT;
                t.AddCell(new iTextSharp.text.Phrase(this.ConvertMinutesToHoursFormat(iTotalMinutes), fontBold));
                t.AddCell(new iTextSharp.text.Phrase("", fontBold));

                iRow += 1;
                this.iAdjustTop = (int)iTop - (int)t.WriteSelectedRows(iRow - 1, -1, iLeft, iTop - iAdjustTop, cbDetail);
            }
            catch (Exception ex)
            {
                LogFile.WriteLog(this.m_sCWD, ex.ToString());
                MessageBox.Show(ex.Message);
            }
        }

        private int GetCallTypeTotal(int iCallTypeID, int iStationAssignmentID, string sAlarmBoxZone, int iApparatusID, List<CallRecord> listCalls)
        {
            int iCalls = 0;

            foreach (CallRecord call in listCalls)
            {
                if (iCallTypeID == call.m_iCallTypeID)
                {
                    if (iStationAssignmentID != -1)
                    {
                        if (call.m_iStationAssignmentID != iStationAssignmentID)
                            continue;
                    }

                    if (sAlarmBoxZone.Length > 0)
                    {
                        if (call.m_sAlarmBoxZone != sAlarmBoxZone)
                            continue;
                    }

                    if (iApparatusID != -1)
                    {
                        if (!this.ApparatusInListAttendees(iApparatusID, call.m_listAttendees))
                            continue;
                    }

                    iCalls += 1;
                }
            }

            return iCalls;
        }

        public bool ApparatusInListAttendees(int iApparatusID, List<CallAttendee> listAttendees)
        {
            bool bInList = false;

            foreach (CallAttendee attendee in listAttendees)
            {
                if (attendee.ApparatusID == iApparatusID)
                {
                    bInList = true;
                    break;
                }
            }

            return bInList;
        }

        private void WritePageHeaderLOSAP(iTextSharp.text.Document document, iTextSharp.text.pdf.PdfContentByte cbDetail, string sDeptName, string sDateFrom, string sDateTo, string sStationAssignment, int iTotalAlarms)
        {
            iPageNo += 1;
            iAdjustTop = 2;

            cbDetail.BeginText();
            cbDetail.SetFontAndSize(bfHeading, 14);
            cbDetail.ShowTextAligned(iTextSharp.text.Element.ALIGN_LEFT, sDeptName + (myAppSettings.State == "NE" ? " - LB886 Report" : " - Service Awards Report"), iLeft + 80, iTop, 0);
            cbDetail.EndText();

            iAdjustTop += 15;

            cbDetail.BeginText();
            cbDetail.SetFontAndSize(bf, 12);

            var sDate = new System.Text.StringBuilder();
            sDate.AppendFormat("Date Range: From {0} to {1}", sDateFrom, sDateTo);

            cbDetail.ShowTextAligned(iTextSharp.text.Element.ALIGN_LEFT, sDate.ToString(),
                    iLeft + 80, iTop - iAdjustTop, 0);
            cbDetail.EndText();

            iAdjustTop += 15;

            if (sStationAssignment.Length > 0)
            {
                cbDetail.BeginText();
                cbDetail.SetFontAndSize(bf, 12);
                cbDetail.ShowTextAligned(iTextSharp.text.Element.ALIGN_LEFT, (myAppSettings.State == "NE" ? "Station: " : "Company: ") + sStationAssignment, iLeft + 80, iTop - iAdjustTop, 0);
                cbDetail.EndText();

                iAdjustTop += 15;
            }

            int iCallsInPeriod = this.GetCallsRequiredForPoints(iTotalAlarms, this.GetPercentageRequiredForPoints(iTotalAlarms));

            cbDetail.BeginText();
            cbDetail.SetFontAndSize(bf, 10);
            var sCalls = new System.Text.StringBuilder();
            sCalls.AppendFormat("Number of Calls in Period: {0}, {1} call{2} required for points ({3}%)", iTotalAlarms, iCallsInPeriod, iCallsInPeriod == 1 ? "" : "s", this.GetPercentageRequiredForPoints(iTotalAlarms) * 100f);

            cbDetail.ShowTextAligned(iTextSharp.text.Element.ALIGN_LEFT, sCalls.ToString(),
                    iLeft + 80, iTop - iAdjustTop, 0);
            cbDetail.EndText();

            if (myAppSettings.Logo.Length > 0)
            {
                var sFileName = System.IO.Path.Combine(m_sCWD, myAppSettings.Logo);
                this.AddImage(document, sFileName, iLeft, iTop - 50);
            }

            if (iAdjustTop < 60)
                iAdjustTop = 60;

            iAdjustTop += 5;
        }

        private void WritePageHeader(iTextSharp.text.Document document, iTextSharp.text.pdf.PdfContentByte cbDetail, string sReportTitle, string sSubTitle, int iFFID, string sDepartmentName)
        {
            iPageNo += 1;
            iAdjustTop = 2;

            cbDetail.BeginText();
            cbDetail.SetFontAndSize(bfHeading, 12);
            cbDetail.ShowTextAligned(iTextSharp.text.Element.ALIGN_LEFT, sDepartmentName, iLeft + 80, iTop, 0);
            cbDetail.EndText();

            iAdjustTop += 15;

            cbDetail.BeginText();
            cbDetail.SetFontAndSize(bfHeading, 14);
            cbDetail.ShowTextAligned(iTextSharp.text.Element.ALIGN_LEFT, sReportTitle, iLeft + 80, iTop - iAdjustTop, 0);
            cbDetail.EndText();

            if (this.myReportMode == ReportMode.YEARSUMMARY)
            {
                var asMonths = sSubTitle.Split(',');
                var sRow = string.Empty;

                foreach (var s in asMonths)
                {
                    float iWidth = this.GetStringWidth(sRow, 12, true);

                    if (iLeft + 75 + iWidth > (iRight - iLeft))
                    {
                        iAdjustTop += 12;

                        cbDetail.BeginText();
                        cbDetail.SetFontAndSize(bfHeading, 12);
                        cbDetail.ShowTextAligned(iTextSharp.text.Element.ALIGN_LEFT, sRow.Trim(),
                                iLeft + 80, iTop - iAdjustTop, 0);
                        cbDetail.EndText();

                        sRow = string.Empty;
                    }

                    if (sRow.Length > 0)
                        sRow += ", " + s;
                    else
                        sRow += s;
                }

                if (sRow.Length > 0)
                {
                    iAdjustTop += 12;

                    cbDetail.BeginText();
                    cbDetail.SetFontAndSize(bfHeading, 12);
                    cbDetail.ShowTextAligned(iTextSharp.text.Element.ALIGN_LEFT, sRow.Trim(),
                            iLeft + 80, iTop - iAdjustTop, 0);
                    cbDetail.EndText();
                }
            }
            else if (this.myReportMode == ReportMode.CALLGRAPH)
            {
                var asMonths = sSubTitle.Split(',');
                var sRow = string.Empty;

                foreach (var s in asMonths)
                {
                    float iWidth = this.GetStringWidth(sRow, 8, true);

                    if (iLeft + 75 + iWidth > iLeft + 300)
                    {
                        iAdjustTop += 12;

                        cbDetail.BeginText();
                        cbDetail.SetFontAndSize(bfHeading, 8);
                        cbDetail.ShowTextAligned(iTextSharp.text.Element.ALIGN_LEFT, sRow.Trim(),
                            iLeft + 80, iTop - iAdjustTop, 0);
                        cbDetail.EndText();

                        sRow = string.Empty;
                    }

                    if (sRow.Length > 0)
                        sRow += ", " + s;
                    else
                        sRow += s;
                }

                if (sRow.Length > 0)
                {
                    iAdjustTop += 12;

                    cbDetail.BeginText();
                    cbDetail.SetFontAndSize(bfHeading, 8);
                    cbDetail.ShowTextAligned(iTextSharp.text.Element.ALIGN_LEFT, sRow.Trim(), iLeft + 80, iTop - iAdjustTop, 0);
                    cbDetail.EndText();
                }
            }
            else if (this.myReportMode == ReportMode.AVGRESPONSE)
            {
                iAdjustTop += 15;

                cbDetail.BeginText();
                cbDetail.SetFontAndSize(bfHeading, 12);
                cbDetail.ShowTextAligned(iTextSharp.text.Element.ALIGN_LEFT, sSubTitle, iLeft + 80, iTop - iAdjustTop, 0);
                cbDetail.EndText();

                if (cbIgnoreIdenticalTimes.Checked)
                {
                    iAdjustTop += 12;
                    cbDetail.BeginText();
                    cbDetail.SetFontAndSize(bfHeading, 8);
                    cbDetail.ShowTextAligned(iTextSharp.text.Element.ALIGN_LEFT, "Ignore Identical Times", iLeft + 80, iTop - iAdjustTop, 0);
                    cbDetail.EndText();
                }
            }
            else
            {
                iAdjustTop += 15;

                cbDetail.BeginText();
                cbDetail.SetFontAndSize(bfHeading, 12);
                cbDetail.ShowTextAligned(iTextSharp.text.Element.ALIGN_LEFT, sSubTitle, iLeft + 80, iTop - iAdjustTop, 0);
                cbDetail.EndText();
            }

            if (this.myReportMode == ReportMode.CALLS && cbIncidentType.Text.Length > 0)
            {
                iAdjustTop += 12;

                cbDetail.BeginText();
                cbDetail.SetFontAndSize(bfHeading, 12);
                cbDetail.ShowTextAligned(iTextSharp.text.Element.ALIGN_LEFT, cbIncidentType.Text, iLeft + 80, iTop - iAdjustTop, 0);
                cbDetail.EndText();
            }

            if (myAppSettings.Logo.Length > 0)
            {
                var sFileName = System.IO.Path.Combine(m_sCWD, myAppSettings.Logo);
                this.AddImage(document, sFileName, iLeft, iTop - 50);
            }

            var sFF = this.GetFFPhoto(m_sCWD, iFFID);
            if (sFF.Length > 0)
            {
                this.AddImage(document, sFF, iRight - 75, iTop - 60);
            }

            iAdjustTop += 20;

            if (this.myReportMode == ReportMode.INCENTIVE)
            {
                cbDetail.BeginText();
                cbDetail.SetFontAndSize(bfHeading, 10);
                cbDetail.ShowTextAligned(iTextSharp.text.Element.ALIGN_LEFT, "Name", iLeft, iTop - iAdjustTop, 0);
                cbDetail.EndText();

                cbDetail.BeginText();
                cbDetail.SetFontAndSize(bfHeading, 10);
                cbDetail.ShowTextAligned(iTextSharp.text.Element.ALIGN_LEFT, "Total Calls", Col2of5, iTop - iAdjustTop, 0);
                cbDetail.EndText();

                cbDetail.BeginText();
                cbDetail.SetFontAndSize(bfHeading, 10);
                cbDetail.ShowTextAligned(iTextSharp.text.Element.ALIGN_LEFT, "Incentives Earned", Col3of5, iTop - iAdjustTop, 0);
                cbDetail.EndText();

                iAdjustTop += 5;
                cbDetail.MoveTo(iLeft, iTop - iAdjustTop);
                cbDetail.LineTo(iRight, iTop - iAdjustTop);
                cbDetail.Stroke();
            }


            iAdjustTop += 20;
        }

        private float GetStringWidth(string sString, int iFontSize, bool bBold)
        {
            iTextSharp.text.Font font = null;

            if (bBold)
                font = iTextSharp.text.FontFactory.GetFont("Helvetica-Bold", iFontSize);
            else
                font = iTextSharp.text.FontFactory.GetFont("Helvetica", iFontSize);

            return new iTextSharp.text.Chunk(sString, font).GetWidthPoint();
        }

        private void WritePageTrailer(iTextSharp.text.pdf.PdfContentByte cbDetail)
        {
            cbDetail.MoveTo(iLeft, iBottom + 20);
            cbDetail.LineTo(iRight, iBottom + 20);
            cbDetail.Stroke();

            var t = new iTextSharp.text.pdf.PdfPTable(3);
            t.TotalWidth = iRight - iLeft;
            t.WidthPercentage = 100;
            t.DefaultCell.HorizontalAlignment = iTextSharp.text.Element.ALIGN_LEFT;
            t.DefaultCell.VerticalAlignment = iTextSharp.text.Element.ALIGN_MIDDLE;
            t.DefaultCell.BorderWidth = 0;

            var widths = new float[] { 20, 60, 20 };
            t.SetWidths(widths);

            var font = iTextSharp.text.FontFactory.GetFont("Helvetica", 8);

            t.AddCell(new iTextSharp.text.Phrase("Page " + iPageNo.ToString(), font));
            t.DefaultCell.HorizontalAlignment = iTextSharp.text.Element.ALIGN_CENTER;
            t.AddCell(new iTextSharp.text.Phrase("Report generated by Sample Vendor, LLC www.samplevendor.example", font));
            t.DefaultCell.HorizontalAlignment = iTextSharp.text.Element.ALIGN_RIGHT;
            t.AddCell(new iTextSharp.text.Phrase(System.DateTime.Now.ToShortDateString(), font));

            this.iAdjustTop = (int)iTop - (int)t.WriteSelectedRows(0, 1, iLeft, iBottom + 20, cbDetail);
        }

        private void AddImage(iTextSharp.text.Document document, string sImageFileName, float X, float Y)
        {
            if (File.Exists(sImageFileName))
            {
                var image = iTextSharp.text.Image.GetInstance(sImageFileName);
                float fScaleWidth;
                float fScaleHeight;
                GetImageScale(image, 75, 75, out fScaleWidth, out fScaleHeight);

                image.ScaleAbsolute(fScaleWidth, fScaleHeight);

                image.SetAbsolutePosition(X, Y);
                document.Add(image);
            }
        }

        private string GetFFPhoto(string sCWD, int iFFID)
        {
            var sFileName = string.Empty;

            try
            {
                if (iFFID != -1)
                {
                    var oFileName = new System.Text.StringBuilder();
                    oFileName.AppendFormat("{0}FFImages\\FFPhoto_{1}.jpg", sCWD, iFFID);

                    if (File.Exists(oFileName.ToString()))
                        sFileName = oFileName.ToString();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

            return sFileName;
        }

        private static void GetImageScale(iTextSharp.text.Image Original, float fMaxWidth, float fMaxHeight, out float fScaleWidth, out float fScaleHeight)
        {
            fScaleWidth = 0;
            fScaleHeight = 0;

            if (Original != null)
            {

                float fWidth = Original.Width;
                float fHeight = Original.Height;

                double dRatio = 0;
                if (fHeight > fWidth)
                {
                    dRatio = (double)fWidth / fHeight;

                    fScaleHeight = fMaxHeight;
                    fScaleWidth = (int)(fScaleHeight * dRatio);

                    if (fScaleWidth > fMaxWidth)
                    {
                        fScaleWidth = fMaxWidth;
                        dRatio = (double)fHeight / fWidth;
                        fScaleHeight = (int)(fScaleWidth * dRatio);
                    }
                }

                else
                {
                    dRatio = (double)fHeight / fWidth;

                    fScaleWidth = fMaxWidth;
                    fScaleHeight = (int)(fScaleWidth * dRatio);

                    if (fScaleHeight > fMaxHeight)
                    {
                        fScaleHeight = fMaxHeight;
                        dRatio = (double)fWidth / fHeight;
                        fScaleWidth = (int)(fScaleHeight * dRatio);
                    }
                }
            }
        }

        private string GetReportTitle(out string sSubtitle)
        {
            var sTitle = new System.Text.StringBuilder();
            var sSub = new System.Text.StringBuilder();
            sSubtitle = string.Empty;

            try
            {
                switch (myReportMode)
                {
                    case ReportMode.CALLS:
                        sTitle.AppendFormat("Call History Report by Date{0}{1}{2}", cbStationAssignment.Text.Length > 0 ? " - " + cbStationAssignment.Text : "", cbAlarmBoxZone.Text.Length > 0 ? " (" + cbAlarmBoxZone.Text + ")" : "", cbApparatus.Text.Length > 0 ? " (" + cbApparatus.Text + ")" : "");
                        sSub.AppendFormat("{0} - {1}", dtStartDate.Value.ToShortDateString(), dtEndDate.Value.ToShortDateString());
                        break;

                    case ReportMode.LOSSREPORT:
                        sTitle.AppendFormat("Loss Report by Date{0}{1}", cbStationAssignment.Text.Length > 0 ? " - " + cbStationAssignment.Text : "", cbAlarmBoxZone.Text.Length > 0 ? " (" + cbAlarmBoxZone.Text + ")" : "");
                        sSub.AppendFormat("{0} - {1}", dtStartDate.Value.ToShortDateString(), dtEndDate.Value.ToShortDateString());
                        break;

                    case ReportMode.CALLATTENDANCE:
                        sTitle.AppendFormat("Call Attendance Report by Date{0}{1}{2}", cbStationAssignment.Text.Length > 0 ? " - " + cbStationAssignment.Text : "", cbAlarmBoxZone.Text.Length > 0 ? " (" + cbAlarmBoxZone.Text + ")" : "", cbApparatus.Text.Length > 0 ? " (" + cbApparatus.Text + ")" : "");
                        sSub.AppendFormat("{0} - {1}{2}", dtStartDate.Value.ToShortDateString(), dtEndDate.Value.ToShortDateString(), cbPersonnel.Text.Length > 0 ? " for " + cbPersonnel.Text : "");
                        break;

                    case ReportMode.POINTS:
                        sTitle.AppendFormat("Point Boro Hour Points Report by Date{0}{1}{2}", cbStationAssignment.Text.Length > 0 ? " - " + cbStationAssignment.Text : "", cbAlarmBoxZone.Text.Length > 0 ? " (" + cbAlarmBoxZone.Text + ")" : "", cbApparatus.Text.Length > 0 ? " (" + cbApparatus.Text + ")" : "");
                        sSub.AppendFormat("{0} - {1}{2}", dtStartDate.Value.ToShortDateString(), dtEndDate.Value.ToShortDateString(), cbPersonnel.Text.Length > 0 ? " for " + cbPersonnel.Text : "");
                        break;

                    case ReportMode.INCENTIVE:
                        sTitle.Append("Incentive Report");
                        sSub.AppendFormat("{0} - {1}", dtStartDate.Value.ToShortDateString(), dtEndDate.Value.ToShortDateString());
                        break;

                    case ReportMode.CALLGRAPH:
                        sTitle.AppendFormat("Call Report Graph by Date{0}{1}", cbStationAssignment.Text.Length > 0 ? " - " + cbStationAssignment.Text : "", cbApparatus.Text.Length > 0 ? " (" + cbApparatus.Text + ")" : "");
                        sSub.AppendFormat("{0} - {1}", dtStartDate.Value.ToShortDateString(), dtEndDate.Value.ToShortDateString());
                        break;

                    case ReportMode.MANHOURS:
                        sTitle.AppendFormat("Man Hours Report by Date{0}", cbStationAssignment.Text.Length > 0 ? " - " + cbStationAssignment.Text : "");
                        sSub.AppendFormat("{0} - {1}", dtStartDate.Value.ToShortDateString(), dtEndDate.Value.ToShortDateString());
                        break;

                    case ReportMode.PAYROLL:
                        if (myAppSettings.TitleBarText.ToUpper().Contains("FUJAIRAH"))
                        {
                            sTitle.AppendFormat("Authorized Hours{0}{1}", cbStationAssignment.Text.Length > 0 ? " - " + cbStationAssignment.Text : "", cbPersonnel.Text.Length > 0 ? " (" + cbPersonnel.Text + ")" : "");
                            sSub.AppendFormat("{0} - {1}", dtStartDate.Value.ToShortDateString(), dtEndDate.Value.ToShortDateString());
                        }
                        else
                        {
                            sTitle.AppendFormat("Payroll Report by Date{0}{1}", cbStationAssignment.Text.Length > 0 ? " - " + cbStationAssignment.Text : "", cbPersonnel.Text.Length > 0 ? " (" + cbPersonnel.Text + ")" : "");
                            sSub.AppendFormat("{0} - {1}", dtStartDate.Value.ToShortDateString(), dtEndDate.Value.ToShortDateString());
                        }
                        break;

                    case ReportMode.CALLS_PER_APPARATUS:
                        sTitle.AppendFormat("Call Distribution Report{0}{1}", cbStationAssignment.Text.Length > 0 ? " - " + cbStationAssignment.Text : "", cbApparatus.Text.Length > 0 ? " (" + cbApparatus.Text + ")" : "");
                        sSub.AppendFormat("{0} - {1}", dtStartDate.Value.ToShortDateString(), dtEndDate.Value.ToShortDateString());
                        break;

                    case ReportMode.INCIDENTTYPE:
                        sTitle.AppendFormat("Incident Type Report by Date{0}{1}{2}", cbStationAssignment.Text.Length > 0 ? " - " + cbStationAssignment.Text : "", cbAlarmBoxZone.Text.Length > 0 ? " (" + cbAlarmBoxZone.Text + ")" : "", cbApparatus.Text.Length > 0 ? " (" + cbApparatus.Text + ")" : "");
                        sSub.AppendFormat("{0} - {1}", dtStartDate.Value.ToShortDateString(), dtEndDate.Value.ToShortDateString());
                        break;

                    case ReportMode.MUTUALAID:
                        sTitle.AppendFormat("Mutual Aid Report by Date{0}", cbStationAssignment.Text.Length > 0 ? " - " + cbStationAssignment.Text : "");
                        sSub.AppendFormat("{0} - {1}", dtStartDate.Value.ToShortDateString(), dtEndDate.Value.ToShortDateString());
                        break;

                    case ReportMode.AVGRESPONSE:
                        sTitle.AppendFormat("Average Response Time Report{0}", cbStationAssignment.Text.Length > 0 ? " - " + cbStationAssignment.Text : "");
                        sSub.AppendFormat("{0} - {1}  {2}:{3} to {4}:{5}",
                            dtStartDate.Value.ToShortDateString(),
                            dtEndDate.Value.ToShortDateString(), mtbStartTimeHour.Text, mtbStartTimeMinute.Text, mtbEndTimeHour.Text, mtbEndTimeMinute.Text);
                        break;

                    case ReportMode.SCBA_USE:
                        sTitle.Append("SCBA Use Report by Date");
                        sSub.AppendFormat("{0} - {1}{2}", dtStartDate.Value.ToShortDateString(), dtEndDate.Value.ToShortDateString(), cbPersonnel.Text.Length > 0 ? " for " + cbPersonnel.Text : "");
                        break;

                    case ReportMode.WATER_USAGE:
                        sTitle.Append("Water/Foam Usage Report");
                        sSub.AppendFormat("{0} - {1}", dtStartDate.Value.ToShortDateString(), dtEndDate.Value.ToShortDateString());
                        break;

                    case ReportMode.ISO_ALARMS_REPORT:
                        sTitle.AppendFormat("ISO Fire Alarms Report{0}", cbStationAssignment.Text.Length > 0 ? " - " + cbStationAssignment.Text : "");
                        sSub.AppendFormat("{0} - {1}", dtStartDate.Value.ToShortDateString(), dtEndDate.Value.ToShortDateString());
                        break;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

            sSubtitle = sSub.ToString();
            return sTitle.ToString();
        }

        private void lnklblIncentives_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            this.myReportMode = ReportMode.INCENTIVE;
            this.HideControls();
            btnEditIncentives.Visible = true;
            tblblStartDate.Visible = true;
            tblblEndDate.Visible = true;
            dtStartDate.Visible = true;
            dtEndDate.Visible = true;
            btnGo.Visible = true;
            lblReportTitle.Visible = true;
            lblReportTitle.Text = "INCENTIVE REPORT";
        }

        private void lnklblYearSummary_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            this.myReportMode = ReportMode.YEARSUMMARY;
            this.HideControls();
            btnGo.Visible = true;
            lblReportTitle.Visible = true;
            cbYear.Visible = true;
            cbHideNames.Visible = true;
            clbCallTypes.Visible = true;
            PopulateCallTypes();
            btnCheckAllCallTypes.Visible = true;
            btnCheckNoneCallTypes.Visible = true;
            lblCallTypesToInclude.Visible = true;
            tblblYear.Visible = true;
            tblblStartMonth.Visible = true;
            cbStartMonth.Visible = true;
            tblblStation.Visible = true;
            cbStationAssignment.Visible = true;
            cbStartMonth.SelectedIndex = 0;
            tblblapparatus.Visible = true;
            cbApparatus.Visible = true;
            lblReportTitle.Text = "CALL ATTENDANCE YEARLY SUMMARY REPORT";
        }

        private void lnklblCallCheckInSheet_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            this.myReportMode = ReportMode.CALLCHECKIN;
            this.HideControls();
            tblblStation.Visible = true;
            cbStationAssignment.Visible = true;
            btnGo.Visible = true;
            lblReportTitle.Visible = true;
            lblReportTitle.Text = "CHECK IN SHEET";
        }

        private void lnklblGraph_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            this.myReportMode = ReportMode.CALLGRAPH;
            this.HideControls();
            tblblStartDate.Visible = true;
            tblblEndDate.Visible = true;
            dtStartDate.Visible = true;
            dtEndDate.Visible = true;
            btnGo.Visible = true;
            lblReportTitle.Visible = true;
            cbPersonnel.Visible = true;
            tblblPersonnel.Visible = true;
            cbShowInactive.Visible = true;
            clbCallTypes.Visible = true;
            PopulateCallTypes();
            btnCheckAllCallTypes.Visible = true;
            btnCheckNoneCallTypes.Visible = true;
            lblCallTypesToInclude.Visible = true;
            tblblStation.Visible = true;
            cbStationAssignment.Visible = true;
            tblblapparatus.Visible = true;
            cbApparatus.Visible = true;
            lblReportTitle.Text = "CALL HISTORY GRAPH";
        }

        private void lnklblPayrollReport_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            this.myReportMode = ReportMode.PAYROLL;
            this.HideControls();
            tblblStartDate.Visible = true;
            tblblEndDate.Visible = true;
            dtStartDate.Visible = true;
            dtEndDate.Visible = true;
            clbCallTypes.Visible = true;
            PopulateCallTypes();
            btnCheckAllCallTypes.Visible = true;
            btnCheckNoneCallTypes.Visible = true;
            lblCallTypesToInclude.Visible = true;
            btnGo.Visible = true;
            tblblStation.Visible = true;
            cbStationAssignment.Visible = true;
            tblblPersonnel.Visible = true;
            cbPersonnel.Visible = true;
            cbShowInactive.Visible = true;
            lblReportTitle.Text = "PAYROLL REPORT";
        }

        private void lnklblMutualAidReport_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            this.myReportMode = ReportMode.MUTUALAID;
            this.HideControls();
            tblblStartDate.Visible = true;
            tblblEndDate.Visible = true;
            dtStartDate.Visible = true;
            dtEndDate.Visible = true;
            clbCallTypes.Visible = true;
            PopulateCallTypes();
            btnCheckAllCallTypes.Visible = true;
            btnCheckNoneCallTypes.Visible = true;
            lblCallTypesToInclude.Visible = true;
            btnGo.Visible = true;
            tblblStation.Visible = true;
            cbStationAssignment.Visible = true;
            tblblapparatus.Visible = true;
            cbApparatus.Visible = true;
            lblReportTitle.Text = "MUTUAL AID REPORT";
        }

        private void lnklblManHours_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            this.myReportMode = ReportMode.MANHOURS;
            this.HideControls();
            tblblStartDate.Visible = true;
            tblblEndDate.Visible = true;
            dtStartDate.Visible = true;
            dtEndDate.Visible = true;
            clbCallTypes.Visible = true;
            PopulateCallTypes();
            btnCheckAllCallTypes.Visible = true;
            btnCheckNoneCallTypes.Visible = true;
            lblCallTypesToInclude.Visible = true;
            if (m_bTrainingInstalled)
            {
                cbIncludeTraining.Visible = true;
            }
            btnGo.Visible = true;
            tblblStation.Visible = true;
            cbStationAssignment.Visible = true;
            cbRoundToNearestHour.Visible = true;
            cbHoursInDecimal.Visible = true;
            lblReportTitle.Text = "MAN HOURS REPORT";
        }
    }
}
