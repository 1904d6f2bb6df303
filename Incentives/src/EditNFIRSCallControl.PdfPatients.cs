/*
 * Renders the patient, description, page header, crew-and-apparatus and action sections of a
 * call's PDF report, with each method building a PdfPTable and drawing it at absolute coordinates
 * on an iTextSharp content byte. Vertical position is shared state: iAdjustTop holds the distance
 * below iTop at which the next row goes. Every method advances it from the y value that
 * WriteSelectedRows returns, so the sections must be called in page order on the same canvas.
 * Multi-row sections write each row as soon as it is complete and then call CheckForPageBreak with
 * a "Continued" title. WritePageHeaderOther counts pages and resets iAdjustTop to a fixed body
 * start.
 */
#region Using Directives

using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

using MySql.Data.MySqlClient;
using iTextSharp.text;
using iTextSharp.text.pdf;

using FentaRen.AppSettings;
using FentaRen.Logging;

using FentaRen.Emailsender;
using MaskedTextBox;

using Microsoft.WindowsAzure.Storage; // Namespace for CloudStorageAccount
using Microsoft.WindowsAzure.Storage.Blob; // Namespace for Blob storage service.
using Microsoft.WindowsAzure.Storage.Queue; // Namespace for Queue storage service

#endregion

namespace FentaRen.PlugIns.Incentives
{
	public partial class EditNFIRSCallControl : UserControl
	{
		/// <summary>
		/// For each patient in the list, writes ten alternating label and value rows across eight
		/// columns, then the free-text blocks and the vital signs. The rows cover name, address,
		/// birth date, sex and health care number; city, state, zip and phone; next of kin;
		/// insurance; and transport. One table is reused for every patient and iRow keeps counting,
		/// so each WriteSelectedRows call draws only the newest row: the first patient uses rows 0
		/// to 9, and the second patient's first label row is row 10. An empty list writes nothing
		/// and leaves iAdjustTop unchanged.
		/// </summary>
		private void WriteEMSInfo(iTextSharp.text.Document document, iTextSharp.text.pdf.PdfContentByte cbDetail, CallRecord myCall, List<EMSCallInfo> listQuickEMSPatients, string sReportTitle, string sCallInfo, int iIncidentNumber, int iStationAssignmentID)
		{
			iTextSharp.text.pdf.PdfPTable table = null;
			table = new iTextSharp.text.pdf.PdfPTable(8);
			// WriteSelectedRows places the table at an absolute position, so it needs a fixed
			// TotalWidth; here that is the full width between the left and right margins.
			table.TotalWidth = iRight - iLeft;
			table.WidthPercentage = 100;
			table.DefaultCell.HorizontalAlignment = iTextSharp.text.Element.ALIGN_CENTER;
			table.DefaultCell.VerticalAlignment = iTextSharp.text.Element.ALIGN_BOTTOM;
			table.DefaultCell.BorderWidth = 0;
			// The eight relative widths sum to 100. Each row below uses spans of 2, 2, 2, 1, 1 or
			// 2, 2, 2, 2 or 2, 2, 4 or 2, 6, always totalling eight. A row only becomes a table
			// row once its spans reach eight, and the iRow - 1 indexing relies on that.
			float[] widths = new float[] { 10f, 10f, 10f, 10f, 10f, 10f, 20f, 20f };
			table.SetWidths(widths);
			iTextSharp.text.Font smallFontBold = iTextSharp.text.FontFactory.GetFont("Helvetica", 8f, iTextSharp.text.Font.BOLD, new iTextSharp.text.BaseColor(0, 0, 0));
			iTextSharp.text.Font smallFont = iTextSharp.text.FontFactory.GetFont("Helvetica", 8f);
			iTextSharp.text.Font ZapFont = iTextSharp.text.FontFactory.GetFont("ZapfDingbats", 8f);
			int iRow = 0;
			table.DefaultCell.HorizontalAlignment = iTextSharp.text.Element.ALIGN_LEFT;

			foreach (EMSCallInfo EMSInfo in listQuickEMSPatients)
			{
				iTextSharp.text.pdf.PdfPCell CellColSpan = new iTextSharp.text.pdf.PdfPCell(new iTextSharp.text.Phrase("Patient Name", smallFontBold));
				CellColSpan.Colspan = 2;
				CellColSpan.Border = 0;
				table.AddCell(CellColSpan);
				CellColSpan = new iTextSharp.text.pdf.PdfPCell(new iTextSharp.text.Phrase("Address", smallFontBold));
				CellColSpan.Colspan = 2;
				CellColSpan.Border = 0;
				table.AddCell(CellColSpan);
				CellColSpan = new iTextSharp.text.pdf.PdfPCell(new iTextSharp.text.Phrase("DOB", smallFontBold));
				CellColSpan.Colspan = 2;
				CellColSpan.Border = 0;
				table.AddCell(CellColSpan);
				CellColSpan = new iTextSharp.text.pdf.PdfPCell(new iTextSharp.text.Phrase("Sex", smallFontBold));
				CellColSpan.Colspan = 1;
				CellColSpan.Border = 0;
				table.AddCell(CellColSpan);
				// The health care number column is labelled only when the Canadian setting is on.
				// Otherwise it stays blank but still takes its one column, so the row keeps eight
				// columns.
				CellColSpan = new iTextSharp.text.pdf.PdfPCell(new iTextSharp.text.Phrase( myAppSettings.Canadian ? "Health Care Number" : "" , smallFontBold));
				CellColSpan.Colspan = 1;
				CellColSpan.Border = 0;
				table.AddCell(CellColSpan);
				iRow++;
				// WriteSelectedRows(start, -1, ...) draws from row start through the last row,
				// with its top at iTop - iAdjustTop, and returns the y of the bottom edge;
				// subtracting that from iTop gives the new offset. With iTop 750, iAdjustTop 100
				// and a 12-point row, the row is drawn at 650, 638 is returned and iAdjustTop
				// becomes 112. The int casts drop fractional points.
				iAdjustTop = (int)iTop - (int)table.WriteSelectedRows(iRow - 1, -1, iLeft, iTop - iAdjustTop, cbDetail);
				// The page-break check runs after every row with a title naming the patient, so a
				// patient split across pages carries the patient's name on the continuation.
				CheckForPageBreak(document, cbDetail, sReportTitle, sCallInfo, iIncidentNumber, "EMS - " + EMSInfo.PatientName + " - Continued", iStationAssignmentID);
				table.DefaultCell.BorderWidthBottom = 0.5f;
				CellColSpan = new iTextSharp.text.pdf.PdfPCell(new iTextSharp.text.Phrase(EMSInfo.PatientName, smallFont));
				CellColSpan.Colspan = 2;
				CellColSpan.Border = 0;
				CellColSpan.BorderWidthBottom = 0.5f;
				table.AddCell(CellColSpan);
				CellColSpan = new iTextSharp.text.pdf.PdfPCell(new iTextSharp.text.Phrase(EMSInfo.PatientAddress, smallFont));
				CellColSpan.Colspan = 2;
				CellColSpan.Border = 0;
				CellColSpan.BorderWidthBottom = 0.5f;
				table.AddCell(CellColSpan);
				// DateTime.MinValue marks an unset birth date and prints as an empty cell. Any
				// other value uses the current culture's short date format.
				CellColSpan = new iTextSharp.text.pdf.PdfPCell(new iTextSharp.text.Phrase(EMSInfo.DOB == DateTime.MinValue ? "" : EMSInfo.DOB.ToShortDateString(), smallFont));
				CellColSpan.Colspan = 2;
				CellColSpan.Border = 0;
				CellColSpan.BorderWidthBottom = 0.5f;
				table.AddCell(CellColSpan);
				string sSex = string.Empty;

				// Sex is stored as a code: 1 prints Male and 2 prints Female. Any other value,
				// including 0, leaves the cell empty.
				if (EMSInfo.Sex == 1)
					sSex = "Male";
				else if (EMSInfo.Sex == 2)
					sSex = "Female";

				CellColSpan = new iTextSharp.text.pdf.PdfPCell(new iTextSharp.text.Phrase(sSex, smallFont));
				CellColSpan.Colspan = 1;
				CellColSpan.Border = 0;
				CellColSpan.BorderWidthBottom = 0.5f;
				table.AddCell(CellColSpan);
				// Like its label, the health care number value appears only under the Canadian
				// setting.
				CellColSpan = new iTextSharp.text.pdf.PdfPCell(new iTextSharp.text.Phrase(myAppSettings.Canadian ? EMSInfo.HealthCareNumber : "" , smallFont));
				CellColSpan.Colspan = 1;
				CellColSpan.Border = 0;
				CellColSpan.BorderWidthBottom = 0.5f;
				table.AddCell(CellColSpan);
				table.DefaultCell.BorderWidthBottom = 0;
				iRow++;
				iAdjustTop = (int)iTop - (int)table.WriteSelectedRows(iRow - 1, -1, iLeft, iTop - iAdjustTop, cbDetail);
				CheckForPageBreak(document, cbDetail, sReportTitle, sCallInfo, iIncidentNumber, "EMS - " + EMSInfo.PatientName + " - Continued", iStationAssignmentID);
				CellColSpan = new iTextSharp.text.pdf.PdfPCell(new iTextSharp.text.Phrase("City", smallFontBold));
				CellColSpan.Colspan = 2;
				CellColSpan.Border = 0;
				table.AddCell(CellColSpan);
				CellColSpan = new iTextSharp.text.pdf.PdfPCell(new iTextSharp.text.Phrase("State/Province", smallFontBold));
				CellColSpan.Colspan = 2;
				CellColSpan.Border = 0;
				table.AddCell(CellColSpan);
				CellColSpan = new iTextSharp.text.pdf.PdfPCell(new iTextSharp.text.Phrase("Zip/Postal Code", smallFontBold));
				CellColSpan.Colspan = 2;
				CellColSpan.Border = 0;
				table.AddCell(CellColSpan);
				CellColSpan = new iTextSharp.text.pdf.PdfPCell(new iTextSharp.text.Phrase("Phone", smallFontBold));
				CellColSpan.Colspan = 2;
				CellColSpan.Border = 0;
				table.AddCell(CellColSpan);
				iRow++;
				iAdjustTop = (int)iTop - (int)table.WriteSelectedRows(iRow - 1, -1, iLeft, iTop - iAdjustTop, cbDetail);
				CheckForPageBreak(document, cbDetail, sReportTitle, sCallInfo, iIncidentNumber, "EMS - " + EMSInfo.PatientName + " - Continued", iStationAssignmentID);
				table.DefaultCell.BorderWidthBottom = 0.5f;
				CellColSpan = new iTextSharp.text.pdf.PdfPCell(new iTextSharp.text.Phrase(EMSInfo.PatientCity, smallFont));
				CellColSpan.Colspan = 2;
				CellColSpan.Border = 0;
				CellColSpan.BorderWidthBottom = 0.5f;
				table.AddCell(CellColSpan);
				CellColSpan = new iTextSharp.text.pdf.PdfPCell(new iTextSharp.text.Phrase(EMSInfo.PatientState, smallFont));
				CellColSpan.Colspan = 2;
				CellColSpan.Border = 0;
				CellColSpan.BorderWidthBottom = 0.5f;
				table.AddCell(CellColSpan);
				CellColSpan = new iTextSharp.text.pdf.PdfPCell(new iTextSharp.text.Phrase(EMSInfo.PatientZip, smallFont));
				CellColSpan.Colspan = 2;
				CellColSpan.Border = 0;
				CellColSpan.BorderWidthBottom = 0.5f;
				table.AddCell(CellColSpan);
				CellColSpan = new iTextSharp.text.pdf.PdfPCell(new iTextSharp.text.Phrase(EMSInfo.PatientPhone, smallFont));
				CellColSpan.Colspan = 2;
				CellColSpan.Border = 0;
				CellColSpan.BorderWidthBottom = 0.5f;
				table.AddCell(CellColSpan);
				table.DefaultCell.BorderWidthBottom = 0;
				iRow++;
				iAdjustTop = (int)iTop - (int)table.WriteSelectedRows(iRow - 1, -1, iLeft, iTop - iAdjustTop, cbDetail);
				CheckForPageBreak(document, cbDetail, sReportTitle, sCallInfo, iIncidentNumber, "EMS - " + EMSInfo.PatientName + " - Continued", iStationAssignmentID);
				CellColSpan = new iTextSharp.text.pdf.PdfPCell(new iTextSharp.text.Phrase("Next Of Kin", smallFontBold));
				CellColSpan.Colspan = 2;
				CellColSpan.Border = 0;
				table.AddCell(CellColSpan);
				CellColSpan = new iTextSharp.text.pdf.PdfPCell(new iTextSharp.text.Phrase("NOK Relationship", smallFontBold));
				CellColSpan.Colspan = 2;
				CellColSpan.Border = 0;
				table.AddCell(CellColSpan);
				CellColSpan = new iTextSharp.text.pdf.PdfPCell(new iTextSharp.text.Phrase("NOK Address/Phone", smallFontBold));
				// The next of kin address and phone spans the remaining four columns so this row
				// still totals eight.
				CellColSpan.Colspan = 4;
				CellColSpan.Border = 0;
				table.AddCell(CellColSpan);
				iRow++;
				iAdjustTop = (int)iTop - (int)table.WriteSelectedRows(iRow - 1, -1, iLeft, iTop - iAdjustTop, cbDetail);
				CheckForPageBreak(document, cbDetail, sReportTitle, sCallInfo, iIncidentNumber, "EMS - " + EMSInfo.PatientName + " - Continued", iStationAssignmentID);
				table.DefaultCell.BorderWidthBottom = 0.5f;
				CellColSpan = new iTextSharp.text.pdf.PdfPCell(new iTextSharp.text.Phrase(EMSInfo.NextOfKin, smallFont));
				CellColSpan.Colspan = 2;
				CellColSpan.Border = 0;
				CellColSpan.BorderWidthBottom = 0.5f;
				table.AddCell(CellColSpan);
				CellColSpan = new iTextSharp.text.pdf.PdfPCell(new iTextSharp.text.Phrase(EMSInfo.NOKRelationship, smallFont));
				CellColSpan.Colspan = 2;
				CellColSpan.Border = 0;
				CellColSpan.BorderWidthBottom = 0.5f;
				table.AddCell(CellColSpan);
				CellColSpan = new iTextSharp.text.pdf.PdfPCell(new iTextSharp.text.Phrase(EMSInfo.NOKAddressPhone, smallFont));
				CellColSpan.Colspan = 4;
				CellColSpan.Border = 0;
				CellColSpan.BorderWidthBottom = 0.5f;
				table.AddCell(CellColSpan);
				iRow++;
				iAdjustTop = (int)iTop - (int)table.WriteSelectedRows(iRow - 1, -1, iLeft, iTop - iAdjustTop, cbDetail);
				CheckForPageBreak(document, cbDetail, sReportTitle, sCallInfo, iIncidentNumber, "EMS - " + EMSInfo.PatientName + " - Continued", iStationAssignmentID);
				CellColSpan = new iTextSharp.text.pdf.PdfPCell(new iTextSharp.text.Phrase("Primary Insurance", smallFontBold));
				CellColSpan.Colspan = 2;
				CellColSpan.Border = 0;
				table.AddCell(CellColSpan);
				CellColSpan = new iTextSharp.text.pdf.PdfPCell(new iTextSharp.text.Phrase("Secondary Insurance", smallFontBold));
				// Secondary insurance spans six columns to fill the row after the two-column
				// primary insurance cell.
				CellColSpan.Colspan = 6;
				CellColSpan.Border = 0;
				table.AddCell(CellColSpan);
				iRow++;
				iAdjustTop = (int)iTop - (int)table.WriteSelectedRows(iRow - 1, -1, iLeft, iTop - iAdjustTop, cbDetail);
				CheckForPageBreak(document, cbDetail, sReportTitle, sCallInfo, iIncidentNumber, "EMS - " + EMSInfo.PatientName + " - Continued", iStationAssignmentID);
				table.DefaultCell.BorderWidthBottom = 0.5f;
				CellColSpan = new iTextSharp.text.pdf.PdfPCell(new iTextSharp.text.Phrase(EMSInfo.PrimaryInsurance, smallFont));
				CellColSpan.Colspan = 2;
				CellColSpan.Border = 0;
				CellColSpan.BorderWidthBottom = 0.5f;
				table.AddCell(CellColSpan);
				CellColSpan = new iTextSharp.text.pdf.PdfPCell(new iTextSharp.text.Phrase(EMSInfo.SecondaryInsurance, smallFont));
				CellColSpan.Colspan = 6;
				CellColSpan.Border = 0;
				CellColSpan.BorderWidthBottom = 0.5f;
				table.AddCell(CellColSpan);
				iRow++;
				iAdjustTop = (int)iTop - (int)table.WriteSelectedRows(iRow - 1, -1, iLeft, iTop - iAdjustTop, cbDetail);
				CheckForPageBreak(document, cbDetail, sReportTitle, sCallInfo, iIncidentNumber, "EMS - " + EMSInfo.PatientName + " - Continued", iStationAssignmentID);
				CellColSpan = new iTextSharp.text.pdf.PdfPCell(new iTextSharp.text.Phrase("Transported", smallFontBold));
				CellColSpan.Colspan = 2;
				CellColSpan.Border = 0;
				table.AddCell(CellColSpan);
				// When the patient was not transported, the destination, en route and arrival
				// labels are blank, leaving only the Transported label on this row.
				CellColSpan = new iTextSharp.text.pdf.PdfPCell(new iTextSharp.text.Phrase(EMSInfo.Transported ? "Destination" : "", smallFontBold));
				CellColSpan.Colspan = 2;
				CellColSpan.Border = 0;
				table.AddCell(CellColSpan);
				CellColSpan = new iTextSharp.text.pdf.PdfPCell(new iTextSharp.text.Phrase(EMSInfo.Transported ? "EnRoute" : "", smallFontBold));
				CellColSpan.Colspan = 2;
				CellColSpan.Border = 0;
				table.AddCell(CellColSpan);
				CellColSpan = new iTextSharp.text.pdf.PdfPCell(new iTextSharp.text.Phrase(EMSInfo.Transported ? "Arrival" : "", smallFontBold));
				CellColSpan.Colspan = 2;
				CellColSpan.Border = 0;
				table.AddCell(CellColSpan);
				iRow++;
				iAdjustTop = (int)iTop - (int)table.WriteSelectedRows(iRow - 1, -1, iLeft, iTop - iAdjustTop, cbDetail);
				CheckForPageBreak(document, cbDetail, sReportTitle, sCallInfo, iIncidentNumber, "EMS - " + EMSInfo.PatientName + " - Continued", iStationAssignmentID);
				table.DefaultCell.HorizontalAlignment = iTextSharp.text.Element.ALIGN_RIGHT;
				CellColSpan.BorderWidthBottom = 0.5f;
				// The transported flag is shown as one of two ZapfDingbats glyphs in the first two
				// columns, chosen by Transported, rather than as text.
				CellColSpan = new iTextSharp.text.pdf.PdfPCell(new iTextSharp.text.Phrase(EMSInfo.Transported ? "4" : "o", ZapFont));
				CellColSpan.Colspan = 2;
				CellColSpan.Border = 0;
				CellColSpan.BorderWidthBottom = 0.5f;
				table.AddCell(CellColSpan);
				table.DefaultCell.HorizontalAlignment = iTextSharp.text.Element.ALIGN_LEFT;
				CellColSpan = new iTextSharp.text.pdf.PdfPCell(new iTextSharp.text.Phrase(EMSInfo.Transported ? EMSInfo.Destination : "", smallFont));
				CellColSpan.Colspan = 2;
				CellColSpan.Border = 0;
				CellColSpan.BorderWidthBottom = 0.5f;
				table.AddCell(CellColSpan);
				// Hospital en route and arrival times print as month/day/year with 24-hour time,
				// and only for transported patients; the same flag blanks the destination.
				CellColSpan = new iTextSharp.text.pdf.PdfPCell(new iTextSharp.text.Phrase(EMSInfo.Transported ? EMSInfo.EnRouteHospital.ToString("MM/dd/yyyy HH:mm") : "", smallFont));
				CellColSpan.Colspan = 2;
				CellColSpan.Border = 0;
				CellColSpan.BorderWidthBottom = 0.5f;
				table.AddCell(CellColSpan);
				CellColSpan = new iTextSharp.text.pdf.PdfPCell(new iTextSharp.text.Phrase(EMSInfo.Transported ? EMSInfo.ArriveHospital.ToString("MM/dd/yyyy HH:mm") : "", smallFont));
				CellColSpan.Colspan = 2;
				CellColSpan.Border = 0;
				CellColSpan.BorderWidthBottom = 0.5f;
				table.AddCell(CellColSpan);
				table.DefaultCell.BorderWidthBottom = 0;
				iRow++;
				iAdjustTop = (int)iTop - (int)table.WriteSelectedRows(iRow - 1, -1, iLeft, iTop - iAdjustTop, cbDetail);
				CheckForPageBreak(document, cbDetail, sReportTitle, sCallInfo, iIncidentNumber, "EMS - " + EMSInfo.PatientName + " - Continued", iStationAssignmentID);
				// After the fixed rows, WriteTextBlock writes each free-text section and another
				// page-break check follows. The order is History, Medications, Allergies, vital
				// signs, Treatment, Equipment Used and Comments.
				WriteTextBlock(EMSInfo.History, "History", document, cbDetail, sReportTitle, sCallInfo, iIncidentNumber, "EMS - " + EMSInfo.PatientName + " - Continued", iStationAssignmentID);
				CheckForPageBreak(document, cbDetail, sReportTitle, sCallInfo, iIncidentNumber, "EMS - " + EMSInfo.PatientName + " - Continued", iStationAssignmentID);
				WriteTextBlock(EMSInfo.Medications, "Medications", document, cbDetail, sReportTitle, sCallInfo, iIncidentNumber, "EMS - " + EMSInfo.PatientName + " - Continued", iStationAssignmentID);
				CheckForPageBreak(document, cbDetail, sReportTitle, sCallInfo, iIncidentNumber, "EMS - " + EMSInfo.PatientName + " - Continued", iStationAssignmentID);
				WriteTextBlock(EMSInfo.Allergies, "Allergies", document, cbDetail, sReportTitle, sCallInfo, iIncidentNumber, "EMS - " + EMSInfo.PatientName + " - Continued", iStationAssignmentID);
				CheckForPageBreak(document, cbDetail, sReportTitle, sCallInfo, iIncidentNumber, "EMS - " + EMSInfo.PatientName + " - Continued", iStationAssignmentID);
				// Vital signs use their own continuation title rather than one naming the patient.
				WriteVitalSigns(EMSInfo, document, cbDetail, sReportTitle, sCallInfo, iIncidentNumber, "Vital Signs - Continued", iStationAssignmentID);
				WriteTextBlock(EMSInfo.Treatment, "Treatment", document, cbDetail, sReportTitle, sCallInfo, iIncidentNumber, "EMS - " + EMSInfo.PatientName + " - Continued", iStationAssignmentID);
				CheckForPageBreak(document, cbDetail, sReportTitle, sCallInfo, iIncidentNumber, "EMS - " + EMSInfo.PatientName + " - Continued", iStationAssignmentID);
				WriteTextBlock(EMSInfo.Equipment, "Equipment Used", document, cbDetail, sReportTitle, sCallInfo, iIncidentNumber, "EMS - " + EMSInfo.PatientName + " - Continued", iStationAssignmentID);
				CheckForPageBreak(document, cbDetail, sReportTitle, sCallInfo, iIncidentNumber, "EMS - " + EMSInfo.PatientName + " - Continued", iStationAssignmentID);
				WriteTextBlock(EMSInfo.Comments, "Comments", document, cbDetail, sReportTitle, sCallInfo, iIncidentNumber, "EMS - " + EMSInfo.PatientName + " - Continued", iStationAssignmentID);
				CheckForPageBreak(document, cbDetail, sReportTitle, sCallInfo, iIncidentNumber, "EMS - " + EMSInfo.PatientName + " - Continued", iStationAssignmentID);
				// A 10-point gap separates one patient's block from the next.
				iAdjustTop += 10;
			}
		}

		/// <summary>
		/// Writes the call description line by line as rows of a one-column, full-width table.
		/// Before each line, it asks the three-argument CheckForPageBreak whether to continue on a
		/// new page. When that returns true, WriteRoundRectangle frames the continuation title and
		/// an empty row is written before the line itself.
		/// </summary>
		private void WriteCommentsOther(iTextSharp.text.Document document, iTextSharp.text.pdf.PdfContentByte cbDetail, CallRecord myCall, DateTime dtAlarm, int iIncidentNumber, int iStationAssignmentID, string sContinued)
		{
			iTextSharp.text.pdf.PdfPTable table = null;
			table = new iTextSharp.text.pdf.PdfPTable(1);
			table.TotalWidth = iRight - iLeft;
			table.WidthPercentage = 100;
			table.DefaultCell.HorizontalAlignment = iTextSharp.text.Element.ALIGN_CENTER;
			table.DefaultCell.VerticalAlignment = iTextSharp.text.Element.ALIGN_BOTTOM;
			table.DefaultCell.BorderWidth = 0;
			float[] widths = new float[] { 100f };
			table.SetWidths(widths);
			iTextSharp.text.Font smallFont = iTextSharp.text.FontFactory.GetFont("Helvetica", 8f);
			table.DefaultCell.HorizontalAlignment = iTextSharp.text.Element.ALIGN_LEFT;
			// The first row is an empty cell marked as the table's header row. iRow starts at 1 so
			// that the first row written below is row 1, the first description line.
			table.AddCell(new iTextSharp.text.Phrase("", smallFont));
			table.HeaderRows = 1;
			int iRow = 1;

			// The description is split only on '\n', so each piece becomes one row, wrapped by the
			// cell if wider than the column. A Windows line ending leaves '\r' at the end of each
			// piece. Text with no newline gives one row, and an empty description still gives one
			// empty row.
			foreach (string sLine in myCall.m_sDescription.Split( new char[] {'\n'} ))
			{
				if (CheckForPageBreak(document, cbDetail, myCall))
				{
					WriteRoundRectangle(document, cbDetail, sContinued);
					table.DefaultCell.HorizontalAlignment = iTextSharp.text.Element.ALIGN_LEFT;
					// The blank row added after a break is written at the current offset, leaving
					// one empty row of space between the framed title and the resumed text.
					table.AddCell(new iTextSharp.text.Phrase("", smallFont));
					iRow++;
					iAdjustTop = (int)iTop - (int)table.WriteSelectedRows(iRow - 1, -1, iLeft, iTop - iAdjustTop, cbDetail);
				}

				table.DefaultCell.HorizontalAlignment = iTextSharp.text.Element.ALIGN_LEFT;
				table.AddCell(new iTextSharp.text.Phrase(sLine, smallFont));
				iRow++;
				iAdjustTop = (int)iTop - (int)table.WriteSelectedRows(iRow - 1, -1, iLeft, iTop - iAdjustTop, cbDetail);
			}
			
			// A 20-point gap follows the description section.
			iAdjustTop += 20;
		}

		/// <summary>
		/// Draws one page header and increments iPageNo, so it is meant to run once per page. The
		/// department name comes first at 14 points. Below it, at 12 points and each 15 points
		/// lower than the last, come the incident number with alarm date and time, the call address
		/// and, when present, the station assignment. An optional logo goes at the left.
		/// </summary>
		private void WritePageHeaderOther(iTextSharp.text.Document document, iTextSharp.text.pdf.PdfContentByte cbDetail, string sFireDepartmentName, CallRecord myCall)
		{
			iPageNo++;
			iAdjustTop = 2;
			cbDetail.BeginText();
			cbDetail.SetFontAndSize(bfHeading, 14);
			// Header text starts 80 points right of the left margin, while the logo is drawn at
			// the margin itself.
			cbDetail.ShowTextAligned(iTextSharp.text.Element.ALIGN_LEFT, sFireDepartmentName, iLeft + 80, iTop, 0);
			cbDetail.EndText();
			iAdjustTop += 15;
			StringBuilder sbHeader = new StringBuilder();
			// The alarm time is stored as an int and is left-padded to four digits, so 905 prints
			// as 0905 and 0 as 0000.
			sbHeader.AppendFormat("Incident Report - {0} on {1} - {2}", myCall.m_iIncidentNumber, myCall.m_dtAlarmDate.ToShortDateString(), myCall.m_iAlarmTime.ToString().PadLeft(4, '0'));
			cbDetail.BeginText();
			cbDetail.SetFontAndSize(bfHeading, 12);
			cbDetail.ShowTextAligned(iTextSharp.text.Element.ALIGN_LEFT, sbHeader.ToString(), iLeft + 80, iTop - iAdjustTop, 0);
			cbDetail.EndText();
			iAdjustTop += 15;
			cbDetail.BeginText();
			cbDetail.SetFontAndSize(bfHeading, 12);
			cbDetail.ShowTextAligned(iTextSharp.text.Element.ALIGN_LEFT, GetAddressString(myCall), iLeft + 80, iTop - iAdjustTop, 0);
			cbDetail.EndText();
			iAdjustTop += 15;

			// A station assignment ID of -1 means none, so that line is skipped.
			if (myCall.m_iStationAssignmentID != -1)
			{
				cbDetail.BeginText();
				cbDetail.SetFontAndSize(bfHeading, 12);
				cbDetail.ShowTextAligned(iTextSharp.text.Element.ALIGN_LEFT, GetStationAssignment(myCall.m_iStationAssignmentID), iLeft + 80, iTop - iAdjustTop, 0);
				cbDetail.EndText();
				iAdjustTop += 15;
			}

			if (myAppSettings.Logo.Length > 0)
			{
				// The logo path joins m_sCWD and the setting directly with no separator inserted,
				// so m_sCWD must already end with one. An empty Logo setting draws no image.
				string sLogoFile = m_sCWD + myAppSettings.Logo;
				AddImage(document, sLogoFile, iLeft, iTop - 60);
			}

			// Whatever the header lines used, the body always starts 80 points below iTop. That is
			// below the deepest header line (62 points with a station) and below the logo placed
			// at iTop - 60.
			iAdjustTop = 80;
		}

		/// <summary>
		/// Lays out the crew and the apparatus side by side in one row of a two-column table. A
		/// bordered attendee table (name with role, an empty rate column, hours) fills the left 60
		/// percent. A bordered apparatus table (name, hours) fills the right 40 percent. Attendee
		/// hours are totalled at the bottom of the left table.
		/// </summary>
		private void WriteAttendeeApparatusInfoOther(iTextSharp.text.Document document, iTextSharp.text.pdf.PdfContentByte cbDetail, CallRecord myCall)
		{
			iTextSharp.text.pdf.PdfPTable table = null;
			table = new iTextSharp.text.pdf.PdfPTable(2);
			table.TotalWidth = iRight - iLeft;
			table.WidthPercentage = 100;
			table.DefaultCell.HorizontalAlignment = iTextSharp.text.Element.ALIGN_CENTER;
			table.DefaultCell.VerticalAlignment = iTextSharp.text.Element.ALIGN_BOTTOM;
			table.DefaultCell.BorderWidth = 0;
			float[] widths = new float[] { 60f, 40f };
			table.SetWidths(widths);
			iTextSharp.text.Font smallFontBold = iTextSharp.text.FontFactory.GetFont("Helvetica", 8f, iTextSharp.text.Font.BOLD, new iTextSharp.text.BaseColor(0, 0, 0));
			iTextSharp.text.Font smallFont = iTextSharp.text.FontFactory.GetFont("Helvetica", 8f);
			// The nested tables have no TotalWidth; WidthPercentage 90 sizes each to 90 percent of
			// the outer cell that holds it.
			iTextSharp.text.pdf.PdfPTable tableAttendee = null;
			tableAttendee = new iTextSharp.text.pdf.PdfPTable(3);
			tableAttendee.WidthPercentage = 90;
			float[] widths2 = new float[] { 65f, 20f, 15f };
			tableAttendee.SetWidths(widths2);
			tableAttendee.DefaultCell.BorderWidth = 0.5f;
			tableAttendee.AddCell(new iTextSharp.text.Phrase("Firefighter", smallFontBold));
			tableAttendee.AddCell(new iTextSharp.text.Phrase("Rate", smallFontBold));
			tableAttendee.AddCell(new iTextSharp.text.Phrase("Hours", smallFontBold));
			List<ApparatusWithHours> listApparatus = new List<ApparatusWithHours>();
			double dTotalHours = 0;

			foreach (CallAttendee ThisCallAttendee in myCall.m_listAttendees)
			{
				// ApparatusID -1 means the attendee was not on an apparatus. Such attendees are
				// still listed with their hours but add nothing to the apparatus table.
				if (ThisCallAttendee.ApparatusID != -1)
				{
					string sApparatusName = GetApparatusName(ThisCallAttendee.ApparatusID);
					string sApparatusNFIRSID = GetApparatusNFIRSID(ThisCallAttendee.ApparatusID);
					string sApparatusNFIRSType = GetApparatusType(ThisCallAttendee.ApparatusID);
					table.DefaultCell.HorizontalAlignment = iTextSharp.text.Element.ALIGN_RIGHT;

					// Apparatus are de-duplicated by name, so the hours shown for an apparatus are
					// the ApparatusHours of the first attendee seen on it. Later attendees on the
					// same apparatus neither replace nor add to that figure. The ID, NFIRS ID and
					// type are stored too, though only name and hours are printed.
					if ( !InList(listApparatus, sApparatusName) )
						listApparatus.Add(new ApparatusWithHours(ThisCallAttendee.ApparatusHours, sApparatusName, ThisCallAttendee.ApparatusID, sApparatusNFIRSID, sApparatusNFIRSType));

					// The role is appended in parentheses only when RoleID is not -1, and the rate
					// cell is always empty.
					tableAttendee.AddCell(new iTextSharp.text.Phrase(GetFFDeptIDAndName(ThisCallAttendee.FFID) + (ThisCallAttendee.RoleID == -1 ? "" : " (" + GetRole(ThisCallAttendee.RoleID) + ")"), smallFont));
					tableAttendee.AddCell(new iTextSharp.text.Phrase("", smallFont));
					tableAttendee.AddCell(new iTextSharp.text.Phrase(ThisCallAttendee.Hours.ToString("F2"), smallFont));
				}
				else
				{
					tableAttendee.AddCell(new iTextSharp.text.Phrase(GetFFDeptIDAndName(ThisCallAttendee.FFID) + (ThisCallAttendee.RoleID == -1 ? "" : " (" + GetRole(ThisCallAttendee.RoleID) + ")"), smallFont));
					tableAttendee.AddCell(new iTextSharp.text.Phrase("", smallFont));
					tableAttendee.AddCell(new iTextSharp.text.Phrase(ThisCallAttendee.Hours.ToString("F2"), smallFont));
				}

				// The total sums every attendee's Hours, whether or not they were on an apparatus.
				// With 1.5 and 2.25 hours it prints 3.75, and an empty attendee list prints 0.00.
				dTotalHours += ThisCallAttendee.Hours;
			}

			// The total row puts an empty cell under the name column so the label and sum line up
			// under Rate and Hours.
			tableAttendee.AddCell(new iTextSharp.text.Phrase("", smallFont));
			table.DefaultCell.HorizontalAlignment = iTextSharp.text.Element.ALIGN_RIGHT;
			tableAttendee.AddCell(new iTextSharp.text.Phrase("Total Hours:", smallFontBold));
			table.DefaultCell.HorizontalAlignment = iTextSharp.text.Element.ALIGN_LEFT;
			tableAttendee.AddCell(new iTextSharp.text.Phrase(dTotalHours.ToString("F2"), smallFont));
			iTextSharp.text.pdf.PdfPTable tableApparatus = null;
			tableApparatus = new iTextSharp.text.pdf.PdfPTable(2);
			tableApparatus.WidthPercentage = 90;
			tableApparatus.DefaultCell.BorderWidth = 0.5f;
			float[] widths3 = new float[] { 85f, 15f };
			tableApparatus.SetWidths(widths3);
			tableApparatus.AddCell(new iTextSharp.text.Phrase("Apparatus", smallFontBold));
			tableApparatus.AddCell(new iTextSharp.text.Phrase("Hours", smallFontBold));

			foreach (ApparatusWithHours ThisApparatus in listApparatus)
			{
				tableApparatus.AddCell(new iTextSharp.text.Phrase(ThisApparatus.sApparatusName, smallFont));
				tableApparatus.AddCell(new iTextSharp.text.Phrase(ThisApparatus.dHours.ToString("F2"), smallFont));
			}

			// Both nested tables go into a single row of the outer table, written at once from row
			// 0. iAdjustTop therefore moves down by the height of the taller of the two lists, and
			// the section is placed as one unit.
			table.AddCell(tableAttendee);
			table.AddCell(tableApparatus);
			iAdjustTop = (int)iTop - (int)table.WriteSelectedRows(0, -1, iLeft, iTop - iAdjustTop, cbDetail);
			iAdjustTop += 20;
		}

		/// <summary>
		/// Prints the primary action, the secondary action and two other actions as four label and
		/// value rows. Labels are right-aligned in the left half, and the text from GetActionString
		/// is left-aligned in the right half. Each row is written as soon as its two cells are
		/// added and is followed by a page-break check titled "Actions - Continued". A 20-point gap
		/// ends the section.
		/// </summary>
		private void WriteActionInfo(iTextSharp.text.Document document, iTextSharp.text.pdf.PdfContentByte cbDetail, CallRecord myCall, string sReportTitle, string sCallInfo, int iIncidentNumber, int iStationAssignmentID)
		{
			iTextSharp.text.pdf.PdfPTable table = null;
			table = new iTextSharp.text.pdf.PdfPTable(2);
			table.TotalWidth = iRight - iLeft;
			table.WidthPercentage = 100;
			table.DefaultCell.HorizontalAlignment = iTextSharp.text.Element.ALIGN_CENTER;
			table.DefaultCell.VerticalAlignment = iTextSharp.text.Element.ALIGN_BOTTOM;
			table.DefaultCell.BorderWidth = 0;
			float[] widths = new float[] { 50f, 50f };
			table.SetWidths(widths);
			iTextSharp.text.Font smallFontBold = iTextSharp.text.FontFactory.GetFont("Helvetica", 8f, iTextSharp.text.Font.BOLD, new iTextSharp.text.BaseColor(0, 0, 0));
			iTextSharp.text.Font smallFont = iTextSharp.text.FontFactory.GetFont("Helvetica", 8f);
			int iRow = 0;
			// These cells are added as plain phrases, so they take the table's DefaultCell
			// settings. That is why alignment is switched to right before each label and back to
			// left before each value.
			table.DefaultCell.HorizontalAlignment = iTextSharp.text.Element.ALIGN_RIGHT;
			table.AddCell(new iTextSharp.text.Phrase("Primary Action:", smallFontBold));
			table.DefaultCell.HorizontalAlignment = iTextSharp.text.Element.ALIGN_LEFT;
			table.AddCell(new iTextSharp.text.Phrase(GetActionString(myCall.m_iPrimaryAction), smallFont));
			iRow++;
			iAdjustTop = (int)iTop - (int)table.WriteSelectedRows(iRow - 1, -1, iLeft, iTop - iAdjustTop, cbDetail);
			CheckForPageBreak(document, cbDetail, sReportTitle, sCallInfo, iIncidentNumber, "Actions - Continued", iStationAssignmentID);
			table.DefaultCell.HorizontalAlignment = iTextSharp.text.Element.ALIGN_RIGHT;
			table.AddCell(new iTextSharp.text.Phrase("Secondary Action:", smallFontBold));
			table.DefaultCell.HorizontalAlignment = iTextSharp.text.Element.ALIGN_LEFT;
			table.AddCell(new iTextSharp.text.Phrase(GetActionString(myCall.m_iSecondaryAction), smallFont));
			iRow++;
			iAdjustTop = (int)iTop - (int)table.WriteSelectedRows(iRow - 1, -1, iLeft, iTop - iAdjustTop, cbDetail);
			CheckForPageBreak(document, cbDetail, sReportTitle, sCallInfo, iIncidentNumber, "Actions - Continued", iStationAssignmentID);
			table.DefaultCell.HorizontalAlignment = iTextSharp.text.Element.ALIGN_RIGHT;
			table.AddCell(new iTextSharp.text.Phrase("Other Action:", smallFontBold));
			table.DefaultCell.HorizontalAlignment = iTextSharp.text.Element.ALIGN_LEFT;
			table.AddCell(new iTextSharp.text.Phrase(GetActionString(myCall.m_iOtherAction1), smallFont));
			iRow++;
			iAdjustTop = (int)iTop - (int)table.WriteSelectedRows(iRow - 1, -1, iLeft, iTop - iAdjustTop, cbDetail);
			CheckForPageBreak(document, cbDetail, sReportTitle, sCallInfo, iIncidentNumber, "Actions - Continued", iStationAssignmentID);
			table.DefaultCell.HorizontalAlignment = iTextSharp.text.Element.ALIGN_RIGHT;
			table.AddCell(new iTextSharp.text.Phrase("Other Action:", smallFontBold));
			table.DefaultCell.HorizontalAlignment = iTextSharp.text.Element.ALIGN_LEFT;
			table.AddCell(new iTextSharp.text.Phrase(GetActionString(myCall.m_iOtherAction2), smallFont));
			iRow++;
			iAdjustTop = (int)iTop - (int)table.WriteSelectedRows(iRow - 1, -1, iLeft, iTop - iAdjustTop, cbDetail);
			CheckForPageBreak(document, cbDetail, sReportTitle, sCallInfo, iIncidentNumber, "Actions - Continued", iStationAssignmentID);
			iAdjustTop += 20;
		}
	}
}
