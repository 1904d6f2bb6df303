/*
 * Event handlers that reconfigure the incentive report form for each report type. Each link
 * handler stores its mode in myReportMode, calls HideControls to reset the layout, then shows only
 * the inputs that report needs and sets the title. Later handlers for the radio buttons and the
 * station and personnel combos read myReportMode or the current selection to toggle more controls.
 * Hour and minute boxes are range-checked and advance focus on their own. Helpers format durations
 * as text and draw boxed lines onto a PDF page through the shared iAdjustTop offset.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Linq;
using FentaRen.PlugIns.PrePlanning;
namespace FentaRen.PlugIns.Incentives
{
	public partial class IncentiveReportFrm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Switches to NFIRS mode with the incidents option preselected, so dates and call types
        /// are visible straight away.
        /// </summary>
        private void lnklblNFIRS_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            myReportMode = ReportMode.NFIRS;
            HideControls();
            tblblStartDate.Visible = true;
            tblblEndDate.Visible = true;
            dtStartDate.Visible = true;
            dtEndDate.Visible = true;
            btnGo.Visible = true;
            lblReportTitle.Visible = true;
            rbDepartment.Visible = true;
            rbIncidents.Visible = true;
            rbIncidents.Checked = true;
            rbNoActivity.Visible = true;
            lblCallTypesToInclude.Visible = true;
            clbCallTypes.Visible = true;
            PopulateCallTypes();
            btnCheckAllCallTypes.Visible = true;
            btnCheckNoneCallTypes.Visible = true;
            tblblEmail.Visible = true;
            tbEmail.Visible = true;
            // An empty saved NFIRS address leaves whatever text tbEmail already holds.
            if (myAppSettings.NFIRSEmail.Length > 0) { tbEmail.Text = myAppSettings.NFIRSEmail; }
            cbIncludeCallsAlreadyExported.Visible = true;
            lblReportTitle.Text = "NFIRS 5.0 REPORT";
        }

        private void cbShowInactive_CheckedChanged(object sender, System.EventArgs e)
        {
            // Empties the shared firefighter list in place so the reload by reference starts from
            // nothing. The checkbox supplies the inactive flag and the settings supply the sort
            // order, then the list control is rebuilt from listFFs.
            listFFs.RemoveRange(0, listFFs.Count);
            myDB.GetFirefighters(ref listFFs, cbShowInactive.Checked, myAppSettings.PersonnelSortBy, false, false);
            PopulateFirefighters();
        }

        /// <summary>
        /// Call distribution needs only a date range plus the station and apparatus filters.
        /// </summary>
        private void lnklblCallDistribution_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            myReportMode = ReportMode.CALLDISTRIBUTION;
            HideControls();
            tblblStartDate.Visible = true;
            tblblEndDate.Visible = true;
            dtStartDate.Visible = true;
            dtEndDate.Visible = true;
            btnGo.Visible = true;
            lblReportTitle.Visible = true;
            tblblStation.Visible = true;
            cbStationAssignment.Visible = true;
            tblblapparatus.Visible = true;
            cbApparatus.Visible = true;
            lblReportTitle.Text = "CALL DISTRIBUTION REPORT";
        }

        /// <summary>
        /// Shows the inputs for whichever of the three radio options is checked. Department hides
        /// the dates and call types. Incidents shows them and reloads the call type list. No
        /// activity shows only the month picker. If none is checked, nothing changes.
        /// </summary>
        private void RadioChanged(object sender, System.EventArgs e)
        {
            if (rbDepartment.Checked)
            {
                tblblStartDate.Visible = false;
                tblblEndDate.Visible = false;
                dtStartDate.Visible = false;
                dtEndDate.Visible = false;
                dtpNoActivityMonth.Visible = false;
                clbCallTypes.Visible = false;
                lblCallTypesToInclude.Visible = false;
                cbIncludeCallsAlreadyExported.Visible = false;
            }
            else if (rbIncidents.Checked)
            {
                tblblStartDate.Visible = true;
                tblblEndDate.Visible = true;
                dtStartDate.Visible = true;
                dtEndDate.Visible = true;
                dtpNoActivityMonth.Visible = false;
                clbCallTypes.Visible = true;
                PopulateCallTypes();
                btnCheckAllCallTypes.Visible = true;
                btnCheckNoneCallTypes.Visible = true;
                lblCallTypesToInclude.Visible = true;
                cbIncludeCallsAlreadyExported.Visible = true;
            }
            else if (rbNoActivity.Checked)
            {
                tblblStartDate.Visible = false;
                tblblEndDate.Visible = false;
                dtStartDate.Visible = false;
                dtEndDate.Visible = false;
                dtpNoActivityMonth.Visible = true;
                clbCallTypes.Visible = false;
                lblCallTypesToInclude.Visible = false;
                cbIncludeCallsAlreadyExported.Visible = false;
            }
        }

        /// <summary>
        /// Average response mode adds time-of-day bounds to the date range. The bounds start at the
        /// whole day, 00:00 to 23:59, which are the same values btnResetTimes restores.
        /// </summary>
        private void lnklblAvgResponse_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            myReportMode = ReportMode.AVGRESPONSE;
            HideControls();
            tblblStartDate.Visible = true;
            tblblEndDate.Visible = true;
            dtStartDate.Visible = true;
            dtEndDate.Visible = true;
            tblblEndTime.Visible = true;
            tblblStartTime.Visible = true;
            mtbEndTimeHour.Visible = true;
            mtbEndTimeMinute.Visible = true;
            mtbStartTimeHour.Visible = true;
            mtbStartTimeMinute.Visible = true;
            lblEndTimeColon.Visible = true;
            lblStartTimeColon.Visible = true;
            clbCallTypes.Visible = true;
            PopulateCallTypes();
            btnCheckAllCallTypes.Visible = true;
            btnCheckNoneCallTypes.Visible = true;
            lblCallTypesToInclude.Visible = true;
            cbIgnoreIdenticalTimes.Visible = true;
            tblblStation.Visible = true;
            cbStationAssignment.Visible = true;
            mtbEndTimeHour.Text = "23";
            mtbEndTimeMinute.Text = "59";
            mtbStartTimeMinute.Text = "00";
            mtbStartTimeHour.Text = "00";
            btnResetTimes.Visible = true;
            btnGo.Visible = true;
            lblReportTitle.Visible = true;
            lblReportTitle.Text = "AVERAGE RESPONSE TIME REPORT";
        }

        /// <summary>
        /// Empty text passes without a check. Otherwise the text is parsed and rejected if it falls
        /// outside 0 to 23 or is longer than two characters. For example, "24" is rejected and "7"
        /// passes. A rejected box is cleared and given focus again.
        /// </summary>
        private void ValidateHour(object sender, System.EventArgs e)
        {
            MaskedTextBox.MaskedTextBox mtb = (MaskedTextBox.MaskedTextBox)sender;
            if (mtb.Text.Length > 0)
            {
                int iHour = System.Convert.ToInt32(mtb.Text);
                if ((iHour < 0) || (iHour > 23) || (mtb.Text.Length > 2))
                {
                    MessageBox.Show("Hour must be between 0 and 23", "Validation Failed", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    mtb.Text = string.Empty;
                    mtb.Focus();
                }
            }
        }

        /// <summary>
        /// Same rule as ValidateHour with a 0 to 59 range, so "60" is cleared and "05" passes.
        /// </summary>
        private void ValidateMinute(object sender, System.EventArgs e)
        {
            MaskedTextBox.MaskedTextBox mtb = (MaskedTextBox.MaskedTextBox)sender;
            if (mtb.Text.Length > 0)
            {
                int iMinute = System.Convert.ToInt32(mtb.Text);
                if ((iMinute < 0) || (iMinute > 59) || (mtb.Text.Length > 2))
                {
                    MessageBox.Show("Minute must be between 0 and 59", "Validation Failed", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    mtb.Text = string.Empty;
                    mtb.Focus();
                }
            }
        }

        /// <summary>
        /// In personnel and call graph modes the station and person filters exclude each other.
        /// Picking a station hides the personnel combo and clears its selection by setting index
        /// -1. An empty station shows the combo again.
        /// </summary>
        private void cbStationAssignment_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if ((myReportMode == ReportMode.PERSONNEL) || (myReportMode == ReportMode.CALLGRAPH))
            {
                if (cbStationAssignment.Text.Length > 0)
                {
                    tblblPersonnel.Visible = false;
                    cbPersonnel.Visible = false;
                    cbPersonnel.SelectedIndex = -1;
                }
                else
                {
                    tblblPersonnel.Visible = true;
                    cbPersonnel.Visible = true;
                }
            }
        }

        /// <summary>
        /// Picking a person hides and clears the station filter and exposes the apparatus filter.
        /// The standby totals box appears only when ApparatusCalledStandbyExists returns true.
        /// Clearing the person reverses all of this, including hiding the standby box.
        /// </summary>
        private void cbPersonnel_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if ((myReportMode == ReportMode.PERSONNEL) || (myReportMode == ReportMode.CALLGRAPH))
            {
                if (cbPersonnel.Text.Length > 0)
                {
                    tblblStation.Visible = false;
                    cbStationAssignment.Visible = false;
                    cbStationAssignment.SelectedIndex = -1;
                    tblblapparatus.Visible = true;
                    cbApparatus.Visible = true;
                    if (ApparatusCalledStandbyExists()) { cbStandbyTotals.Visible = true; }
                }
                else
                {
                    tblblStation.Visible = true;
                    cbStationAssignment.Visible = true;
                    tblblapparatus.Visible = false;
                    cbApparatus.Visible = false;
                    cbStandbyTotals.Visible = false;
                }
            }
        }
        
        /// <summary>
        /// LOSAP mode offers station, sort order, the inactive toggle and export.
        /// </summary>
        private void lnklblLOSAPReport_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            myReportMode = ReportMode.LOSAP;
            HideControls();
            tblblStartDate.Visible = true;
            tblblEndDate.Visible = true;
            dtStartDate.Visible = true;
            dtEndDate.Visible = true;
			tblblStation.Visible = true;
			cbStationAssignment.Visible = true;
            tblblSortBy.Visible = true;
            cbSortBy.Visible = true;
            // Only when the State setting is exactly "NE" are the call type list and its buttons
            // shown. The same test picks the "LB886 Report" title over "LOSAP REPORT".
            if(myAppSettings.State == "NE")
            {
                btnCheckAllCallTypes.Visible = true;
                btnCheckNoneCallTypes.Visible = true;
                lblCallTypesToInclude.Visible = true;
                clbCallTypes.Visible = true;
            }
            cbShowInactive.Visible = true;
            btnExport.Visible = true;
            btnGo.Visible = true;
            lblReportTitle.Visible = true;
            lblReportTitle.Text = myAppSettings.State == "NE" ? "LB886 Report" : "LOSAP REPORT";
        }

        /// <summary>
        /// Mapping mode needs only a date range and a station.
        /// </summary>
        private void lnklblMapping_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            myReportMode = ReportMode.GOOGLEMAP;
            HideControls();
            tblblStartDate.Visible = true;
            tblblEndDate.Visible = true;
            dtStartDate.Visible = true;
            dtEndDate.Visible = true;
            btnGo.Visible = true;
            tblblStation.Visible = true;
            cbStationAssignment.Visible = true;
            lblReportTitle.Text = "CALL MAPPING REPORT";
        }

        /// <summary>
        /// Draws one boxed text line at the current vertical offset. It then moves iAdjustTop down
        /// by 15, the box height, so the next call stacks directly below. Callers must reset
        /// iAdjustTop themselves when a new block starts.
        /// </summary>
        private void WriteRoundRectangle(iTextSharp.text.Document document, iTextSharp.text.pdf.PdfContentByte cbDetail, string sText)
        {
            // The box spans iLeft to iRight and is 15 units tall with corner radius 8. For
            // example, with iTop 700 and iAdjustTop 0, its lower edge sits at y 690.
            cbDetail.RoundRectangle(iLeft, (iTop - (iAdjustTop + 10)), (iRight - iLeft), 15, 8);
            cbDetail.Stroke();
            cbDetail.BeginText();
            cbDetail.SetFontAndSize(bf, 10);
            // Text starts 10 units inside the left edge. Its baseline is 4 units above the box's
            // lower edge, at y 694 in the example above.
            cbDetail.ShowTextAligned(iTextSharp.text.Element.ALIGN_LEFT, sText, (iLeft + 10), (iTop - (iAdjustTop + 6)), 0);
            cbDetail.EndText();
            iAdjustTop += 15;
        }

        /// <summary>
        /// SeltaRa mode shows the call type list and the round-to-nearest-hour option alongside the
        /// date range.
        /// </summary>
        private void lnklblSeltaRaPointsReport_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            myReportMode = ReportMode.SELTARA;
            HideControls();
            tblblStartDate.Visible = true;
            tblblEndDate.Visible = true;
            dtStartDate.Visible = true;
            dtEndDate.Visible = true;
            clbCallTypes.Visible = true;
            btnCheckAllCallTypes.Visible = true;
            btnCheckNoneCallTypes.Visible = true;
            lblCallTypesToInclude.Visible = true;
            btnGo.Visible = true;
            cbRoundToNearestHour.Visible = true;
            lblReportTitle.Text = "SELTARA HOUR POINTS REPORT";
        }

        /// <summary>
        /// SCBA use mode combines dates and call types with a person filter and the inactive
        /// toggle, which reloads that person list.
        /// </summary>
        private void lnklblSCBAUseReport_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            myReportMode = ReportMode.SCBAUSE;
            HideControls();
            tblblStartDate.Visible = true;
            tblblEndDate.Visible = true;
            dtStartDate.Visible = true;
            dtEndDate.Visible = true;
            clbCallTypes.Visible = true;
            PopulateCallTypes();
            btnCheckAllCallTypes.Visible = true;
            btnCheckNoneCallTypes.Visible = true;
            lblCallTypesToInclude.Visible = true;
            cbPersonnel.Visible = true;
            tblblPersonnel.Visible = true;
            cbShowInactive.Visible = true;
            btnGo.Visible = true;
            lblReportTitle.Text = "SCBA USE REPORT";
        }

        /// <summary>
        /// Pads a single digit to two, so "7" becomes "07". Longer and empty text is left as is.
        /// The sender must be a TextBox or the cast throws.
        /// </summary>
        private void HourMinuteAutoFill(object sender, System.EventArgs e)
        {
            TextBox tbCtrl = (TextBox)sender;
            if (tbCtrl.Text.Length == 1) { tbCtrl.Text = tbCtrl.Text.PadLeft(2, '0'); }
        }

        /// <summary>
        /// Once a valid hour reaches two characters, focus jumps to the minute box. For example,
        /// typing "1" then "2" moves focus after "12". A rejected hour is cleared to length 0, so
        /// focus stays on the hour.
        /// </summary>
        private void mtbStartTimeHour_TextChanged(object sender, System.EventArgs e)
        {
            ValidateHour(sender, e);
            if (mtbStartTimeHour.Text.Length == 2) { mtbStartTimeMinute.Focus(); }
        }

        /// <summary>
        /// Same auto-advance as the start hour, from end hour to end minute.
        /// </summary>
        private void mtbEndTimeHour_TextChanged(object sender, System.EventArgs e)
        {
            ValidateHour(sender, e);
            if (mtbEndTimeHour.Text.Length == 2) { mtbEndTimeMinute.Focus(); }
        }
       
        /// <summary>
        /// Restores the full-day window used when average response mode opens.
        /// </summary>
        private void btnResetTimes_Click(object sender, System.EventArgs e)
        {
            mtbEndTimeHour.Text = "23";
            mtbEndTimeMinute.Text = "59";
            mtbStartTimeMinute.Text = "00";
            mtbStartTimeHour.Text = "00";
        }

        /// <summary>
        /// Formats seconds with the largest unit that applies, chosen by strict greater-than
        /// thresholds at a day, an hour and a minute. For example, 45 gives "45s", 125 gives
        /// "02m:05s" and 3725 gives "01h:02m:05s". Each field comes from the TimeSpan component,
        /// not the total.
        /// </summary>
        private string GetResponseTimeUnit(int iSeconds)
        {
            string sResult = string.Empty;
            TimeSpan timespan = TimeSpan.FromSeconds(iSeconds);

            if (iSeconds > 86400)
            {
                sResult = string.Format("{0:D2}d:{1:D2}h:{2:D2}m:{3:D2}s", timespan.Days, timespan.Hours, timespan.Minutes, timespan.Seconds);
            }
            else if (iSeconds > 3600)
            {
                sResult = string.Format("{0:D2}h:{1:D2}m:{2:D2}s", timespan.Hours, timespan.Minutes, timespan.Seconds);
            }
            else if (iSeconds > 60)
            {
                sResult = string.Format("{0:D2}m:{1:D2}s", timespan.Minutes, timespan.Seconds);
            }
            else
            {
                sResult = iSeconds.ToString() + "s";
            }
            return (sResult);
        }

        /// <summary>
        /// Works like GetResponseTimeUnit but takes whole minutes, so the seconds field is always
        /// 00. For example, 45 gives "45m:00s", 90 gives "01h:30m:00s" and 0 gives "0s".
        /// </summary>
        private string GetResponseTimeUnitMinutes(int iMinutes)
        {
            string sResult = string.Empty;
            TimeSpan timespan = TimeSpan.FromMinutes(iMinutes);

            if (iMinutes > (1440)) // one day
            {
                sResult = string.Format("{0:D2}d:{1:D2}h:{2:D2}m:{3:D2}s", timespan.Days, timespan.Hours, timespan.Minutes, timespan.Seconds);
            }
            else if (iMinutes >= (60)) // one hour in minutes(s)
            {
                sResult = string.Format("{0:D2}h:{1:D2}m:{2:D2}s", timespan.Hours, timespan.Minutes, timespan.Seconds);
            }
            else if (iMinutes > (0))
            {
                sResult = string.Format("{0:D2}m:{1:D2}s", timespan.Minutes, timespan.Seconds);
            }
            else
            {
                sResult = iMinutes.ToString() + "s";
            }
            return (sResult);
        }

        /// <summary>
        /// Loads every simple call record while a wait cursor and a please-wait dialog are shown.
        /// It then fills the incident picker before the layout is reset.
        /// </summary>
        private void lnklblSingleIncident_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            myReportMode = ReportMode.SINGLEINCIDENT;
            Cursor.Current = Cursors.WaitCursor;
            var ppForm = new PleaseWaitDlg();
            ppForm.Show(); ppForm.Refresh();
            ppForm.SetMessage("Fetching incidents...");
            List<SimpleCallRecord> lst = new List<SimpleCallRecord>();
            myDB.GetSimpleCallRecords(ref lst, 0, false, myAppSettings.Canadian);
            // Replaces listSimpleCalls with a sorted copy. The newest alarm date comes first, and
            // calls on the same date run by ascending alarm time, so the earliest call of the
            // latest day leads.
            listSimpleCalls = lst.OrderByDescending(p => p.m_dtAlarmDate).ThenBy(p => p.m_iAlarmTime).ToList();
            PopulateSingleIncidents();
            ppForm.Close();
            Cursor.Current = Cursors.Default;
            // HideControls runs only after loading, so the single incident combo shown next
            // already holds its entries.
            HideControls();
            tblblSingleIncident.Visible = true;
            cbSingleIncident.Visible = true;
            btnGo.Visible = true;
            lblReportTitle.Text = "SINGLE INCIDENT";
        }
    }
}
