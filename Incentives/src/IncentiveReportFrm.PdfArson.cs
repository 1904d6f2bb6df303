/*
 * Renders the arson sections of an incident report as small PDF tables, and handles several
 * report-form events, including a per-firefighter points export to CSV. Each WriteArson method
 * clears the shared listColumnWidths, listValues and listTitles fields, fills them, and passes
 * them to WriteTable. WriteTable draws at iTop - iAdjustTop and then moves iAdjustTop past what it
 * drew, so the sections stack down the page in the order they are called. The
 * WriteMultipleOptionTable overloads use the same offset but write one row at a time. The link
 * handlers set myReportMode and show only the controls their report uses, the address search waits
 * on timer1 before it runs, and btnExport_Click totals points per firefighter and writes one
 * quoted CSV line for each.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Text;
using System.Windows.Forms;

using iTextSharp.text;
using iTextSharp.text.pdf;

namespace FentaRen.PlugIns.Incentives
{
    public partial class IncentiveReportFrm : Form
    {
        /// <summary>
        /// Draws three columns at relative widths 10/45/45: the bold section letter, then two row
        /// values. Each value is passed through NFIRSEnterFrm.GetItem with a combo box name and
        /// type before it is printed.
        /// </summary>
        private void WriteArsonCD(Document document, PdfContentByte cbDetail, DataRow myRow)
        {
            // The three lists are shared fields. Without clearing them first, this section's cells
            // would be appended to the previous section's, and the widths count would no longer
            // match the column count passed to WriteTable.
            ClearTableArrays();

            listColumnWidths.Add(10);
            listColumnWidths.Add(45);
            listColumnWidths.Add(45);

            // The first value is the section letter. WriteTable prints the first value in bold 10
            // and every later value in font8.
            listValues.Add("C/D");
            listValues.Add(NFIRSEnterFrm.GetItem("cbArsonCaseStatus", "ComboBox", GetStringRowValue(myRow, "CaseStatus")));
            listValues.Add(NFIRSEnterFrm.GetItem("cbArsonAvailabilityofMaterialFirstIgnited", "ComboBox",
                GetStringRowValue(myRow, "AvailabilityOfMaterialFirstIgnited")));

            // There is one title per value, in the same order. The empty first title sits under
            // the letter cell, which WriteTable leaves unshaded.
            listTitles.Add("");
            listTitles.Add("Case Status");
            listTitles.Add("Availability of Material First Ignited");

            // The column count 3 must equal the number of widths. PdfPTable fills cells left to
            // right, so the three values form the first row and the three titles form the second.
            WriteTable(document, cbDetail, 3, listColumnWidths, listValues, listTitles);
        }

        /// <summary>
        /// Uses the same 10/45/45 layout as the C/D row, with entry method and extent of
        /// involvement looked up through GetItem.
        /// </summary>
        private void WriteArsonG(Document document, PdfContentByte cbDetail, DataRow myRow)
        {
            ClearTableArrays();

            listColumnWidths.Add(10);
            listColumnWidths.Add(45);
            listColumnWidths.Add(45);

            listValues.Add("G");
            listValues.Add(NFIRSEnterFrm.GetItem("cbArsonEntryMethod", "ComboBox", GetStringRowValue(myRow, "EntryMethod")));
            listValues.Add(NFIRSEnterFrm.GetItem("cbArsonExtentOfFireInvolvmentOnArrival", "ComboBox", GetStringRowValue(myRow, "ExtentOfFireInvolvementOnArrival")));

            listTitles.Add("");
            listTitles.Add("Entry Method");
            listTitles.Add("Extent of Fire Involvement on Arrival");

            WriteTable(document, cbDetail, 3, listColumnWidths, listValues, listTitles);
        }

        /// <summary>
        /// Uses four columns at 10/30/30/30: the letter, then container, ignition/delay device and
        /// fuel, each looked up from its ID field.
        /// </summary>
        private void WriteArsonH(Document document, PdfContentByte cbDetail, DataRow myRow)
        {
            ClearTableArrays();

            listColumnWidths.Add(10);
            listColumnWidths.Add(30);
            listColumnWidths.Add(30);
            listColumnWidths.Add(30);

            listValues.Add("H");
            listValues.Add(NFIRSEnterFrm.GetItem("cbArsonContainer", "ComboBox", GetStringRowValue(myRow, "IDContainer")));
            listValues.Add(NFIRSEnterFrm.GetItem("cbArsonIgnitionDelayDevice", "ComboBox", GetStringRowValue(myRow, "IDIgnitionDelayDevice")));
            listValues.Add(NFIRSEnterFrm.GetItem("cbArsonFuel", "ComboBox", GetStringRowValue(myRow, "IDFuel")));

            listTitles.Add("");
            listTitles.Add("Container");
            listTitles.Add("Ignition/Delay Device");
            listTitles.Add("Fuel");

            WriteTable(document, cbDetail, 4, listColumnWidths, listValues, listTitles);
        }

        /// <summary>
        /// Uses two columns, so the single looked-up value takes the remaining 90 of the 100 width
        /// units.
        /// </summary>
        private void WriteArsonJ(Document document, PdfContentByte cbDetail, DataRow myRow)
        {
            ClearTableArrays();

            listColumnWidths.Add(10);
            listColumnWidths.Add(90);

            listValues.Add("J");
            listValues.Add(NFIRSEnterFrm.GetItem("cbArsonPropertyOwnership", "ComboBox", GetStringRowValue(myRow, "PropertyOwnership")));

            listTitles.Add("");
            listTitles.Add("Property Ownership");

            WriteTable(document, cbDetail, 2, listColumnWidths, listValues, listTitles);
        }

        /// <summary>
        /// Sequence number and age are printed as stored, with no GetItem lookup.
        /// </summary>
        private void WriteArsonJuvenileM1M2M3(Document document, PdfContentByte cbDetail, DataRow myRow)
        {
            ClearTableArrays();

            listColumnWidths.Add(10);
            listColumnWidths.Add(30);
            listColumnWidths.Add(30);
            listColumnWidths.Add(30);

            listValues.Add("M1/M2/M3");
            listValues.Add(GetStringRowValue(myRow, "SequenceNumber"));
            listValues.Add(GetStringRowValue(myRow, "Age"));
            // Only the exact string "1" prints "1 Male". Every other value, including an empty or
            // missing field, prints "2 Female".
            listValues.Add(GetStringRowValue(myRow, "Gender") == "1" ? "1 Male" : "2 Female");

            listTitles.Add("");
            listTitles.Add("Sequence Number");
            listTitles.Add("Age");
            listTitles.Add("Gender");

            WriteTable(document, cbDetail, 4, listColumnWidths, listValues, listTitles);
        }

        /// <summary>
        /// Uses four columns at 10/30/30/30, and race, ethnicity and family type each go through
        /// their own combo box lookup.
        /// </summary>
        private void WriteArsonJuvenileM4M5M6(Document document, PdfContentByte cbDetail, DataRow myRow)
        {
            ClearTableArrays();

            listColumnWidths.Add(10);
            listColumnWidths.Add(30);
            listColumnWidths.Add(30);
            listColumnWidths.Add(30);

            listValues.Add("M4/M5/M6");
            listValues.Add(NFIRSEnterFrm.GetItem("cbArsonJuvenileRace", "ComboBox", GetStringRowValue(myRow, "Race")));
            listValues.Add(NFIRSEnterFrm.GetItem("cbArsonJuvenileEthnicity", "ComboBox", GetStringRowValue(myRow, "Ethnicity")));
            listValues.Add(NFIRSEnterFrm.GetItem("cbArsonJuvenileFamilyType", "ComboBox", GetStringRowValue(myRow, "FamilyType")));

            listTitles.Add("");
            listTitles.Add("Race");
            listTitles.Add("Ethnicity");
            listTitles.Add("Family Type");

            WriteTable(document, cbDetail, 4, listColumnWidths, listValues, listTitles);
        }

        /// <summary>
        /// Draws a two-column row for the juvenile disposition, looked up through GetItem.
        /// </summary>
        private void WriteArsonJuvenileM8(Document document, PdfContentByte cbDetail, DataRow myRow)
        {
            ClearTableArrays();

            listColumnWidths.Add(10);
            listColumnWidths.Add(90);

            listValues.Add("M8");
            listValues.Add(NFIRSEnterFrm.GetItem("cbArsonJuvenileDisposition", "ComboBox", GetStringRowValue(myRow, "Disposition")));

            listTitles.Add("");
            listTitles.Add("Disposition");

            WriteTable(document, cbDetail, 2, listColumnWidths, listValues, listTitles);
        }

        /// <summary>
        /// Remarks are printed as raw text in the 90-unit column, and PdfPTable wraps long text
        /// inside the cell.
        /// </summary>
        private void WriteArsonJuvenileN(Document document, PdfContentByte cbDetail, DataRow myRow)
        {
            ClearTableArrays();

            listColumnWidths.Add(10);
            listColumnWidths.Add(90);

            listValues.Add("N");
            listValues.Add(GetStringRowValue(myRow, "Remarks"));

            listTitles.Add("");
            listTitles.Add("Remarks");

            WriteTable(document, cbDetail, 2, listColumnWidths, listValues, listTitles);
        }

        /// <summary>
        /// Draws a two-column block with two rows for each non-empty entry: a value row, then a
        /// shaded label row reading sLabel plus a 1-based item number. Empty strings are skipped
        /// and do not use up an item number. If every entry is empty, nothing is drawn, but
        /// iAdjustTop still grows by 5.
        /// </summary>
        private void WriteMultipleOptionTable(Document document, PdfContentByte cbDetail, List<string> listFieldValues, string sLetter, string sLabel)
        {
            PdfPTable table = null;

            table = new PdfPTable(2);
            // WriteSelectedRows places rows at absolute coordinates and needs TotalWidth, which is
            // set to the full span between the iLeft and iRight margins.
            table.TotalWidth = iRight - iLeft;
            table.WidthPercentage = 100;
            table.DefaultCell.HorizontalAlignment = Element.ALIGN_LEFT;
            table.DefaultCell.VerticalAlignment = Element.ALIGN_TOP;
            table.DefaultCell.BorderWidth = 0.5f;
            table.DefaultCell.Border = PdfPCell.BOX;
            // Relative widths: the letter column gets 10% and the entry column 90%.
            float[] widths = new float[] { 10.0f, 90.0f };
            table.SetWidths(widths);

            bool bFirstEntry = true;
            int iItemNumber = 1;
            // i counts the rows completed so far, so i - 1 is the index of the row just finished
            // and the only one to write next.
            int i = 0;

            foreach (string sEntry in listFieldValues)
            {
                if (sEntry.Length > 0)
                {
                    if (bFirstEntry)
                    {
                        // The section letter appears only beside the first entry, and only in its
                        // value row.
                        table.AddCell(new Phrase(sLetter, fontBold10));
                        bFirstEntry = false;
                    }
                    else
                    {
                        // Later value rows get a blank letter cell with only left and right
                        // borders, so the letter column reads as one tall cell. These flags are
                        // separate bits, so XOR sets both sides. The default goes back to BOX
                        // right after.
                        table.DefaultCell.Border = PdfPCell.LEFT_BORDER ^ PdfPCell.RIGHT_BORDER;
                        table.AddCell(new Phrase("", fontBold10));
                        table.DefaultCell.Border = PdfPCell.BOX;
                    }

                    table.AddCell(new Phrase(sEntry, font8));
                    i++;
                    // Writes from row i - 1 to the end, which is only the row just completed, at
                    // the current offset. WriteSelectedRows returns the y below that row. Example:
                    // iTop 750 and iAdjustTop 100 write at 650; a 12-unit row returns 638, so
                    // iAdjustTop becomes 112.
                    iAdjustTop = (int)iTop - (int)table.WriteSelectedRows(i - 1, -1, iLeft, iTop - iAdjustTop, cbDetail);

                    // When the item number reaches listFieldValues.Count, the blank letter cell in
                    // this label row also gets a bottom border, closing the letter column under
                    // the last entry.
                    if (iItemNumber == listFieldValues.Count)
                    {
                        table.DefaultCell.Border = PdfPCell.LEFT_BORDER ^ PdfPCell.RIGHT_BORDER ^ PdfPCell.BOTTOM_BORDER;
                    }
                    else
                    {
                        table.DefaultCell.Border = PdfPCell.LEFT_BORDER ^ PdfPCell.RIGHT_BORDER;
                    }

                    // Label row: a blank letter-column cell, then the shaded label. For example,
                    // with sLabel "Item " the third entry is labelled "Item 3".
                    table.AddCell(new Phrase("", font6));
                    table.DefaultCell.Border = PdfPCell.BOX;
                    table.DefaultCell.GrayFill = 0.9f;
                    table.AddCell(new Phrase(sLabel + iItemNumber, font6));
                    // A GrayFill of 1.0 is white. It is reset so that the next value row is not
                    // shaded.
                    table.DefaultCell.GrayFill = 1.0f;
                    iItemNumber++;
                    i++;
                    iAdjustTop = (int)iTop - (int)table.WriteSelectedRows(i - 1, -1, iLeft, iTop - iAdjustTop, cbDetail);
                }
            }

            // Leaves a 5-unit gap before the next section.
            iAdjustTop += 5;
        }

        /// <summary>
        /// Works like the list overload, but reads the entries from one row field holding
        /// semicolon-separated codes. Each code is turned into printed text by
        /// NFIRSEnterFrm.GetItem with the given control name and type.
        /// </summary>
        private void WriteMultipleOptionTable(Document document, PdfContentByte cbDetail, DataRow myRow,
            string sFieldName, string sControlName, string sControlType, string sLetter, string sLabel)
        {
            PdfPTable table = null;

            table = new PdfPTable(2);
            table.TotalWidth = iRight - iLeft;
            table.WidthPercentage = 100;
            table.DefaultCell.HorizontalAlignment = Element.ALIGN_LEFT;
            table.DefaultCell.VerticalAlignment = Element.ALIGN_TOP;
            table.DefaultCell.BorderWidth = 0.5f;
            table.DefaultCell.Border = PdfPCell.BOX;
            float[] widths = new float[] { 10.0f, 90.0f };
            table.SetWidths(widths);

            // Trailing semicolons are trimmed, so "3;7;" gives {"3","7"} and not a third empty
            // entry. An empty field splits to one empty string, which the length check skips, so
            // nothing is drawn.
            string[] strings = GetStringRowValue(myRow, sFieldName).TrimEnd(new char[] { ';' }).Split(';');

            bool bFirstEntry = true;
            int iItemNumber = 1;
            int i = 0;

            foreach (string sID in strings)
            {
                if (sID.Length > 0)
                {
                    string sItem = NFIRSEnterFrm.GetItem(sControlName, sControlType, sID);

                    if (bFirstEntry)
                    {
                        table.AddCell(new Phrase(sLetter, fontBold10));
                        bFirstEntry = false;
                    }
                    else
                    {
                        table.DefaultCell.Border = PdfPCell.LEFT_BORDER ^ PdfPCell.RIGHT_BORDER;
                        table.AddCell(new Phrase("", fontBold10));
                        table.DefaultCell.Border = PdfPCell.BOX;
                    }

                    table.AddCell(new Phrase(sItem, font8));
                    i++;
                    iAdjustTop = (int)iTop - (int)table.WriteSelectedRows(i - 1, -1, iLeft, iTop - iAdjustTop, cbDetail);

                    // GetLength(0) is the array length after the split. Any empty entries from
                    // ";;" in the middle are still counted here, even though they are skipped.
                    if (iItemNumber == strings.GetLength(0))
                    {
                        table.DefaultCell.Border = PdfPCell.LEFT_BORDER ^ PdfPCell.RIGHT_BORDER ^ PdfPCell.BOTTOM_BORDER;
                    }
                    else
                    {
                        table.DefaultCell.Border = PdfPCell.LEFT_BORDER ^ PdfPCell.RIGHT_BORDER;
                    }

                    table.AddCell(new Phrase("", font6));
                    table.DefaultCell.Border = PdfPCell.BOX;
                    table.DefaultCell.GrayFill = 0.9f;
                    table.AddCell(new Phrase(sLabel + iItemNumber, font6));
                    table.DefaultCell.GrayFill = 1.0f;
                    iItemNumber++;
                    i++;
                    iAdjustTop = (int)iTop - (int)table.WriteSelectedRows(i - 1, -1, iLeft, iTop - iAdjustTop, cbDetail);
                }
            }

            iAdjustTop += 5;
        }

        /// <summary>
        /// Counts the attendees by walking m_listAttendees, one per entry, so an empty list returns
        /// 0.
        /// </summary>
        private int GetNumFirefightersOnCall(CallRecord call)
        {
            int iCount = 0;

            foreach (CallAttendee ca in call.m_listAttendees)
            {
                iCount++;
            }

            return iCount;
        }

        /// <summary>
        /// Returns "personnel, apparatus", for example "3, 0" when only personnel is positive.
        /// Returns an empty string when neither count is above zero.
        /// </summary>
        private string GetNumAAFirefightersOnCall(CallRecord call)
        {
            StringBuilder sbAA = new StringBuilder();

            if (call.m_iMutualAidPersonnel > 0 || call.m_iMutualAidApparatus > 0)
            {
                sbAA.AppendFormat("{0}, {1}", call.m_iMutualAidPersonnel, call.m_iMutualAidApparatus);
            }

            return sbAA.ToString();
        }

        /// <summary>
        /// Stops at the first attendee whose ApparatusID matches. An empty attendee list returns
        /// false.
        /// </summary>
        private bool ApparatusOnCall(CallRecord call, int iApparatusID)
        {
            bool bApparatusOnCall = false;

            foreach (CallAttendee ca in call.m_listAttendees)
            {
                if (ca.ApparatusID == iApparatusID)
                {
                    bApparatusOnCall = true;
                    break;
                }
            }

            return bApparatusOnCall;
        }

        /// <summary>
        /// Counts the apparatus in listApparatus whose bDoesNotGoOnCalls flag is false.
        /// </summary>
        private int GetNumApparatusGoingOnCalls()
        {
            int iCount = 0;

            foreach (Apparatus app in listApparatus)
            {
                if (!app.bDoesNotGoOnCalls)
                {
                    iCount++;
                }
            }

            return iCount;
        }

        /// <summary>
        /// Must run before each WriteArson section fills the shared lists again.
        /// </summary>
        private void ClearTableArrays()
        {
            listColumnWidths.Clear();
            listValues.Clear();
            listTitles.Clear();
        }

        /// <summary>
        /// Adds every value cell and then every title cell, left to right, to an iColumns-wide
        /// table, and writes all its rows in one call. With equal counts of values and titles, the
        /// values fill row one and the titles row two. Passing bSpace false leaves no gap, so the
        /// next table sits directly beneath.
        /// </summary>
        private void WriteTable(Document document, PdfContentByte cbDetail, int iColumns, List<float> listWidths, List<string> listValues, List<string> listTitles, bool bSpace = true)
        {
            PdfPTable table = null;

            table = new PdfPTable(iColumns);
            table.TotalWidth = iRight - iLeft;
            table.WidthPercentage = 100;
            table.DefaultCell.HorizontalAlignment = Element.ALIGN_CENTER;
            table.DefaultCell.VerticalAlignment = Element.ALIGN_TOP;
            table.DefaultCell.BorderWidth = 0.5f;
            table.DefaultCell.Border = PdfPCell.BOX;
            // listWidths must hold exactly iColumns entries. SetWidths treats them as relative
            // proportions, not points.
            float[] widths = listWidths.ToArray();
            table.SetWidths(widths);

            table.DefaultCell.HorizontalAlignment = Element.ALIGN_LEFT;

            bool bFirstRow = true;

            foreach (string sValue in listValues)
            {
                // Only the first value, the section letter, is bold 10. All the others are font8.
                if (bFirstRow)
                {
                    table.AddCell(new Phrase(sValue, fontBold10));
                    bFirstRow = false;
                }
                else
                {
                    table.AddCell(new Phrase(sValue, font8));
                }
            }

            int i = 0;

            foreach (string sTitle in listTitles)
            {
                // The first title cell stays white under the letter, and every other title is
                // shaded 0.9. The fill is reset after each cell, so the shading never carries
                // over.
                if (i != 0)
                {
                    table.DefaultCell.GrayFill = 0.9f;
                }

                table.AddCell(new Phrase(sTitle, font6));
                table.DefaultCell.GrayFill = 1.0f;
                i++;

            }

            // Writes rows 0 to the end at the current offset, then turns the returned bottom y
            // into the new offset from iTop.
            iAdjustTop = (int)iTop - (int)table.WriteSelectedRows(0, -1, iLeft, iTop - iAdjustTop, cbDetail);

            if (bSpace)
            {
                iAdjustTop += 5;
            }
        }

        /// <summary>
        /// Sets the loss mode and hides every control through HideControls. It then shows the date
        /// range, the call-type checklist with its all/none buttons, the alarm box zone and station
        /// filters, and Go.
        /// </summary>
        private void lnklblLossReport_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            myReportMode = ReportMode.LOSS;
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
            tblblAlarmBoxZone.Visible = true;
            cbAlarmBoxZone.Visible = true;
            tblblStation.Visible = true;
            cbStationAssignment.Visible = true;
            btnGo.Visible = true;
            lblReportTitle.Text = "LOSS REPORT";
        }

        /// <summary>
        /// The blank form needs no filters, so only Go is shown after HideControls.
        /// </summary>
        private void lnklblBlankReport_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            myReportMode = ReportMode.BLANK;
            HideControls();
            btnGo.Visible = true;
            lblReportTitle.Text = "BLANK INCIDENT FORM";
        }

        /// <summary>
        /// Checks every item in clbCallTypes, whatever its current state.
        /// </summary>
        private void btnCheckAllCallTypes_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < clbCallTypes.Items.Count; i++)
            {
                clbCallTypes.SetItemChecked(i, true);
            }
        }

        /// <summary>
        /// Unchecks every item in clbCallTypes.
        /// </summary>
        private void btnCheckNoneCallTypes_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < clbCallTypes.Items.Count; i++)
            {
                clbCallTypes.SetItemChecked(i, false);
            }
        }

        /// <summary>
        /// Each keystroke records the time and starts timer1. The search runs from timer1_Tick only
        /// after 500 ms without another change, not on every key.
        /// </summary>
        private void tbAddressSearch_TextChanged(object sender, EventArgs e)
        {
            dtTimeElapsedSinceTextChanged = DateTime.Now;
            timer1.Enabled = true;
        }

        /// <summary>
        /// Clears the grid, then adds every call whose address contains the search text, ignoring
        /// case because both sides go through ToUpper. Empty search text leaves the grid empty.
        /// </summary>
        private void PopulateGrid()
        {
            Cursor.Current = Cursors.WaitCursor;
            dgvAddressSearchCalls.Rows.Clear();

            if (tbAddressSearch.Text.Length > 0)
            {
                foreach (SimpleCallRecord scr in listSimpleCalls)
                {
                    if (scr.m_sAddress.ToUpper().Contains(tbAddressSearch.Text.ToUpper()))
                    {
                        int iRow = dgvAddressSearchCalls.Rows.Add();
                        dgvAddressSearchCalls.Rows[iRow].Cells["Date"].Value = scr.m_dtAlarmDate.ToShortDateString();
                        // The alarm time is an integer padded to four digits, so 905 shows as
                        // "0905".
                        dgvAddressSearchCalls.Rows[iRow].Cells["Time"].Value = scr.m_iAlarmTime.ToString().PadLeft(4, '0');
                        dgvAddressSearchCalls.Rows[iRow].Cells["Address"].Value = scr.m_sAddress;
                        dgvAddressSearchCalls.Rows[iRow].Cells["Type"].Value = scr.m_sCallType;
                        // An incident number of 0 is shown as an empty cell.
                        dgvAddressSearchCalls.Rows[iRow].Cells["IncidentNumber"].Value = scr.m_iIncidentNumber != 0 ? scr.m_iIncidentNumber.ToString() : string.Empty;
                        dgvAddressSearchCalls.Rows[iRow].Cells["IncidentType"].Value = scr.m_sIncidentType;
                    }
                }
            }

            Cursor.Current = Cursors.Default;
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // DateTime.MinValue means no text change has been recorded yet, so the tick does
            // nothing.
            if (dtTimeElapsedSinceTextChanged != DateTime.MinValue)
            {
                TimeSpan ts = DateTime.Now - dtTimeElapsedSinceTextChanged;

                if (ts.TotalMilliseconds >= 500)
                {
                    // The timer is turned off before the search so that it runs once per pause.
                    // The next TextChanged starts it again.
                    timer1.Enabled = false;
                    PopulateGrid();
                }
            }
        }

        /// <summary>
        /// Requires a sort order. It then proposes a file name and, once a file is chosen, loads
        /// the calls and, when training is installed, the training events for the dates. It writes
        /// a header line and one line per firefighter. When the State setting is "NE", the file
        /// prefix changes, the sleep-in column is left out and several caps are lower.
        /// </summary>
        private void btnExport_Click(object sender, EventArgs e)
        {
            if (cbSortBy.SelectedIndex == -1)
            {
                MessageBox.Show("You must select sort by Deprtment ID or Last Name.", "Missing Station",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                cbSortBy.Focus();
                return;
            }

            StringBuilder sbFileName = new StringBuilder();
            // The Replace is called on the StringBuilder, so it turns every slash in the whole
            // name into a dash, including those in the title and the end date.
            sbFileName.AppendFormat("{0}_Report_{1}_{2}_to_{3}.csv",
                myAppSettings.State.ToUpper() == "NE" ? "LB886" : "LOSAP", myAppSettings.TitleBarText, dtStartDate.Value.ToShortDateString().Replace("/", "-"),
                dtEndDate.Value.ToShortDateString()).Replace("/", "-");
            saveFileDialog1.InitialDirectory = m_sCWD;
            saveFileDialog1.FileName = sbFileName.ToString();
            saveFileDialog1.Filter = "Excel files (*.csv)|*.csv|All files (*.*)|*.*";

            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                string sStartDate = string.Empty;
                string sEndDate = string.Empty;

                // For MySQL the dates are formatted as yyyy-MM-dd, otherwise as the local short
                // date. A hidden date picker leaves its bound as an empty string.
                if (bIsMySQL)
                {
                    if (dtStartDate.Visible)
                    {
                        sStartDate = dtStartDate.Value.ToString("yyyy-MM-dd");
                    }
                    if (dtEndDate.Visible)
                    {
                        sEndDate = dtEndDate.Value.ToString("yyyy-MM-dd");
                    }
                }
                else
                {
                    if (dtStartDate.Visible)
                    {
                        sStartDate = dtStartDate.Value.ToShortDateString();
                    }
                    if (dtEndDate.Visible)
                    {
                        sEndDate = dtEndDate.Value.ToShortDateString();
                    }
                }

                List<int> listCallTypesToCount = new List<int>();

                // Under "NE" the call types come from GetCallTypeIDList; every other state uses
                // GetCallTypesLOSAP.
                if (myAppSettings.State.ToUpper() == "NE")
                {
                    listCallTypesToCount = GetCallTypeIDList();
                }
                else
                {
                    listCallTypesToCount = GetCallTypesLOSAP();
                }

                List<CallRecord> listSelectedCalls = new List<CallRecord>();
                myDB.GetCallRecordsLOSAP(ref listSelectedCalls, sStartDate, sEndDate, listCallTypesToCount);

                // listTrainingEvents is a field, and it is filled here only when training is
                // installed.
                if (m_bTrainingInstalled)
                {
                    myDB.GetTrainingEvents(ref listTrainingEvents, sStartDate, sEndDate);
                }

                // When no calls are found, the dialog closes with no file written and no message
                // shown.
                if (listSelectedCalls.Count > 0)
                {
                    Cursor.Current = Cursors.WaitCursor;
                    // The writer is opened before the try block so that the finally block can
                    // close it.
                    TextWriter tw = new StreamWriter(saveFileDialog1.FileName);
                    // Counts the total alarms for the chosen station once. Each firefighter's
                    // alarm points are later computed against this total.
                    int iTotalAlarms = GetTotalAlarms(listSelectedCalls, GetStationAssignmentID(cbStationAssignment.Text));
                    float fPercentageRequired = GetPercentageRequiredForPoints(iTotalAlarms);
                    GetCallsRequiredForPoints(iTotalAlarms, fPercentageRequired);

                    try
                    {
                        List<CallType> listCallTypes = new List<CallType>();
                        GetDepartmentalCallTypes(ref listCallTypes);

                        List<CallType> listMiscCalls = new List<CallType>();
                        GetMiscCallTypes(ref listMiscCalls);

                        int iDeptCalls = 5;
                        int iMiscCalls = listMiscCalls.Count;
                        int iTotalMandatoryCalls = 6;
                        int iOtherCalls = iTotalMandatoryCalls;

                        int iNum = iDeptCalls + iMiscCalls + iOtherCalls;

                        if (myAppSettings.State == "NE")
                        {
                            iNum--;
                        }

                        List<TrainingType> listDepartmentalTrainingTypes = new List<TrainingType>();
                        List<TrainingType> listMiscTrainingTypes = new List<TrainingType>();

                        if (m_bTrainingInstalled)
                        {
                            GetDepartmentalTrainingTypes(ref listDepartmentalTrainingTypes);
                            GetMiscTrainingTypes(ref listMiscTrainingTypes);
                            iNum += listMiscTrainingTypes.Count;
                        }

                        // The header columns must follow the same order as the values appended for
                        // each firefighter below. This includes leaving out the sleep-in column
                        // under "NE", and listing the misc call types and then the misc training
                        // types in list order.
                        StringBuilder sbRecord = new StringBuilder();
                        sbRecord.Append("\"Last Name, First\"");
                        sbRecord.Append(",\"Completion of Training Courses (max 25)\"");
                        sbRecord.Append(",\"Attendance at Drills (max 20)\"");
                        if (myAppSettings.State != "NE")
                        {
                            sbRecord.Append(",\"Participating in Sleep-in or Stand-by session (max 20)\"");
                        }
                        // The header shows the caps for meetings and positions: 10 each under
                        // "NE"; otherwise 20 for meetings and 25 for positions.
                        sbRecord.AppendFormat(",\"Attendance at Official Fire Department Meetings (max {0})\"", myAppSettings.State == "NE" ? "10" : "20");
                        sbRecord.AppendFormat(",\"Holding a Specified Elected or Appointed Position (max {0})\"", myAppSettings.State == "NE" ? "10" : "25");
                        sbRecord.Append(",\"Total Dept\"");

                        foreach (CallType ct in listMiscCalls)
                        {
                            sbRecord.AppendFormat(",\"{0}\"", ct.m_sType);
                        }

                        foreach (TrainingType misc in listMiscTrainingTypes)
                        {
                            sbRecord.AppendFormat(",\"{0}\"", misc.Type);
                        }

                        sbRecord.Append(",\"Total Misc\"");
                        sbRecord.Append(",\"Total Alarms\"");
                        sbRecord.Append(",\"Alarms Points\"");
                        sbRecord.Append(",\"Total Points\",\"Qualified\"");

                        tw.WriteLine(sbRecord.ToString());

                        List<Firefighter> listCompany = new List<Firefighter>();
                        myDB.GetCompany(ref listCompany, GetStationAssignmentID(cbStationAssignment.Text), cbSortBy.Text, cbShowInactive.Checked);

                        foreach (Firefighter ff in listCompany)
                        {
                            StringBuilder sbRecord1 = new StringBuilder();
                            // Writes "Last Suffix, First", with the suffix and its space only when
                            // the suffix is non-empty.
                            sbRecord1.AppendFormat("\"{0}{1}, {2}\"", ff.LastName, ff.Suffix.Length > 0 ? " " + ff.Suffix : "", ff.FirstName);

                            int iTotalDept = 0;

                            // Each category adds training event points to call points, passing the
                            // category number and its cap. Only "NE" clamps the sum afterwards.
                            // For example, 18 + 12 = 30 becomes 25 under "NE" but stays 30
                            // elsewhere.
                            int iCourses = GetTrainingTypeTotal(ff.FFID, 1, 25, listTrainingEvents);
                            iCourses += GetCallTypeTotal(ff.FFID, 2, 25, listSelectedCalls);
                            if (myAppSettings.State == "NE" && iCourses > 25)
                            {
                                iCourses = 25;
                            }
                            iTotalDept += iCourses;
                            sbRecord1.AppendFormat(",\"{0}\"", iCourses);

                            int iDrills = GetTrainingTypeTotal(ff.FFID, 2, 20, listTrainingEvents);
                            iDrills += GetCallTypeTotal(ff.FFID, 3, 20, listSelectedCalls);
                            if (myAppSettings.State == "NE" && iDrills > 20)
                            {
                                iDrills = 20;
                            }
                            iTotalDept += iDrills;
                            sbRecord1.AppendFormat(",\"{0}\"", iDrills);

                            // The sleep-in category exists only outside "NE", and its sum is not
                            // clamped after the two helpers.
                            if (myAppSettings.State != "NE")
                            {
                                int iSleepIns = GetTrainingTypeTotal(ff.FFID, 3, 20, listTrainingEvents);
                                iSleepIns += GetCallTypeTotal(ff.FFID, 4, 20, listSelectedCalls);
                                iTotalDept += iSleepIns;
                                sbRecord1.AppendFormat(",\"{0}\"", iSleepIns);
                            }

                            int iMeetings = GetTrainingTypeTotal(ff.FFID, 4, myAppSettings.State == "NE" ? 10 : 20, listTrainingEvents);
                            iMeetings += GetCallTypeTotal(ff.FFID, 5, myAppSettings.State == "NE" ? 10 : 20, listSelectedCalls);
                            if (myAppSettings.State == "NE" && iMeetings > 10)
                            {
                                iMeetings = 10;
                            }
                            iTotalDept += iMeetings;
                            sbRecord1.AppendFormat(",\"{0}\"", iMeetings);

                            int iPositions = GetTrainingTypeTotal(ff.FFID, 5, myAppSettings.State == "NE" ? 10 : 25, listTrainingEvents);
                            iPositions += GetCallTypeTotal(ff.FFID, 6, myAppSettings.State == "NE" ? 10 : 25, listSelectedCalls);
                            if (myAppSettings.State == "NE" && iPositions > 10)
                            {
                                iPositions = 10;
                            }
                            iTotalDept += iPositions;
                            sbRecord1.AppendFormat(",\"{0}\"", iPositions);

                            sbRecord1.AppendFormat(",\"{0}\"", iTotalDept);

                            // Misc points add up every misc call type and misc training type, each
                            // with its own points and maximum, and then cap the total. Under "NE"
                            // the cap is 10, otherwise 15. For example, 8 + 9 = 17 becomes 15
                            // outside "NE".
                            int iTotalMiscPts = 0;
                            foreach (CallType ct in listMiscCalls)
                            {
                                int iMiscCallsOnLSelectedCalls = GetCallTypeTotal(ff.FFID, ct.m_iCallTypeID,
                                    ct.m_iLOSAPType, ct.m_iPoints, ct.m_iMaxPoints, listSelectedCalls);
                                iTotalMiscPts += iMiscCallsOnLSelectedCalls;
                                sbRecord1.AppendFormat(",\"{0}\"", iMiscCallsOnLSelectedCalls);
                            }

                            foreach (TrainingType misc in listMiscTrainingTypes)
                            {
                                int iMiscTrainingTypes = GetTrainingTypeTotal(ff.FFID, misc.ID, misc.LOSAPType,
                                    misc.Points, misc.MaxPoints, listTrainingEvents);

                                iTotalMiscPts += iMiscTrainingTypes;
                                sbRecord1.AppendFormat(",\"{0}\"", iMiscTrainingTypes);
                            }

                            if (myAppSettings.State == "NE")
                            {
                                if (iTotalMiscPts > 10)
                                {
                                    iTotalMiscPts = 10;
                                }
                            }
                            else
                            {
                                if (iTotalMiscPts > 15)
                                {
                                    iTotalMiscPts = 15;
                                }
                            }

                            sbRecord1.AppendFormat(",\"{0}\"", iTotalMiscPts);

                            // The raw alarm count goes into its own column, and GetAlarmPoints
                            // converts it to points using the station total.
                            int iAlarms = GetAlarms(ff.FFID, listSelectedCalls);

                            sbRecord1.AppendFormat(",\"{0}\"", iAlarms);

                            int iAlarmPts = GetAlarmPoints(iAlarms, iTotalAlarms);

                            sbRecord1.AppendFormat(",\"{0}\"", iAlarmPts);

                            int iTotal = iTotalDept + iTotalMiscPts + iAlarmPts;

                            // A firefighter qualifies at 50 total points or more. For example, 30
                            // dept + 10 misc + 12 alarm points = 52 gives "Yes".
                            sbRecord1.AppendFormat(",\"{0}\",\"{1}\"", iTotal, iTotal >= 50 ? "Yes" : "No");

                            tw.WriteLine(sbRecord1.ToString());
                        }

                        StringBuilder sbFinal = new StringBuilder();
                        // The summary uses "firefighter" with an "s" added for any count other
                        // than one.
                        sbFinal.AppendFormat("{0} Report file ({1}) created for {2} firefighter{3}", myAppSettings.State.ToUpper() == "NE" ? "LB886" : "LOSAP",
                            saveFileDialog1.FileName, listCompany.Count, listCompany.Count == 1 ? "" : "s");

                        MessageBox.Show(sbFinal.ToString(), "File Creation Complete", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message, "File Creation Failed", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    finally
                    {
                        // Closes the file even after an error. Errors are reported, but a
                        // failed export can still leave a partial file.
                        tw.Close();
                    }
                }
            }
        }

        /// <summary>
        /// Shows the same filter set as the loss report: date range, call-type checklist with its
        /// buttons, station and alarm box zone.
        /// </summary>
        private void lnklblWaterUsage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            myReportMode = ReportMode.WATERUSAGE;
            HideControls();
            tblblStartDate.Visible = true;
            tblblEndDate.Visible = true;
            dtStartDate.Visible = true;
            dtEndDate.Visible = true;
            btnGo.Visible = true;
            clbCallTypes.Visible = true;
            PopulateCallTypes();
            btnCheckAllCallTypes.Visible = true;
            btnCheckNoneCallTypes.Visible = true;
            lblCallTypesToInclude.Visible = true;
            tblblStation.Visible = true;
            cbStationAssignment.Visible = true;
            tblblAlarmBoxZone.Visible = true;
            cbAlarmBoxZone.Visible = true;
            lblReportTitle.Text = "WATER USAGE REPORT";
        }

        /// <summary>
        /// Shows only the date range and station filters, with no call-type checklist or zone.
        /// </summary>
        private void lnllblISOFireAlarmReport_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            myReportMode = ReportMode.ISOFIREALARMS;
            HideControls();
            tblblStartDate.Visible = true;
            tblblEndDate.Visible = true;
            dtStartDate.Visible = true;
            dtEndDate.Visible = true;
            btnGo.Visible = true;
            tblblStation.Visible = true;
            cbStationAssignment.Visible = true;
            lblReportTitle.Text = "ISO FIRE ALARMS REPORT";
        }
    }
}
