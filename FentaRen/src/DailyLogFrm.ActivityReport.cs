/*
 * Manages the daily log form's staffing grid and note lists, and builds the Daily Activity Report
 * PDF from the form's fields. The Add handlers check their input fields, then append a row to
 * dgvStaffing or a string to a list box, clear the inputs and call EnableSaveButton. The delete
 * handlers remove one entry and call EnableSaveButton too. tsbPrintDAR_Click reads the grid, the
 * list boxes and the masked text boxes into one nine-column iTextSharp table and draws it on a
 * temp PDF. It then moves that file under m_sCWD and opens it with sAdobeExe, setting shared page
 * fields such as iTop and iAdjustTop along the way. GetTotalResponses and GetTotalStandbys fill
 * the TOTAL cells through ConvertStringToNumberZero, which maps blank or unparsable text to 0.
 */
using System;
using System.Data.Odbc;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using System.Runtime.InteropServices;
using System.Security.Principal;
using System.Text;
using System.Diagnostics;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Windows.Forms;
using System.Windows.Media;
using FentaRen.AppSettings;
using FentaRen.Logging;
using iTextSharp.text;
using iTextSharp.text.pdf;
using MySql.Data;
using MySql.Data.MySqlClient;
using FentaRen.PlugIns.ApparatusChecks;
using Colors = System.Windows.Media.Colors;
using Control = System.Windows.Forms.Control;
using MessageBox = System.Windows.Forms.MessageBox;
using Font = iTextSharp.text.Font;

namespace FentaRen
{
    public partial class DailyLogFrm : Form
    {
        /// <summary>
        /// Checks name, hour and minute in that order and stops at the first empty one, focusing
        /// that field so the user can correct it. Code and comments may be left empty.
        /// </summary>
        private void btnStaffingAdd_Click(object sender, EventArgs e)
        {
            if (tbStaffingName.Text.Length == 0)
            {
                MessageBox.Show("You must enter a Name", "Field Required", MessageBoxButtons.OK, MessageBoxIcon.Error);
                tbStaffingName.Focus();
                return;
            }
            if (mtbStaffingHour.Text.Length == 0)
            {
                MessageBox.Show("You must enter an Hour", "Field Required", MessageBoxButtons.OK, MessageBoxIcon.Error);
                mtbStaffingHour.Focus();
                return;
            }
            if (mtbStaffingMinute.Text.Length == 0)
            {
                MessageBox.Show("You must enter a Minute", "Field Required", MessageBoxButtons.OK, MessageBoxIcon.Error);
                mtbStaffingMinute.Focus();
                return;
            }
            
            // The row is added before GetNextStaffingIDNumber runs. Its StaffingID cell is still
            // null, which Convert.ToInt32 turns into 0, so the scan skips it and the new row
            // cannot count itself.
            int RowIndex = dgvStaffing.Rows.Add();
            int iNextID = GetNextStaffingIDNumber();
            
            dgvStaffing.Rows[RowIndex].Cells["StaffingDelete"].Value = "x";
            // The ID is stored as an int here, but the renumbering after a delete stores strings.
            // Readers go through Convert.ToInt32, which accepts both.
            dgvStaffing.Rows[RowIndex].Cells["StaffingID"].Value = iNextID;
            // Name, code and comments go through GetText with 80, 25 and 255 as the second
            // argument.
            dgvStaffing.Rows[RowIndex].Cells["StaffingName"].Value = GetText(tbStaffingName.Text, 80);
            dgvStaffing.Rows[RowIndex].Cells["StaffingCode"].Value = GetText(tbStaffingCode.Text, 25);
            dgvStaffing.Rows[RowIndex].Cells["StaffingComments"].Value = GetText(tbStaffingComments.Text, 255);
            // PadLeft makes each part two digits, so hour "7" and minute "5" become "07:05". Text
            // already two or more characters long is left unchanged.
            dgvStaffing.Rows[RowIndex].Cells["StaffingTime"].Value = mtbStaffingHour.Text.PadLeft(2, '0') + ":" + mtbStaffingMinute.Text.PadLeft(2, '0');
            // For MySQL the date is stored in the sortable yyyy-MM-dd form. Otherwise it uses the
            // current culture's short date string, so the text format depends on bIsMySQL at the
            // time the row was added.
            dgvStaffing.Rows[RowIndex].Cells["StaffingDate"].Value = bIsMySQL == true ? dtpStaffingDate.Value.ToString("yyyy-MM-dd") : dtpStaffingDate.Value.ToShortDateString();
            EnableSaveButton();

            // Clears the inputs only after the row is filled, so a validation failure above keeps
            // what the user typed. The date picker goes back to the current time.
            tbStaffingName.Text = string.Empty;
            tbStaffingCode.Text = string.Empty;
            tbStaffingComments.Text = string.Empty;
            mtbStaffingHour.Text = string.Empty;
            mtbStaffingMinute.Text = string.Empty;
            dtpStaffingDate.Value = DateTime.Now;
        }

        /// <summary>
        /// Walks every row and keeps the ID of the last row whose StaffingID converts to nonzero,
        /// then returns it plus one. Rows with a null or empty ID count as 0 and are skipped. The
        /// delete handler renumbers rows 1..n in grid order, so after a delete the last nonzero ID
        /// is also the largest, e.g. IDs 1,2,3 give 4. With no numbered rows the result is 1.
        /// </summary>
        private int GetNextStaffingIDNumber()
        {
            int iMaxValue = 0;
            
            foreach (DataGridViewRow Row in dgvStaffing.Rows)
            {
                if (Convert.ToInt32(Row.Cells["StaffingID"].Value) != 0)
                {
                    iMaxValue = Convert.ToInt32(Row.Cells["StaffingID"].Value);
                }
            }
            return iMaxValue + 1;
        }

        private void btnPassOnLogAdd_Click(object sender, EventArgs e)
        {
            // An empty note is ignored silently, unlike the staffing add, which shows a message.
            if (tbPassOnLogNote.Text.Length <= 0)
            {
                return;
            }
            lbPassOnLog.Items.Add(tbPassOnLogNote.Text);
            tbPassOnLogNote.Text = string.Empty;
            EnableSaveButton();
        }

        /// <summary>
        /// Adds nothing unless both name and note are filled in. On success both fields are cleared
        /// and the save button is enabled.
        /// </summary>
        private void btnOperationsAdd_Click(object sender, EventArgs e)
        {
            if (tbOperationsName.Text.Length > 0 && tbOperationsNote.Text.Length > 0)
            {
                // Dashes are stripped from both parts, so the " - " joining them is the only dash
                // in the entry. For example, name "E-1" and note "cleared" become "E1 - cleared".
                lbOperations.Items.Add(tbOperationsName.Text.Replace("-", "") + " - " + tbOperationsNote.Text.Replace("-", ""));
                tbOperationsNote.Text = string.Empty;
                tbOperationsName.Text = string.Empty;
                EnableSaveButton();
            }
        }

        /// <summary>
        /// Same rule as the operations entry: both fields are required, and dashes are removed so "
        /// - " is the single separator in the stored string.
        /// </summary>
        private void btnPreventionAdd_Click(object sender, EventArgs e)
        {
            if (tbPreventionName.Text.Length > 0 && tbPreventionNote.Text.Length > 0)
            {
                lbPrevention.Items.Add(tbPreventionName.Text.Replace("-", "") + " - " + tbPreventionNote.Text.Replace("-", ""));
                tbPreventionName.Text = string.Empty;
                tbPreventionNote.Text = string.Empty;
                EnableSaveButton();
            }
        }

        /// <summary>
        /// Handles clicks in the staffing grid. Only a click in column index 0 on a data row asks
        /// to delete that row; every other cell click does nothing.
        /// </summary>
        private void dgvStaffing_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            int rowIndex = e.RowIndex;
            var columnIndex = e.ColumnIndex;

            // RowIndex -1 is the column header row, which has no data to delete.
            if (e.RowIndex == -1)
                return;
            if (columnIndex == 0)
            {
                // Reads the StaffingName value with ToString, so the row clicked must have a name
                // value set.
                string itemText = dgvStaffing.Rows[rowIndex].Cells["StaffingName"].Value.ToString();
                if (MessageBox.Show("Are you sure you want to delete " + itemText + "?", "Confirm", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // After removal the remaining rows are renumbered 1, 2, 3 ... in grid order.
                    // This keeps IDs dense and ascending, which GetNextStaffingIDNumber relies on
                    // when it takes the last nonzero ID.
                    dgvStaffing.Rows.RemoveAt(rowIndex);
                    int iRecordNumber = 1;
                    foreach (DataGridViewRow dr in dgvStaffing.Rows)
                    {
                        // Every row is renumbered, including any row whose ID was empty before,
                        // and the IDs are written as strings.
                        dr.Cells["StaffingID"].Value = iRecordNumber.ToString();
                        iRecordNumber++;
                    }
                    EnableSaveButton();
                }
            }
        }

        /// <summary>
        /// Context-menu delete for the pass-on log. It acts only when an item is selected
        /// (SelectedIndex -1 means none) and removes just that one item.
        /// </summary>
        private void tsmDeletePassOnLog_Click(object sender, EventArgs e)
        {
            if (lbPassOnLog.SelectedIndex > -1)
            {
                lbPassOnLog.Items.RemoveAt(lbPassOnLog.SelectedIndex);
                EnableSaveButton();
            }
        }

        /// <summary>
        /// Removes the selected prevention entry, if any, and enables saving.
        /// </summary>
        private void tsDeletePrevention_Click(object sender, EventArgs e)
        {
            if (lbPrevention.SelectedIndex > -1)
            {
                lbPrevention.Items.RemoveAt(lbPrevention.SelectedIndex);
                EnableSaveButton();
            }
        }

        /// <summary>
        /// Removes the selected operations entry, if any, and enables saving.
        /// </summary>
        private void tsDeleteOperations_Click(object sender, EventArgs e)
        {
            if (lbOperations.SelectedIndex > -1)
            {
                lbOperations.Items.RemoveAt(lbOperations.SelectedIndex);
                EnableSaveButton();
            }
        }

        /// <summary>
        /// Builds the report as one PdfPTable in a temp file, closes the document, moves the file
        /// to its final name and starts the viewer. Only DocumentException and IOException get a
        /// best-effort doc.Close before they are rethrown.
        /// </summary>
        private void tsbPrintDAR_Click(object sender, EventArgs e)
        {
            string sPdfTitle = string.Format("Daily Log for {0}", dtpDate.Value.ToShortDateString());
            StringBuilder sbFileName = new StringBuilder();
            // The name is m_sCWD + "DAR_" + the title with spaces turned to underscores and
            // slashes to dashes. The MM-dd-yyyy_HHmmss timestamp follows the title with no
            // separator, then "_" and the process ID, then ".PDF". Because m_sCWD is joined by
            // plain concatenation, the file lands inside that folder only if m_sCWD ends with a
            // path separator.
            sbFileName.AppendFormat("{0}{1}_{2}{3}_{4}.PDF", m_sCWD, "DAR", sPdfTitle.Replace(' ', '_').Replace('/', '-'), DateTime.Now.ToString("MM-dd-yyyy_HHmmss"), Process.GetCurrentProcess().Id.ToString());
            LogFile.WriteLog(m_sCWD, "Created daily log report: " + sbFileName.ToString());

            // Resets the shared page counter and the top offset before drawing, so a second print
            // starts from page 1, 20 points below the top margin.
            iPageNo = 1;
            iAdjustTop = 20;

            string sTempFile = string.Empty;
            string sFullPath = string.Empty;
            // GetTempFileName creates an empty file. The FileMode.Create stream below overwrites
            // it, and the finished PDF is moved to the final name only after the document is
            // closed.
            sTempFile = System.IO.Path.GetTempFileName();

            Document doc = new Document();
            PdfWriter docWriter = PdfWriter.GetInstance(doc, new FileStream(sTempFile, FileMode.Create));
            doc.AddTitle(sPdfTitle);
            doc.AddAuthor("FentaRen");

            // The document must be open before its margins and DirectContent are read below.
            doc.Open();
            try
            {

                //Get the top and bottom of the page
                iTop = doc.Top;
                // These page bounds are kept in fields so later steps here, and any code that
                // reads them such as WritePageTrailer, use the same margins.
                iBottom = doc.Bottom;
                iLeft = doc.Left;
                iRight = doc.Right;
                // iCenter is half the usable width measured from zero, not the midpoint coordinate
                // between iLeft and iRight.
                iCenter = (iRight - iLeft) / 2;
                PdfContentByte cb = docWriter.DirectContent;
                bf = BaseFont.CreateFont(BaseFont.HELVETICA, BaseFont.CP1252, BaseFont.NOT_EMBEDDED);
                bfHeading = BaseFont.CreateFont(BaseFont.HELVETICA_BOLD, BaseFont.CP1252, BaseFont.NOT_EMBEDDED);

                PdfPTable table = null;
                // Every row of this table has to add up to 9 columns. Counting the integer passed
                // to GetCell and each Colspan, all rows below do. A row that is one column short
                // or long shifts every later cell into the wrong place.
                table = new PdfPTable(9);
                // TotalWidth must be set because the table is drawn with WriteSelectedRows at
                // fixed coordinates rather than added to the document flow.
                table.TotalWidth = (iRight - iLeft);
                table.WidthPercentage = 100;
                table.DefaultCell.HorizontalAlignment = PdfPCell.ALIGN_CENTER;
                table.DefaultCell.VerticalAlignment = PdfPCell.ALIGN_MIDDLE;
                table.DefaultCell.BorderWidth = 0.5f;

                // These are relative widths that add up to 100, so the fifth, middle column is
                // slightly wider than the other eight.
                float[] widths = new float[] { 11f, 11f, 11f, 11f, 12f, 11f, 11f, 11f, 11f};
                table.SetWidths(widths);

                Font fontDetailsSmallBold = FontFactory.GetFont(BaseFont.HELVETICA, 8, iTextSharp.text.Font.BOLD, new iTextSharp.text.BaseColor(0, 0, 0));
                Font fontHeadingMedium = FontFactory.GetFont(BaseFont.HELVETICA, 14, iTextSharp.text.Font.BOLD, new iTextSharp.text.BaseColor(0, 0, 0));
                Font fontDetailsSmallBoldItalic = FontFactory.GetFont(BaseFont.HELVETICA, 8, iTextSharp.text.Font.BOLDITALIC, new iTextSharp.text.BaseColor(0, 0, 0));
                Font fontDetailsLargeBold = FontFactory.GetFont(BaseFont.HELVETICA, 18, iTextSharp.text.Font.BOLD, new iTextSharp.text.BaseColor(0, 0, 0));
                // Row 1 is a single title cell spanning all 9 columns, built from the configured
                // TitleBarText and the report heading.
                Font fontDetails = FontFactory.GetFont(BaseFont.HELVETICA, 8);
                
                //Row 1
                table.AddCell(GetCell(myAppSettings.TitleBarText + "\n\nDAILY ACTIVITY REPORT\n", fontHeadingMedium, Element.ALIGN_CENTER, 9, iTextSharp.text.BaseColor.WHITE));
                //Row 2
                //Shift Cell - 2 Wide
                PdfPTable nestTable1 = null;
                // Each labelled block is a one-column nested table with a grey label cell over a
                // white value cell. It is wrapped in a zero-padding PdfPCell whose Colspan sets
                // how many outer columns it takes. Row 2 is shift 2 + blue 1 + officer 3 + blue 1
                // + date 2 = 9.
                nestTable1 = new PdfPTable(1);
                nestTable1.WidthPercentage = 100;
                nestTable1.DefaultCell.BorderWidth = 0.5f;
                float[] nestTable1Widths = new float[] { 100f };
                nestTable1.SetWidths(nestTable1Widths);

                nestTable1.AddCell(GetCell("SHIFT", fontDetailsSmallBold, Element.ALIGN_CENTER, iTextSharp.text.BaseColor.GRAY));
                nestTable1.AddCell(GetCell(tbShift.Text, fontDetails, Element.ALIGN_CENTER, iTextSharp.text.BaseColor.WHITE));
                PdfPCell nesthousing = new PdfPCell(nestTable1);
                nesthousing.Padding = 0f;
                nesthousing.Colspan = 2;
                table.AddCell(nesthousing);

                // A one-column blue cell that prints tbShift.Text in 18-point bold. The same cell
                // shows up between blocks in later rows and counts as one of the 9 columns each
                // time.
                table.AddCell(GetCell(tbShift.Text, fontDetailsLargeBold, Element.ALIGN_CENTER, iTextSharp.text.BaseColor.BLUE));
    
                //Who's on Duty - 3 Wide
                PdfPTable nestTable2 = null;
                nestTable2 = new PdfPTable(1);
                nestTable2.WidthPercentage = 100;
                nestTable2.DefaultCell.BorderWidth = 0.5f;
                float[] nestTable2Widths = new float[] { 100f };
                nestTable2.SetWidths(nestTable2Widths);

                nestTable2.AddCell(GetCell("OFFICER IN CHARGE", fontDetailsSmallBold, Element.ALIGN_CENTER, iTextSharp.text.BaseColor.GRAY));
                nestTable2.AddCell(GetCell(cbDutyOfficer.Text, fontDetails, Element.ALIGN_CENTER, iTextSharp.text.BaseColor.WHITE));
                nesthousing = new PdfPCell(nestTable2);
                nesthousing.Padding = 0f;
                nesthousing.Colspan = 3;
                table.AddCell(nesthousing);

                table.AddCell(GetCell(tbShift.Text, fontDetailsLargeBold, Element.ALIGN_CENTER, iTextSharp.text.BaseColor.BLUE));

                //Date - 2 Wide
                PdfPTable nestTable3 = null;
                nestTable3 = new PdfPTable(1);
                nestTable3.WidthPercentage = 100;
                nestTable3.DefaultCell.BorderWidth = 0.5f;
                float[] nestTable3Widths = new float[] { 100f };
                nestTable3.SetWidths(nestTable3Widths);

                nestTable3.AddCell(GetCell("DATE", fontDetailsSmallBold, Element.ALIGN_CENTER, iTextSharp.text.BaseColor.GRAY));
                nestTable3.AddCell(GetCell(dtpDate.Value.ToShortDateString(), fontDetails, Element.ALIGN_CENTER, iTextSharp.text.BaseColor.WHITE));
                nesthousing = new PdfPCell(nestTable3);
                nesthousing.Padding = 0f;
                nesthousing.Colspan = 2;
                table.AddCell(nesthousing);

                //Row 3
                //left header
                table.AddCell(GetCell("EMERGENCY RESPONSES", fontDetailsSmallBold, Element.ALIGN_CENTER, 3, iTextSharp.text.BaseColor.GRAY));
                //center header
                table.AddCell(GetCell("OPERATIONS", fontDetailsSmallBoldItalic, Element.ALIGN_CENTER, 3, iTextSharp.text.BaseColor.GREEN));
                //right header
                table.AddCell(GetCell("AIRCRAFT STANDBYS", fontDetailsSmallBold, Element.ALIGN_CENTER, 3, iTextSharp.text.BaseColor.GRAY));

                //Left column - 3 wide
                //left column left column data = 2 wide
                PdfPTable nestTable = null;
                // Two-column nested table, 75/25, with the response labels on the left and their
                // counts on the right. It spans 3 outer columns.
                nestTable = new PdfPTable(2);
                nestTable.WidthPercentage = 100;
                nestTable.DefaultCell.BorderWidth = 0.5f;
                float[] nestTableWidths = new float[] { 75f, 25f };
                nestTable.SetWidths(nestTableWidths);

                nestTable.AddCell(new Phrase("MEDICAL", fontDetails));
                // A count of exactly "0" prints blank so that only nonzero counts show. Text such
                // as "00" or an empty field is printed as it is.
                nestTable.AddCell(new Phrase(mtbMedical.Text == "0" ? "" : mtbMedical.Text, fontDetailsSmallBold));
                nestTable.AddCell(new Phrase("AIRCRAFT", fontDetails));
                nestTable.AddCell(new Phrase(mtbAircraft.Text == "0" ? "" : mtbAircraft.Text, fontDetailsSmallBold));
                nestTable.AddCell(new Phrase("STRUCTURAL", fontDetails));
                nestTable.AddCell(new Phrase(mtbStructural.Text == "0" ? "" : mtbStructural.Text, fontDetailsSmallBold));
                nestTable.AddCell(new Phrase("HAZMAT", fontDetails));
                nestTable.AddCell(new Phrase(mtbHazmat.Text == "0" ? "" : mtbHazmat.Text, fontDetailsSmallBold));
                nestTable.AddCell(new Phrase("RESCUE", fontDetails));
                nestTable.AddCell(new Phrase(mtbRescue.Text == "0" ? "" : mtbRescue.Text, fontDetailsSmallBold));
                nestTable.AddCell(new Phrase("OTHER", fontDetails));
                nestTable.AddCell(new Phrase(mtbOther.Text == "0" ? "" : mtbOther.Text, fontDetailsSmallBold));
                //last row
                nestTable.AddCell(new Phrase("TOTAL:", fontDetailsSmallBold));
                // The total is always printed, so it shows "0" even when every count above it is
                // blank.
                nestTable.AddCell(new Phrase(GetTotalResponses(), fontDetailsSmallBold));

                nesthousing = new PdfPCell(nestTable);
                nesthousing.Padding = 0f;
                nesthousing.Colspan = 3;
                table.AddCell(nesthousing);

                //center column - 3 wide - fentaren image
                iTextSharp.text.Image img = iTextSharp.text.Image.GetInstance(Path.Combine(m_sCWD, myAppSettings.Logo));
                //create nested table to make image width 75%, centered and fit to the center column dimensions
                PdfPTable nestTableImageCenter = null;
                // The logo is loaded from m_sCWD combined with the configured Logo file name, and
                // it sits in a one-column nested table spanning the middle 3 outer columns.
                nestTableImageCenter = new PdfPTable(1);
                nestTableImageCenter.WidthPercentage = 100;
                nestTableImageCenter.DefaultCell.BorderWidth = 0.5f;
                float[] nestTableImageWidthsCenter = new float[] { 100f };
                nestTableImageCenter.SetWidths(nestTableImageWidthsCenter);

                PdfPCell nestImageCellCenter = new PdfPCell();
                nestImageCellCenter.HorizontalAlignment = Element.ALIGN_CENTER;
                nestImageCellCenter.VerticalAlignment = Element.ALIGN_MIDDLE;
                nestImageCellCenter.AddElement(img);
                // Any nested table found among the cell's composite elements is centered and
                // locked to a total width of 75 points.
                foreach (IElement elm in nestImageCellCenter.CompositeElements)
                {
                    var imgTable = elm as PdfPTable;
                    if (imgTable != null)
                    {
                        imgTable.HorizontalAlignment = Element.ALIGN_CENTER;
                        imgTable.TotalWidth = 75;
                        imgTable.LockedWidth = true;
                    }
                }
                nestTableImageCenter.AddCell(nestImageCellCenter);
                nesthousing = new PdfPCell(nestTableImageCenter);
                nesthousing.Padding = 0f;
                nesthousing.Colspan = 3;
                table.AddCell(nesthousing);

                //Aircraft Standbys - Right column - 3 wide
                //right column left column data = 2 wide
                PdfPTable nestTableAircraft = null;
                // Mirrors the response block for aircraft standbys: a 75/25 label/count table
                // spanning 3 columns, blanking a "0" count and ending with the GetTotalStandbys
                // total.
                nestTableAircraft = new PdfPTable(2);
                nestTableAircraft.WidthPercentage = 100;
                nestTableAircraft.DefaultCell.BorderWidth = 0.5f;
                float[] nestTableAircraftWidths = new float[] { 75f, 25f };
                nestTableAircraft.SetWidths(nestTableAircraftWidths);

                nestTableAircraft.AddCell(new Phrase("1ST FLIGHT", fontDetails));
                nestTableAircraft.AddCell(new Phrase(mtbFirstFlight.Text == "0" ? "" : mtbFirstFlight.Text, fontDetailsSmallBold));
                nestTableAircraft.AddCell(new Phrase("GREEN ENGINE", fontDetails));
                nestTableAircraft.AddCell(new Phrase(mtbGreenEngine.Text == "0" ? "" : mtbGreenEngine.Text, fontDetailsSmallBold));
                nestTableAircraft.AddCell(new Phrase("GREEN APU", fontDetails));
                nestTableAircraft.AddCell(new Phrase(mtbGreenAPU.Text == "0" ? "" : mtbGreenAPU.Text, fontDetailsSmallBold));
                nestTableAircraft.AddCell(new Phrase("CONCURRENT\nFUELING", fontDetails));
                nestTableAircraft.AddCell(new Phrase(mtbConcurrentFueling.Text == "0" ? "" : mtbConcurrentFueling.Text, fontDetailsSmallBold));
                nestTableAircraft.AddCell(new Phrase("OTHER", fontDetails));
                nestTableAircraft.AddCell(new Phrase(mtbAircraftOther.Text == "0" ? "" : mtbAircraftOther.Text, fontDetailsSmallBold));
                //last row
                nestTableAircraft.AddCell(new Phrase("TOTAL:", fontDetailsSmallBold));
                nestTableAircraft.AddCell(new Phrase(GetTotalStandbys(), fontDetailsSmallBold));

                nesthousing = new PdfPCell(nestTableAircraft);
                nesthousing.Padding = 0f;
                nesthousing.Colspan = 3;
                table.AddCell(nesthousing);

                //Row 4
                table.AddCell(GetCell("PERMITS", fontDetailsSmallBold, Element.ALIGN_CENTER, 3, iTextSharp.text.BaseColor.GRAY));
                table.AddCell(GetCell("PREVENTION", fontDetailsSmallBoldItalic, Element.ALIGN_CENTER, 3, iTextSharp.text.BaseColor.GREEN));
                table.AddCell(GetCell("VALVES", fontDetailsSmallBold, Element.ALIGN_CENTER, 3, iTextSharp.text.BaseColor.GRAY));

                //Permits Columns - 4 wide
                PdfPTable nestTable4 = null;
                // The permits block is a four-column table inside a one-column table, wrapped in a
                // 4-column cell. Each campus header spans all 4 inner columns, followed by one row
                // of issued and returned label/value pairs. This row is permits 4 + blue 1 +
                // valves 4 = 9.
                nestTable4 = new PdfPTable(1);
                nestTable4.WidthPercentage = 100;
                nestTable4.DefaultCell.BorderWidth = 0.5f;
                float[] nestTable4Widths = new float[] { 100f };
                nestTable4.SetWidths(nestTable4Widths);

                PdfPTable nestTable5 = new PdfPTable(4);
                nestTable5.WidthPercentage = 100;
                nestTable5.DefaultCell.BorderWidth = 0.5f;
                nestTable5.AddCell(GetCell("NORTH CAMPUS", fontDetailsSmallBold, Element.ALIGN_CENTER, 4, iTextSharp.text.BaseColor.BLUE));
                nestTable5.AddCell(GetCell("#Issued", fontDetails, Element.ALIGN_CENTER, iTextSharp.text.BaseColor.WHITE));
                nestTable5.AddCell(GetCell(mtbNorthPermitsIssued.Text, fontDetails, Element.ALIGN_CENTER, iTextSharp.text.BaseColor.WHITE));
                nestTable5.AddCell(GetCell("#Returned", fontDetails, Element.ALIGN_CENTER, iTextSharp.text.BaseColor.WHITE));
                nestTable5.AddCell(GetCell(mtbNorthPermitsReturned.Text, fontDetails, Element.ALIGN_CENTER, iTextSharp.text.BaseColor.WHITE));
                nestTable5.AddCell(GetCell("SOUTH CAMPUS", fontDetailsSmallBold, Element.ALIGN_CENTER, 4, iTextSharp.text.BaseColor.BLUE));
                nestTable5.AddCell(GetCell("#Issued", fontDetails, Element.ALIGN_CENTER, iTextSharp.text.BaseColor.WHITE));
                nestTable5.AddCell(GetCell(mtbSouthPermitsIssued.Text, fontDetails, Element.ALIGN_CENTER, iTextSharp.text.BaseColor.WHITE));
                nestTable5.AddCell(GetCell("#Returned", fontDetails, Element.ALIGN_CENTER, iTextSharp.text.BaseColor.WHITE));
                nestTable5.AddCell(GetCell(mtbSouthPermitsReturned.Text, fontDetails, Element.ALIGN_CENTER, iTextSharp.text.BaseColor.WHITE));
                //set nested table into cell
                nesthousing = new PdfPCell(nestTable5);
                // Zero padding on each wrapper keeps the nested grid's borders flush with the
                // outer cell.
                nesthousing.Padding = 0f;
                nestTable4.AddCell(nesthousing);     
                //set table into cell
                nesthousing = new PdfPCell(nestTable4);
                nesthousing.Padding = 0f;
                nesthousing.Colspan = 4;
                table.AddCell(nesthousing);

                table.AddCell(GetCell(tbShift.Text, fontDetailsLargeBold, Element.ALIGN_CENTER, iTextSharp.text.BaseColor.BLUE));

                //Valves Columns - 4 wide
                PdfPTable nestTable6 = null;
                nestTable6 = new PdfPTable(1);
                nestTable6.WidthPercentage = 100;
                nestTable6.DefaultCell.BorderWidth = 0.5f;
                float[] nestTable6Widths = new float[] { 100f };
                nestTable6.SetWidths(nestTable6Widths);

                // The valves block has the same layout as permits, with tagged and returned counts
                // per campus.
                PdfPTable nestTable7 = new PdfPTable(4);
                nestTable7.WidthPercentage = 100;
                nestTable7.DefaultCell.BorderWidth = 0.5f;
                nestTable7.AddCell(GetCell("NORTH CAMPUS", fontDetailsSmallBold, Element.ALIGN_CENTER, 4, iTextSharp.text.BaseColor.BLUE));
                nestTable7.AddCell(GetCell("#Tagged", fontDetails, Element.ALIGN_CENTER, iTextSharp.text.BaseColor.WHITE));
                nestTable7.AddCell(GetCell(mtbNorthValvesTagged.Text, fontDetails, Element.ALIGN_CENTER, iTextSharp.text.BaseColor.WHITE));
                nestTable7.AddCell(GetCell("#Returned", fontDetails, Element.ALIGN_CENTER, iTextSharp.text.BaseColor.WHITE));
                nestTable7.AddCell(GetCell(mtbNorthValvesReturned.Text, fontDetails, Element.ALIGN_CENTER, iTextSharp.text.BaseColor.WHITE));
                nestTable7.AddCell(GetCell("SOUTH CAMPUS", fontDetailsSmallBold, Element.ALIGN_CENTER, 4, iTextSharp.text.BaseColor.BLUE));
                nestTable7.AddCell(GetCell("#Tagged", fontDetails, Element.ALIGN_CENTER, iTextSharp.text.BaseColor.WHITE));
                nestTable7.AddCell(GetCell(mtbSouthValvesTagged.Text, fontDetails, Element.ALIGN_CENTER, iTextSharp.text.BaseColor.WHITE));
                nestTable7.AddCell(GetCell("#Returned", fontDetails, Element.ALIGN_CENTER, iTextSharp.text.BaseColor.WHITE));
                nestTable7.AddCell(GetCell(mtbSouthValvesReturned.Text, fontDetails, Element.ALIGN_CENTER, iTextSharp.text.BaseColor.WHITE));
                //set nested table into cell
                nesthousing = new PdfPCell(nestTable7);
                nesthousing.Padding = 0f;
                nestTable6.AddCell(nesthousing);
                //set table into cell
                nesthousing = new PdfPCell(nestTable6);
                nesthousing.Padding = 0f;
                nesthousing.Colspan = 4;
                table.AddCell(nesthousing);

                //row 5
                table.AddCell(GetCell("ACADEMIC", fontDetailsSmallBold, Element.ALIGN_CENTER, 3, iTextSharp.text.BaseColor.GRAY));
                table.AddCell(GetCell("TRAINING", fontDetailsSmallBoldItalic, Element.ALIGN_CENTER, 3, iTextSharp.text.BaseColor.GREEN));
                table.AddCell(GetCell("PRACTICAL", fontDetailsSmallBold, Element.ALIGN_CENTER, 3, iTextSharp.text.BaseColor.GRAY));

                //number of classes, man hours for each side

                table.AddCell(GetCell("# of Classes", fontDetails, Element.ALIGN_CENTER, iTextSharp.text.BaseColor.WHITE));
                // Row 5 places academic and practical label/value pairs straight into the outer
                // table: 4 single cells + blue 1 + 4 = 9. The values print as typed, without
                // blanking "0".
                table.AddCell(GetCell(mtbAcademicClasses.Text, fontDetails, Element.ALIGN_CENTER, iTextSharp.text.BaseColor.WHITE));
                table.AddCell(GetCell("# of Man Hours", fontDetails, Element.ALIGN_CENTER, iTextSharp.text.BaseColor.WHITE));
                table.AddCell(GetCell(mtbAcademicManHours.Text, fontDetails, Element.ALIGN_CENTER, iTextSharp.text.BaseColor.WHITE));

                table.AddCell(GetCell(tbShift.Text, fontDetailsLargeBold, Element.ALIGN_CENTER, iTextSharp.text.BaseColor.BLUE));

                table.AddCell(GetCell("# of Classes", fontDetails, Element.ALIGN_CENTER, iTextSharp.text.BaseColor.WHITE));
                table.AddCell(GetCell(mtbPracticalClasses.Text, fontDetails, Element.ALIGN_CENTER, iTextSharp.text.BaseColor.WHITE));
                table.AddCell(GetCell("# of Man Hours", fontDetails, Element.ALIGN_CENTER, iTextSharp.text.BaseColor.WHITE));
                table.AddCell(GetCell(mtbPracticalManHours.Text, fontDetails, Element.ALIGN_CENTER, iTextSharp.text.BaseColor.WHITE));

                //row 6
                table.AddCell(GetCell("CALL-INS / LEAVE", fontDetailsSmallBold, Element.ALIGN_CENTER, 3, iTextSharp.text.BaseColor.GRAY));
                table.AddCell(GetCell("STAFFING", fontDetailsSmallBoldItalic, Element.ALIGN_CENTER, 3, iTextSharp.text.BaseColor.GREEN));
                table.AddCell(GetCell("LATE REPORT", fontDetailsSmallBold, Element.ALIGN_CENTER, 3, iTextSharp.text.BaseColor.GRAY));

                // The staffing column headers span 3 + 1 + 1 + 1 + 3 = 9, and each staffing row
                // below uses the same spans.
                table.AddCell(GetCell("REQUESTOR NAME", fontDetailsSmallBold, Element.ALIGN_CENTER, 3, iTextSharp.text.BaseColor.BLUE));
                table.AddCell(GetCell("DATE", fontDetailsSmallBold, Element.ALIGN_CENTER, iTextSharp.text.BaseColor.BLUE));
                table.AddCell(GetCell("TIME", fontDetailsSmallBold, Element.ALIGN_CENTER, iTextSharp.text.BaseColor.BLUE));
                table.AddCell(GetCell("CODE", fontDetailsSmallBold, Element.ALIGN_CENTER, iTextSharp.text.BaseColor.BLUE));
                table.AddCell(GetCell("COMMENTS", fontDetailsSmallBold, Element.ALIGN_CENTER, 3, iTextSharp.text.BaseColor.BLUE));

                // Only rows with a nonzero StaffingID are printed, so a row whose ID is empty or
                // zero does not appear. The values are printed as stored, with the date in
                // whichever format the row was added with.
                foreach (DataGridViewRow item in dgvStaffing.Rows)
                {
                    if (Convert.ToInt32(item.Cells["StaffingID"].Value) != 0)
                    {
                        table.AddCell(GetCell(item.Cells["StaffingName"].Value.ToString(), fontDetails, Element.ALIGN_CENTER, 3, iTextSharp.text.BaseColor.WHITE));
                        table.AddCell(GetCell(item.Cells["StaffingDate"].Value.ToString(), fontDetails, Element.ALIGN_CENTER, iTextSharp.text.BaseColor.WHITE));
                        table.AddCell(GetCell(item.Cells["StaffingTime"].Value.ToString(), fontDetails, Element.ALIGN_CENTER, iTextSharp.text.BaseColor.WHITE));
                        table.AddCell(GetCell(item.Cells["StaffingCode"].Value.ToString(), fontDetails, Element.ALIGN_CENTER, iTextSharp.text.BaseColor.WHITE));
                        table.AddCell(GetCell(item.Cells["StaffingComments"].Value.ToString(), fontDetails, Element.ALIGN_CENTER, 3, iTextSharp.text.BaseColor.WHITE));
                    }
                }

                //row 7
                table.AddCell(GetCell("PASS-ON-LOG", fontDetailsSmallBold, Element.ALIGN_CENTER, 9, iTextSharp.text.BaseColor.GREEN));

                // Each pass-on log entry becomes its own full-width, left-aligned row.
                foreach (string item in lbPassOnLog.Items)
                {
                    table.AddCell(GetCell(item, fontDetails, Element.ALIGN_LEFT, 9, iTextSharp.text.BaseColor.WHITE));
                }

                //Row 8
                //left header
                table.AddCell(GetCell("OPERATIONS", fontDetailsSmallBold, Element.ALIGN_CENTER, 3, iTextSharp.text.BaseColor.GRAY));
                //center header
                table.AddCell(GetCell("OT HOLDOVERS", fontDetailsSmallBoldItalic, Element.ALIGN_CENTER, 3, iTextSharp.text.BaseColor.GREEN));
                //right header
                table.AddCell(GetCell("PREVENTION", fontDetailsSmallBold, Element.ALIGN_CENTER, 3, iTextSharp.text.BaseColor.GRAY));

                //column 1 data - 4 wide
                //column 2 data - 4 wide

                PdfPTable nestTable8 = null;
                // The operations and prevention lists each go into a one-column table spanning 4
                // outer columns, with one cell per entry and the blue shift cell between them. An
                // empty list still produces its wrapper cell, so the row keeps its 9 columns.
                nestTable8 = new PdfPTable(1);
                nestTable8.WidthPercentage = 100;
                nestTable8.DefaultCell.BorderWidth = 0.5f;
                float[] nestTable8Widths = new float[] { 100f };
                nestTable8.SetWidths(nestTable8Widths);

                foreach (string ops in lbOperations.Items)
                {
                    nestTable8.AddCell(new Phrase(ops, fontDetails));
                }
                //set nested table into cell
                nesthousing = new PdfPCell(nestTable8);
                nesthousing.Padding = 0f;
                nesthousing.Colspan = 4;
                table.AddCell(nesthousing);

                table.AddCell(GetCell(tbShift.Text, fontDetailsLargeBold, Element.ALIGN_CENTER, iTextSharp.text.BaseColor.BLUE));

                PdfPTable nestTable9 = null;
                nestTable9 = new PdfPTable(1);
                nestTable9.WidthPercentage = 100;
                nestTable9.DefaultCell.BorderWidth = 0.5f;
                float[] nestTable9Widths = new float[] { 100f };
                nestTable9.SetWidths(nestTable9Widths);

                foreach (string pa in lbPrevention.Items)
                {
                    nestTable9.AddCell(new Phrase(pa, fontDetails));
                }
                //set nested table into cell
                nesthousing = new PdfPCell(nestTable9);
                nesthousing.Padding = 0f;
                nesthousing.Colspan = 4;
                table.AddCell(nesthousing);

                // WriteSelectedRows(0, -1, ...) draws every row at fixed coordinates starting
                // iAdjustTop points below iTop and returns the y where the table ended. iTop minus
                // that y is the height taken from the top, and the 20 added next leaves a gap
                // below the table.
                iAdjustTop = (int)iTop - (int)table.WriteSelectedRows(0, -1, iLeft, iTop - iAdjustTop, cb);
                iAdjustTop += 20;
                // The trailer is written after the table so it can use the updated iAdjustTop, and
                // before Close so it is part of the finished page.
                WritePageTrailer(cb);
                // Closing finishes the PDF in the temp file. This must happen before the file is
                // moved below.
                doc.Close();

                // Delete the file if it already exists
                if (File.Exists(sbFileName.ToString()))
                    File.Delete(sbFileName.ToString());

                // Create the Directory.
                string sPath = string.Empty;
                // Creates the target folder if it is missing. Any failure while getting or
                // creating it is replaced by a new Exception naming the path, which then escapes
                // this handler because only DocumentException and IOException are caught below.
                try
                {
                    // Get the directory from path.
                    sPath = Path.GetDirectoryName(sbFileName.ToString());
                    // Determine whether the directory exists.
                    if (!Directory.Exists(sPath))
                    {
                        // Try to create the directory.
                        Directory.CreateDirectory(sPath);
                    }
                }
                catch (Exception)
                {
                    throw new Exception("Could not create Image File Path, or part of the path name was invalid: " + sPath);
                }
                // An existing file of the same name was deleted above, because File.Move fails
                // when the destination already exists.
                File.Move(sTempFile, sbFileName.ToString());
                // The path is wrapped in quotes so that a folder or title containing spaces
                // reaches the viewer as a single argument.
                ProcessStartInfo startInfo = new ProcessStartInfo(sAdobeExe, "\"" + sbFileName.ToString() + "\"");
                Process viewer = new Process() { StartInfo = startInfo };
                viewer.Start();
            }
            catch (DocumentException de)
            {
                // Closing may itself throw once the document is in a failed state. That error is
                // swallowed so the original exception is the one rethrown.
                try
                {
                    doc.Close();
                }
                catch (System.Exception)
                {
                }
                throw de;
            }
            catch (System.IO.IOException ioe)
            {
                try
                {
                    doc.Close();
                }
                catch (System.Exception)
                {
                }
                // Same recovery as for DocumentException: try to close the document, ignore any
                // error from that, and rethrow the IO error.
                throw ioe;
            }
        }

        /// <summary>
        /// Adds the five standby counts through ConvertStringToNumberZero, so blank or non-numeric
        /// fields count as 0. For example, "2", "", "3", "x" and "1" total "6".
        /// </summary>
        private string GetTotalStandbys()
        {
            int iValue = 0;
            iValue += ConvertStringToNumberZero(mtbFirstFlight.Text);
            iValue += ConvertStringToNumberZero(mtbGreenEngine.Text);
            iValue += ConvertStringToNumberZero(mtbGreenAPU.Text);
            iValue += ConvertStringToNumberZero(mtbConcurrentFueling.Text);
            iValue += ConvertStringToNumberZero(mtbAircraftOther.Text);

            return iValue.ToString();

        }

        /// <summary>
        /// Adds the six emergency response counts in the same way and returns the sum as text for
        /// the TOTAL cell, e.g. "1", "", "4", "", "", "2" give "7".
        /// </summary>
        private string GetTotalResponses()
        {
            int iValue = 0;
            iValue += ConvertStringToNumberZero(mtbMedical.Text);
            iValue += ConvertStringToNumberZero(mtbAircraft.Text);
            iValue += ConvertStringToNumberZero(mtbStructural.Text);
            iValue += ConvertStringToNumberZero(mtbHazmat.Text);
            iValue += ConvertStringToNumberZero(mtbRescue.Text);
            iValue += ConvertStringToNumberZero(mtbOther.Text);
            return iValue.ToString();
        }

        /// <summary>
        /// Converts text to an int and never throws: empty text gives 0 without parsing, and the
        /// catch turns non-numeric or out-of-range text into 0 as well.
        /// </summary>
        private int ConvertStringToNumberZero(string sText)
        {
            int iRetVal = 0;
            try
            {
                if (sText.Length > 0)
                {
                    // Convert.ToInt32 on a string accepts leading and trailing spaces and a sign,
                    // so " 5" becomes 5 and "-3" becomes -3.
                    iRetVal = Convert.ToInt32(sText);
                }

            }
            catch (Exception)
            {
            }
            return iRetVal;
        }
    }
}
