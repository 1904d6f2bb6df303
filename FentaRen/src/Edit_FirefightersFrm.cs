/*
 * Builds a PDF personnel report for the firefighter shown on this form and opens it in an external
 * viewer. The print button handler reads the form's controls, the database (certifications,
 * immunizations) and the personal inventory grid. It draws each section onto the writer's direct
 * content at absolute positions, with the running offset iAdjustTop shared with the page helpers
 * WritePageHeader, WriteRoundRectangle, WriteText, CheckForPageBreak and WritePageTrailer. Every
 * section follows the same order: check for a page break, draw the caption box, write rows one at
 * a time, then advance iAdjustTop by a gap. The finished PDF is written to a temp file, moved to a
 * timestamped name and launched.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;

namespace FentaRen
{
    public partial class Edit_FirefightersFrm : Form
    {
        /// <summary>
        /// Produces the report in one pass from the current form state, so it reflects unsaved
        /// edits in the controls. lblID2.Text must parse as an integer, because it is converted for
        /// every database lookup and page-break call. Layout state such as iTop, iAdjustTop,
        /// iPageNo, bf and bfHeading lives in fields, so the helpers called here see the same
        /// values this method sets.
        /// </summary>
        private void tsbPrint_Click(object sender, EventArgs e)
        {
            // sAddr and sCSZ stay empty in this method; every header and page-break call receives
            // them unchanged.
            string sAddr = string.Empty;
            string sAddr2 = string.Empty;
            string sCSZ = string.Empty;

            try
            {
                // The middle name is cut to its first letter, the suffix is appended if present,
                // and a status tag is appended last. With first "First", MI "Middle", last "Last"
                // and suffix "Jr", the result is "First M Last Jr". When InActiveIsReserve is set,
                // a checked cbIsActive appends " (Reserve)"; otherwise an unchecked cbIsActive
                // appends " (Inactive)".
                string sDisplayName = string.Format("{0}{1} {2}{3}{4}",
                    this.tbFirstName.Text,
                    this.tbMI.Text.Length > 0 ? " " + this.tbMI.Text.Substring(0, 1) : "",
                    this.tbLastName.Text,
                    this.cbSuffix.Text.Length > 0 ? " " + this.cbSuffix.Text : "",
                    this.myAppSettings.InActiveIsReserve ? (this.cbIsActive.Checked ? " (Reserve)" : "") : (this.cbIsActive.Checked ? "" : " (Inactive)"));
                // The name is m_sCWD, then "Personnel_Report_", the display name, the timestamp,
                // "_" and the process id, then ".PDF". Spaces become underscores and slashes
                // become dashes, so "First M Last Jr" gives "Personnel_Report_First_M_Last_Jr"
                // followed directly by the MM-dd-yyyy_HHmmss stamp. The seconds-level stamp plus
                // the process id keeps repeated prints from reusing a name.
                System.Text.StringBuilder sbFilename = new System.Text.StringBuilder();
                sbFilename.AppendFormat("{0}{1}_{2}{3}_{4}.PDF",
                    m_sCWD,
                    "Personnel_Report",
                    sDisplayName.Replace(' ', '_').Replace('/', '-'),
                    DateTime.Now.ToString("MM-dd-yyyy_HHmmss"),
                    System.Diagnostics.Process.GetCurrentProcess().Id.ToString());

                // The log entry is written before any PDF work, so it appears even when building
                // the report later fails.
                Logging.LogFile.WriteLog(m_sCWD, "Created personnel report: " + sbFilename.ToString());

                // iPageNo is a field, so it is reset here to restart page numbering for each
                // report rather than carrying over from a previous print.
                iPageNo = 0;

                iTextSharp.text.Document doc = null;
                iTextSharp.text.pdf.PdfWriter write = null;
                string sTmpFile = string.Empty;
                string sPdfName = string.Empty;
                // GetTempFileName creates an empty file with a unique name. The FileMode.Create
                // stream below truncates and reuses it, and the PDF is built there first and moved
                // to its final name only after it has been closed.
                sTmpFile = System.IO.Path.GetTempFileName();
                doc = new iTextSharp.text.Document();
                // The writer owns the FileStream it is given. Closing the document later finishes
                // the PDF and releases the temp file, which must happen before the File.Move at
                // the end.
                write = iTextSharp.text.pdf.PdfWriter.GetInstance(doc,
                    new System.IO.FileStream(sTmpFile, System.IO.FileMode.Create));
                doc.AddTitle(sDisplayName);
                doc.AddAuthor("FentaRen");

                // The document must be open before its margins are read and before anything is
                // written to the direct content.
                doc.Open();

                try
                {
                    // iTextSharp measures y upward from the bottom of the page, so iTop is the
                    // largest y value. Content is placed at iTop - iAdjustTop. With the default A4
                    // page and 36-point margins, Top is 806, Bottom 36, Left 36 and Right 559.
                    iTop = doc.Top;
                    iBottom = doc.Bottom;
                    iLeft = doc.Left;
                    iRight = doc.Right;
                    // This is half the printable width, not the x coordinate of the page centre:
                    // with the A4 defaults above it is (559 - 36) / 2 = 261.5.
                    iCenter = (iRight - iLeft) / 2;
                    Col1of5 = 100;

                    iTextSharp.text.pdf.PdfContentByte cb = write.DirectContent;
                    // Both base fonts are standard Helvetica faces with Windows-1252 encoding and
                    // are not embedded. They are stored in fields so the page helpers can draw
                    // with them.
                    bf = iTextSharp.text.pdf.BaseFont.CreateFont(iTextSharp.text.pdf.BaseFont.HELVETICA, iTextSharp.text.pdf.BaseFont.CP1252, false);
                    bfHeading = iTextSharp.text.pdf.BaseFont.CreateFont(iTextSharp.text.pdf.BaseFont.HELVETICA_BOLD, iTextSharp.text.pdf.BaseFont.CP1252, false);

                    // Draws the first page's header; later pages get theirs through
                    // CheckForPageBreak or the explicit new page before the custom questions.
                    WritePageHeader(doc, cb, sDisplayName, sAddr, sCSZ, Convert.ToInt32(this.lblID2.Text), this.myAppSettings.TitleBarText);

                    // Sets the default size for direct text drawn through cb; the table cells
                    // below carry their own 8-point fonts instead.
                    cb.SetFontAndSize(bf, 10);

                    // Section captions are drawn by WriteRoundRectangle at the current offset,
                    // which moves iAdjustTop down before the section's rows.
                    WriteRoundRectangle(doc, cb, "General");

                    // The postal label depends on the country settings, checked in order: Canadian
                    // wins over New Zealand or Australia, and anything else keeps "Zip:".
                    string sZip = "Zip:";
                    if (this.myAppSettings.Canadian)
                    {
                        sZip = "Postal Code:";
                    }
                    else if (myAppSettings.NewZealand || myAppSettings.Australia)
                    {
                        sZip = "Post Code:";
                    }
                    iTextSharp.text.pdf.PdfPTable table1 = null;
                    table1 = new iTextSharp.text.pdf.PdfPTable(2);
                    // WriteSelectedRows draws at absolute coordinates and needs TotalWidth set, so
                    // the table spans exactly the printable width between the margins.
                    table1.TotalWidth = iRight - iLeft;
                    table1.WidthPercentage = 100;
                    table1.DefaultCell.HorizontalAlignment = iTextSharp.text.Element.ALIGN_LEFT;
                    table1.DefaultCell.VerticalAlignment = iTextSharp.text.Element.ALIGN_MIDDLE;
                    table1.DefaultCell.BorderWidth = .5f;
                    // Column widths are relative. With a 523-point printable width, the label
                    // column gets about 104.6 points and the value column about 418.4.
                    float[] widths1 = new float[] { 20f, 80f };
                    table1.SetWidths(widths1);
                    // fontf is 8-point bold black for labels and fontn is plain 8-point for
                    // values. Both are reused by the certification, inventory and custom question
                    // tables further down.
                    iTextSharp.text.Font fontf = iTextSharp.text.FontFactory.GetFont(iTextSharp.text.pdf.BaseFont.HELVETICA, 8, iTextSharp.text.Font.BOLD, new iTextSharp.text.BaseColor(0, 0, 0));
                    iTextSharp.text.Font fontn = iTextSharp.text.FontFactory.GetFont(iTextSharp.text.pdf.BaseFont.HELVETICA, 8);
                    Int32 iRow = 0;
                    // The trailing true/false on each row alternates the shading, and iRow is passed
                    // by reference so the helper can track the row count across page breaks.
                    WritePeronnelRow(this.myAppSettings.Australia ? "DFES #:" : "Department ID:", this.tbDeptID.Text, table1, doc, cb, fontf, fontn, sDisplayName, sAddr, sCSZ, "General Cont.", false, ref iRow);
                    WritePeronnelRow("Radio ID:", this.tbRadioID.Text, table1, doc, cb, fontf, fontn, sDisplayName, sAddr, sCSZ, "General Cont.", true, ref iRow);
                    WritePeronnelRow("Station:", this.cbStationAssignment.Text, table1, doc, cb, fontf, fontn, sDisplayName, sAddr, sCSZ, "General Cont.", false, ref iRow);
                    WritePeronnelRow("Address:", this.tbAddress.Text, table1, doc, cb, fontf, fontn, sDisplayName, sAddr, sCSZ, "General Cont.", true, ref iRow);
                    WritePeronnelRow("Address2:", this.tbAddress2.Text, table1, doc, cb, fontf, fontn, sDisplayName, sAddr, sCSZ, "General Cont.", false, ref iRow);
                    WritePeronnelRow("City:", this.tbCity.Text, table1, doc, cb, fontf, fontn, sDisplayName, sAddr, sCSZ, "General Cont.", true, ref iRow);
                    if (!this.myAppSettings.NewZealand)
                    {
                        // New Zealand reports have no state or province row. The rows that follow
                        // keep their fixed shading flags, so the alternation shifts when this row
                        // is skipped.
                        WritePeronnelRow(this.myAppSettings.Canadian ? "Province:" : "State:", this.cbState.Text, table1, doc, cb, fontf, fontn, sDisplayName, sAddr, sCSZ, "General Cont.", false, ref iRow);
                    }
                    WritePeronnelRow(sZip, this.tbZip.Text, table1, doc, cb, fontf, fontn, sDisplayName, sAddr, sCSZ, "General Cont.", true, ref iRow);
                    WritePeronnelRow("Rank:", this.cbRank.Text, table1, doc, cb, fontf, fontn, sDisplayName, sAddr, sCSZ, "General Cont.", false, ref iRow);
                    WritePeronnelRow("Email:", this.tbEmail.Text, table1, doc, cb, fontf, fontn, sDisplayName, sAddr, sCSZ, "General Cont.", true, ref iRow);
                    WritePeronnelRow("Secondary Email:", this.tbSecondaryEmail.Text, table1, doc, cb, fontf, fontn, sDisplayName, sAddr, sCSZ, "General Cont.", false, ref iRow);
                    WritePeronnelRow("Home Phone:", this.tbPhone1.Text, table1, doc, cb, fontf, fontn, sDisplayName, sAddr, sCSZ, "General Cont.", true, ref iRow);
                    WritePeronnelRow("Mobile Phone:", this.tbPhone2.Text, table1, doc, cb, fontf, fontn, sDisplayName, sAddr, sCSZ, "General Cont.", false, ref iRow);
                    WritePeronnelRow("Carrier:", this.cbCarrier.Text, table1, doc, cb, fontf, fontn, sDisplayName, sAddr, sCSZ, "General Cont.", false, ref iRow);
                    // The identifier label follows the same country order as the postal label,
                    // except that Australia is tested first here. The value is printed as an empty
                    // string unless m_bCanViewSensitiveInfo allows it.
                    WritePeronnelRow((myAppSettings.Australia ? "FFRS PIN" :
                        (myAppSettings.NewZealand ? "NZQA:" :
                        (this.myAppSettings.Canadian ? "SIN:" : "SSN:"))),
                        (m_bCanViewSensitiveInfo ? this.tbSSN.Text : ""), table1, doc, cb, fontf, fontn, sDisplayName, sAddr, sCSZ, "General Cont.", true, ref iRow);
                    WritePeronnelRow("Marital Status:", this.cbMaritalStatus.Text, table1, doc, cb, fontf, fontn, sDisplayName, sAddr, sCSZ, "General Cont.", false, ref iRow);
                    // A SelectedIndex of -1 means no tag colour was picked, so the row is printed
                    // blank rather than with whatever text the combo box shows.
                    WritePeronnelRow("FF Tag Color:", this.cbFFTag.SelectedIndex == -1 ? "" : this.cbFFTag.Text, table1, doc, cb, fontf, fontn, sDisplayName, sAddr, sCSZ, "General Cont.", true, ref iRow);
                    string sDOBDate = string.Empty;
                    // A text length above 3 is used as the sign that the picker holds a date.
                    // GetTotalService is given DateTime.MinValue as the end date, -1 as the id and
                    // false; its text is printed after the date.
                    if (dtDOB.Text.Length > 3)
                    {
                        sDOBDate = GetTotalService(dtDOB.Value, DateTime.MinValue, -1, false);
                    }
                    WritePeronnelRow("Date of Birth:", this.dtDOB.Text.Length > 3 ? this.dtDOB.Value.ToShortDateString() + "  " + sDOBDate : "", table1, doc, cb, fontf, fontn, sDisplayName, sAddr, sCSZ, "General Cont.", false, ref iRow);
                    string sISTotalService = string.Empty;
                    if (this.dtInService.Text.Length > 3)
                    {
                        // The service total runs from the in-service date to the inactive date
                        // when the inactive picker's text is longer than 4 characters; otherwise
                        // DateTime.MinValue is passed as the end. This call passes the member id
                        // and true, unlike the date-of-birth call.
                        sISTotalService = GetTotalService(dtInService.Value, this.dtpInactiveDate.Text.Length > 4 ? this.dtpInactiveDate.Value : DateTime.MinValue, Convert.ToInt32(this.lblID2.Text), true);
                    }
                    WritePeronnelRow("In Service:", this.dtInService.Text.Length > 3 ? this.dtInService.Value.ToShortDateString() + "  " + sISTotalService : "", table1, doc, cb, fontf, fontn, sDisplayName, sAddr, sCSZ, "General Cont.", true, ref iRow);
                    // The Inactive row appears only when the same length test as above finds an
                    // inactive date.
                    if (this.dtpInactiveDate.Text.Length > 4)
                    {
                        WritePeronnelRow("Inactive:", this.dtpInactiveDate.Value.ToShortDateString(), table1, doc, cb, fontf, fontn, sDisplayName, sAddr, sCSZ, "General Cont.", false, ref iRow);
                    }

                    // Adds a 20-point gap after the General table so the next caption box does not
                    // touch the last row.
                    iAdjustTop += 20;

                    //  Certifications
                    WriteRoundRectangle(doc, cb, "Certifications");

                    // Certifications come from the database by member id, not from the form, so
                    // the report shows stored records only.
                    List<Certification> listCertifications = new List<Certification>();
                    this.myDB.GetUserCertifications(ref listCertifications, Convert.ToInt32(this.lblID2.Text));
                    if (listCertifications.Count > 0)
                    {
                        iTextSharp.text.pdf.PdfPTable table2 = null;
                        // The four columns are description, number, issued and expiry, at
                        // 50/20/15/15 percent of the width.
                        table2 = new iTextSharp.text.pdf.PdfPTable(4);
                        table2.TotalWidth = iRight - iLeft;
                        table2.WidthPercentage = 100;
                        table2.DefaultCell.HorizontalAlignment = iTextSharp.text.Element.ALIGN_LEFT;
                        table2.DefaultCell.VerticalAlignment = iTextSharp.text.Element.ALIGN_MIDDLE;
                        table2.DefaultCell.BorderWidth = .5f;
                        float[] widths2 = new float[] { 50f, 20f, 15f, 15f };
                        table2.SetWidths(widths2);
                        table2.AddCell(new iTextSharp.text.Phrase("Certification", fontf));
                        table2.AddCell(new iTextSharp.text.Phrase("Number", fontf));
                        table2.AddCell(new iTextSharp.text.Phrase("Issued Date", fontf));
                        table2.AddCell(new iTextSharp.text.Phrase("Expiration Date", fontf));
                        // Rows 0 to 1 means only the header row is drawn. WriteSelectedRows
                        // returns the y below the last row written, and subtracting it from iTop
                        // turns it back into an offset. With iTop 806, iAdjustTop 120 and a
                        // 14-point row, the row is drawn at y 686, returns 672, and iAdjustTop
                        // becomes 134.
                        iAdjustTop = (int)iTop - (int)table2.WriteSelectedRows(0, 1, iLeft, iTop - iAdjustTop, cb);
                        // Marks the first row as a header row once it has already been drawn by
                        // hand above.
                        table2.HeaderRows = 1;
                        // iRow now counts rows already added to table2, header included, so the
                        // first certification becomes row 1.
                        iRow = 1;
                        foreach (Certification cert in listCertifications)
                        {
                            // The code treats a true result as a new page having begun. The header
                            // cells are then appended as an ordinary row and drawn at the top of
                            // the new page before the next certification.
                            if (CheckForPageBreak(doc, cb, sDisplayName, sAddr, sCSZ, Convert.ToInt32(this.lblID2.Text), "Certifications Cont."))
                            {
                                // re-write the headers
                                table2.AddCell(new iTextSharp.text.Phrase("Certification", fontf));
                                table2.AddCell(new iTextSharp.text.Phrase("Number", fontf));
                                table2.AddCell(new iTextSharp.text.Phrase("Issued Date", fontf));
                                table2.AddCell(new iTextSharp.text.Phrase("Expiration Date", fontf));
                                iRow++;
                                // Writes only the header row just added after the page break; iRow
                                // counts rows already in the table, so iRow - 1 is the index of the
                                // newest row and -1 means through the end.
                                iAdjustTop = (int)iTop - (int)table2.WriteSelectedRows(iRow - 1, -1, iLeft, iTop - iAdjustTop, cb);
                            }
                            // Odd-numbered rows get a 0.9 gray fill, and the fill is set back to
                            // white after the four cells. The first certification, row 1, is
                            // shaded and row 2 is not. A re-added header after a page break takes
                            // one row number, which shifts which data rows are shaded.
                            if (iRow % 2 == 1)
                                table2.DefaultCell.GrayFill = .9f;
                            table2.AddCell(new iTextSharp.text.Phrase(cert.Description, fontn));
                            table2.AddCell(new iTextSharp.text.Phrase(cert.CertNumber, fontn));
                            table2.AddCell(new iTextSharp.text.Phrase(cert.CertDate, fontn));
                            table2.AddCell(new iTextSharp.text.Phrase(cert.CertExpire, fontn));
                            // Without this reset every later cell added through DefaultCell would
                            // stay gray.
                            if (iRow % 2 == 1)
                                table2.DefaultCell.GrayFill = 1f;
                            iRow++;
                            // Only the row just added is written; earlier rows stay in the table
                            // but are never drawn twice because the start index moves forward with
                            // iRow.
                            iAdjustTop = (int)iTop - (int)table2.WriteSelectedRows(iRow - 1, -1, iLeft, iTop - iAdjustTop, cb);
                        }
                        // The 20-point gap is added only when the table was drawn. The empty case
                        // below adds 5, matching the spacing used after plain text sections.
                        iAdjustTop += 20;
                    }
                    else
                    {
                        // An empty label makes WriteText print just the message at the current
                        // offset.
                        WriteText(cb, "", "No certifications on file");
                        iAdjustTop += 5;
                    }

                    // Immunizations
                    if (!CheckForPageBreak(doc, cb, sDisplayName, sAddr, sCSZ, Convert.ToInt32(this.lblID2.Text), "Immunizations"))
                    {
                        // The caption box is drawn only when no page break happened; on a break
                        // the section title is handed to CheckForPageBreak instead.
                        WriteRoundRectangle(doc, cb, "Immunizations");
                    }
                    // Immunizations are loaded from the database by member id, like the
                    // certifications.
                    List<Immunization> listImmunizations = new List<Immunization>();
                    this.myDB.GetImmunizations(ref listImmunizations, Convert.ToInt32(this.lblID2.Text));
                    if (listImmunizations.Count > 0)
                    {
                        foreach (Immunization item in listImmunizations)
                        {
                            // Each line checks for a break first and ignores the result, because
                            // plain text lines need no repeated column headers.
                            CheckForPageBreak(doc, cb, sDisplayName, sAddr, sCSZ, Convert.ToInt32(this.lblID2.Text), "Immunizations Cont.");
                            // Dates use a fixed month/day/year format here rather than the
                            // culture's short date used in the General table.
                            WriteText(cb, "", item.ImmunizationDate.ToString("MM/dd/yyyy") + " " + item.ImmunizationDesc);
                        }
                    }
                    else
                    {
                        WriteText(cb, "", "No immunizations on file");
                    }
                    // Adds the small text-section gap, applied in both the list and the empty
                    // case.
                    iAdjustTop += 5;

                    //  Emergency Contact
                    if (!CheckForPageBreak(doc, cb, sDisplayName, sAddr, sCSZ, Convert.ToInt32(this.lblID2.Text), "Emergency Contacts"))
                    {
                        // Same pattern as above: the box is drawn only if the break check did not
                        // start a new page.
                        WriteRoundRectangle(doc, cb, "Emergency Contacts");
                    }

                    iTextSharp.text.pdf.PdfPTable table3 = null;
                    // Six columns hold three contacts side by side, each as a label cell followed
                    // by a value cell, so each table row is one field for all three contacts.
                    table3 = new iTextSharp.text.pdf.PdfPTable(6);
                    table3.TotalWidth = iRight - iLeft;
                    table3.WidthPercentage = 100;
                    table3.DefaultCell.HorizontalAlignment = iTextSharp.text.Element.ALIGN_LEFT;
                    table3.DefaultCell.VerticalAlignment = iTextSharp.text.Element.ALIGN_MIDDLE;
                    // A zero border width lets the contact grid print as aligned text without cell
                    // lines, unlike the other tables.
                    table3.DefaultCell.BorderWidth = 0f;
                    // Label columns get 12 and value columns 21 or 22 of a total of 100, so the
                    // first contact's value column is one point of the ratio wider.
                    float[] widths7 = new float[] { 12f, 22f, 12f, 21f, 12f, 21f };
                    table3.SetWidths(widths7);
                    iTextSharp.text.Font fontEMF = iTextSharp.text.FontFactory.GetFont(iTextSharp.text.pdf.BaseFont.HELVETICA, 8, iTextSharp.text.Font.BOLD, new iTextSharp.text.BaseColor(0, 0, 0));
                    iTextSharp.text.Font fontEMN = iTextSharp.text.FontFactory.GetFont(iTextSharp.text.pdf.BaseFont.HELVETICA, 8);
                    iRow = 0;

                    // The name row is added and drawn at once. Each later row is written with
                    // WriteSelectedRows from iRow - 1, so a page break between rows only affects
                    // the rows after it.
                    table3.AddCell(new iTextSharp.text.Phrase("Name:", fontEMF));
                    table3.AddCell(new iTextSharp.text.Phrase(this.tbEmergName1.Text, fontEMN));
                    table3.AddCell(new iTextSharp.text.Phrase("Name:", fontEMF));
                    table3.AddCell(new iTextSharp.text.Phrase(this.tbEmergName2.Text, fontEMN));
                    table3.AddCell(new iTextSharp.text.Phrase("Name:", fontEMF));
                    table3.AddCell(new iTextSharp.text.Phrase(this.tbEmergName3.Text, fontEMN));
                    iRow++;
                    // iRow is reset to 0 for this table, so iRow - 1 addresses the row just added:
                    // index 0 after the name row, 1 after the relationship row, and so on.
                    iAdjustTop = (int)iTop - (int)table3.WriteSelectedRows(iRow - 1, -1, iLeft, iTop - iAdjustTop, cb);

                    // Checking between rows lets a page break fall between any two contact fields.
                    // No header is repeated because this table has none.
                    CheckForPageBreak(doc, cb, sDisplayName, sAddr, sCSZ, Convert.ToInt32(this.lblID2.Text), "Emergency Contacts Cont.");
                    table3.AddCell(new iTextSharp.text.Phrase("Relationship:", fontEMF));
                    table3.AddCell(new iTextSharp.text.Phrase(this.tbEmergRelationship1.Text, fontEMN));
                    table3.AddCell(new iTextSharp.text.Phrase("Relationship:", fontEMF));
                    table3.AddCell(new iTextSharp.text.Phrase(this.tbEmergRelationship2.Text, fontEMN));
                    table3.AddCell(new iTextSharp.text.Phrase("Relationship:", fontEMF));
                    table3.AddCell(new iTextSharp.text.Phrase(this.tbEmergRelationship3.Text, fontEMN));
                    iRow++;
                    iAdjustTop = (int)iTop - (int)table3.WriteSelectedRows(iRow - 1, -1, iLeft, iTop - iAdjustTop, cb);

                    CheckForPageBreak(doc, cb, sDisplayName, sAddr, sCSZ, Convert.ToInt32(this.lblID2.Text), "Emergency Contacts Cont.");
                    table3.AddCell(new iTextSharp.text.Phrase("Home Phone:", fontEMF));
                    table3.AddCell(new iTextSharp.text.Phrase(this.tbEmergHomePhone1.Text, fontEMN));
                    table3.AddCell(new iTextSharp.text.Phrase("Home Phone:", fontEMF));
                    table3.AddCell(new iTextSharp.text.Phrase(this.tbEmergHomePhone2.Text, fontEMN));
                    table3.AddCell(new iTextSharp.text.Phrase("Home Phone:", fontEMF));
                    table3.AddCell(new iTextSharp.text.Phrase(this.tbEmergHomePhone3.Text, fontEMN));
                    iRow++;
                    iAdjustTop = (int)iTop - (int)table3.WriteSelectedRows(iRow - 1, -1, iLeft, iTop - iAdjustTop, cb);

                    CheckForPageBreak(doc, cb, sDisplayName, sAddr, sCSZ, Convert.ToInt32(this.lblID2.Text), "Emergency Contacts Cont.");
                    table3.AddCell(new iTextSharp.text.Phrase("Mobile Phone:", fontEMF));
                    table3.AddCell(new iTextSharp.text.Phrase(this.tbEmergMobilePhone1.Text, fontEMN));
                    table3.AddCell(new iTextSharp.text.Phrase("Mobile Phone:", fontEMF));
                    table3.AddCell(new iTextSharp.text.Phrase(this.tbEmergMobilePhone2.Text, fontEMN));
                    table3.AddCell(new iTextSharp.text.Phrase("Mobile Phone:", fontEMF));
                    table3.AddCell(new iTextSharp.text.Phrase(this.tbEmergMobilePhone3.Text, fontEMN));
                    iRow++;
                    iAdjustTop = (int)iTop - (int)table3.WriteSelectedRows(iRow - 1, -1, iLeft, iTop - iAdjustTop, cb);

                    CheckForPageBreak(doc, cb, sDisplayName, sAddr, sCSZ, Convert.ToInt32(this.lblID2.Text), "Emergency Contacts Cont.");
                    table3.AddCell(new iTextSharp.text.Phrase("Work Phone:", fontEMF));
                    table3.AddCell(new iTextSharp.text.Phrase(this.tbEmergWorkPhone1.Text, fontEMN));
                    table3.AddCell(new iTextSharp.text.Phrase("Work Phone:", fontEMF));
                    table3.AddCell(new iTextSharp.text.Phrase(this.tbEmergWorkPhone2.Text, fontEMN));
                    table3.AddCell(new iTextSharp.text.Phrase("Work Phone:", fontEMF));
                    table3.AddCell(new iTextSharp.text.Phrase(this.tbEmergWorkPhone3.Text, fontEMN));
                    iRow++;
                    iAdjustTop = (int)iTop - (int)table3.WriteSelectedRows(iRow - 1, -1, iLeft, iTop - iAdjustTop, cb);

                    // Adds the larger table gap before the next section.
                    iAdjustTop += 20;

                    //  Employer
                    if (!CheckForPageBreak(doc, cb, sDisplayName, sAddr, sCSZ, Convert.ToInt32(this.lblID2.Text), "Employer"))
                    {
                        // The Employer caption is drawn only when no break happened; the text rows
                        // below are plain WriteText lines.
                        WriteRoundRectangle(doc, cb, "Employer");
                    }

                    // A second check right after the caption can still break if the caption itself
                    // used up the remaining space, so the first Employer line is never drawn past
                    // the bottom margin.
                    CheckForPageBreak(doc, cb, sDisplayName, sAddr, sCSZ, Convert.ToInt32(this.lblID2.Text), "Employer Cont.");
                    // WriteText draws a bold-style label and its value on one line at the current
                    // offset. Each call is preceded by a break check so that any single line can
                    // start a page.
                    WriteText(cb, "Name:", this.tbEmployerName.Text);

                    CheckForPageBreak(doc, cb, sDisplayName, sAddr, sCSZ, Convert.ToInt32(this.lblID2.Text), "Employer Cont.");
                    WriteText(cb, "Phone:", this.tbEmployerPhone.Text);

                    CheckForPageBreak(doc, cb, sDisplayName, sAddr, sCSZ, Convert.ToInt32(this.lblID2.Text), "Employer Cont.");
                    WriteText(cb, "Contact:", this.tbEmployerContact.Text);

                    // Adds the small text-section gap.
                    iAdjustTop += 5;

                    //  Insurance
                    if (!CheckForPageBreak(doc, cb, sDisplayName, sAddr, sCSZ, Convert.ToInt32(this.lblID2.Text), "Insurance"))
                    {
                        // Same caption-then-lines pattern as the Employer section.
                        WriteRoundRectangle(doc, cb, "Insurance");
                    }

                    CheckForPageBreak(doc, cb, sDisplayName, sAddr, sCSZ, Convert.ToInt32(this.lblID2.Text), "Insurance Cont.");
                    WriteText(cb, "Company:", this.tbInsuranceCompany.Text);

                    CheckForPageBreak(doc, cb, sDisplayName, sAddr, sCSZ, Convert.ToInt32(this.lblID2.Text), "Insurance Cont.");
                    WriteText(cb, "Beneficiary:", this.tbInsuranceBeneficiary.Text);

                    CheckForPageBreak(doc, cb, sDisplayName, sAddr, sCSZ, Convert.ToInt32(this.lblID2.Text), "Insurance Cont.");
                    WriteText(cb, "Amount:", this.tbInsuranceAmount.Text);

                    // Adds the small gap after the insurance lines.
                    iAdjustTop += 5;

                    // The whole medical section, caption included, is omitted when
                    // m_bCanViewSensitiveInfo is false.
                    if (m_bCanViewSensitiveInfo)
                    {
                        //  Medical Preplan
                        if (!CheckForPageBreak(doc, cb, sDisplayName, sAddr, sCSZ, Convert.ToInt32(this.lblID2.Text), "Medical Preplan"))
                        {
                            WriteRoundRectangle(doc, cb, "Medical Preplan");
                        }

                        // Two columns with the same 20/80 split as the General table; the long
                        // rich text fields wrap inside the wider value cell.
                        iTextSharp.text.pdf.PdfPTable table4 = null;
                        table4 = new iTextSharp.text.pdf.PdfPTable(2);
                        table4.TotalWidth = iRight - iLeft;
                        table4.WidthPercentage = 100;
                        table4.DefaultCell.HorizontalAlignment = iTextSharp.text.Element.ALIGN_LEFT;
                        table4.DefaultCell.VerticalAlignment = iTextSharp.text.Element.ALIGN_MIDDLE;
                        table4.DefaultCell.BorderWidth = .5f;
                        float[] widths3 = new float[] { 20f, 80f };
                        table4.SetWidths(widths3);
                        iTextSharp.text.Font fontMDF = iTextSharp.text.FontFactory.GetFont(iTextSharp.text.pdf.BaseFont.HELVETICA, 8, iTextSharp.text.Font.BOLD, new iTextSharp.text.BaseColor(0, 0, 0));
                        iTextSharp.text.Font fontMDN = iTextSharp.text.FontFactory.GetFont(iTextSharp.text.pdf.BaseFont.HELVETICA, 8);
                        // rowCount plays the role iRow plays elsewhere: the number of rows added
                        // to table4, used to draw only the newest one.
                        int rowCount = 0;

                        // Past Medical History
                        table4.AddCell(new iTextSharp.text.Phrase("Past Medical History:", fontMDF));
                        // Only the plain Text of the rich text box is printed, so its formatting
                        // is dropped.
                        table4.AddCell(new iTextSharp.text.Phrase(this.rtbMedPreplanPastMedHistory.Text, fontMDN));
                        rowCount++;
                        // Writing right after adding each row keeps iAdjustTop current before the
                        // next break check.
                        iAdjustTop = (int)iTop - (int)table4.WriteSelectedRows(rowCount - 1, -1, iLeft, iTop - iAdjustTop, cb);

                        // Allergies:
                        CheckForPageBreak(doc, cb, sDisplayName, sAddr, sCSZ, Convert.ToInt32(this.lblID2.Text), "Medical Preplan Cont.");
                        table4.AddCell(new iTextSharp.text.Phrase("Allergies:", fontMDF));
                        table4.AddCell(new iTextSharp.text.Phrase(this.rtbMedPreplanAllergies.Text, fontMDN));
                        rowCount++;
                        iAdjustTop = (int)iTop - (int)table4.WriteSelectedRows(rowCount - 1, -1, iLeft, iTop - iAdjustTop, cb);

                        // Blood Type
                        CheckForPageBreak(doc, cb, sDisplayName, sAddr, sCSZ, Convert.ToInt32(this.lblID2.Text), "Medical Preplan Cont.");
                        table4.AddCell(new iTextSharp.text.Phrase("Blood Type:", fontMDF));
                        table4.AddCell(new iTextSharp.text.Phrase(this.cbMedPreplanBloodType.Text, fontMDN));
                        rowCount++;
                        iAdjustTop = (int)iTop - (int)table4.WriteSelectedRows(rowCount - 1, -1, iLeft, iTop - iAdjustTop, cb);

                        // Preferred Hospital
                        CheckForPageBreak(doc, cb, sDisplayName, sAddr, sCSZ, Convert.ToInt32(this.lblID2.Text), "Medical Preplan Cont.");
                        table4.AddCell(new iTextSharp.text.Phrase("Preferred Hospital:", fontMDF));
                        table4.AddCell(new iTextSharp.text.Phrase(this.tbMedPreplanPreferredHospital.Text, fontMDN));
                        rowCount++;
                        iAdjustTop = (int)iTop - (int)table4.WriteSelectedRows(rowCount - 1, -1, iLeft, iTop - iAdjustTop, cb);

                        // Primary Physician
                        CheckForPageBreak(doc, cb, sDisplayName, sAddr, sCSZ, Convert.ToInt32(this.lblID2.Text), "Medical Preplan Cont.");
                        table4.AddCell(new iTextSharp.text.Phrase("Primary Physician:", fontMDF));
                        table4.AddCell(new iTextSharp.text.Phrase(this.tbMedPreplanPrimaryPhysician.Text, fontMDN));
                        rowCount++;
                        iAdjustTop = (int)iTop - (int)table4.WriteSelectedRows(rowCount - 1, -1, iLeft, iTop - iAdjustTop, cb);

                        // Medications
                        CheckForPageBreak(doc, cb, sDisplayName, sAddr, sCSZ, Convert.ToInt32(this.lblID2.Text), "Medical Preplan Cont.");
                        table4.AddCell(new iTextSharp.text.Phrase("Medications:", fontMDF));
                        table4.AddCell(new iTextSharp.text.Phrase(this.rtbMedPreplanMedications.Text, fontMDN));
                        rowCount++;
                        iAdjustTop = (int)iTop - (int)table4.WriteSelectedRows(rowCount - 1, -1, iLeft, iTop - iAdjustTop, cb);

                        // Notes
                        CheckForPageBreak(doc, cb, sDisplayName, sAddr, sCSZ, Convert.ToInt32(this.lblID2.Text), "Medical Preplan Cont.");
                        table4.AddCell(new iTextSharp.text.Phrase("Notes:", fontMDF));
                        table4.AddCell(new iTextSharp.text.Phrase(this.rtbMedPreplanNotes.Text, fontMDN));
                        rowCount++;
                        iAdjustTop = (int)iTop - (int)table4.WriteSelectedRows(rowCount - 1, -1, iLeft, iTop - iAdjustTop, cb);

                        // Adds the larger table gap after the medical table.
                        iAdjustTop += 20;
                    }

                    //  Uniform Sizes
                    if (!CheckForPageBreak(doc, cb, sDisplayName, sAddr, sCSZ, Convert.ToInt32(this.lblID2.Text), "Uniform Sizes"))
                    {
                        // Same caption-then-lines pattern as the Employer and Insurance sections.
                        WriteRoundRectangle(doc, cb, "Uniform Sizes");
                    }

                    // Each size is one WriteText line behind its own break check, so a break can
                    // fall between any two sizes.
                    CheckForPageBreak(doc, cb, sDisplayName, sAddr, sCSZ, Convert.ToInt32(this.lblID2.Text), "Uniform Sizes Cont.");
                    WriteText(cb, "Coat:", this.cbUniformCoatSize.Text);

                    CheckForPageBreak(doc, cb, sDisplayName, sAddr, sCSZ, Convert.ToInt32(this.lblID2.Text), "Uniform Sizes Cont.");
                    WriteText(cb, "Pant (waist):", this.cbUniformPantWaist.Text);

                    CheckForPageBreak(doc, cb, sDisplayName, sAddr, sCSZ, Convert.ToInt32(this.lblID2.Text), "Uniform Sizes Cont.");
                    WriteText(cb, "Pant (inseam):", this.cbUniformPantInseam.Text);

                    CheckForPageBreak(doc, cb, sDisplayName, sAddr, sCSZ, Convert.ToInt32(this.lblID2.Text), "Uniform Sizes Cont.");
                    WriteText(cb, "Shoe:", this.cbUniformShoe.Text);

                    CheckForPageBreak(doc, cb, sDisplayName, sAddr, sCSZ, Convert.ToInt32(this.lblID2.Text), "Uniform Sizes Cont.");
                    WriteText(cb, "Gloves:", this.cbUniformGlove.Text);

                    CheckForPageBreak(doc, cb, sDisplayName, sAddr, sCSZ, Convert.ToInt32(this.lblID2.Text), "Uniform Sizes Cont.");
                    WriteText(cb, "Shirt:", this.cbUniformShirt.Text);

                    CheckForPageBreak(doc, cb, sDisplayName, sAddr, sCSZ, Convert.ToInt32(this.lblID2.Text), "Uniform Sizes Cont.");
                    WriteText(cb, "Hat:", this.cbHatSize.Text);

                    // Adds the small text-section gap.
                    iAdjustTop += 5;

                    //  Background Check
                    if (!CheckForPageBreak(doc, cb, sDisplayName, sAddr, sCSZ, Convert.ToInt32(this.lblID2.Text), "Background Check"))
                    {
                        WriteRoundRectangle(doc, cb, "Background Check");
                    }

                    // Another two-column 20/80 table, built the same way as table4, with its own
                    // row counter.
                    iTextSharp.text.pdf.PdfPTable table5 = null;
                    table5 = new iTextSharp.text.pdf.PdfPTable(2);
                    table5.TotalWidth = iRight - iLeft;
                    table5.WidthPercentage = 100;
                    table5.DefaultCell.HorizontalAlignment = iTextSharp.text.Element.ALIGN_LEFT;
                    table5.DefaultCell.VerticalAlignment = iTextSharp.text.Element.ALIGN_MIDDLE;
                    table5.DefaultCell.BorderWidth = .5f;
                    float[] widths4 = new float[] { 20f, 80f };
                    table5.SetWidths(widths4);
                    iTextSharp.text.Font fontBCF = iTextSharp.text.FontFactory.GetFont(iTextSharp.text.pdf.BaseFont.HELVETICA, 8, iTextSharp.text.Font.BOLD, new iTextSharp.text.BaseColor(0, 0, 0));
                    iTextSharp.text.Font fontBCN = iTextSharp.text.FontFactory.GetFont(iTextSharp.text.pdf.BaseFont.HELVETICA, 8);
                    // rowCount2 counts rows added to table5, so rowCount2 - 1 is always the row
                    // just added.
                    int rowCount2 = 0;

                    // Last Date
                    table5.AddCell(new iTextSharp.text.Phrase("Last Date:", fontBCF));
                    // The date picker's display Text is printed as shown, not reformatted from its
                    // Value.
                    table5.AddCell(new iTextSharp.text.Phrase(this.dtpBackgroundCheckLastDate.Text, fontBCN));
                    rowCount2++;
                    iAdjustTop = (int)iTop - (int)table5.WriteSelectedRows(rowCount2 - 1, -1, iLeft, iTop - iAdjustTop, cb);

                    // Notes:
                    CheckForPageBreak(doc, cb, sDisplayName, sAddr, sCSZ, Convert.ToInt32(this.lblID2.Text), "Background Check Cont.");
                    table5.AddCell(new iTextSharp.text.Phrase("Notes:", fontBCF));
                    table5.AddCell(new iTextSharp.text.Phrase(this.rtbBackgroundcheckNotes.Text, fontBCN));
                    rowCount2++;
                    iAdjustTop = (int)iTop - (int)table5.WriteSelectedRows(rowCount2 - 1, -1, iLeft, iTop - iAdjustTop, cb);

                    // Adds the larger table gap.
                    iAdjustTop += 20;

                    //  Personal Equipment List
                    if (!CheckForPageBreak(doc, cb, sDisplayName, sAddr, sCSZ, Convert.ToInt32(this.lblID2.Text), "Personal Inventory"))
                    {
                        // Same caption pattern as the other sections; the inventory table follows.
                        WriteRoundRectangle(doc, cb, "Personal Inventory");
                    }

                    // Inventory comes from the grid on the form rather than the database, so it
                    // shows whatever rows the grid currently holds.
                    if (dgvPersonalInventory.Rows.Count > 0)
                    {
                        iTextSharp.text.pdf.PdfPTable table6 = null;
                        table6 = new iTextSharp.text.pdf.PdfPTable(9);
                        table6.TotalWidth = iRight - iLeft;
                        table6.WidthPercentage = 100;
                        table6.DefaultCell.HorizontalAlignment = iTextSharp.text.Element.ALIGN_LEFT;
                        table6.DefaultCell.VerticalAlignment = iTextSharp.text.Element.ALIGN_MIDDLE;
                        table6.DefaultCell.BorderWidth = .5f;
                        // The widths add up to 92 and are relative. Equipment and Description each
                        // get 18/92, about 19.6 percent, and the seven other columns get 8/92,
                        // about 8.7 percent.
                        float[] widths6 = new float[] { 18f, 8f, 8f, 8f, 8f, 18f, 8f, 8f, 8f };
                        table6.SetWidths(widths6);
                        table6.AddCell(new iTextSharp.text.Phrase("Equipment", fontf));
                        table6.AddCell(new iTextSharp.text.Phrase("Serial Number", fontf));
                        table6.AddCell(new iTextSharp.text.Phrase("Size", fontf));
                        table6.AddCell(new iTextSharp.text.Phrase("Location", fontf));
                        table6.AddCell(new iTextSharp.text.Phrase("Code", fontf));
                        table6.AddCell(new iTextSharp.text.Phrase("Description", fontf));
                        table6.AddCell(new iTextSharp.text.Phrase("Cost", fontf));
                        table6.AddCell(new iTextSharp.text.Phrase("Purchase Date", fontf));
                        table6.AddCell(new iTextSharp.text.Phrase("Issued Date", fontf));
                        // Draws only the header row, as with the certifications table, and iRow
                        // then starts data at row 1.
                        iAdjustTop = (int)iTop - (int)table6.WriteSelectedRows(0, 1, iLeft, iTop - iAdjustTop, cb);
                        table6.HeaderRows = 1;
                        iRow = 1;
                        foreach (DataGridViewRow dgvr in dgvPersonalInventory.Rows)
                        {
                            // On a new page the nine header cells are appended and drawn before
                            // the next item, as in the certifications loop.
                            if (CheckForPageBreak(doc, cb, sDisplayName, sAddr, sCSZ, Convert.ToInt32(this.lblID2.Text), "Personal Inventory Cont."))
                            {
                                // re-write the headers
                                table6.AddCell(new iTextSharp.text.Phrase("Equipment", fontf));
                                table6.AddCell(new iTextSharp.text.Phrase("Serial Number", fontf));
                                table6.AddCell(new iTextSharp.text.Phrase("Size", fontf));
                                table6.AddCell(new iTextSharp.text.Phrase("Location", fontf));
                                table6.AddCell(new iTextSharp.text.Phrase("Code", fontf));
                                table6.AddCell(new iTextSharp.text.Phrase("Description", fontf));
                                table6.AddCell(new iTextSharp.text.Phrase("Cost", fontf));
                                table6.AddCell(new iTextSharp.text.Phrase("Purchase Date", fontf));
                                table6.AddCell(new iTextSharp.text.Phrase("Issued Date", fontf));
                                iRow++;
                                iAdjustTop = (int)iTop - (int)table6.WriteSelectedRows(iRow - 1, -1, iLeft, iTop - iAdjustTop, cb);
                            }
                            // Same odd-row shading as the certifications table, set before and
                            // cleared after the nine cells.
                            if (iRow % 2 == 1)
                                table6.DefaultCell.GrayFill = .9f;
                            // Cells are looked up by column name, so these names must match the
                            // grid's column names.
                            table6.AddCell(new iTextSharp.text.Phrase(dgvr.Cells["Equipment"].Value.ToString(), fontn));
                            table6.AddCell(new iTextSharp.text.Phrase(dgvr.Cells["SerialNumber"].Value.ToString(), fontn));
                            table6.AddCell(new iTextSharp.text.Phrase(dgvr.Cells["ItemSize"].Value.ToString(), fontn));
                            table6.AddCell(new iTextSharp.text.Phrase(dgvr.Cells["ItemLocation"].Value.ToString(), fontn));
                            table6.AddCell(new iTextSharp.text.Phrase(dgvr.Cells["ItemCode"].Value.ToString(), fontn));
                            table6.AddCell(new iTextSharp.text.Phrase(dgvr.Cells["Description"].Value.ToString(), fontn));
                            table6.AddCell(new iTextSharp.text.Phrase(dgvr.Cells["Cost"].Value.ToString(), fontn));
                            table6.AddCell(new iTextSharp.text.Phrase(dgvr.Cells["PurchaseDate"].Value.ToString(), fontn));
                            table6.AddCell(new iTextSharp.text.Phrase(dgvr.Cells["PIIssuedDate"].Value.ToString(), fontn));
                            if (iRow % 2 == 1)
                                table6.DefaultCell.GrayFill = 1f;
                            iRow++;
                            // Draws only the row just added, starting at index iRow - 1.
                            iAdjustTop = (int)iTop - (int)table6.WriteSelectedRows(iRow - 1, -1, iLeft, iTop - iAdjustTop, cb);
                        }
                        // Adds the larger table gap, or the small gap in the empty case below.
                        iAdjustTop += 20;
                    }
                    else
                    {
                        WriteText(cb, "", "No personal inventory on file");
                        iAdjustTop += 5;
                    }

                    // listCustomQuestions is a field filled outside this method. When it is empty
                    // no custom question page is added at all.
                    if (listCustomQuestions.Count > 0)
                    {
                        // New custom questions page
                        WritePageTrailer(cb);
                        doc.NewPage();
                        WritePageHeader(doc, cb, sDisplayName, sAddr, sCSZ, Convert.ToInt32(this.lblID2.Text), this.myAppSettings.TitleBarText);

                        //  Custom Questions
                        WriteRoundRectangle(doc, cb, "Custom Questions");

                        iTextSharp.text.pdf.PdfPTable table7 = null;
                        table7 = new iTextSharp.text.pdf.PdfPTable(2);
                        table7.TotalWidth = iRight - iLeft;
                        table7.WidthPercentage = 100;
                        table7.DefaultCell.HorizontalAlignment = iTextSharp.text.Element.ALIGN_LEFT;
                        table7.DefaultCell.VerticalAlignment = iTextSharp.text.Element.ALIGN_MIDDLE;
                        table7.DefaultCell.BorderWidth = .5f;
                        // Questions get 40 percent of the width and answers 60.
                        float[] widths5 = new float[] { 40f, 60f };
                        table7.SetWidths(widths5);
                        table7.AddCell(new iTextSharp.text.Phrase("Question", fontf));
                        table7.AddCell(new iTextSharp.text.Phrase("Answer", fontf));
                        // Draws the header row alone, as with the other tables with column
                        // headers.
                        iAdjustTop = (int)iTop - (int)table7.WriteSelectedRows(0, 1, iLeft, iTop - iAdjustTop, cb);
                        table7.HeaderRows = 1;
                        iRow = 1;
                        foreach (CustomQuestion item in listCustomQuestions)
                        {
                            // On a page break only the two header cells are appended and drawn,
                            // and iRow counts them so the row indexes stay aligned.
                            if (CheckForPageBreak(doc, cb, sDisplayName, sAddr, sCSZ, Convert.ToInt32(this.lblID2.Text), "Custom Questions Cont."))
                            {
                                // re-write the headers
                                table7.AddCell(new iTextSharp.text.Phrase("Question", fontf));
                                table7.AddCell(new iTextSharp.text.Phrase("Answer", fontf));
                                iRow++;
                                iAdjustTop = (int)iTop - (int)table7.WriteSelectedRows(iRow - 1, -1, iLeft, iTop - iAdjustTop, cb);
                            }
                            // Same odd-row shading scheme as the other tables.
                            if (iRow % 2 == 1)
                                table7.DefaultCell.GrayFill = .9f;
                            table7.AddCell(new iTextSharp.text.Phrase(item.Question, fontn));
                            // Each answer is fetched for this question id and member id through
                            // GetCustomQuestionAnswer, one call per question.
                            table7.AddCell(new iTextSharp.text.Phrase(GetCustomQuestionAnswer(item.ID, Convert.ToInt32(this.lblID2.Text)), fontn));
                            if (iRow % 2 == 1)
                                table7.DefaultCell.GrayFill = 1f;
                            iRow++;
                            // Draws only the question just added.
                            iAdjustTop = (int)iTop - (int)table7.WriteSelectedRows(iRow - 1, -1, iLeft, iTop - iAdjustTop, cb);
                        }

                        iAdjustTop += 20;
                    }

                    // The empty title is passed for a last break check before the closing trailer.
                    CheckForPageBreak(doc, cb, sDisplayName, sAddr, sCSZ, Convert.ToInt32(this.lblID2.Text), "");

                    // The trailer for the last page must be drawn before the document is closed.
                    WritePageTrailer(cb);

                    // Closing writes out the PDF and releases the temp file so it can be moved.
                    doc.Close();

                    // Copy temp PDF file to app directories

                    // Check to see if final file location already exists
                    if (System.IO.File.Exists(sbFilename.ToString()))
                    {
                        // An existing file at the final path is deleted first so the move below
                        // can take its name.
                        System.IO.File.Delete(sbFilename.ToString());
                    }

                    sPdfName = string.Empty;
                    try
                    {
                        // The target folder is taken from the final file name and created if
                        // needed. Any failure is rethrown with the folder path in the message.
                        sPdfName = System.IO.Path.GetDirectoryName(sbFilename.ToString());
                        if (!System.IO.Directory.Exists(sPdfName))
                        {
                            System.IO.Directory.CreateDirectory(sPdfName);
                        }
                    }
                    catch (Exception)
                    {
                        // The original exception is replaced by one naming the folder that could
                        // not be created.
                        throw new Exception("Could not create Image File Path, or part of the path name was invalid: " + sPdfName);
                    }

                    // The move renames the closed temp file to the timestamped report name, so the
                    // final path only ever holds a finished PDF.
                    System.IO.File.Move(sTmpFile, sbFilename.ToString());

                    // Open file in standard PDF viewer
                    System.Diagnostics.ProcessStartInfo runAdobe = new System.Diagnostics.ProcessStartInfo(sAdobeExe, "\"" + sbFilename.ToString() + "\"");
                    // sAdobeExe is started with the report path as its only argument. The quotes
                    // keep a path containing spaces together as one argument.
                    System.Diagnostics.Process adobeProcess = new System.Diagnostics.Process();
                    adobeProcess.StartInfo = runAdobe;
                    adobeProcess.Start();
                }
                catch (iTextSharp.text.DocumentException de)
                {
                    // On a document error the document is closed if possible. Any error from Close
                    // is swallowed so the original exception is rethrown.
                    try {doc.Close();} catch (Exception) {}
                    throw de;
                }
                catch (System.IO.IOException ioe)
                {
                    // I/O failures get the same close-and-rethrow treatment as document errors.
                    try {doc.Close();} catch (Exception) {}
                    throw ioe;
                }
            }
            catch (Exception) { throw; }
        }
    }
}
