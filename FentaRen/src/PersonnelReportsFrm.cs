/*
 * Builds one PDF report from the personnel form's current settings and opens it in an external
 * viewer. The click handler checks the date pickers and resolves an optional single firefighter.
 * It names the output file and writes the document into a temporary file through iTextSharp. A
 * chain of branches on myReportMode fetches data through myDB and lays it out, mostly as PdfPTable
 * rows written one at a time at absolute positions on the writer's direct content. Vertical
 * position is shared form state in iTop and iAdjustTop, updated after every row written here. Once
 * the document closes, the temporary file is moved to its final name and the viewer process is
 * started with it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Windows.Forms;

using iTextSharp.text;
using iTextSharp.text.pdf;
using FentaRen.Logging;
using FentaRen.PlugIns.ApparatusChecks;

namespace FentaRen
{

	

	public partial class PersonnelReportsFrm : Form
	{
		/// <summary>
		/// Handles the Go button. All the work runs synchronously on the UI thread. Of the
		/// exceptions, only DocumentException and IOException are caught; each closes the document
		/// before being rethrown.
		/// </summary>
		private void btnGo_Click(object sender, EventArgs e)
		{
			// These stay empty unless the matching picker is visible. The activity report joins
			// them into its subtitle and passes them to the attendance and call-record queries.
			string theStartDate = string.Empty;
			string theEndDate = string.Empty;

			// A picker whose displayed text is under four characters counts as no date chosen. The
			// check runs in every mode, even those that ignore the dates, and it returns before
			// any temporary file or log entry is created.
			if (dtStartDate.Text.Length < 4 || dtEndDate.Text.Length < 4)
			{
				// The Hand icon marks this as a stop message; the user must pick dates and press
				// Go again.
				MessageBox.Show("Please select a start and end date", "Dates Missing", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				return;
			}

			if (dtStartDate.Visible)
			{
				// MySQL gets an ISO yyyy-MM-dd string. Other back ends get the current culture's
				// short date, so this string depends on the machine's regional settings.
				theStartDate = bIsMySQL ? dtStartDate.Value.ToString("yyyy-MM-dd") : dtStartDate.Value.ToShortDateString();
			}

			if (dtEndDate.Visible)
			{
				theEndDate = bIsMySQL ? dtEndDate.Value.ToString("yyyy-MM-dd") : dtEndDate.Value.ToShortDateString();
			}

			// -1 means no single firefighter. It is passed to headers and page-break checks, and
			// it chooses between the group and individual activity layouts.
			int iSelectedFFID = -1;
			Firefighter selectedFF = null;
			// Index -1 (nothing chosen) and index 0 both mean no single person. Only a later entry
			// is looked up, by its displayed text.
			if (cbPersonnel.SelectedIndex != -1 && cbPersonnel.SelectedIndex != 0)
			{
				// GetFF resolves the person from the combo text. The next line reads FFID at once,
				// so a match is required here.
				selectedFF = GetFF(cbPersonnel.Text);
				iSelectedFFID = selectedFF.FFID;
			}

			// Setup Report Title
			string theReportTitle = GetReportTitle(selectedFF);
			// Only the length-of-service, audit and activity branches fill this in; every other
			// mode leaves it empty.
			string theReportSubtitle = string.Empty;

			// Setup report name
			StringBuilder theFileName = new StringBuilder();
			// The name is m_sCWD + Personnel_Report + title + MM-dd-yyyy_HHmmss stamp + _ +
			// process id + .PDF. No separators are added between the first parts, so m_sCWD must
			// end with a path separator for the file to land inside it. For a title Active Roster
			// the file name starts Personnel_ReportActive_Roster followed by the stamp. Slashes
			// become dashes so the title cannot open a sub-folder. The title used is the
			// GetReportTitle text, taken before the mode branches below replace it.
			theFileName.AppendFormat("{0}{1}_{2}{3}_{4}.PDF",
										m_sCWD,
										"Personnel_Report",
										theReportTitle.Replace(' ', '_').Replace('/', '-'),
										DateTime.Now.ToString("MM-dd-yyyy_HHmmss"),
										System.Diagnostics.Process.GetCurrentProcess().Id.ToString());

			// The entry is written before the PDF exists, so it also appears for runs that later
			// fail.
			LogFile.WriteLog(m_sCWD, "Created personnel report: " + theFileName.ToString());
			// iPageNo is form-level state. Zeroing it at the start of every run keeps one report's
			// count from carrying into the next.
			iPageNo = 0;

			// Create a temporary name to use during processing
			string	theTempFileName = string.Empty;
			// Filled just before the move so the directory error message can name it.
			string	theDirectory = string.Empty;

			// Get a temporary filename to start with
			theTempFileName = Path.GetTempFileName();

			// The document
			Document doc = null;

			// Only the personnel listing with no entry chosen at all (index -1) gets landscape A4.
			// Index 0 and every other mode use the default Document page, which in iTextSharp is
			// portrait A4 with 36-point margins.
			if (myReportMode == ReportMode.PERSONNEL && cbPersonnel.SelectedIndex == -1)
			{
				doc = new Document(PageSize.A4.Rotate());
			}
			else
			{
				doc = new Document();
			}

			// Content goes to the temporary file first; FileMode.Create truncates the empty file
			// that GetTempFileName made. With the writer's default settings, doc.Close later also
			// closes this stream, which the File.Move at the end needs.
			PdfWriter writer = PdfWriter.GetInstance(doc, new FileStream(theTempFileName, FileMode.Create));
			// Title metadata uses the GetReportTitle text, before any mode-specific rename.
			doc.AddTitle(theReportTitle);
			doc.AddAuthor("FentaRen");

			// The document must be open before content is written; the edge values read next
			// reflect the page size chosen above.
			doc.Open();

			try
			{
				// Page edges are copied into form fields because every table write below measures
				// from iTop. On the landscape page these are Top 559, Bottom 36, Left 36 and Right
				// 806; on portrait A4 they are Top 806 and Right 559.
				iTop = doc.Top;
				iBottom = doc.Bottom;
				iLeft = doc.Left;
				iRight = doc.Right;

				// Needed for centered headers
				iCenter = (iRight - iLeft) / 2.0f;

				// Getting width of columns.  In a landscape document (horizontal), this gives us
				// 5 columns
				if (myReportMode == ReportMode.PERSONNEL)
				{
					// In landscape, 806 / 5 gives ColWidth5 = 161.2, so the stops land at 143.2,
					// 287.4, 503.6, 724.8 and 836. The added and subtracted amounts are fixed
					// corrections to those fifths. None of the Col fields is read inside this
					// handler.
					ColWidth5 = iRight / 5f;

					Col1of5 = ColWidth5 - 18;
					Col2of5 = (ColWidth5 * 2) - 35;
					Col3of5 = (ColWidth5 * 3) + 20;
					Col4of5 = (ColWidth5 * 4) + 80;
					Col5of5 = (ColWidth5 * 5) + 30;
				}
				else
				{
					// Every mode except the personnel listing uses these fixed stops in points,
					// whatever the page width.
					Col1of5 = 100.0f;
					Col2of5 = 250.0f;
					Col3of5 = 390.0f;
					Col4of5 = 530.0f;
					Col5of5 = 720.0f;
				}

				// cb is the writer's direct content layer. Tables are drawn onto it at absolute
				// coordinates and are never added with doc.Add, so positioning and page breaks are
				// handled by hand.
				PdfContentByte cb = writer.DirectContent;

				// Standard Helvetica in the Windows-1252 code page, not embedded, so characters
				// outside that code page will not show in these fonts. bf is what the
				// cb.SetFontAndSize calls and the ID card text use; bfHeading is only stored here.
				bf       = BaseFont.CreateFont(BaseFont.HELVETICA, BaseFont.CP1252, BaseFont.NOT_EMBEDDED);
				bfHeading = BaseFont.CreateFont(BaseFont.HELVETICA_BOLD, BaseFont.CP1252, BaseFont.NOT_EMBEDDED);
				// Only the personnel, length-of-service, mailing-list, activity and ID-card
				// branches fill this list; for audit and personal inventory it stays empty.
				List<Firefighter> Firefighters = new List<Firefighter>();

				if (myReportMode == ReportMode.PERSONNEL)
				{
					// Sorting
					string theOrderBy = string.Empty;
					// Maps the sort choice to an ORDER BY clause that goes straight to the query.
					// Text outside the four cases leaves the clause empty.
					switch (cbOrderBy.Text)
					{
						case "Last Name":
							theOrderBy = "ORDER BY LastName, FirstName";
							break;

						case "Department ID":
							theOrderBy = "ORDER BY FFID";
							break;

						case "Rank":
							theOrderBy = "ORDER BY Ranks.DisplayOrder, FFID";
							break;

						case "Seniority":
							theOrderBy = "ORDER BY InService";
							break;
					}
					Firefighters.Clear();
					// The third argument is true in every call in this method. The second argument
					// follows Show Inactive, except for the mailing list and ID cards, which pass
					// false.
					myDB.GetFireFightersWithOrderBy(ref Firefighters, cbShowInactive.Checked, true, theOrderBy);
				}
				else if (myReportMode == ReportMode.LENGTHOFSERVICE)
				{
					Firefighters.Clear();
					String sOrderBy = string.Empty;
					// Unlike the personnel switch, unmatched text here falls back to department ID
					// order.
					switch (cbSortBy.Text)
					{
						case "In Service":
							sOrderBy = "ORDER BY InService";
							break;
						case "Last Name":
							sOrderBy = "ORDER BY LastName";
							break;
						default:
							sOrderBy = "ORDER BY FFID";
							break;
					}
					myDB.GetFireFightersWithOrderBy(ref Firefighters, cbShowInactive.Checked, true, sOrderBy);
					// The title is replaced after the file name was built, so the file name still
					// carries the GetReportTitle text.
					theReportTitle = "Length of Service Report";
					
					// only need to add an end of service date the date i not today
					if (dtServiceEnd.Value.ToShortDateString() != DateTime.Now.ToShortDateString())
					{
						// Comparing short-date strings ignores the time of day, so an end date of
						// today adds no subtitle.
						theReportSubtitle = "End of Service Date: " + dtServiceEnd.Value.ToShortDateString();
					}
				}
				else if (myReportMode == ReportMode.PERSONALINVENTORY)
				{
					// This mode fetches no firefighters; its rows come from the
					// dgvPersonalInventory grid further down.
					theReportTitle = "Personal Inventory";
				}
				else if (myReportMode == ReportMode.MAILINGLIST)
				{
					Firefighters.Clear();
					// Always leaves out inactive members and sorts by name, whatever the form's
					// sort and inactive choices are.
					myDB.GetFireFightersWithOrderBy(ref Firefighters, false, true, "ORDER BY LastName, FirstName");
					theReportTitle = "Mailing List";
				}
				else if (myReportMode == ReportMode.ACTIVITY)
				{
					// Sorting
					string theOrderBy = string.Empty;
					// Same sort mapping as the personnel listing, with the same empty clause for
					// unmatched text.
					switch (cbOrderBy.Text)
					{
						case "Last Name":
							theOrderBy = "ORDER BY LastName, FirstName";
							break;

						case "Department ID":
							theOrderBy = "ORDER BY FFID";
							break;

						case "Rank":
							theOrderBy = "ORDER BY Ranks.DisplayOrder, FFID";
							break;

						case "Seniority":
							theOrderBy = "ORDER BY InService";
							break;
					}
					Firefighters.Clear();
					myDB.GetFireFightersWithOrderBy(ref Firefighters, cbShowInactive.Checked, true, theOrderBy);
					theReportTitle = "Activity Report";
				}
				else if (myReportMode == ReportMode.IDCARDS)
				{
					Firefighters.Clear();
					// ID cards are always ordered by rank display order, then ID, and always leave
					// out inactive members.
					myDB.GetFireFightersWithOrderBy(ref Firefighters, false, true, "ORDER BY Ranks.DisplayOrder, FFID");
					theReportTitle = "ID Cards";
				}
				else if (myReportMode == ReportMode.AUDIT)
				{
					theReportTitle = "Audit Report";
					// Uses the pickers' displayed text rather than their values, so the title
					// shows the picker's own format. Text of three characters or fewer is left
					// out.
					if (dtStartDate.Text.Length > 3)
						theReportTitle += " from " + dtStartDate.Text;

					if (dtEndDate.Text.Length > 3)
						theReportTitle += " to " + dtEndDate.Text;

					// Joins the item and description filters. When only a description is given,
					// the subtitle starts with a space.
					theReportSubtitle = (tbAuditItem.Text.Length > 0 ? "Item: " + tbAuditItem.Text : "") + (tbAuditDescription.Text.Length > 0 ? " Description: " + tbAuditDescription.Text : "");
				}

				// ID cards get no page header. The activity report writes its own later, once its
				// date subtitle and optional person name are known.
				if (myReportMode != ReportMode.IDCARDS && myReportMode != ReportMode.ACTIVITY)
				{
					// Written for every other mode before any table. The single-person personnel
					// sheet calls WritePageHeader a second time below, with the selected ID.
					WritePageHeader(doc, cb, theReportTitle, theReportSubtitle, "", iSelectedFFID, myAppSettings.TitleBarText);
				}

				// Set the font we will be using to write with
				cb.SetFontAndSize(bf, 10);

				// Detailed personnel listing
				if (myReportMode == ReportMode.PERSONNEL)
				{
					// No 1 ff selected
					if (cbPersonnel.SelectedIndex == -1 || cbPersonnel.SelectedIndex == 0)
					{
						//===============================================
						// Table is setup for 5 possible columns
						//===============================================
						PdfPTable table = null;
						// Starts at 1 for the Name column, which is always present. Phone adds two
						// (home and mobile) and Show Inactive adds the status column. With
						// address, phone and rank checked, 1 + 1 + 2 + 1 = 5 columns.
						int nColumns = 1;
						if (cbIncludeAddress.Checked)
							nColumns++;
						if (cbIncludeDeptID.Checked)
							nColumns++;
						if (cbIncludeEmail.Checked)
							nColumns++;
						if (cbIncludePhone.Checked)
							nColumns += 2;
						if (cbIncludeRadioID.Checked)
							nColumns++;
						if (cbIncludeRank.Checked)
							nColumns++;
						if (cbIncludeDL.Checked)
							nColumns++;
						if (cbIncludeBirthdate.Checked)
							nColumns++;
						if (cbShowInactive.Checked)
							nColumns++;

						// Need to know how many columns in advance, however most important to me is the first column
						table = new PdfPTable(nColumns);
						// WriteSelectedRows needs an absolute TotalWidth; on the landscape page
						// that is 806 - 36 = 770 points.
						table.TotalWidth            = iRight - iLeft;
						table.WidthPercentage       = 100;
						table.DefaultCell.HorizontalAlignment = Element.ALIGN_CENTER;
						table.DefaultCell.VerticalAlignment   = Element.ALIGN_MIDDLE;

						// Init an array to store the widths
						List<float> theWidths = new List<float>();

						// The width list must end with exactly nColumns entries, in the same order
						// as the header and data cells; SetWidths rejects a count that differs
						// from the column count. The values are relative. For Rank, Name, Address
						// and both phones the widths are 10:15:20:10:10, so Address gets 20/65 of
						// 770 points, about 237.
						if (cbIncludeDeptID.Checked)
						{
							theWidths.Add(5.0f);
						}

						if (cbIncludeRadioID.Checked)
						{
							theWidths.Add(5.0f);
						}

						if (cbIncludeRank.Checked)
						{
							theWidths.Add(10.0f);
						}

						theWidths.Add(15.0f);

						if (cbIncludeAddress.Checked)
						{
							theWidths.Add(20.0f);
						}

						if (cbIncludeEmail.Checked)
						{
							theWidths.Add(20.0f);
						}

						if (cbIncludePhone.Checked)
						{
							theWidths.Add(10.0f);
							theWidths.Add(10.0f);
						}

						if (cbIncludeDL.Checked)
						{
							theWidths.Add(10.00f);
						}

						if (cbIncludeBirthdate.Checked)
						{
							theWidths.Add(10.00f);
						}

						if (cbShowInactive.Checked)
						{
							theWidths.Add(10.00f);
						}

						float [] widths = theWidths.ToArray();

						// Assign the widths to the table
						table.SetWidths(widths);

						// Setup header font
						Font hfont = FontFactory.GetFont("Helvetica", 8, iTextSharp.text.Font.BOLD, new BaseColor(0x00, 0x00, 0x00));
						Font cfont = FontFactory.GetFont("Helvetica", 8);

						if (cbIncludeDeptID.Checked)
							table.AddCell(new Phrase("Dept ID", hfont));
						if (cbIncludeRadioID.Checked)
							table.AddCell(new Phrase("Radio ID", hfont));
						if (cbIncludeRank.Checked)
							table.AddCell(new Phrase("Rank", hfont));

						table.AddCell(new Phrase("Name", hfont));

						if (cbIncludeAddress.Checked)
							table.AddCell(new Phrase("Address", hfont));
						if (cbIncludeEmail.Checked)
							table.AddCell(new Phrase("Email", hfont));
						if (cbIncludePhone.Checked)
						{
							table.AddCell(new Phrase("Home Phone", hfont));
							table.AddCell(new Phrase("Mobile Phone", hfont));
						}
						if (cbIncludeDL.Checked)
							table.AddCell(new Phrase("DL #", hfont));

						if (cbIncludeBirthdate.Checked)
							table.AddCell(new Phrase("Birthdate", hfont));

						// The header reads Reserve or Active depending on InActiveIsReserve; the
						// Yes/No cell values below are inverted to match.
						if (cbShowInactive.Checked)
							table.AddCell(new Phrase(myAppSettings.InActiveIsReserve ? "Reserve" : "Active", hfont));

						// Writes only row 0, at y = iTop - iAdjustTop. WriteSelectedRows returns
						// the y just below what it drew, so iTop minus that value is the new
						// offset. With iTop 559, iAdjustTop 100 and an 18-point row, the row is
						// drawn at 459, the call returns 441, and iAdjustTop becomes 118. The int
						// casts drop fractions each time.
						this.iAdjustTop = (int)this.iTop - (int)table.WriteSelectedRows(0, 1, this.iLeft, (int)this.iTop - (int)this.iAdjustTop, cb);
						// Marks row 0 as the table's header. All rows accumulate in this one
						// table, and each later write names only the newest row index.
						table.HeaderRows = 1;
						// Counts rows already added, with the header as row 0, so after each
						// increment the newest row is nCurrentRow - 1. Its parity also drives the
						// gray striping.
						int nCurrentRow = 1;

						// Loop through and build a list of available firefighters
						foreach (Firefighter ff in Firefighters)
						{
							// Don't output anyone if a station assignment filter is not empty and the ff is not part of that crew
							if (cbStationAssignment.Text.Length > 0 && ff.StationAssignment != GetStationAssignmentID(cbStationAssignment.Text))
								continue;

							// Check for page break
							if (CheckForPageBreak(doc, cb, theReportTitle, "", "", iSelectedFFID, ""))
							{
								// A true result from CheckForPageBreak is handled like a fresh
								// page: the header cells are added again as a new table row and
								// written at the current offset, so the column titles repeat. That
								// extra row moves nCurrentRow on by one, which flips the stripe
								// pattern for the rows that follow.
								if (cbIncludeDeptID.Checked)
								{
									table.AddCell(new Phrase("Dept ID", hfont));
								}
								if (cbIncludeRadioID.Checked)
								{
									table.AddCell(new Phrase("Radio ID", hfont));
								}
								if (cbIncludeRank.Checked)
								{
									table.AddCell(new Phrase("Rank", hfont));
								}

								table.AddCell(new Phrase("Name", hfont));

								if (cbIncludeAddress.Checked)
								{
									table.AddCell(new Phrase("Address", hfont));
								}
								if (cbIncludeEmail.Checked)
								{
									table.AddCell(new Phrase("Email", hfont));
								}
								if (cbIncludePhone.Checked)
								{
									table.AddCell(new Phrase("Home Phone", hfont));
									table.AddCell(new Phrase("Mobile Phone", hfont));
								}
								if (cbIncludeDL.Checked)
								{
									table.AddCell(new Phrase("DL #", hfont));
								}
								if (cbIncludeBirthdate.Checked)
								{
									table.AddCell(new Phrase("Birthdate", hfont));
								}

								if (cbShowInactive.Checked)
								{
									table.AddCell(new Phrase(myAppSettings.InActiveIsReserve ? "Reserve" : "Active", hfont));
								}

								++nCurrentRow;
								this.iAdjustTop = (int)this.iTop - (int)table.WriteSelectedRows(nCurrentRow - 1, -1, this.iLeft, (int)this.iTop - (int)this.iAdjustTop, cb);
							}

							// AddCell(Phrase) copies DefaultCell's settings when it is called.
							// Setting GrayFill before a row's cells and resetting it afterwards
							// therefore shades only that row. Odd rows get 0.9 gray, starting with
							// the first data row, row 1.
							if (nCurrentRow % 2 == 1)
							{
								table.DefaultCell.GrayFill = 0.9f;
							}

							if (cbIncludeDeptID.Checked)
							{
								table.AddCell(new Phrase(ff.DeptID.ToString(),  cfont));
							}

							if (cbIncludeRadioID.Checked)
							{
								table.AddCell(new Phrase(ff.RadioID, cfont));
							}

							if (cbIncludeRank.Checked)
							{
								table.AddCell(new Phrase(ff.Rank, cfont));
							}

							table.AddCell(new Phrase(ff.FFName, cfont));

							if (cbIncludeAddress.Checked)
							{
								table.AddCell(new Phrase(ff.GetAddress(), cfont));
							}

							if (cbIncludeEmail.Checked)
							{
								table.AddCell(new Phrase(ff.Email, cfont));
							}

							if (cbIncludePhone.Checked)
							{
								table.AddCell(new Phrase(ff.Phone1, cfont));
								table.AddCell(new Phrase(ff.Phone2, cfont));
							}

							if (cbIncludeDL.Checked)
							{
								table.AddCell(new Phrase(ff.DLNumber, cfont));
							}

							if (cbIncludeBirthdate.Checked)
							{
								// DateTime.MinValue marks an unknown birthdate and prints as an
								// empty cell.
								table.AddCell(new Phrase(ff.DOB == DateTime.MinValue ? "" : ff.DOB.ToShortDateString(), cfont));
							}

							if (cbShowInactive.Checked)
							{
								string theActive = string.Empty;

								// When inactive means reserve, the column answers "is this a
								// reserve", so an active member shows No. Otherwise it answers "is
								// this person active".
								if (myAppSettings.InActiveIsReserve)
								{
									if (ff.IsActive)
										theActive = "No";
									else
										theActive = "Yes";
								}
								else
								{
									if (ff.IsActive)
										theActive = "Yes";
									else
										theActive = "No";
								}

								table.AddCell(new Phrase(theActive, cfont));
							}

							if (nCurrentRow % 2 == 1)
							{
								table.DefaultCell.GrayFill = 1.0f;
							}

							++nCurrentRow;

							// Writes only the row just completed, index nCurrentRow - 1 after the
							// increment; an end index of -1 means through the last row.
							this.iAdjustTop = (int)this.iTop - (int)table.WriteSelectedRows(nCurrentRow - 1, -1, this.iLeft, (int)this.iTop - (int)this.iAdjustTop, cb);
						}

					} // end of all personnel report
					else
					{
						//==================================
						// Individual Firefighter report
						//==================================
						iTop    = doc.Top;
						// These re-read the same edges stored above. This branch is never reached
						// with index -1, so the page here is always portrait (Right 559).
						iBottom = doc.Bottom;
						iLeft   = doc.Left;
						iRight  = doc.Right;

						iCenter = (iRight - iLeft) / 2.0f;

						// Only the first stop is overridden. The others keep the values computed
						// from the portrait width above; with Right 559, ColWidth5 is 111.8 and
						// Col2of5 is 188.6.
						Col1of5 = 100.0f;
						Font hfont = FontFactory.GetFont("Helvetica", 8, iTextSharp.text.Font.BOLD, new BaseColor(0x00, 0x00, 0x00));
						Font cfont = FontFactory.GetFont("Helvetica", 8);

						// Header for the single person, carrying their ID. The general header
						// above has already run once for this mode.
						WritePageHeader(doc, cb, theReportTitle, "", "", selectedFF.FFID, myAppSettings.TitleBarText);

						cb.SetFontAndSize(bf, 10);
						// Each section opens with WriteRoundRectangle and its caption, followed by
						// WriteText label/value lines or a table.
						WriteRoundRectangle(doc, cb, "General");
						WriteText(cb, "Department ID:", selectedFF.DeptID);

						string theStationAssignment = string.Empty;
						// -1 means no station. Otherwise the first entry in listStationAssignments
						// with a matching iID supplies the name; no match leaves the field blank.
						if (selectedFF.StationAssignment != -1)
						{
							foreach (StationAssignment st in listStationAssignments)
							{
								if (st.iID == selectedFF.StationAssignment)
								{
									theStationAssignment = st.sAssignment;
									break;
								}
							}
						}
						WriteText(cb, "Station:", theStationAssignment);
						WriteText(cb, "Address:", selectedFF.Address);
						WriteText(cb, "City:", selectedFF.City);
						// New Zealand gets no state line, and Canadian labels it Province. When
						// several region flags are set, the order of these checks decides:
						// Canadian wins the postal label.
						if (!myAppSettings.NewZealand)
						{
							WriteText(cb, myAppSettings.Canadian ? "Province:" : "State:", selectedFF.State);
						}
						string theZipLabel = "Zip:";
						if (myAppSettings.Canadian)
						{
							theZipLabel = "Postal Code:";
						}
						else if (myAppSettings.NewZealand || myAppSettings.Australia)
						{
							theZipLabel = "Post Code:";
						}
						WriteText(cb, theZipLabel, selectedFF.Zip);
						WriteText(cb, "Rank:", selectedFF.Rank);
						WriteText(cb, "Email:", selectedFF.Email);
						WriteText(cb, "Home Phone:", selectedFF.Phone1);
						WriteText(cb, "Mobile Phone:", selectedFF.Phone2);
						// With Hide Private checked, the national ID line is skipped, and so are
						// the emergency contacts and medical preplan sections further down.
						if (!cbHidePrivate.Checked)
						{
							// The label follows the flag order Australia, Canadian, New Zealand,
							// then SSN, so Australia wins when flags overlap. The value is always
							// selectedFF.SSN.
							WriteText(cb, myAppSettings.Australia ? "FFRS PIN:" : myAppSettings.Canadian ? "SIN:" : myAppSettings.NewZealand ? "NZQA:" : "SSN:", selectedFF.SSN);
						}

						string theServiceTimeDOB = string.Empty;
						// GetTotalService is only called for a set date; MinValue prints as a
						// blank with no duration text.
						if (selectedFF.DOB != DateTime.MinValue)
						{
							theServiceTimeDOB = GetTotalService(selectedFF.DOB);
						}
						WriteText(cb, "Date of Birth:", selectedFF.DOB == DateTime.MinValue ? "" : selectedFF.DOB.ToString("MM/dd/yyyy") + "  " + theServiceTimeDOB);

						string theServiceTime = string.Empty;
						if (selectedFF.InService != DateTime.MinValue)
						{
							theServiceTime = GetTotalService(selectedFF.InService);
						}
						WriteText(cb, "In Service:", selectedFF.InService == DateTime.MinValue ? "" : selectedFF.InService.ToString("MM/dd/yyyy") + "  " + theServiceTime);
						// A 5-point gap before the next section. Sections end with 5 points after
						// text lines and 20 points after tables.
						iAdjustTop += 5;

						// Certifications
						if (cbIncludeCertifications.Checked)
						{
							WriteRoundRectangle(doc, cb, "Certifications");
							List<Certification> listCerts = new List<Certification>();
							// Certifications are loaded from myDB per person on each run. The
							// later sections instead search lists already held on the form.
							myDB.GetUserCertifications(ref listCerts, selectedFF.FFID);
							if (listCerts.Count > 0)
							{
								PdfPTable table = null;

								// Need to know how many columns in advance, however most important to me is the first column
								table = new PdfPTable(4);
								table.TotalWidth = iRight - iLeft;
								table.WidthPercentage = 100;
								table.DefaultCell.HorizontalAlignment = Element.ALIGN_LEFT;
								table.DefaultCell.VerticalAlignment = Element.ALIGN_TOP;
								table.DefaultCell.BorderWidth = .5f;

								// Define Widths
								float[] widths = new float[] {50f, 20f, 15f, 15f };
								// Relative widths that sum to 100, each a share of the 523-point
								// portrait width; the certification column gets about 262 points.
								table.SetWidths(widths);

								table.AddCell(new Phrase("Certification", hfont));
								table.AddCell(new Phrase("Number", hfont));
								table.AddCell(new Phrase("Issued Date", hfont));
								table.AddCell(new Phrase("Expiration Date", hfont));
								this.iAdjustTop = (int)this.iTop - (int)table.WriteSelectedRows(0, 1, this.iLeft, (int)this.iTop - (int)this.iAdjustTop, cb);
								table.HeaderRows = 1;              // this is the end of the table header

								int nCurrentRow = 1;

								foreach (Certification cert in listCerts)
								{
									// Check for page break
									if (CheckForPageBreak(doc, cb, theReportTitle, "", "", selectedFF.FFID, "Certifications Cont."))
									{
										// On a break the caption passed is Certifications Cont.,
										// and the header row is repeated the same way as in the
										// roster table.
										table.AddCell(new Phrase("Certification", hfont));
										table.AddCell(new Phrase("Number", hfont));
										table.AddCell(new Phrase("Issued Date", hfont));
										table.AddCell(new Phrase("Expiration Date", hfont));

										++nCurrentRow;
										this.iAdjustTop = (int)this.iTop - (int)table.WriteSelectedRows(nCurrentRow - 1, -1, this.iLeft, (int)this.iTop - (int)this.iAdjustTop, cb);
									}
									
									// Shade every other row
									if (nCurrentRow % 2 == 1)
									{
										table.DefaultCell.GrayFill = 0.9f;
									}

									table.AddCell(new Phrase(cert.Description, cfont));
									table.AddCell(new Phrase(cert.CertNumber, cfont));
									table.AddCell(new Phrase(cert.CertDate, cfont));
									table.AddCell(new Phrase(cert.CertExpire, cfont));

									// Reset to non-gray
									if (nCurrentRow % 2 == 1)
									{
										table.DefaultCell.GrayFill = 1.0f;
									}


									++nCurrentRow;

									this.iAdjustTop = (int)this.iTop - (int)table.WriteSelectedRows(nCurrentRow - 1, -1, this.iLeft, (int)this.iTop - (int)this.iAdjustTop, cb);
								}
								// 20 points after the table separate it from the next section.
								this.iAdjustTop += 20;
							}
							else
							{
								// An empty list prints one line instead of an empty table.
								WriteText(cb, "", "No certifications on file");
								this.iAdjustTop += 5;
							}
						}

						// Immunizations
						if (cbIncludeImmunizations.Checked)
						{
							// The caption is drawn here only when no break was reported. On a
							// break this call skips it, and the caption has already gone to
							// CheckForPageBreak as its last argument.
							if (!CheckForPageBreak(doc, cb, theReportTitle, "", "", selectedFF.FFID, "Immunizations"))
							{
								WriteRoundRectangle(doc, cb, "Immunizations");
							}
							List<Immunization> listImmunizations = new List<Immunization>();
							myDB.GetImmunizations(ref listImmunizations, selectedFF.FFID);
							if (listImmunizations.Count > 0)
							{
								foreach (Immunization imm in listImmunizations)
								{
									// Check for page break
									CheckForPageBreak(doc, cb, theReportTitle, "", "", selectedFF.FFID, "Immunizations Cont.");

									// Each immunization is one line: the date as MM/dd/yyyy, a
									// space, then the description. The break check before it
									// ignores its result because there is no header to repeat.
									WriteText(cb, "", imm.ImmunizationDate.ToString("MM/dd/yyyy") + " " + imm.ImmunizationDesc);
								}
							}
							else
							{
								WriteText(cb, "", "No immunizations on file");
							}
							iAdjustTop += 5;
						}

						// Private stuff        
						if (!cbHidePrivate.Checked)
						{
							// Emergency Contacts
							if (cbIncludeEmergencyContacts.Checked)
							{
								// Check for page break
								if (!CheckForPageBreak(doc, cb, theReportTitle, "", "", selectedFF.FFID, "Emergency Contacts"))
								{
									WriteRoundRectangle(doc, cb, "Emergency Contacts");
								}

								// A new EmergencyContacts object is used when the person has no
								// entry in listEmergencyContacts, so the table still prints,
								// filled with that object's values.
								EmergencyContacts ec = new EmergencyContacts();
								foreach (EmergencyContacts ec2 in listEmergencyContacts)
								{
									if (ec2.iFirefighterID == selectedFF.FFID)
									{
										ec = ec2;
										break;
									}
								}

								PdfPTable table = null;

								// Need to know how many columns in advance, however most important to me is the first column
								table = new PdfPTable(6);
								table.TotalWidth = iRight - iLeft;
								table.WidthPercentage = 100;
								table.DefaultCell.HorizontalAlignment = Element.ALIGN_LEFT;
								table.DefaultCell.VerticalAlignment = Element.ALIGN_TOP;
								// No borders, so the table reads as three side-by-side contacts,
								// each a label cell and a value cell.
								table.DefaultCell.BorderWidth = 0.0f;

								// Assign the widths to the table
								float [] theWidths = new float[]{12f, 22f, 12f, 21f, 12f, 21f};
								// 12 + 22 + 12 + 21 + 12 + 21 = 100, so each label cell gets 12
								// percent and the values 21 to 22 percent.
								table.SetWidths(theWidths);

								// Setup header font
								Font hfont2 = FontFactory.GetFont("Helvetica", 8, iTextSharp.text.Font.BOLD, new BaseColor(0x00, 0x00, 0x00));
								Font cfont2 = FontFactory.GetFont("Helvetica", 8);

								// No header row here, so counting starts at 0 and the first write
								// targets row 0.
								int nCurrentRow = 0;

								// Name
								table.AddCell(new Phrase("Name:", hfont2));
								table.AddCell(new Phrase(ec.sContactName1, cfont2));
								table.AddCell(new Phrase("Name:", hfont2));
								table.AddCell(new Phrase(ec.sContactName2, cfont2));
								table.AddCell(new Phrase("Name:", hfont2));
								table.AddCell(new Phrase(ec.sContactName3, cfont2));

								++nCurrentRow;
								// Each row is written as soon as its six cells exist, so a
								// page-break check can run between rows. Those checks ignore their
								// result because there is no header to repeat.
								this.iAdjustTop = (int)this.iTop - (int)table.WriteSelectedRows(nCurrentRow - 1, -1, this.iLeft, (int)this.iTop - (int)this.iAdjustTop, cb);

								// Check for page break
								CheckForPageBreak(doc, cb, theReportTitle, "", "", selectedFF.FFID, "Emergency Contacts Cont.");

								// Relationship
								table.AddCell(new Phrase("Relationship:", hfont2));
								table.AddCell(new Phrase(ec.sRelationship1, cfont2));
								table.AddCell(new Phrase("Relationship:", hfont2));
								table.AddCell(new Phrase(ec.sRelationship2, cfont2));
								table.AddCell(new Phrase("Relationship:", hfont2));
								table.AddCell(new Phrase(ec.sRelationship3, cfont2));

								++nCurrentRow;
								this.iAdjustTop = (int)this.iTop - (int)table.WriteSelectedRows(nCurrentRow - 1, -1, this.iLeft, (int)this.iTop - (int)this.iAdjustTop, cb);

								// Check for page break
								CheckForPageBreak(doc, cb, theReportTitle, "", "", selectedFF.FFID, "Emergency Contacts Cont.");

								// Home Phone
								table.AddCell(new Phrase("Home Phone:", hfont2));
								table.AddCell(new Phrase(ec.sHomePhone1, cfont2));
								table.AddCell(new Phrase("Home Phone:", hfont2));
								table.AddCell(new Phrase(ec.sHomePhone2, cfont2));
								table.AddCell(new Phrase("Home Phone:", hfont2));
								table.AddCell(new Phrase(ec.sHomePhone3, cfont2));

								++nCurrentRow;
								this.iAdjustTop = (int)this.iTop - (int)table.WriteSelectedRows(nCurrentRow - 1, -1, this.iLeft, (int)this.iTop - (int)this.iAdjustTop, cb);

								// Check for page break
								CheckForPageBreak(doc, cb, theReportTitle, "", "", selectedFF.FFID, "Emergency Contacts Cont.");

								// Mobile Phone
								table.AddCell(new Phrase("Mobile Phone:", hfont2));
								table.AddCell(new Phrase(ec.sMobilePhone1, cfont2));
								table.AddCell(new Phrase("Mobile Phone:", hfont2));
								table.AddCell(new Phrase(ec.sMobilePhone2, cfont2));
								table.AddCell(new Phrase("Mobile Phone:", hfont2));
								table.AddCell(new Phrase(ec.sMobilePhone3, cfont2));

								++nCurrentRow;
								this.iAdjustTop = (int)this.iTop - (int)table.WriteSelectedRows(nCurrentRow - 1, -1, this.iLeft, (int)this.iTop - (int)this.iAdjustTop, cb);

								// Check for page break
								CheckForPageBreak(doc, cb, theReportTitle, "", "", selectedFF.FFID, "Emergency Contacts Cont.");

								// Work Phone
								table.AddCell(new Phrase("Work Phone:", hfont2));
								table.AddCell(new Phrase(ec.sWorkPhone1, cfont2));
								table.AddCell(new Phrase("Work Phone:", hfont2));
								table.AddCell(new Phrase(ec.sWorkPhone2, cfont2));
								table.AddCell(new Phrase("Work Phone:", hfont2));
								table.AddCell(new Phrase(ec.sWorkPhone3, cfont2));

								++nCurrentRow;
								this.iAdjustTop = (int)this.iTop - (int)table.WriteSelectedRows(nCurrentRow - 1, -1, this.iLeft, (int)this.iTop - (int)this.iAdjustTop, cb);
								this.iAdjustTop += 20;
							}

							// Medical pre-plan
							if (cbIncludeMedicalPreplan.Checked)
							{
								// Check for page break
								if (!CheckForPageBreak(doc, cb, theReportTitle, "", "", selectedFF.FFID, "Medical Preplan"))
								{
									WriteRoundRectangle(doc, cb, "Medical Preplan");
								}

								// Same lookup pattern: the first matching entry in
								// listMedicalPreplans, or a new object when none matches.
								MedicalPreplan med = new MedicalPreplan();
								foreach (MedicalPreplan med2 in listMedicalPreplans)
								{
									if (med2.iFirefighterID == selectedFF.FFID)
									{
										med = med2;
										break;
									}
								}

								PdfPTable table = null;
								table = new PdfPTable(2);
								table.TotalWidth = iRight - iLeft;
								table.WidthPercentage = 100;
								table.DefaultCell.HorizontalAlignment = Element.ALIGN_LEFT;
								table.DefaultCell.VerticalAlignment = Element.ALIGN_TOP;
								table.DefaultCell.BorderWidth = 0.5f;

								// Assign the widths to the table
								float [] theWidths = new float[]{20, 80};
								// Label column 20 percent, value 80 percent. Long text wraps
								// inside the value cell, which raises the row height that
								// WriteSelectedRows reports back.
								table.SetWidths(theWidths);

								// Setup header font
								Font hfont2 = FontFactory.GetFont("Helvetica", 8, iTextSharp.text.Font.BOLD, new BaseColor(0x00, 0x00, 0x00));
								Font cfont2 = FontFactory.GetFont("Helvetica", 8);

								int nCurrentRow = 0;

								// Past Medical History
								table.AddCell(new Phrase("Past Medical History:", hfont2));
								table.AddCell(new Phrase(med.sPastMedicalHistory, cfont2));

								++nCurrentRow;
								// As with the contacts, each label/value pair is drawn right away,
								// with an unchecked break test before the next pair.
								this.iAdjustTop = (int)this.iTop - (int)table.WriteSelectedRows(nCurrentRow - 1, -1, this.iLeft, (int)this.iTop - (int)this.iAdjustTop, cb);

								// Check for page break
								CheckForPageBreak(doc, cb, theReportTitle, "", "", selectedFF.FFID, "Medical Preplan Cont.");

								// Allergies
								table.AddCell(new Phrase("Allergies:", hfont2));
								table.AddCell(new Phrase(med.sAllergies, cfont2));

								++nCurrentRow;
								this.iAdjustTop = (int)this.iTop - (int)table.WriteSelectedRows(nCurrentRow - 1, -1, this.iLeft, (int)this.iTop - (int)this.iAdjustTop, cb);

								// Check for page break
								CheckForPageBreak(doc, cb, theReportTitle, "", "", selectedFF.FFID, "Medical Preplan Cont.");

								// Blood Type
								table.AddCell(new Phrase("Blood Type:", hfont2));
								table.AddCell(new Phrase(med.sBloodType, cfont2));

								++nCurrentRow;
								this.iAdjustTop = (int)this.iTop - (int)table.WriteSelectedRows(nCurrentRow - 1, -1, this.iLeft, (int)this.iTop - (int)this.iAdjustTop, cb);

								// Check for page break
								CheckForPageBreak(doc, cb, theReportTitle, "", "", selectedFF.FFID, "Medical Preplan Cont.");

								// Preferred Hospital
								table.AddCell(new Phrase("Preferred Hospital:", hfont2));
								table.AddCell(new Phrase(med.sPreferredHospital, cfont2));

								++nCurrentRow;
								this.iAdjustTop = (int)this.iTop - (int)table.WriteSelectedRows(nCurrentRow - 1, -1, this.iLeft, (int)this.iTop - (int)this.iAdjustTop, cb);

								// Check for page break
								CheckForPageBreak(doc, cb, theReportTitle, "", "", selectedFF.FFID, "Medical Preplan Cont.");

								// Primary Physician
								table.AddCell(new Phrase("Primary Physician:", hfont2));
								table.AddCell(new Phrase(med.sPrimaryPhysician, cfont2));

								++nCurrentRow;
								this.iAdjustTop = (int)this.iTop - (int)table.WriteSelectedRows(nCurrentRow - 1, -1, this.iLeft, (int)this.iTop - (int)this.iAdjustTop, cb);

								// Check for page break
								CheckForPageBreak(doc, cb, theReportTitle, "", "", selectedFF.FFID, "Medical Preplan Cont.");

								// Medications
								table.AddCell(new Phrase("Medications:", hfont2));
								table.AddCell(new Phrase(med.sMedications, cfont2));

								++nCurrentRow;
								this.iAdjustTop = (int)this.iTop - (int)table.WriteSelectedRows(nCurrentRow - 1, -1, this.iLeft, (int)this.iTop - (int)this.iAdjustTop, cb);

								// Check for page break
								CheckForPageBreak(doc, cb, theReportTitle, "", "", selectedFF.FFID, "Medical Preplan Cont.");

								// Notes
								table.AddCell(new Phrase("Notes:", hfont2));
								table.AddCell(new Phrase(med.sNotes, cfont2));

								++nCurrentRow;
								this.iAdjustTop = (int)this.iTop - (int)table.WriteSelectedRows(nCurrentRow - 1, -1, this.iLeft, (int)this.iTop - (int)this.iAdjustTop, cb);
								this.iAdjustTop += 20;
							}
						}

						// Uniform sizes
						if (cbIncludeUniformSizes.Checked)
						{
							// Check for page break
							if (!CheckForPageBreak(doc, cb, theReportTitle, "", "", selectedFF.FFID, "Uniform Sizes"))
							{
								WriteRoundRectangle(doc, cb, "Uniform Sizes");
							}

							// A new UniformSizes object is used when nothing matches, and every
							// size line still prints with its label.
							UniformSizes uni = new UniformSizes();
							foreach (UniformSizes uni2 in listUniformSizes)
							{
								if (uni2.iFirefighterID == selectedFF.FFID)
								{
									uni = uni2;
									break;
								}
							}

							// Check for page break
							CheckForPageBreak(doc, cb, theReportTitle, "", "", selectedFF.FFID, "Uniform Sizes Cont.");

							// WriteText lines, each preceded by a break check with a Cont.
							// caption. No table is involved.
							WriteText(cb, "Coat:",          uni.sCoatSize);

							// Check for page break
							CheckForPageBreak(doc, cb, theReportTitle, "", "", selectedFF.FFID, "Uniform Sizes Cont.");

							WriteText(cb, "Pant (waist):",  uni.sPantWaist);

							// Check for page break
							CheckForPageBreak(doc, cb, theReportTitle, "", "", selectedFF.FFID, "Uniform Sizes Cont.");

							WriteText(cb, "Pant (inseam):", uni.sPantInseam);

							// Check for page break
							CheckForPageBreak(doc, cb, theReportTitle, "", "", selectedFF.FFID, "Uniform Sizes Cont.");

							WriteText(cb, "Shoe:",          uni.sShoeSize);

							// Check for page break
							CheckForPageBreak(doc, cb, theReportTitle, "", "", selectedFF.FFID, "Uniform Sizes Cont.");

							WriteText(cb, "Gloves:",        uni.sGloveSize);

							// Check for page break
							CheckForPageBreak(doc, cb, theReportTitle, "", "", selectedFF.FFID, "Uniform Sizes Cont.");

							WriteText(cb, "Shirt:",         uni.sShirtSize);

							iAdjustTop += 5;
						}

						if (cbIncludeBackgroundChecks.Checked)
						{
							// Check for page break
							if (!CheckForPageBreak(doc, cb, theReportTitle, "", "", selectedFF.FFID, "Background Check"))
							{
								WriteRoundRectangle(doc, cb, "Background Check");
							}

							// The first matching entry in listBackgroundChecks, or a new object
							// when the person has none.
							BackgroundCheck bc = new BackgroundCheck();
							foreach (BackgroundCheck bc2 in listBackgroundChecks)
							{
								if (bc2.iFirefighterID == selectedFF.FFID)
								{
									bc = bc2;
									break;
								}
							}

							PdfPTable table = null;

							// Need to know how many columns in advance, however most important to me is the first column
							table = new PdfPTable(2);
							table.TotalWidth      = iRight - iLeft;
							table.WidthPercentage = 100;
							table.DefaultCell.HorizontalAlignment = Element.ALIGN_LEFT;
							table.DefaultCell.VerticalAlignment = Element.ALIGN_TOP;
							table.DefaultCell.BorderWidth = 0.5f;

							// Assign the widths to the table
							float [] theWidths = new float[]{20, 80};
							table.SetWidths(theWidths);

							// Setup header font
							Font hfont2 = FontFactory.GetFont("Helvetica", 8, iTextSharp.text.Font.BOLD, new BaseColor(0x00, 0x00, 0x00));
							Font cfont2 = FontFactory.GetFont("Helvetica", 8);

							int nCurrentRow = 0;

							// Last Date
							table.AddCell(new Phrase("Last Date:", hfont2));
							// MinValue means no check date on record and prints blank.
							table.AddCell(new Phrase(bc.dtLastCheckDate == DateTime.MinValue ? "" : bc.dtLastCheckDate.ToShortDateString(), cfont2));

							++nCurrentRow;
							this.iAdjustTop = (int)this.iTop - (int)table.WriteSelectedRows(nCurrentRow - 1, -1, this.iLeft, (int)this.iTop - (int)this.iAdjustTop, cb);

							// Check for page break
							CheckForPageBreak(doc, cb, theReportTitle, "", "", selectedFF.FFID, "Background Check Cont.");

							// Notes
							table.AddCell(new Phrase("Notes:", hfont2));
							table.AddCell(new Phrase(bc.sNotes, cfont2));

							++nCurrentRow;
							this.iAdjustTop = (int)this.iTop - (int)table.WriteSelectedRows(nCurrentRow - 1, -1, this.iLeft, (int)this.iTop - (int)this.iAdjustTop, cb);
							this.iAdjustTop += 20;
						}


						if (cbIncludePersonalInventory.Checked)
						{
							if (!CheckForPageBreak(doc, cb, theReportTitle, "", "", selectedFF.FFID, "Personal Inventory"))
							{
								WriteRoundRectangle(doc, cb, "Personal Inventory");
							}

							// Same first-match lookup in listPersonalInventories.
							PersonalInventory pi = new PersonalInventory();
							foreach (PersonalInventory pi2 in listPersonalInventories)
							{
								if (pi2.iFirefighterID == selectedFF.FFID)
								{
									pi = pi2;
									break;
								}
							}

							// An empty item list prints a single "no personal inventory" line
							// instead of a table.
							if (pi.listInventoryItems.Count > 0)
							{
								PdfPTable table = null;

								// Need to know how many columns in advance, however most important to me is the first column
								table = new PdfPTable(3);
								table.TotalWidth      = iRight - iLeft;
								table.WidthPercentage = 100;
								table.DefaultCell.HorizontalAlignment = Element.ALIGN_LEFT;
								table.DefaultCell.VerticalAlignment   = Element.ALIGN_TOP;
								table.DefaultCell.BorderWidth         = .5f;

								// Define Widths
								float [] widths = new float[] {30f, 20f, 50f };
								// A 30:20:50 split of 523 points gives roughly 157, 105 and 262.
								table.SetWidths(widths);

								table.AddCell(new Phrase("Equipment", hfont));
								table.AddCell(new Phrase("Serial Number", hfont));
								table.AddCell(new Phrase("Description", hfont));
								this.iAdjustTop = (int)this.iTop - (int)table.WriteSelectedRows(0, 1, this.iLeft, (int)this.iTop - (int)this.iAdjustTop, cb);
								table.HeaderRows = 1;              // this is the end of the table header

								int nCurrentRow = 1;

								foreach (PersonalInventoryItem pii in pi.listInventoryItems)
								{
									// Check for page break
									if (CheckForPageBreak(doc, cb, theReportTitle, "", "", selectedFF.FFID, "Personal Inventory Cont."))
									{
										table.AddCell(new Phrase("Equipment", hfont));
										table.AddCell(new Phrase("Serial Number", hfont));
										table.AddCell(new Phrase("Description", hfont));

										++nCurrentRow;
										this.iAdjustTop = (int)this.iTop - (int)table.WriteSelectedRows(nCurrentRow - 1, -1, this.iLeft, (int)this.iTop - (int)this.iAdjustTop, cb);
									}

									if (nCurrentRow % 2 == 1)
									{
										table.DefaultCell.GrayFill = 0.9f;
									}

									table.AddCell(new Phrase(pii.sEquipment, cfont));
									table.AddCell(new Phrase(pii.sSerialNumber, cfont));
									table.AddCell(new Phrase(pii.sDescription, cfont));

									if (nCurrentRow % 2 == 1)
									{
										table.DefaultCell.GrayFill = 1.0f;
									}


									++nCurrentRow;
									this.iAdjustTop = (int)this.iTop - (int)table.WriteSelectedRows(nCurrentRow - 1, -1, this.iLeft, (int)this.iTop - (int)this.iAdjustTop, cb);
								}
								this.iAdjustTop += 20;
							}
							else
							{
								WriteText(cb, "", "No personal inventory on file");
								this.iAdjustTop += 5;
							}
						}

						// Requires both the checkbox and at least one defined question. When it
						// runs it always starts a new page.
						if (cbIncludeCustomQuestions.Checked && listCustomQuestions.Count > 0)
						{
							// The trailer goes on the current page before NewPage. The header is
							// then drawn on the new page, followed by the section caption.
							WritePageTrailer(cb);
							doc.NewPage();
							WritePageHeader(doc, cb, theReportTitle, "", "", selectedFF.FFID, myAppSettings.TitleBarText);

							WriteRoundRectangle(doc, cb, "Custom Questions");
							PdfPTable table = null;

							// Need to know how many columns in advance, however most important to me is the first column
							table = new PdfPTable(2);
							table.TotalWidth      = iRight - iLeft;
							table.WidthPercentage = 100;
							table.DefaultCell.HorizontalAlignment = Element.ALIGN_LEFT;
							table.DefaultCell.VerticalAlignment = Element.ALIGN_TOP;
							table.DefaultCell.BorderWidth = 0.5f;

							float [] theWidths = new float[]{40, 60};
							// Question 40 percent, answer 60 percent.
							table.SetWidths(theWidths);

							table.AddCell(new Phrase("Question", hfont));
							table.AddCell(new Phrase("Answer", hfont));
							this.iAdjustTop = (int)this.iTop - (int)table.WriteSelectedRows(0, 1, this.iLeft, (int)this.iTop - (int)this.iAdjustTop, cb);
							table.HeaderRows = 1;              // this is the end of the table header

							int nCurrentRow = 1;

							foreach (CustomQuestion cq in listCustomQuestions)
							{
								// Check for page break
								if (CheckForPageBreak(doc, cb, theReportTitle, "", "", selectedFF.FFID, "Custom Questions Cont."))
								{
									table.AddCell(new Phrase("Question", hfont));
									table.AddCell(new Phrase("Answer", hfont));

									++nCurrentRow;
									this.iAdjustTop = (int)this.iTop - (int)table.WriteSelectedRows(nCurrentRow - 1, -1, this.iLeft, (int)this.iTop - (int)this.iAdjustTop, cb);
								}

								if (nCurrentRow % 2 == 1)
								{
									table.DefaultCell.GrayFill = 0.9f;
								}

								table.AddCell(new Phrase(cq.Question, cfont));
								// The answer is fetched per question and person through
								// GetCustomQuestionAnswer, so every entry in listCustomQuestions
								// gets a row.
								table.AddCell(new Phrase(GetCustomQuestionAnswer(cq.ID, selectedFF.FFID), cfont));

								if (nCurrentRow % 2 == 1)
								{
									table.DefaultCell.GrayFill = 1.0f;
								}

								++nCurrentRow;
								this.iAdjustTop = (int)this.iTop - (int)table.WriteSelectedRows(nCurrentRow - 1, -1, this.iLeft, (int)this.iTop - (int)this.iAdjustTop, cb);

							}
							this.iAdjustTop += 20;
						}

					} // end of individual firefighter section

				} // end of personnel report
				else if (myReportMode == ReportMode.AUDIT)
				{
					PdfPTable table = null;

					// Need to know how many columns in advance, however most important to me is the first column
					table = new PdfPTable(5);
					table.TotalWidth      = iRight - iLeft;
					table.WidthPercentage = 100;
					table.DefaultCell.HorizontalAlignment = Element.ALIGN_CENTER;
					table.DefaultCell.VerticalAlignment = Element.ALIGN_MIDDLE;

					// Module, Date, Item, Description, Operator
					float [] widths = new float[] {15f, 15f, 20f, 35f, 15f };
					// Module, Date, Item, Description and Operator widths sum to 100.
					table.SetWidths(widths);

					// Setup header font
					Font hfont = FontFactory.GetFont("Helvetica", 8, iTextSharp.text.Font.BOLD, new BaseColor(0x00, 0x00, 0x00));
					Font cfont = FontFactory.GetFont("Helvetica", 8);

					table.AddCell(new Phrase("Module", hfont));
					table.AddCell(new Phrase("Date", hfont));
					table.AddCell(new Phrase("Item", hfont));
					table.AddCell(new Phrase("Description", hfont));
					table.AddCell(new Phrase("Operator", hfont));

					this.iAdjustTop = (int)this.iTop - (int)table.WriteSelectedRows(0, 1, this.iLeft, (int)this.iTop - (int)this.iAdjustTop, cb);
					table.HeaderRows = 1;              // this is the end of the table header

					int nCurrentRow = 1;

					DataSet ds = new DataSet();

					// The SQL text comes from GetAuditSQL and the results come back through the
					// out DataSet; only its first table is read.
					myDB.ExecSQLWithDataSet(GetAuditSQL(), out ds);

					// A missing table or zero rows leaves just the header row on the page.
					if ((ds.Tables.Count > 0) && (ds.Tables[0].Rows.Count > 0))
					{
						foreach (DataRow dr in ds.Tables[0].Rows)
						{
							// The module is read first because it decides whether the row is kept
							// at all.
							string theModule = dr["FSSModule"].ToString();
							// Rows are filtered by module in code after the query, so rows for
							// unselected modules are still fetched from the database.
							if (ModuleIsSelected(theModule))
							{
								// Here the counter goes up before the header cells, unlike the
								// roster loop, but the written index nCurrentRow - 1 still points
								// at the repeated header row.
								if (CheckForPageBreak(doc, cb, theReportTitle, "", "", -1, "Audit Cont."))
								{
									++nCurrentRow;
									table.AddCell(new Phrase("Module", hfont));
									table.AddCell(new Phrase("Date", hfont));
									table.AddCell(new Phrase("Item", hfont));
									table.AddCell(new Phrase("Description", hfont));
									table.AddCell(new Phrase("Operator", hfont));

									this.iAdjustTop = (int)this.iTop - (int)table.WriteSelectedRows(nCurrentRow - 1, -1, this.iLeft, (int)this.iTop - (int)this.iAdjustTop, cb);
								}

								if (nCurrentRow % 2 == 1)
								{
									table.DefaultCell.GrayFill = 0.9f;
								}

								table.AddCell(new Phrase(theModule, cfont));
								// TimeStamp is converted and shown as a short date only; the time
								// of day is dropped.
								table.AddCell(new Phrase(Convert.ToDateTime(dr["TimeStamp"]).ToShortDateString(), cfont));
								table.AddCell(new Phrase(dr["Item"].ToString(), cfont));
								table.AddCell(new Phrase(dr["Description"].ToString(), cfont));
								// A UserID of 999 prints as Admin; any other ID goes through
								// GetFFName.
								table.AddCell(new Phrase(Convert.ToInt32(dr["UserID"]) == 999 ? "Admin" : GetFFName(Convert.ToInt32(dr["UserID"])), cfont));

								if (nCurrentRow % 2 == 1)
								{
									table.DefaultCell.GrayFill = 1.0f;
								}
								++nCurrentRow;

								this.iAdjustTop = (int)this.iTop - (int)table.WriteSelectedRows(nCurrentRow - 1, -1, this.iLeft, (int)this.iTop - (int)this.iAdjustTop, cb);
							}
						}
					}
				} // end of audit report
				else
				{
					// Rows come from the on-screen dgvPersonalInventory grid, so the PDF shows the
					// grid's current rows in their current order.
					if (myReportMode == ReportMode.PERSONALINVENTORY)
					{
						PdfPTable table = null;

						// Need to know how many columns in advance, however most important to me is the first column
						table = new PdfPTable(6);
						table.TotalWidth      = iRight - iLeft;
						table.WidthPercentage = 100;
						table.DefaultCell.HorizontalAlignment = Element.ALIGN_CENTER;
						table.DefaultCell.VerticalAlignment   = Element.ALIGN_MIDDLE;

						// Define the widths of each column
						float [] theWidths = new float[] {20f, 15f, 15f, 15f, 10f, 25f};
						table.SetWidths(theWidths);

						// Setup header font
						Font hfont  = FontFactory.GetFont("Helvetica", 8, iTextSharp.text.Font.BOLD, new BaseColor(0x00, 0x00, 0x00));
						Font cfont  = FontFactory.GetFont("Helvetica", 8);

						table.AddCell(new Phrase("Firefighter", hfont));
						table.AddCell(new Phrase("Equipment", hfont));
						table.AddCell(new Phrase("Serial Number", hfont));
						table.AddCell(new Phrase("Purchase Date", hfont));
						table.AddCell(new Phrase("Code", hfont));
						table.AddCell(new Phrase("Description", hfont));
						this.iAdjustTop = (int)this.iTop - (int)table.WriteSelectedRows(0, 1, this.iLeft, (int)this.iTop - (int)this.iAdjustTop, cb);
						table.HeaderRows = 1;              // this is the end of the table header

						int nCurrentRow = 1;

						// Loop through the inventory grid rows
						foreach (DataGridViewRow row in dgvPersonalInventory.Rows)
						{
							// -1 is passed here, so continuation pages carry no person ID.
							if (CheckForPageBreak(doc, cb, theReportTitle, "", "", -1, "Personal Inventory Cont."))
							{
								++nCurrentRow;
								table.AddCell(new Phrase("Firefighter", hfont));
								table.AddCell(new Phrase("Equipment", hfont));
								table.AddCell(new Phrase("Serial Number", hfont));
								table.AddCell(new Phrase("Purchase Date", hfont));
								table.AddCell(new Phrase("Code", hfont));
								table.AddCell(new Phrase("Description", hfont));
								this.iAdjustTop = (int)this.iTop - (int)table.WriteSelectedRows(nCurrentRow - 1, -1, this.iLeft, (int)this.iTop - (int)this.iAdjustTop, cb);
							}

							if (nCurrentRow % 2 == 1)
							{
								table.DefaultCell.GrayFill = 0.9f;
							}

							// Cells are looked up by column name and each Value is turned into
							// text with ToString, so the grid must have columns with exactly these
							// names.
							table.AddCell(new Phrase(row.Cells["Firefighter"].Value.ToString(), cfont));
							table.AddCell(new Phrase(row.Cells["Equipment"].Value.ToString(), cfont));
							table.AddCell(new Phrase(row.Cells["SerialNumber"].Value.ToString(), cfont));
							table.AddCell(new Phrase(row.Cells["PurchaseDate"].Value.ToString(), cfont));
							table.AddCell(new Phrase(row.Cells["Code"].Value.ToString(), cfont));
							table.AddCell(new Phrase(row.Cells["Description"].Value.ToString(), cfont));

							if (nCurrentRow % 2 == 1)
							{
								table.DefaultCell.GrayFill = 1.0f;
							}

							++nCurrentRow;

							this.iAdjustTop = (int)this.iTop - (int)table.WriteSelectedRows(nCurrentRow - 1, -1, this.iLeft, (int)this.iTop - (int)this.iAdjustTop, cb);

						}

					} // end of personal inventory report
					else if (myReportMode == ReportMode.LENGTHOFSERVICE)
					{
						// The matrix prints GetInService results at 5-year steps from 5 to 50. The
						// plain list prints one length-of-service figure per person.
						if (cbAnniversaryMatrix.Checked)
						{
							PdfPTable table = null;

							// Need to know how many columns in advance, however most important to me is the first column
							table = new PdfPTable(13);
							table.TotalWidth = iRight - iLeft;
							table.WidthPercentage = 100;
							table.DefaultCell.HorizontalAlignment = Element.ALIGN_CENTER;
							table.DefaultCell.VerticalAlignment = Element.ALIGN_MIDDLE;

							// Define the widths of each column
							float[] theWidths = new float[] { 10f, 15f, 8f, 8f, 8f, 8f, 8f, 8f, 8f, 8f, 8f, 8f, 8f };
							// 10 + 15 + 11 × 8 = 113 relative units, so each milestone column gets
							// 8/113 of the width.
							table.SetWidths(theWidths);

							// Setup header font
							Font hfont = FontFactory.GetFont("Helvetica", 8, iTextSharp.text.Font.BOLD, new BaseColor(0x00, 0x00, 0x00));
							Font cfont = FontFactory.GetFont("Helvetica", 8);
							// Red bold marks a milestone that falls in the current calendar year;
							// blue bold marks one that falls next year.
							Font cfontcurr = FontFactory.GetFont("Helvetica", 8, iTextSharp.text.Font.BOLD, new BaseColor(0xff, 0x00, 0x00));
							Font cfontnext = FontFactory.GetFont("Helvetica", 8, iTextSharp.text.Font.BOLD, new BaseColor(0x00, 0x00, 0xff));

							table.AddCell(new Phrase("Rank", hfont));
							table.AddCell(new Phrase("Name", hfont));
							table.AddCell(new Phrase("Starting Year", hfont));
							table.AddCell(new Phrase("5 Year", hfont));
							table.AddCell(new Phrase("10 Year", hfont));
							table.AddCell(new Phrase("15 Year", hfont));
							table.AddCell(new Phrase("20 Year", hfont));
							table.AddCell(new Phrase("25 Year", hfont));
							table.AddCell(new Phrase("30 Year", hfont));
							table.AddCell(new Phrase("35 Year", hfont));
							table.AddCell(new Phrase("40 Year", hfont));
							table.AddCell(new Phrase("45 Year", hfont));
							table.AddCell(new Phrase("50 Year", hfont));
							this.iAdjustTop = (int)this.iTop - (int)table.WriteSelectedRows(0, 1, this.iLeft, (int)this.iTop - (int)this.iAdjustTop, cb);
							table.HeaderRows = 1;              // this is the end of the table header

							int nCurrentRow = 1;

							// Loop through and build a list of available firefighters
							foreach (Firefighter ff in Firefighters)
							{
								// Don't output anyone if a station assignment filter is not empty and the ff is not part of that crew
								if (cbStationAssignment.Text.Length > 0 && ff.StationAssignment != GetStationAssignmentID(cbStationAssignment.Text))
									continue;

								// Check for page break
								if (CheckForPageBreak(doc, cb, theReportTitle, "", "", iSelectedFFID, ""))
								{
									// Same header repetition as the roster table, with all
									// thirteen titles.
									table.AddCell(new Phrase("Rank", hfont));
									table.AddCell(new Phrase("Name", hfont));
									table.AddCell(new Phrase("Starting Year", hfont));
									table.AddCell(new Phrase("5 Year", hfont));
									table.AddCell(new Phrase("10 Year", hfont));
									table.AddCell(new Phrase("15 Year", hfont));
									table.AddCell(new Phrase("20 Year", hfont));
									table.AddCell(new Phrase("25 Year", hfont));
									table.AddCell(new Phrase("30 Year", hfont));
									table.AddCell(new Phrase("35 Year", hfont));
									table.AddCell(new Phrase("40 Year", hfont));
									table.AddCell(new Phrase("45 Year", hfont));
									table.AddCell(new Phrase("50 Year", hfont));
									++nCurrentRow;
									this.iAdjustTop = (int)this.iTop - (int)table.WriteSelectedRows(nCurrentRow - 1, -1, this.iLeft, (int)this.iTop - (int)this.iAdjustTop, cb);
								}

								if (nCurrentRow % 2 == 1)
								{
									table.DefaultCell.GrayFill = 0.9f;
								}

								table.AddCell(new Phrase(ff.Rank, cfont));
								table.AddCell(new Phrase(ff.FFName, cfont));

								// When adjusting an anniversary, need to factor in Leave of Absences
								List<LeaveOfAbsenceItem> lst = new List<LeaveOfAbsenceItem>();
								// Leave-of-absence entries feed both the asterisk on the starting
								// year and the adjusted date passed to GetInService.
								GetLeaveOfAbsences(ff.FFID, ref lst);
								bool bThereIs = IsThereALOA(lst);
								
								if (ff.InService != DateTime.MinValue)
								{
									// A set InService prints its year, with " *" added when
									// IsThereALOA reports leave. MinValue gives a blank cell.
									table.AddCell(new Phrase(ff.InService.Year.ToString() + (bThereIs ? " *" : ""), cfont));
								}
								else
								{
									table.AddCell(new Phrase("", cfont));
								}

								// The cell text comes from the adjusted in-service date, while the
								// colour test uses the unadjusted InService year. If year + 5
								// equals the current year, the 5 Year cell is red; if it equals
								// next year, blue; otherwise the plain font is used. The next nine
								// lines repeat this for 10 to 50 years.
								table.AddCell(new Phrase(GetInService(ff.AdjustedInServiceDate(lst), 5), ff.InService.Year + 5 == System.DateTime.Now.Year ? cfontcurr : ff.InService.Year + 5 == (System.DateTime.Now.Year + 1) ? cfontnext : cfont));
								table.AddCell(new Phrase(GetInService(ff.AdjustedInServiceDate(lst), 10), ff.InService.Year + 10 == System.DateTime.Now.Year ? cfontcurr : ff.InService.Year + 10 == (System.DateTime.Now.Year + 1) ? cfontnext : cfont));
								table.AddCell(new Phrase(GetInService(ff.AdjustedInServiceDate(lst), 15), ff.InService.Year + 15 == System.DateTime.Now.Year ? cfontcurr : ff.InService.Year + 15 == (System.DateTime.Now.Year + 1) ? cfontnext : cfont));
								table.AddCell(new Phrase(GetInService(ff.AdjustedInServiceDate(lst), 20), ff.InService.Year + 20 == System.DateTime.Now.Year ? cfontcurr : ff.InService.Year + 20 == (System.DateTime.Now.Year + 1) ? cfontnext : cfont));
								table.AddCell(new Phrase(GetInService(ff.AdjustedInServiceDate(lst), 25), ff.InService.Year + 25 == System.DateTime.Now.Year ? cfontcurr : ff.InService.Year + 25 == (System.DateTime.Now.Year + 1) ? cfontnext : cfont));
								table.AddCell(new Phrase(GetInService(ff.AdjustedInServiceDate(lst), 30), ff.InService.Year + 30 == System.DateTime.Now.Year ? cfontcurr : ff.InService.Year + 30 == (System.DateTime.Now.Year + 1) ? cfontnext : cfont));
								table.AddCell(new Phrase(GetInService(ff.AdjustedInServiceDate(lst), 35), ff.InService.Year + 35 == System.DateTime.Now.Year ? cfontcurr : ff.InService.Year + 35 == (System.DateTime.Now.Year + 1) ? cfontnext : cfont));
								table.AddCell(new Phrase(GetInService(ff.AdjustedInServiceDate(lst), 40), ff.InService.Year + 40 == System.DateTime.Now.Year ? cfontcurr : ff.InService.Year + 40 == (System.DateTime.Now.Year + 1) ? cfontnext : cfont));
								table.AddCell(new Phrase(GetInService(ff.AdjustedInServiceDate(lst), 45), ff.InService.Year + 45 == System.DateTime.Now.Year ? cfontcurr : ff.InService.Year + 45 == (System.DateTime.Now.Year + 1) ? cfontnext : cfont));
								table.AddCell(new Phrase(GetInService(ff.AdjustedInServiceDate(lst), 50), ff.InService.Year + 50 == System.DateTime.Now.Year ? cfontcurr : ff.InService.Year + 50 == (System.DateTime.Now.Year + 1) ? cfontnext : cfont));

								if (nCurrentRow % 2 == 1)
								{
									table.DefaultCell.GrayFill = 1.0f;
								}

								++nCurrentRow;

								this.iAdjustTop = (int)this.iTop - (int)table.WriteSelectedRows(nCurrentRow - 1, -1, this.iLeft, (int)this.iTop - (int)this.iAdjustTop, cb);

							}
						}
						else
						{
							PdfPTable table = null;
							// Show Inactive adds the Inactive Date column. The column count (4 or
							// 5), the width list, the header and the data cells must all switch on
							// this same checkbox.
							if (!cbShowInactive.Checked)
							{
								// Need to know how many columns in advance, however most important to me is the first column
								table = new PdfPTable(4);
							}
							else
							{
								// Need to know how many columns in advance, however most important to me is the first column
								table = new PdfPTable(5);
							}

							table.TotalWidth      = iRight - iLeft;
							table.WidthPercentage = 100;
							table.DefaultCell.HorizontalAlignment = Element.ALIGN_CENTER;
							table.DefaultCell.VerticalAlignment   = Element.ALIGN_MIDDLE;

							// Define the widths of each column
							List<float> theWidths = new List<float>();
							// The four-column widths total 95 and the five-column widths 105; only
							// the proportions matter.
							if (!cbShowInactive.Checked)
							{
								theWidths.Add(15f);
								theWidths.Add(20f);
								theWidths.Add(20f);
								theWidths.Add(40f);
							}
							else
							{
								theWidths.Add(15f);
								theWidths.Add(25f);
								theWidths.Add(15f);
								theWidths.Add(15f);
								theWidths.Add(35f);

							}

							float[] widths = theWidths.ToArray();

							// Assign the widths to the table
							table.SetWidths(widths);

							// Setup header font
							Font hfont  = FontFactory.GetFont("Helvetica", 8, iTextSharp.text.Font.BOLD, new BaseColor(0x00, 0x00, 0x00));
							Font cfont  = FontFactory.GetFont("Helvetica", 8);

							table.AddCell(new Phrase("ID", hfont));
							table.AddCell(new Phrase("Name", hfont));
							table.AddCell(new Phrase("In Service Date", hfont));
							if (cbShowInactive.Checked)
							{
								table.AddCell(new Phrase("Inactive Date", hfont));
							}
							table.AddCell(new Phrase("Length of Service", hfont));
							this.iAdjustTop = (int)this.iTop - (int)table.WriteSelectedRows(0, 1, this.iLeft, (int)this.iTop - (int)this.iAdjustTop, cb);
							table.HeaderRows = 1;              // this is the end of the table header

							int nCurrentRow = 1;

							// Loop through and build a list of available firefighters
							foreach (Firefighter ff in Firefighters)
							{
								// Don't output anyone if a station assignment filter is not empty and the ff is not part of that crew
								if (cbStationAssignment.Text.Length > 0 && ff.StationAssignment != GetStationAssignmentID(cbStationAssignment.Text))
									continue;

								// Check for page break
								if (CheckForPageBreak(doc, cb, theReportTitle, "", "", iSelectedFFID, ""))
								{
									table.AddCell(new Phrase("ID", hfont));
									table.AddCell(new Phrase("Name", hfont));
									table.AddCell(new Phrase("In Service Date", hfont));
									if (cbShowInactive.Checked)
									{
										table.AddCell(new Phrase("Inactive Date", hfont));
									}
									table.AddCell(new Phrase("Length of Service", hfont));
									++nCurrentRow;
									this.iAdjustTop = (int)this.iTop - (int)table.WriteSelectedRows(nCurrentRow - 1, -1, this.iLeft, (int)this.iTop - (int)this.iAdjustTop, cb);
								}

								if (nCurrentRow % 2 == 1)
								{
									table.DefaultCell.GrayFill = 0.9f;
								}

								table.AddCell(new Phrase(ff.DeptID, cfont));
								// An asterisk after the name marks an inactive member.
								table.AddCell(new Phrase(ff.FFName + (ff.IsActive ? "" : " *"), cfont));

								// When calculating anniversaries, need to see if any LOA entries are applicable
								List<LeaveOfAbsenceItem> lst = new List<LeaveOfAbsenceItem>();
								GetLeaveOfAbsences(ff.FFID, ref lst);
								bool bThereIs = IsThereALOA(lst);
								
								if (ff.InService != DateTime.MinValue)
								{
									// The in-service date gets " *" when any leave applies.
									table.AddCell(new Phrase(ff.InService.ToShortDateString() + (bThereIs ? " *" : ""), cfont));
									if (cbShowInactive.Checked)
									{
										if (ff.InActiveDate != System.DateTime.MinValue)
										{
											table.AddCell(new Phrase(ff.InActiveDate.ToShortDateString(), cfont));
										}
										else
										{
											table.AddCell(new Phrase("", cfont));
										}
									}
									// GetTotalService receives the in-service and inactive dates,
									// the person's ID, true and the Service End picker value. Its
									// text fills the last column.
									table.AddCell(new Phrase(GetTotalService(ff.InService, ff.InActiveDate, ff.FFID, true, dtServiceEnd.Value), cfont));
								}
								else
								{
									// Without an in-service date the date and length cells are
									// blank. The inactive cell is still added when that column
									// exists, so the row keeps its full column count.
									table.AddCell(new Phrase("", cfont));
									if (cbShowInactive.Checked)
									{
										if (ff.InActiveDate != System.DateTime.MinValue)
										{
											table.AddCell(new Phrase(ff.InActiveDate.ToShortDateString(), cfont));
										}
										else
										{
											table.AddCell(new Phrase("", cfont));
										}
									}
									table.AddCell(new Phrase("", cfont));
								}

								if (nCurrentRow % 2 == 1)
								{
									table.DefaultCell.GrayFill = 1.0f;
								}

								++nCurrentRow;

								this.iAdjustTop = (int)this.iTop - (int)table.WriteSelectedRows(nCurrentRow - 1, -1, this.iLeft, (int)this.iTop - (int)this.iAdjustTop, cb);

							}
						}

					} // end of length of service report
					else if (myReportMode == ReportMode.MAILINGLIST)
					{
						PdfPTable table = null;

						// Need to know how many columns in advance, however most important to me is the first column
						table = new PdfPTable(3);
						table.TotalWidth      = iRight - iLeft;
						table.WidthPercentage = 100;
						table.DefaultCell.HorizontalAlignment = Element.ALIGN_LEFT;
						table.DefaultCell.VerticalAlignment = Element.ALIGN_MIDDLE;
						// No borders; each cell is one address label.
						table.DefaultCell.BorderWidth = 0.0f;

						float [] widths = new float[] {33, 34, 33};
						table.SetWidths(widths);

						// Setup cell font
						Font cfont = FontFactory.GetFont("Helvetica", 12);

						int nCurrentRow = 0;
						// nColumn counts the labels placed; every third label completes a table
						// row.
						int nColumn = 0;

						// Loop through and build a list of available firefighters
						foreach (Firefighter ff in Firefighters)
						{
							// Don't output anyone if a station assignment filter is not empty and the ff is not part of that crew
							if (cbStationAssignment.Text.Length > 0 && ff.StationAssignment != GetStationAssignmentID(cbStationAssignment.Text))
								continue;

							// Check for page break
							CheckForPageBreak(doc, cb, theReportTitle, "", "", iSelectedFFID, "");

							StringBuilder theOutput = new StringBuilder();
							if (!myAppSettings.NewZealand)
							{
								// Three lines: the name, the address, then city, state and zip
								// with two spaces before the zip. The comma appears only when City
								// is not empty, so city A, state B and zip C give "A, B  C".
								theOutput.AppendFormat("{0}\n{1}\n{2}{3} {4}  {5}",
												ff.FFName,
												ff.Address,
												ff.City,
												(ff.City.Length > 0 ? "," : ""),
												ff.State,
												ff.Zip);
							}
							else
							{
								// New Zealand labels drop the state and the comma: city, one
								// space, post code.
								theOutput.AppendFormat("{0}\n{1}\n{2} {3}",
												ff.FFName,
												ff.Address,
												ff.City,
												ff.Zip);
							}

							
							table.AddCell(new Phrase(theOutput.ToString(), cfont));
							++nColumn;

							// After every third label the full row is written, followed by a row
							// of three single-space cells as a spacer; both writes move
							// iAdjustTop. After labels 1 to 3, row 0 is written and nCurrentRow
							// becomes 1; the spacer then becomes row 1 and nCurrentRow becomes 2.
							if (nColumn % 3 == 0)
							{
								++nCurrentRow;

								this.iAdjustTop = (int)this.iTop - (int)table.WriteSelectedRows(nCurrentRow - 1, -1, this.iLeft, (int)this.iTop - (int)this.iAdjustTop, cb);
								table.AddCell(new Phrase(" ", cfont));
								table.AddCell(new Phrase(" ", cfont));
								table.AddCell(new Phrase(" ", cfont));

								++nCurrentRow;

								this.iAdjustTop = (int)this.iTop - (int)table.WriteSelectedRows(nCurrentRow - 1, -1, this.iLeft, (int)this.iTop - (int)this.iAdjustTop, cb);
							}
						}

						// PdfPTable lays out only complete rows, so a partial last row is padded
						// with empty cells. With 7 labels, 7 % 3 = 1, and the loop adds 3 - 1 = 2
						// empty cells before the last row is written.
						if (nColumn % 3 != 0)
						{
							// Need to finish table formatting
							for (int k = 0; k < (3 - nColumn % 3); ++k)
							{
								table.AddCell(new Phrase("", cfont));
							}
							++nCurrentRow;

							this.iAdjustTop = (int)this.iTop - (int)table.WriteSelectedRows(nCurrentRow - 1, -1, this.iLeft, (int)this.iTop - (int)this.iAdjustTop, cb);
						}

					} // end of mailing list report
					else if (myReportMode == ReportMode.ACTIVITY)
					{
						// -1 gives the summary table for everyone. Any other value gives the
						// detailed sheet for selectedFF.
						if (iSelectedFFID == -1)
						{
							// The subtitle uses the date strings prepared at the top, so a hidden
							// picker leaves its side empty.
							theReportSubtitle = theStartDate + " - " + theEndDate;

							// Write top header, to save time for simple single person reports, only include for all personnel
							WritePageHeader(doc, cb, theReportTitle, theReportSubtitle, "", -1, myAppSettings.TitleBarText);

							PdfPTable table = null;

							// Need to know how many columns in advance, however most important to me is the first column
							table = new PdfPTable(7);
							table.TotalWidth      = iRight - iLeft;
							table.WidthPercentage = 100;
							table.DefaultCell.HorizontalAlignment = Element.ALIGN_CENTER;
							table.DefaultCell.VerticalAlignment   = Element.ALIGN_MIDDLE;

							// Define the widths of each column
							float [] theWidths = new float[] {28f, 12f, 12f, 12f, 12f, 12f, 12f};
							table.SetWidths(theWidths);

							// Setup header font
							Font hfont  = FontFactory.GetFont("Helvetica", 8, iTextSharp.text.Font.BOLD, new BaseColor(0x00, 0x00, 0x00));
							Font cfont  = FontFactory.GetFont("Helvetica", 8);

							table.AddCell(new Phrase("Name", hfont));
							table.AddCell(new Phrase("Calls", hfont));
							table.AddCell(new Phrase("Events", hfont));
							table.AddCell(new Phrase("Training", hfont));
							table.AddCell(new Phrase("Apparatus Checks", hfont));
							table.AddCell(new Phrase("Maintenance", hfont));
							table.AddCell(new Phrase("Daily Activities", hfont));
							this.iAdjustTop = (int)this.iTop - (int)table.WriteSelectedRows(0, 1, this.iLeft, (int)this.iTop - (int)this.iAdjustTop, cb);
							table.HeaderRows = 1;              // this is the end of the table header

							int nCurrentRow = 1;

							// Wait cursor and a progress dialog for the per-person queries; both
							// are reset after the loop.
							System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

							PleaseWaitDlg wait = new PleaseWaitDlg();
							wait.Show();
							wait.Refresh();
							wait.SetMessage("Creating report...");

							// Loop through and build a list of available firefighters
							foreach (Firefighter ff in Firefighters)
							{
								wait.SetMessage("Fetching data for " + ff.FFName);

								// Check for page break
								if (CheckForPageBreak(doc, cb, theReportTitle, theReportSubtitle, "", -1, ""))
								{
									table.AddCell(new Phrase("Name", hfont));
									table.AddCell(new Phrase("Calls", hfont));
									table.AddCell(new Phrase("Events", hfont));
									table.AddCell(new Phrase("Training", hfont));
									table.AddCell(new Phrase("Apparatus Checks", hfont));
									table.AddCell(new Phrase("Maintenance", hfont));
									table.AddCell(new Phrase("Daily Activities", hfont));
									++nCurrentRow;
									this.iAdjustTop = (int)this.iTop - (int)table.WriteSelectedRows(nCurrentRow - 1, -1, this.iLeft, (int)this.iTop - (int)this.iAdjustTop, cb);
								}

								if (nCurrentRow % 2 == 1)
								{
									table.DefaultCell.GrayFill = 0.9f;
								}

								table.AddCell(new Phrase(ff.FFName, cfont));

								// Totals for calls

								List<AttendanceRecord> lstAttendance = new List<AttendanceRecord>();
								// Attendance comes back as a list. Only the first record's totals
								// are used, and an empty list prints 0 for calls and events.
								myDB.GetCallAttendanceRecords(ref lstAttendance, theStartDate, theEndDate, ff.FFID);

								table.AddCell(new Phrase(lstAttendance.Count == 0 ? "0" : lstAttendance[0].TotalEmergencyCalls.ToString(), cfont));
								table.AddCell(new Phrase(lstAttendance.Count == 0 ? "0" : lstAttendance[0].TotalNonEmergencyEvents.ToString(), cfont));

								// Training
								List<TrainingEvent> events = new List<TrainingEvent>();
								// These calls format the picker values directly instead of reusing
								// theStartDate and theEndDate, so they get dates even when a
								// picker is hidden. The format choice is the same MySQL-or-culture
								// rule.
								myDB.GetTrainingEvents(ref events, bIsMySQL ? dtStartDate.Value.ToString("yyyy-MM-dd") : dtStartDate.Value.ToShortDateString(), bIsMySQL ? dtEndDate.Value.ToString("yyyy-MM-dd") : dtEndDate.Value.ToShortDateString(), ff.FFID);
								table.AddCell(new Phrase(events.Count.ToString(), cfont));

								// Apparatus
								List<ApparatusCheck> listApparatusChecks = new List<ApparatusCheck>();
								myDB.GetApparatusChecks(ref listApparatusChecks, ff.FFID, bIsMySQL ? dtStartDate.Value.ToString("yyyy-MM-dd") : dtStartDate.Value.ToShortDateString(), bIsMySQL ? dtEndDate.Value.ToString("yyyy-MM-dd") : dtEndDate.Value.ToShortDateString());
								table.AddCell(new Phrase(listApparatusChecks.Count.ToString(), cfont));

								// Maintenance
								List<MaintenanceRecord> maintenanceRecords = new List<MaintenanceRecord>();
								// Maintenance is fetched by the person's name here, not by ID.
								myDB.GetMaintenanceRecords(ref maintenanceRecords, ff.FFName, bIsMySQL ? dtStartDate.Value.ToString("yyyy-MM-dd") : dtStartDate.Value.ToShortDateString(), bIsMySQL ? dtEndDate.Value.ToString("yyyy-MM-dd") : dtEndDate.Value.ToShortDateString());
								table.AddCell(new Phrase(maintenanceRecords.Count.ToString(), cfont));

								// Daily Activities
								List<DailyLogActivity> listActivities = new List<DailyLogActivity>();
								myDB.GetDailyLogsActivities(ref listActivities, ff.FFID, bIsMySQL ? dtStartDate.Value.ToString("yyyy-MM-dd") : dtStartDate.Value.ToShortDateString(), bIsMySQL ? dtEndDate.Value.ToString("yyyy-MM-dd") : dtEndDate.Value.ToShortDateString());
								table.AddCell(new Phrase(listActivities.Count.ToString(), cfont));

								if (nCurrentRow % 2 == 1)
								{
									table.DefaultCell.GrayFill = 1.0f;
								}

								++nCurrentRow;

								this.iAdjustTop = (int)this.iTop - (int)table.WriteSelectedRows(nCurrentRow - 1, -1, this.iLeft, (int)this.iTop - (int)this.iAdjustTop, cb);
							}
							wait.Close();
							System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;

							this.iAdjustTop += 20;
						}
						else
						{
							// Individual firefighter
							theReportSubtitle = theStartDate + " - " + theEndDate;

							// Write top header, to save time for simple single person reports, only include for all personnel
							WritePageHeader(doc, cb, theReportTitle, theReportSubtitle, selectedFF.FFName, selectedFF.FFID, myAppSettings.TitleBarText);

							// Training subjects
							List<TrainingSubject> listSubjects = new List<TrainingSubject>();
							// Subjects are loaded once so that each training event's iSubjectID
							// can be turned into text by GetTrainingSubject.
							myDB.GetTrainingSubjects(ref listSubjects);

							List<CallRecord> listCallRecords = new List<CallRecord>();
							// Call records for this person and the call types from
							// GetCallTypeIDList. Both detail sections below print from this one
							// list.
							myDB.GetCallRecords(ref listCallRecords, theStartDate, theEndDate, iSelectedFFID, GetCallTypeIDList(), false, myAppSettings.Canadian);

							List<AttendanceRecord> listAttendanceRecords = new List<AttendanceRecord>();
							myDB.GetCallAttendanceRecords(ref listAttendanceRecords, theStartDate, theEndDate, selectedFF.FFID);
							// Sorted with AttendanceRecord's own comparison; only a single-record
							// result is used below.
							listAttendanceRecords.Sort();

							// Generic firefighter attendance
							Font hfont = FontFactory.GetFont("Helvetica", 8, iTextSharp.text.Font.BOLD, new BaseColor(0x00, 0x00, 0x00));
							Font cfont = FontFactory.GetFont("Helvetica", 8);

							int nCurrentRow = 0;

							// Incentives plugin calls and non-emergency events
							if (m_bIncentivesInstalled)
							{
								// Call Breakdown
								WriteRoundRectangle(doc, cb, "CALLS");
								PdfPTable table = new PdfPTable(3);
								table.TotalWidth      = iRight - iLeft;
								table.WidthPercentage = 100;
								table.DefaultCell.HorizontalAlignment = Element.ALIGN_CENTER;
								table.DefaultCell.VerticalAlignment   = Element.ALIGN_MIDDLE;

								// Define the widths of each column
								float [] theWidths = new float[] {30f, 30f, 40f};
								// 30:30:40. The same array is reused for the non-emergency table.
								table.SetWidths(theWidths);

								table.AddCell(new Phrase("Type", hfont));
								table.AddCell(new Phrase("Total", hfont));
								table.AddCell(new Phrase("Hours", hfont));
								this.iAdjustTop = (int)this.iTop - (int)table.WriteSelectedRows(0, 1, this.iLeft, (int)this.iTop - (int)this.iAdjustTop, cb);
								table.HeaderRows = 1;              // this is the end of the table header

								nCurrentRow = 1;

								// Breakdown rows and totals appear only when exactly one
								// attendance record came back; otherwise the table holds just its
								// header.
								if (listAttendanceRecords.Count == 1)
								{
									foreach (CallTypeTotal ctt in listAttendanceRecords[0].m_listCallTypeTotals)
									{
										// This table takes the call types that
										// CallTypeIsNonEmergency rejects and the second table
										// takes the rest, so each type is listed once.
										if (!CallTypeIsNonEmergency(ctt.m_sCallType))
										{
											// Check for page break
											if (CheckForPageBreak(doc, cb, theReportTitle, theReportSubtitle, selectedFF.FFName, selectedFF.FFID, ""))
											{
												table.AddCell(new Phrase("Type", hfont));
												table.AddCell(new Phrase("Total", hfont));
												table.AddCell(new Phrase("Hours", hfont));

												++nCurrentRow;
												this.iAdjustTop = (int)this.iTop - (int)table.WriteSelectedRows(nCurrentRow - 1, -1, this.iLeft, (int)this.iTop - (int)this.iAdjustTop, cb);
											}

											if (nCurrentRow % 2 == 1)
											{
												table.DefaultCell.GrayFill = 0.9f;
											}

											table.AddCell(new Phrase(ctt.m_sCallType, cfont));
											table.AddCell(new Phrase(ctt.m_iTotalForCallType.ToString(), cfont));
											table.AddCell(new Phrase(ConvertMinutesToHoursFormat(ctt.m_iTotalMinutes), cfont));

											if (nCurrentRow % 2 == 1)
											{
												table.DefaultCell.GrayFill = 1.0f;
											}
											++nCurrentRow;

											this.iAdjustTop = (int)this.iTop - (int)table.WriteSelectedRows(nCurrentRow - 1, -1, this.iLeft, (int)this.iTop - (int)this.iAdjustTop, cb);
										}
									}

									// Totals come from the record's own TotalEmergencyCalls and
									// TotalEmergencyMintues fields, not from summing the rows
									// above, and are set in the bold header font.
									table.AddCell(new Phrase("Total", hfont));
									table.AddCell(new Phrase(listAttendanceRecords[0].TotalEmergencyCalls.ToString(), hfont));
									table.AddCell(new Phrase(ConvertMinutesToHoursFormat(listAttendanceRecords[0].TotalEmergencyMintues), hfont));

									++nCurrentRow;
									this.iAdjustTop = (int)this.iTop - (int)table.WriteSelectedRows(nCurrentRow - 1, -1, this.iLeft, (int)this.iTop - (int)this.iAdjustTop, cb);

									// Call Detail
									if (cbIncludeCallDetail.Checked)
									{
										// A 20-point gap before the detail section.
										this.iAdjustTop += 20;
										WriteRoundRectangle(doc, cb, "CALL DETAILS");
										// The last argument is false here and true in the
										// non-emergency details below; both calls receive the same
										// listCallRecords.
										WriteCallDetailRecords(doc, cb, theReportTitle, theReportSubtitle, selectedFF.FFName, selectedFF.FFID, listCallRecords, false);
									}
								}

								// Non-Emergency Events
								this.iAdjustTop += 20;
								WriteRoundRectangle(doc, cb, "NON-EMERGENCY EVENTS");
								// A new table for the second section. The first table's rows are
								// already drawn, so only the variable is reused.
								table = new PdfPTable(3);
								table.TotalWidth      = iRight - iLeft;
								table.WidthPercentage = 100;
								table.DefaultCell.HorizontalAlignment = Element.ALIGN_CENTER;
								table.DefaultCell.VerticalAlignment   = Element.ALIGN_MIDDLE;

								// Define the widths of each column
								table.SetWidths(theWidths);

								table.AddCell(new Phrase("Type", hfont));
								table.AddCell(new Phrase("Total", hfont));
								table.AddCell(new Phrase("Hours", hfont));
								this.iAdjustTop = (int)this.iTop - (int)table.WriteSelectedRows(0, 1, this.iLeft, (int)this.iTop - (int)this.iAdjustTop, cb);
								table.HeaderRows = 1;              // this is the end of the table header

								nCurrentRow = 1;

								if (listAttendanceRecords.Count == 1)
								{
									foreach (CallTypeTotal ctt in listAttendanceRecords[0].m_listCallTypeTotals)
									{
										if (CallTypeIsNonEmergency(ctt.m_sCallType))
										{
											// Check for page break
											if (CheckForPageBreak(doc, cb, theReportTitle, theReportSubtitle, selectedFF.FFName, selectedFF.FFID, ""))
											{
												table.AddCell(new Phrase("Type", hfont));
												table.AddCell(new Phrase("Total", hfont));
												table.AddCell(new Phrase("Hours", hfont));

												++nCurrentRow;
												this.iAdjustTop = (int)this.iTop - (int)table.WriteSelectedRows(nCurrentRow - 1, -1, this.iLeft, (int)this.iTop - (int)this.iAdjustTop, cb);
											}

											if (nCurrentRow % 2 == 1)
											{
												table.DefaultCell.GrayFill = 0.9f;
											}

											table.AddCell(new Phrase(ctt.m_sCallType, cfont));
											table.AddCell(new Phrase(ctt.m_iTotalForCallType.ToString(), cfont));
											table.AddCell(new Phrase(ConvertMinutesToHoursFormat(ctt.m_iTotalMinutes), cfont));

											if (nCurrentRow % 2 == 1)
											{
												table.DefaultCell.GrayFill = 1.0f;
											}
											++nCurrentRow;

											this.iAdjustTop = (int)this.iTop - (int)table.WriteSelectedRows(nCurrentRow - 1, -1, this.iLeft, (int)this.iTop - (int)this.iAdjustTop, cb);
										}
									}

									table.AddCell(new Phrase("Total", hfont));
									table.AddCell(new Phrase(listAttendanceRecords[0].TotalNonEmergencyEvents.ToString(), hfont));
									table.AddCell(new Phrase(ConvertMinutesToHoursFormat(listAttendanceRecords[0].TotalNonEmergencyMintues), hfont));

									++nCurrentRow;
									this.iAdjustTop = (int)this.iTop - (int)table.WriteSelectedRows(nCurrentRow - 1, -1, this.iLeft, (int)this.iTop - (int)this.iAdjustTop, cb);

									// Call Detail
									if (cbIncludeCallDetail.Checked)
									{
										this.iAdjustTop += 20;
										WriteRoundRectangle(doc, cb, "NON-EMERGENCY EVENT DETAILS");
										WriteCallDetailRecords(doc, cb, theReportTitle, theReportSubtitle, selectedFF.FFName, selectedFF.FFID, listCallRecords, true);
									}
								}
								this.iAdjustTop += 20;
							}

							// Training
							if (m_bTrainingInstalled && cbIncludeTraining.Checked)
							{
								// Training prints only when both the plug-in flag and the checkbox
								// are set.
								if (!CheckForPageBreak(doc, cb, theReportTitle, theReportSubtitle, selectedFF.FFName, selectedFF.FFID, "TRAINING"))
								{
									WriteRoundRectangle(doc, cb, "TRAINING");
								}
								List<TrainingEvent> events = new List<TrainingEvent>();
								myDB.GetTrainingEvents(ref events, bIsMySQL ? dtStartDate.Value.ToString("yyyy-MM-dd") : dtStartDate.Value.ToShortDateString(), bIsMySQL ? dtEndDate.Value.ToString("yyyy-MM-dd") : dtEndDate.Value.ToShortDateString(), selectedFF.FFID);
								PdfPTable table = new PdfPTable(3);
								table.TotalWidth      = iRight - iLeft;
								table.WidthPercentage = 100;
								table.DefaultCell.HorizontalAlignment = Element.ALIGN_CENTER;
								table.DefaultCell.VerticalAlignment   = Element.ALIGN_MIDDLE;

								// Define the widths of each column
								float [] theWidths = new float[] {30f, 30f, 40f};
								table.SetWidths(theWidths);

								table.AddCell(new Phrase("Date", hfont));
								table.AddCell(new Phrase("Description", hfont));
								table.AddCell(new Phrase("Hours", hfont));
								this.iAdjustTop = (int)this.iTop - (int)table.WriteSelectedRows(0, 1, this.iLeft, (int)this.iTop - (int)this.iAdjustTop, cb);
								table.HeaderRows = 1;              // this is the end of the table header

								nCurrentRow = 1;

								foreach (TrainingEvent te in events)
								{
									if (CheckForPageBreak(doc, cb, theReportTitle, theReportSubtitle, selectedFF.FFName, selectedFF.FFID, ""))
									{
										table.AddCell(new Phrase("Date", hfont));
										table.AddCell(new Phrase("Description", hfont));
										table.AddCell(new Phrase("Hours", hfont));

										++nCurrentRow;
										this.iAdjustTop = (int)this.iTop - (int)table.WriteSelectedRows(nCurrentRow - 1, -1, this.iLeft, (int)this.iTop - (int)this.iAdjustTop, cb);
									}

									if (nCurrentRow % 2 == 1)
									{
										table.DefaultCell.GrayFill = 0.9f;
									}

									table.AddCell(new Phrase(te.dtEventDate.ToShortDateString(), cfont));
									// Subject text is resolved by ID from the preloaded
									// listSubjects.
									table.AddCell(new Phrase(GetTrainingSubject(listSubjects, te.iSubjectID), cfont));
									table.AddCell(new Phrase(te.sHours, cfont));

									if (nCurrentRow % 2 == 1)
									{
										table.DefaultCell.GrayFill = 1.0f;
									}
									++nCurrentRow;

									this.iAdjustTop = (int)this.iTop - (int)table.WriteSelectedRows(nCurrentRow - 1, -1, this.iLeft, (int)this.iTop - (int)this.iAdjustTop, cb);

								}

								// k holds the summed minutes from GetTotalTrainingMinutes. The
								// total row shows the event count and that time.
								int k = GetTotalTrainingMinutes(events);
								table.AddCell(new Phrase("Total", hfont));
								table.AddCell(new Phrase(events.Count.ToString(), hfont));
								table.AddCell(new Phrase(ConvertMinutesToHoursFormat(k), hfont));
								++nCurrentRow;
								this.iAdjustTop = (int)this.iTop - (int)table.WriteSelectedRows(nCurrentRow - 1, -1, this.iLeft, (int)this.iTop - (int)this.iAdjustTop, cb);
								this.iAdjustTop += 20;
							}

							// Apparatus Checks
							if (cbIncludeApparatusChecks.Checked && m_bApparatusChecksInstalled)
							{
								if (!CheckForPageBreak(doc, cb, theReportTitle, theReportSubtitle, selectedFF.FFName, selectedFF.FFID, "APPARATUS CHECKS"))
								{
									WriteRoundRectangle(doc, cb, "APPARATUS CHECKS");
								}
								List<ApparatusCheck> listApparatusChecks = new List<ApparatusCheck>();
								myDB.GetApparatusChecks(ref listApparatusChecks, selectedFF.FFID, bIsMySQL ? dtStartDate.Value.ToString("yyyy-MM-dd") : dtStartDate.Value.ToShortDateString(), bIsMySQL ? dtEndDate.Value.ToString("yyyy-MM-dd") : dtEndDate.Value.ToShortDateString());
								PdfPTable table = new PdfPTable(2);
								table.TotalWidth      = iRight - iLeft;
								table.WidthPercentage = 100;
								table.DefaultCell.HorizontalAlignment = Element.ALIGN_CENTER;
								table.DefaultCell.VerticalAlignment   = Element.ALIGN_MIDDLE;

								// Define the widths of each column
								float [] theWidths = new float[] {50f, 50f};
								table.SetWidths(theWidths);

								table.AddCell(new Phrase("Date", hfont));
								table.AddCell(new Phrase("Apparatus", hfont));
								this.iAdjustTop = (int)this.iTop - (int)table.WriteSelectedRows(0, 1, this.iLeft, (int)this.iTop - (int)this.iAdjustTop, cb);
								table.HeaderRows = 1;              // this is the end of the table header

								nCurrentRow = 1;

								// With no checks the table keeps only its header and no Total row;
								// training and maintenance always print one.
								if (listApparatusChecks.Count > 0)
								{
									foreach (ApparatusCheck ac in listApparatusChecks)
									{
										if (CheckForPageBreak(doc, cb, theReportTitle, theReportSubtitle, selectedFF.FFName, selectedFF.FFID, ""))
										{
											table.AddCell(new Phrase("Date", hfont));
											table.AddCell(new Phrase("Apparatus", hfont));

											++nCurrentRow;
											this.iAdjustTop = (int)this.iTop - (int)table.WriteSelectedRows(nCurrentRow - 1, -1, this.iLeft, (int)this.iTop - (int)this.iAdjustTop, cb);
										}

										if (nCurrentRow % 2 == 1)
										{
											table.DefaultCell.GrayFill = 0.9f;
										}

										table.AddCell(new Phrase(ac.DateChecked.ToShortDateString(), cfont));
										table.AddCell(new Phrase(ac.Apparatus, cfont));

										if (nCurrentRow % 2 == 1)
										{
											table.DefaultCell.GrayFill = 1.0f;
										}
										++nCurrentRow;

										this.iAdjustTop = (int)this.iTop - (int)table.WriteSelectedRows(nCurrentRow - 1, -1, this.iLeft, (int)this.iTop - (int)this.iAdjustTop, cb);
									}

									table.AddCell(new Phrase("Total", hfont));
									table.AddCell(new Phrase(listApparatusChecks.Count.ToString(), hfont));
									++nCurrentRow;
									this.iAdjustTop = (int)this.iTop - (int)table.WriteSelectedRows(nCurrentRow - 1, -1, this.iLeft, (int)this.iTop - (int)this.iAdjustTop, cb);
								}
								this.iAdjustTop += 20;
							}

							// Maintenance Records
							if (cbIncludeMaintenance.Checked && m_bApparatusChecksInstalled)
							{
								// Maintenance is gated on m_bApparatusChecksInstalled as well as
								// its own checkbox.
								if (!CheckForPageBreak(doc, cb, theReportTitle, theReportSubtitle, selectedFF.FFName, selectedFF.FFID, "MAINTENANCE"))
								{
									WriteRoundRectangle(doc, cb, "MAINTENANCE");
								}
								List<MaintenanceRecord> maintenanceRecords = new List<MaintenanceRecord>();
								// Fetches every record in the date range. The loop keeps only
								// those whose sPersonnel exactly equals the person's FFName.
								myDB.GetMaintenanceRecords(ref maintenanceRecords, bIsMySQL ? dtStartDate.Value.ToString("yyyy-MM-dd") : dtStartDate.Value.ToShortDateString(), bIsMySQL ? dtEndDate.Value.ToString("yyyy-MM-dd") : dtEndDate.Value.ToShortDateString());
								PdfPTable table = new PdfPTable(3);
								table.TotalWidth      = iRight - iLeft;
								table.WidthPercentage = 100;
								table.DefaultCell.HorizontalAlignment = Element.ALIGN_CENTER;
								table.DefaultCell.VerticalAlignment   = Element.ALIGN_MIDDLE;

								// Define the widths of each column
								float [] theWidths = new float[] {30f, 30f, 40f};
								table.SetWidths(theWidths);

								table.AddCell(new Phrase("Date", hfont));
								table.AddCell(new Phrase("Description", hfont));
								table.AddCell(new Phrase("Hours", hfont));
								this.iAdjustTop = (int)this.iTop - (int)table.WriteSelectedRows(0, 1, this.iLeft, (int)this.iTop - (int)this.iAdjustTop, cb);
								table.HeaderRows = 1;              // this is the end of the table header

								nCurrentRow = 1;

								// Hours are summed as a double and printed with two decimals.
								// theMaintCount counts only the rows that matched.
								double theCount = 0;
								int theMaintCount = 0;
								foreach (MaintenanceRecord mr in maintenanceRecords)
								{
									// need to filter
									if (mr.sPersonnel == selectedFF.FFName)
									{
										if (CheckForPageBreak(doc, cb, theReportTitle, theReportSubtitle, selectedFF.FFName, selectedFF.FFID, ""))
										{
											table.AddCell(new Phrase("Date", hfont));
											table.AddCell(new Phrase("Description", hfont));
											table.AddCell(new Phrase("Hours", hfont));

											++nCurrentRow;
											this.iAdjustTop = (int)this.iTop - (int)table.WriteSelectedRows(nCurrentRow - 1, -1, this.iLeft, (int)this.iTop - (int)this.iAdjustTop, cb);
										}

										if (nCurrentRow % 2 == 1)
										{
											table.DefaultCell.GrayFill = 0.9f;
										}

										table.AddCell(new Phrase(mr.dtDate.ToShortDateString(), cfont));
										table.AddCell(new Phrase(mr.sDescription, cfont));
										// Two decimals, so 1.5 hours prints as 1.50.
										table.AddCell(new Phrase(mr.dHours.ToString("F2"), cfont));
										theCount += mr.dHours;
										++theMaintCount;

										if (nCurrentRow % 2 == 1)
										{
											table.DefaultCell.GrayFill = 1.0f;
										}
										++nCurrentRow;

										this.iAdjustTop = (int)this.iTop - (int)table.WriteSelectedRows(nCurrentRow - 1, -1, this.iLeft, (int)this.iTop - (int)this.iAdjustTop, cb);
									}
								}

								table.AddCell(new Phrase("Total", hfont));
								table.AddCell(new Phrase(theMaintCount.ToString(), hfont));
								table.AddCell(new Phrase(theCount.ToString("F2"), hfont));
								++nCurrentRow;
								this.iAdjustTop = (int)this.iTop - (int)table.WriteSelectedRows(nCurrentRow - 1, -1, this.iLeft, (int)this.iTop - (int)this.iAdjustTop, cb);
								this.iAdjustTop += 20;
							}

							// Daily Activities
							if (cbIncludeDailyActivities.Checked)
							{
								if (!CheckForPageBreak(doc, cb, theReportTitle, theReportSubtitle, selectedFF.FFName, selectedFF.FFID, "DAILY ACTIVITIES"))
								{
									WriteRoundRectangle(doc, cb, "DAILY ACTIVITIES");
								}
								List<DailyLogActivity> listActivities = new List<DailyLogActivity>();
								myDB.GetDailyLogsActivities(ref listActivities, selectedFF.FFID, bIsMySQL ? dtStartDate.Value.ToString("yyyy-MM-dd") : dtStartDate.Value.ToShortDateString(), bIsMySQL ? dtEndDate.Value.ToString("yyyy-MM-dd") : dtEndDate.Value.ToShortDateString());
								PdfPTable table = new PdfPTable(4);
								table.TotalWidth      = iRight - iLeft;
								table.WidthPercentage = 100;
								table.DefaultCell.HorizontalAlignment = Element.ALIGN_CENTER;
								table.DefaultCell.VerticalAlignment   = Element.ALIGN_MIDDLE;

								// Define the widths of each column
								float [] theWidths = new float[] {15f, 15f, 15f, 55f};
								table.SetWidths(theWidths);

								table.AddCell(new Phrase("Date", hfont));
								table.AddCell(new Phrase("Hours", hfont));
								table.AddCell(new Phrase("Amount", hfont));
								table.AddCell(new Phrase("Description", hfont));
								this.iAdjustTop = (int)this.iTop - (int)table.WriteSelectedRows(0, 1, this.iLeft, (int)this.iTop - (int)this.iAdjustTop, cb);
								table.HeaderRows = 1;              // this is the end of the table header

								nCurrentRow = 1;
								int nCount = 0;
								int nTotalMins = 0;
								double dTotal  = 0.0;

								foreach (DailyLogActivity dla in listActivities)
								{
									// Activities with no end time (MinValue) are skipped entirely:
									// they are not listed, counted or totalled.
									if (dla.dtActivityTimeEnd != DateTime.MinValue)
									{
										// GetMinutes gives the span from start to end. The same
										// value fills the row and the running total.
										int nMins = GetMinutes(dla.dtActivityTimeStart, dla.dtActivityTimeEnd);

										if (CheckForPageBreak(doc, cb, theReportTitle, theReportSubtitle, selectedFF.FFName, selectedFF.FFID, ""))
										{
											table.AddCell(new Phrase("Date", hfont));
											table.AddCell(new Phrase("Hours", hfont));
											table.AddCell(new Phrase("Amount", hfont));
											table.AddCell(new Phrase("Description", hfont));

											++nCurrentRow;
											this.iAdjustTop = (int)this.iTop - (int)table.WriteSelectedRows(nCurrentRow - 1, -1, this.iLeft, (int)this.iTop - (int)this.iAdjustTop, cb);
										}

										if (nCurrentRow % 2 == 1)
										{
											table.DefaultCell.GrayFill = 0.9f;
										}

										table.AddCell(new Phrase(dla.dtActivityTimeStart.ToShortDateString(), cfont));
										table.AddCell(new Phrase(FormatMinutes(nMins), cfont));
										// Amounts of zero or less leave the cell blank; positive
										// amounts print with a dollar sign and two decimals.
										table.AddCell(new Phrase(dla.dAmount > 0 ? "$" + dla.dAmount.ToString("F2") : "", cfont));
										table.AddCell(new Phrase(dla.sDescription, cfont));

										if (nCurrentRow % 2 == 1)
										{
											table.DefaultCell.GrayFill = 1.0f;
										}
										++nCurrentRow;

										this.iAdjustTop = (int)this.iTop - (int)table.WriteSelectedRows(nCurrentRow - 1, -1, this.iLeft, (int)this.iTop - (int)this.iAdjustTop, cb);
										++nCount;

										nTotalMins += nMins;
										dTotal     += dla.dAmount;
									}
								}
								// Total row: the time sum, the money sum, and the activity count
								// in the Description column. Activities of 90 and 45 minutes with
								// amounts 10 and 0 give 135 minutes through FormatMinutes, $10.00
								// and 2.
								table.AddCell(new Phrase("Total", hfont));
								table.AddCell(new Phrase(FormatMinutes(nTotalMins), hfont));
								table.AddCell(new Phrase(dTotal > 0 ? "$" + dTotal.ToString("F2") : "", hfont));
								table.AddCell(new Phrase(nCount.ToString(), hfont));
								++nCurrentRow;
								this.iAdjustTop = (int)this.iTop - (int)table.WriteSelectedRows(nCurrentRow - 1, -1, this.iLeft, (int)this.iTop - (int)this.iAdjustTop, cb);
								this.iAdjustTop += 20;
							}

						} // end of individual log

					} // end of activity report
					else if (myReportMode == ReportMode.IDCARDS)
					{
						// All placement inputs come from numeric controls and are used as points;
						// iX is the left edge of the first column.
						float iX = doc.Left + (float)nudLeft.Value;
						float iTp = (float)nudTop.Value;
						int theFontSize = (int)nudFontSize.Value;
						float theHeight = (float)nudTextHeight.Value;
						// Convert.ToInt32 throws FormatException if the combo text is not a whole
						// number.
						int theNumberPerPage = System.Convert.ToInt32(cbNumPerPage.Text);
						float theVerticalSpace = (float)nudVerticalSpaceBetweenLabels.Value;
						float theLogoToImageSpace = (float)nudSpaceBetweenLogoAndFFImage.Value;
						float theHorizontalSpace = (float)nudHorizontalSpaceBetweenLabels.Value;
						float theLogoSize = (float)nudLogoSize.Value;
						float theFFImageSize = (float)nudFFImageSize.Value;
						// nOutput is 1-based: odd values go in the left column and even values in
						// the right.
						int nOutput = 1;

						// Should start printing at top
						iTop = doc.Top;
						// Cards are placed downward from the page top. Each y is iTop minus
						// iAdjustTop, minus the offset inside the card.
						this.iAdjustTop = (int)iTp;

						foreach (Firefighter ff in Firefighters)
						{
							// Don't output anyone if a station assignment filter is not empty and the ff is not part of that crew
							if (cbStationAssignment.Text.Length > 0 && ff.StationAssignment != GetStationAssignmentID(cbStationAssignment.Text))
								continue;
							
							if (nOutput % 2 == 0)
							{
								// The right column's x is iX + logo + gap + photo + horizontal
								// space. With 72, 10, 72 and 20, the second card starts 174 points
								// right of the first.
								iLeft = iX + (theLogoSize + theLogoToImageSpace + theFFImageSize + theHorizontalSpace);
							}
							else
							{
								iLeft = iX;
							}

							// Write the logo image
							AddIDBadgeImage(doc, Path.Combine(m_sCWD, myAppSettings.Logo), iLeft, iTop - this.iAdjustTop, theLogoSize, theLogoSize, theLogoSize + (theHeight * 3));
							
							// An empty path from GetFFPhoto means no photo, so only the logo is
							// drawn.
							string sImage = GetFFPhoto(m_sCWD, ff.FFID);
							if (sImage.Length > 0)
							{
								// The photo sits to the right of the logo at an x offset of logo +
								// gap, sized theFFImageSize. Both images get the same last
								// argument, logo + 3 × text height.
								AddIDBadgeImage(doc, sImage, iLeft + (theLogoSize + theLogoToImageSpace), iTop - this.iAdjustTop, theFFImageSize, theFFImageSize, theLogoSize + (theHeight * 3));
							}

							// True starting line is (iAdjustTop + iLogoSize)
							writer.DirectContent.BeginText();
							writer.DirectContent.SetFontAndSize(bf, theFontSize);
							// Three text lines sit below the logo, at logo + height, logo + 2 ×
							// height and logo + 3 × height from the card top: name, rank and
							// department ID.
							writer.DirectContent.ShowTextAligned(iTextSharp.text.Element.ALIGN_LEFT, ff.FFName, iLeft, iTop - (this.iAdjustTop + theLogoSize + theHeight), 0);                        
							writer.DirectContent.EndText();	

							writer.DirectContent.BeginText();
							writer.DirectContent.SetFontAndSize(bf, theFontSize);
							writer.DirectContent.ShowTextAligned(iTextSharp.text.Element.ALIGN_LEFT, ff.Rank, iLeft, iTop - (this.iAdjustTop + (theLogoSize + (theHeight * 2))), 0);                        
							writer.DirectContent.EndText();

							writer.DirectContent.BeginText();
							writer.DirectContent.SetFontAndSize(bf, theFontSize);
							writer.DirectContent.ShowTextAligned(iTextSharp.text.Element.ALIGN_LEFT, ff.DeptID, iLeft, iTop - (this.iAdjustTop + (theLogoSize + (theHeight * 3))), 0);                        
							writer.DirectContent.EndText();	

							// Adjust for height
							if (nOutput % 2 == 0)
							{
								// The offset advances only after a right-hand card, so each pair
								// shares a row. With logo 72, text height 12 and vertical space
								// 10, the step is 72 + 36 + 10 = 118 points.
								this.iAdjustTop += (int)(theLogoSize + (theHeight * 3) + theVerticalSpace);
							}


							// A new page after every theNumberPerPage cards, counted across the
							// whole run, and placement resets to the first column at the top
							// offset. The test uses the count alone, so an odd value ends a page
							// after a left-column card.
							if (nOutput % theNumberPerPage == 0)
							{
								doc.NewPage();
								iTop = doc.Top;
								iLeft = (int)iX;
								this.iAdjustTop = (int)iTp;
							}

							++nOutput;
						}
					}

				}

				// Write page number on every page except IDCards
				if (myReportMode != ReportMode.IDCARDS)
				{
					// Trailer for the last page; ID card pages get none.
					WritePageTrailer(cb);
				}


				// Close we are finished
				doc.Close();

				// Check to see if the pdf file exists
				if (File.Exists(theFileName.ToString()))
					File.Delete(theFileName.ToString());

				//------------------------------------------------------
				// Create directory if need be.
				//------------------------------------------------------
				theDirectory = string.Empty;

				try
				{
					// The folder is taken from the final name. An older file with the same name
					// was deleted just before this, because File.Move fails when the destination
					// exists.
					theDirectory = System.IO.Path.GetDirectoryName(theFileName.ToString());

					// Create the directory if it does not already exist.
					if (!Directory.Exists(theDirectory))
						Directory.CreateDirectory(theDirectory);
				}
				catch (Exception)
				{
					// Any failure here is rethrown as a plain Exception carrying the directory. It
					// is neither a DocumentException nor an IOException, so the catches below do
					// not handle it.
					throw new Exception("Could not create Image File Path, or part of the path name was invalid: " + theDirectory);
				}

				//------------------------------------------------------
				// Move the finished file into place.
				//------------------------------------------------------
				File.Move(theTempFileName, theFileName.ToString());

				// PDF is complete, open the clone
				ProcessStartInfo cloneinfo = new ProcessStartInfo(sAdobeExe, "\"" + theFileName.ToString() + "\"");
				// sAdobeExe is started with the quoted path, so spaces in the folder name keep it
				// a single argument. The method does not wait for the viewer.
				System.Diagnostics.Process clone = new System.Diagnostics.Process();
				clone.StartInfo = cloneinfo;
				clone.Start();				
			}
			catch (DocumentException de)
			{
				try
				{
					// Closing releases the writer's hold on the temporary file. Any error from the
					// close is swallowed so that the original exception is the one rethrown.
					doc.Close();
				}
				catch (Exception)
				{
					// A failing close must not keep other PDFs from opening properly
				}

				throw de;
			}
			catch (IOException ioe)
			{
				try
				{
					// The same cleanup for I/O errors, such as a failed move or a temporary file
					// that cannot be written.
					doc.Close();
				}
				catch (Exception)
				{
					// A failing close must not keep other PDFs from opening properly
				}

				throw ioe;
			}
		}



	} // end of PersonnelReportFrm
}
