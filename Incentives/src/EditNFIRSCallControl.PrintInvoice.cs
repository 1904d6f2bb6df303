/*
 * Builds an invoice PDF for one call and opens it in a viewer, and also opens the incident PDF
 * made by CreateIncidentPDF. The invoice handler takes the bill-to party from a prompt, from the
 * call's location owner or from a billing party, then writes the document to a temp file and moves
 * it under m_sCWD. Lookup helpers scan the control's lists (listFFs, listApparatus, listRanks,
 * listInvoiceLineItems) one item at a time, and they turn hours into billable figures using the
 * rounding switches in myAppSettings.invoiceOptions. The drawing code shares the page bounds iTop,
 * iBottom, iLeft and iRight and the running offset iAdjustTop, which is measured down from iTop.
 * Each writer must run after those bounds and fonts are set, and it continues below where the
 * previous one stopped. The page break checks start a new page once that offset comes within 50
 * points of the bottom margin.
 */
using MaskedTextBox;
using FentaRen.Logging;
using FentaRen.Emailsender;
using FentaRen.AppSettings;
using System;
using System.Collections.Generic;
using System.IO;
using System.Diagnostics;
using System.Windows.Forms;
using System.Text;
using iTextSharp.text;
using iTextSharp.text.pdf;
using MySql.Data.MySqlClient;

namespace FentaRen.PlugIns.Incentives
{
	public partial class EditNFIRSCallControl : UserControl
	{
		/// <summary>
		/// Matches on ID and stops at the first hit; an empty list gives false, which lets
		/// GetApparausAtCall add the vehicle.
		/// </summary>
		private bool ApparatusInList(int iID, List<Apparatus> listApparatusAtCall)
		{
			bool bResult = false;

			foreach(Apparatus item in listApparatusAtCall)
			{
				if (item.ID == iID)
				{
					bResult = true;
					break;
				}
			}

			return bResult;
		}

		/// <summary>
		/// Uses the first attendee whose ApparatusID matches and returns 0 when no attendee rode
		/// that vehicle. RoundHour gives 2.25 as 3, RoundQuarter passes the stored hours through
		/// unchanged, and otherwise the hours round to the nearest whole number.
		/// </summary>
		private double GetApparatusHours(int iApparatusID, CallRecord myCall)
		{
			double rate = 0;
			
			foreach(CallAttendee item in myCall.m_listAttendees)
			{
				if (item.ApparatusID == iApparatusID)
				{
					// this is a vehicle
					if (myAppSettings.invoiceOptions.ApparatusRoundHour)
					{
						// round hours up
						rate = (int)item.ApparatusHours;
						// A nonzero remainder after % 1 means there is a fractional part, so a
						// whole 3.0 stays 3 instead of becoming 4.
						if (item.ApparatusHours % 1 != 0)
							rate++;
					}
					else if (myAppSettings.invoiceOptions.ApparatusRoundQuarter)
					{
						rate = item.ApparatusHours;
					}
					else
					{
						// Convert.ToInt32 rounds halves to the even number, so 2.5 becomes 2 and
						// 3.5 becomes 4.
						rate = Convert.ToInt32(item.ApparatusHours);
					}
					break;
				}
			}

			return rate;
		}

		/// <summary>
		/// Appends each vehicle once, in the order of the first attendee that used it. An
		/// ApparatusID of -1 means no vehicle, and IDs missing from listApparatus are skipped. The
		/// passed list is added to and never cleared.
		/// </summary>
		private void GetApparausAtCall(CallRecord myCall, ref List<Apparatus> listApparatusAtCall)
		{
			foreach(CallAttendee item in myCall.m_listAttendees)
			{
				if (item.ApparatusID != -1)
				{
					// this FF was assigned a vehicle so see if we have this vehicle already stored in the list
					if (!ApparatusInList(item.ApparatusID, listApparatusAtCall))
					{
						// we don't have it yet, so add it
						foreach(Apparatus item2 in listApparatus)
						{
							if (item2.ID == item.ApparatusID)
							{
								listApparatusAtCall.Add(item2);
								break;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Appends the matching Firefighter from listFFs for each attendee that FFInList does not
		/// report. Attendees whose FFID is not in listFFs add nothing.
		/// </summary>
		private void GetFFsAtCall(CallRecord myCall, ref List<Firefighter> listFFsAtCall)
		{
			foreach(CallAttendee item in myCall.m_listAttendees)
			{
				if (!FFInList(item.FFID, listFFsAtCall))
				{
					foreach(Firefighter item2 in listFFs)
					{
						if (item2.FFID == item.FFID)
						{
							listFFsAtCall.Add(item2);
							break;
						}
					}
				}
			}
		}

		/// <summary>
		/// Joins each date's calendar day with the hour and minute that GetHour and GetMinute read
		/// from the packed time, with seconds set to zero. For example, an alarm at 23:30 and in
		/// service at 01:15 the next day gives a span of 1:45, which is 0*24 + 1 + 0.75 = 1.75.
		/// </summary>
		private double GetIncidentHours(DateTime dtAlarmDate, int iAlarmTime, DateTime dtInServiceDate, int iInServiceTime)
		{
			int days;
			int hours;
			int minutes;
			double rate;
			DateTime dtAlarm = new DateTime(dtAlarmDate.Year, dtAlarmDate.Month, dtAlarmDate.Day, Convert.ToInt32(GetHour(iAlarmTime)), Convert.ToInt32(GetMinute(iAlarmTime)), 0);
			DateTime dtInServ = new DateTime(dtInServiceDate.Year, dtInServiceDate.Month, dtInServiceDate.Day, Convert.ToInt32(GetHour(iInServiceTime)), Convert.ToInt32(GetMinute(iInServiceTime)), 0);
			TimeSpan span = dtInServ - dtAlarm;

			days = span.Days;
			hours = span.Hours;
			minutes = span.Minutes;
			rate = 0;
			rate = (double)minutes / 60;

			return (days * 24) + hours + rate;
		}

		/// <summary>
		/// Measures from alarm to in-quarters rather than to in-service. Only the EachHour rate
		/// type applies rounding. Any other rate type keeps the exact fraction, so 2h40 gives
		/// 2.667.
		/// </summary>
		private double GetIncidentHoursForInvoice(CallRecord myCall)
		{
			int days;
			int hours;
			int minutes;
			double rate;
			DateTime dtAlarm = new DateTime(myCall.m_dtAlarmDate.Year, myCall.m_dtAlarmDate.Month, myCall.m_dtAlarmDate.Day, Convert.ToInt32(GetHour(myCall.m_iAlarmTime)), Convert.ToInt32(GetMinute(myCall.m_iAlarmTime)), 0);
			DateTime dtInServ = new DateTime(myCall.m_dtInQuartersDate.Year, myCall.m_dtInQuartersDate.Month, myCall.m_dtInQuartersDate.Day, Convert.ToInt32(GetHour(myCall.m_iInQuartersTime)), Convert.ToInt32(GetMinute(myCall.m_iInQuartersTime)), 0);
			TimeSpan span = dtInServ - dtAlarm;

			days = span.Days;
			hours = span.Hours;
			minutes = span.Minutes;
			rate = 0;
			// Under EachHour with neither rounding switch set, rate stays 0 and the minutes are
			// dropped, so 2h40 bills as 2.
			if (myAppSettings.invoiceOptions.IncidentRateType == EnumIncidentRateType.EachHour)
			{
				// With RoundHour, 2h05 becomes 3. With RoundQuarter, 2h20 becomes 2.5, 2h46
				// becomes 3 and 2h00 stays 2.
				if (myAppSettings.invoiceOptions.IncidentRoundHour)
				{
					// round hours up
					if (minutes > 0)
						hours++;
				}
				else if (myAppSettings.invoiceOptions.IncidentRoundQuarter)
				{
					// round minutes up to the nearest 15 minutes
					if (span.Minutes > 0 && span.Minutes < 16)
						rate = .25;
					else if (span.Minutes > 15 && span.Minutes < 31)
						rate = .5;
					else if (span.Minutes > 30 && span.Minutes < 46)
						rate = .75;
					else if (span.Minutes > 45)
						hours++;
				}
			}
			else
			{
				rate = (double)minutes / 60;
			}

			return (days * 24) + hours + rate;
		}

		/// <summary>
		/// Returns 0 when no line item has this ID; only the first match counts.
		/// </summary>
		private double GetInvoiceLineItemAmountByID(int iID)
		{
			double dAmount = 0;

			foreach(InvoiceLineItem item in listInvoiceLineItems)
			{
				if (item.ID == iID)
				{
					dAmount = item.Amount;
					break;
				}
			}

			return dAmount;
		}

		/// <summary>
		/// Returns an empty string when the ID is not found.
		/// </summary>
		private string GetInvoiceLineItemDescription(int iID)
		{
			string sName = string.Empty;

			foreach(InvoiceLineItem item in listInvoiceLineItems)
			{
				if (item.ID == iID)
				{
					sName = item.Description;
					break;
				}
			}

			return sName;
		}

		/// <summary>
		/// Each attendee's rank is resolved through GetRankID. Attendees missing from listFFs
		/// resolve to 0, so they are counted when iRankID is 0.
		/// </summary>
		private int GetNumFFsWithRank(List<CallAttendee> listAttendees, int iRankID)
		{
			int iCount = 0;
			int iFFRankID;

			foreach(CallAttendee item in listAttendees)
			{
				iFFRankID = GetRankID(item.FFID);
				if (iFFRankID == iRankID)
					iCount++;
			}

			return iCount;
		}

		/// <summary>
		/// Falls back to 0 when the firefighter is not found.
		/// </summary>
		private int GetRankID(int iFFID)
		{
			int iRankID = 0;

			foreach(Firefighter item in listFFs)
			{
				if (item.FFID == iFFID)
				{
					iRankID = item.RankID;
					break;
				}
			}

			return iRankID;
		}

		/// <summary>
		/// The match uses a plain string ==, so it is case-sensitive and an exact match.
		/// </summary>
		private bool RankInList(string sRank, List<FFRank> listRanksAtCall)
		{
			bool bResult = false;

			foreach(FFRank item in listRanksAtCall)
			{
				if (item.RankName == sRank)
				{
					bResult = true;
					break;
				}
			}

			return bResult;
		}

		/// <summary>
		/// Rounds each attendee before summing. Under RoundHour, two attendees at 1.25 each give 2
		/// + 2 = 4 rather than 3.
		/// </summary>
		private double GetNumHoursForRank(List<CallAttendee> listAttendees, int iRankID)
		{
			double dHours = 0;
			int iFFRankID;

			foreach(CallAttendee item in listAttendees)
			{
				iFFRankID = GetRankID(item.FFID);
				if (iFFRankID == iRankID)
				{
					if (myAppSettings.invoiceOptions.PersonnelRoundHour)
					{
						// round hours up
						int iHours = (int)item.Hours;
						dHours += iHours;
						if (item.Hours % 1 != 0)
							dHours++;
					}
					else if (myAppSettings.invoiceOptions.PersonnelRoundQuarter)
					{
						dHours += item.Hours;
					}
					else
					{
						// Ties round to even here as well, so 1.5 adds 2 and 2.5 adds 2.
						dHours += Convert.ToInt32(item.Hours);
					}
				}
			}

			return dHours;
		}

		/// <summary>
		/// An inactive member gets the label "Reserve" or "Inactive" depending on
		/// InActiveIsReserve, instead of a real rank. Returns an empty string when the FFID is not
		/// in listFFs.
		/// </summary>
		private string GetRank(int iFFID)
		{
			string sRank = string.Empty;

			foreach(Firefighter item in listFFs)
			{
				if (item.FFID == iFFID)
				{
					if (myAppSettings.InActiveIsReserve)
					{
						if (!item.IsActive)
							sRank = "Reserve";
						else
							sRank = item.Rank;
					}
					else
					{
						if (!item.IsActive)
							sRank = "Inactive";
						else
							sRank = item.Rank;
					}
					break;
				}
			}

			return sRank;
		}

		/// <summary>
		/// Ranks are matched by name against listRanks. A "Reserve" or "Inactive" label is added
		/// only if listRanks holds a rank with that exact name; otherwise that attendee adds
		/// nothing.
		/// </summary>
		private void GetRanksAtCall(CallRecord myCall, ref List<FFRank> listRanksAtCall)
		{
			foreach(CallAttendee item in myCall.m_listAttendees)
			{
				string sRank = GetRank(item.FFID);
				if (!RankInList(sRank, listRanksAtCall))
				{
					foreach(FFRank item2 in listRanks)
					{
						if (sRank == item2.RankName)
						{
							listRanksAtCall.Add(item2);
							break;
						}
					}
				}
			}
		}

		/// <summary>
		/// Draws the bill-to lines in the left column and the incident details at iRight - 250 on
		/// the same baselines. Every line is placed at iTop - iAdjustTop and advances the shared
		/// offset by 12, and the following writer starts from where this block leaves iAdjustTop.
		/// </summary>
		private void WriteToBlock(Document document, PdfContentByte cbDetail, string sOwnerName, string sOwnerAddress, string sOwnerCity, string sOwnerState, string sOwnerZip, string sOwnerPhone, int iIncidentNumber, DateTime dtIncidentDate, string sIncidentAddress)
		{
			StringBuilder sb;

			// Leaves a 30-point gap below whatever the invoice header left in iAdjustTop.
			iAdjustTop += 30;
			//-------to----------------
			cbDetail.BeginText();
			cbDetail.SetFontAndSize(bfHeading, 10);
			cbDetail.ShowTextAligned(PdfContentByte.ALIGN_LEFT, "To:", iLeft, iTop - iAdjustTop, 0);
			cbDetail.EndText();
			//--------------------

			iAdjustTop += 12;

			//-------owner name--------
			cbDetail.BeginText();
			cbDetail.SetFontAndSize(bfHeading, 10);
			cbDetail.ShowTextAligned(PdfContentByte.ALIGN_LEFT, sOwnerName, iLeft, iTop - iAdjustTop, 0);
			cbDetail.EndText();
			//-------------------------

			//-------incident number-------------
			cbDetail.BeginText();
			cbDetail.SetFontAndSize(bfHeading, 10);
			cbDetail.ShowTextAligned(PdfContentByte.ALIGN_LEFT, "Incident Number: " + iIncidentNumber.ToString(), iRight - 250, iTop - iAdjustTop, 0);
			cbDetail.EndText();
			//---------------------------------

			iAdjustTop += 12;

			//-------owner address-------------
			cbDetail.BeginText();
			cbDetail.SetFontAndSize(bfHeading, 10);
			cbDetail.ShowTextAligned(PdfContentByte.ALIGN_LEFT, sOwnerAddress, iLeft, iTop - iAdjustTop, 0);
			cbDetail.EndText();
			//---------------------------------

			//-------incident date-------------
			cbDetail.BeginText();
			cbDetail.SetFontAndSize(bfHeading, 10);
			cbDetail.ShowTextAligned(PdfContentByte.ALIGN_LEFT, "Incident Date: " + dtIncidentDate.ToShortDateString(), iRight - 250, iTop - iAdjustTop, 0);
			cbDetail.EndText();
			//---------------------------------

			iAdjustTop += 12;

			//--------city state zip--------------
			sb = new StringBuilder("", 100);
			// Empty parts keep their separators, so a blank city still prints a leading ", ".
			sb.AppendFormat("{0}, {1} {2}", sOwnerCity, sOwnerState, sOwnerZip);
			cbDetail.BeginText();
			cbDetail.SetFontAndSize(bfHeading, 10);
			cbDetail.ShowTextAligned(PdfContentByte.ALIGN_LEFT, sb.ToString(), iLeft, iTop - iAdjustTop, 0);
			cbDetail.EndText();
			//------------------------------------

			//-------incident address-------------
			cbDetail.BeginText();
			cbDetail.SetFontAndSize(bfHeading, 10);
			cbDetail.ShowTextAligned(PdfContentByte.ALIGN_LEFT, "Incident Address: " + sIncidentAddress, iRight - 250, iTop - iAdjustTop, 0);
			cbDetail.EndText();
			//---------------------------------

			if (sOwnerPhone.Length > 0)
			{
				// The phone gets its own line only when it is present, so the block is one line
				// shorter without it; a null sOwnerPhone would throw on Length.
				iAdjustTop += 12;

				//-------phone number--------------
				cbDetail.BeginText();
				cbDetail.SetFontAndSize(bfHeading, 10);
				cbDetail.ShowTextAligned(PdfContentByte.ALIGN_LEFT, sOwnerPhone, iLeft, iTop - iAdjustTop, 0);
				cbDetail.EndText();
				//---------------------------------
			}
		}

		/// <summary>
		/// Loads the call, settles the six bill-to fields and builds the file name from m_sCWD,
		/// "Report", the title, a MM-dd-yyyy_HHmmss timestamp and the process id. m_sCWD is joined
		/// with no separator, so it must end in one for the file to land inside that folder.
		/// </summary>
		private void tsbPrintInvoice_Click(object sender, EventArgs e)
		{
			string sReportTitle = "Invoice";
			CallRecord myCall = null;
			myDB.GetCall(ref myCall, iCallID, myAppSettings.Canadian);
			FentaRen.PlugIns.PrePlanning.Location location = null;
			location = GetLocationByID(myCall.m_iLocationID, ref location);
			string sOwnerName = string.Empty;
			string sOwnerAddress = string.Empty;
			string sOwnerCity = string.Empty;
			string sOwnerState = string.Empty;
			string sOwnerZip = string.Empty;
			string sOwnerPhone = string.Empty;

			// if ownername, owneraddress, or ownerphone are blank, prompt for the owner info on this call
			if (!LocationHasOwnerNameAddress(myCall.m_iLocationID) && myCall.m_iBillingPartyID == -1)
			{
				EnterInvoiceOwnerInfoDlg frmEnterOwnerInfo = new EnterInvoiceOwnerInfoDlg(myAppSettings.Canadian, myAppSettings.NewZealand, myAppSettings.Australia, null, location, myAppSettings.State);
				// Cancelling the dialog returns before any PDF or temp file is created.
				if (frmEnterOwnerInfo.ShowDialog() != DialogResult.OK)
				{
					return;
				}
				sOwnerName = frmEnterOwnerInfo.sOwnerName;
				sOwnerAddress = frmEnterOwnerInfo.sOwnerAddress;
				sOwnerCity = frmEnterOwnerInfo.sOwnerCity;
				sOwnerState = frmEnterOwnerInfo.sOwnerState;
				sOwnerZip = frmEnterOwnerInfo.sOwnerZip;
				sOwnerPhone = frmEnterOwnerInfo.sOwnerPhone;
			}
			else
			{
				// With no location, the fields stay empty unless a billing party fills them.
				if (location != null)
				{
					if (sOwnerName.Length == 0 && location.OwnerName.Length > 0)
					{
						sOwnerName = location.OwnerName;
					}
					if (sOwnerAddress.Length == 0 && location.GetOwnerAddress().Length > 0)
					{
						sOwnerAddress = location.GetOwnerAddress();
					}
					if (sOwnerCity.Length == 0 && location.OwnerCity.Length > 0)
					{
						sOwnerCity = location.OwnerCity;
					}
					if (sOwnerState.Length == 0 && location.OwnerState.Length > 0)
					{
						sOwnerState = location.OwnerState;
					}
					if (sOwnerZip.Length == 0 && location.OwnerZip.Length > 0)
					{
						sOwnerZip = location.OwnerZip;
					}
					if (sOwnerPhone.Length == 0 && location.OwnerPhone.Length > 0)
					{
						sOwnerPhone = location.OwnerPhone;
					}
				}

				// A billing party replaces all six fields, even with empty strings. If its ID is
				// not in listBillingParties, the location values remain.
				if (myCall.m_iBillingPartyID != -1)
				{
					foreach(BillingParty item in listBillingParties)
					{
						if (item.ID == myCall.m_iBillingPartyID)
						{
							sOwnerName = item.Name;
							sOwnerAddress = item.Address;
							sOwnerCity = item.City;
							sOwnerState = item.State;
							sOwnerZip = item.Zip;
							sOwnerPhone = item.Phone;
							break;
						}
					}
				}
			}

			// Falls back to the state from the application settings so the city line never lacks a
			// state.
			if (sOwnerState.Length == 0)
			{
				sOwnerState = myAppSettings.State;
			}

                string pdfPrefix = "Report";
			StringBuilder sPdfFileName = new StringBuilder();
			sPdfFileName.AppendFormat("{0}{1}_{2}{3}_{4}.PDF", m_sCWD, pdfPrefix,
				sReportTitle.Replace(' ', '_').Replace('/', '-'), DateTime.Now.ToString("MM-dd-yyyy_HHmmss"),
				Process.GetCurrentProcess().Id);

			// The log entry is written before the PDF exists, so it is also written when the build
			// later fails.
			LogFile.WriteLog(m_sCWD, "Created invoice: " + sPdfFileName);
			// Resets the page counter for each new invoice.
			iPageNo = 0;
			string sTempFile = string.Empty;
			string sTempFilePath = string.Empty;

			// The named PDF appears only after document.Close has finished writing the temp file
			// and the move succeeds.
			sTempFile = Path.GetTempFileName();
			Document document = null;
			document = new Document();
			PdfWriter writer = PdfWriter.GetInstance(document, new FileStream(sTempFile, FileMode.Create));

			document.AddTitle(sReportTitle);
			document.AddAuthor("FentaRen");
			document.Open();

			try
			{
				// These bounds are shared fields read by every drawing helper, so they must be set
				// before anything is drawn. iCenter is half the usable width, not an absolute x
				// position.
				iTop = document.Top;
				iBottom = document.Bottom;
				iLeft = document.Left;
				iRight = document.Right;
				iCenter = (iRight - iLeft) / 2;

				PdfContentByte cbDetail = writer.DirectContent;
				// bf and bfHeading are fields; WriteToBlock draws with bfHeading, so both must
				// exist before it runs.
				bf = BaseFont.CreateFont(BaseFont.HELVETICA, BaseFont.CP1252, false);
				bfHeading = BaseFont.CreateFont(BaseFont.HELVETICA_BOLD, BaseFont.CP1252, false);

				// The order matters because each writer advances iAdjustTop from where the
				// previous one stopped: header, bill-to block, table, trailer.
				WriteInvoiceHeader(document, cbDetail, deptRec);
				cbDetail.SetFontAndSize(bf, 10);
				WriteToBlock(document, cbDetail, sOwnerName, sOwnerAddress, sOwnerCity, sOwnerState, sOwnerZip, sOwnerPhone, myCall.m_iIncidentNumber, myCall.m_dtAlarmDate, GetAddressString(myCall));
				WriteInvoiceTable(document, cbDetail, myCall, deptRec);
				WritePageTrailer(cbDetail);
				// Closing the document releases the temp file stream, which File.Move below needs.
				document.Close();

				// check to see if the file exists.  If it does, then delete it.
				if (File.Exists(sPdfFileName.ToString()))
				{
					File.Delete(sPdfFileName.ToString());
				}

				//Extract the path from the file name
				sTempFilePath = string.Empty;
				// Any failure while finding or creating the folder is rethrown as a plain
				// Exception, which the outer DocumentException and IOException handlers do not
				// catch.
				try
				{
					sTempFilePath = System.IO.Path.GetDirectoryName(sPdfFileName.ToString());
					if (!Directory.Exists(sTempFilePath))
					{
						// folder must be created first before moving file
						Directory.CreateDirectory(sTempFilePath);
					}
				}
				catch (Exception)
				{
					throw new Exception("Could not get file path, or part of the path name was invalid: " + sTempFilePath);
				}

				// File.Move will not overwrite an existing file, which is why any older file with
				// this name was deleted first.
				File.Move(sTempFile, sPdfFileName.ToString());

				// The path is quoted so that spaces in m_sCWD survive as one argument. Without Acrobat
				// the PDF opens in the program the system opens PDF files with; a viewer that cannot
				// start is logged.
				ProcessStartInfo startInfo = sAdobeExe.Length > 0 ? new ProcessStartInfo(sAdobeExe, '\"' + sPdfFileName.ToString() + '\"') : new ProcessStartInfo(sPdfFileName.ToString());
				Process process = new Process();
				process.StartInfo = startInfo;
				try { process.Start(); }
				catch (Exception ex) { FentaRen.Logging.LogFile.WriteLog(m_sCWD, ex.ToString()); }
			}
			catch (DocumentException de)
			{
				// Closes the document so its stream is released, ignores any error from the close,
				// and then rethrows the original error.
				try
				{
					document.Close();
				}
				catch (Exception ed)
				{
				}
				throw de;
			}
			catch (IOException ioe)
			{
				try
				{
					document.Close();
				}
				catch (Exception ed)
				{
				}
				throw ioe;
			}
		}

		/// <summary>
		/// Builds the incident PDF and opens it the same way as the invoice; a failure to start the
		/// viewer is logged and not shown.
		/// </summary>
		private void tsbPrint_Click(object sender, EventArgs e)
		{
			string sPdfFile = CreateIncidentPDF();
			ProcessStartInfo startInfo = sAdobeExe.Length > 0 ? new ProcessStartInfo(sAdobeExe, '\"' + sPdfFile + '\"') : new ProcessStartInfo(sPdfFile);
			Process process = new Process();
			process.StartInfo = startInfo;
			try { process.Start(); }
			catch (Exception ex) { FentaRen.Logging.LogFile.WriteLog(m_sCWD, ex.ToString()); }
		}

		/// <summary>
		/// Writes a seven-column table with the label in the first column and the value spanning
		/// the other six. All rows are drawn at once at the current offset, so this version never
		/// breaks the page between rows.
		/// </summary>
		private void WriteLawEnforcementInfoOther(Document document, PdfContentByte cbDetail, CallRecord myCall, LawEnforcementInfo LEInfo)
		{
			PdfPTable table = null;
			table = new PdfPTable(7);
			table.TotalWidth = iRight - iLeft;
			table.WidthPercentage = 100;
			table.DefaultCell.HorizontalAlignment =	Element.ALIGN_CENTER;
			table.DefaultCell.VerticalAlignment = Element.ALIGN_TOP;
			// This setting reaches only cells added through DefaultCell, which here are the
			// labels; the value cells are built as new PdfPCell objects and therefore clear their
			// own Border.
			table.DefaultCell.BorderWidth = 0;

			float[] widths = new float[] {15f, 15f, 15f, 15f, 10f, 15f, 15f};
			table.SetWidths(widths);

			Font headerfont = FontFactory.GetFont("Helvetica", 8, iTextSharp.text.Font.BOLD, new BaseColor(0x00, 0x00, 0x00));
			Font font = FontFactory.GetFont("Helvetica", 8);

			table.DefaultCell.HorizontalAlignment = Element.ALIGN_LEFT;
			// Agency
			table.AddCell(new Phrase("Agency:", headerfont));
			PdfPCell pdfCell = new PdfPCell(new Phrase(LEInfo.sAgency, font));
			pdfCell.Colspan = 6;
			pdfCell.Border = 0;
			table.AddCell(pdfCell);

			// Incident Number
			table.AddCell(new Phrase("Incident Number:", headerfont));
			pdfCell = new PdfPCell(new Phrase(LEInfo.sIncidentNumber, font));
			pdfCell.Colspan = 6;
			pdfCell.Border = 0;
			table.AddCell(pdfCell);

			// OIC
			table.AddCell(new Phrase("Officer In Charge:", headerfont));
			pdfCell = new PdfPCell(new Phrase(LEInfo.sOIC, font));
			pdfCell.Colspan = 6;
			pdfCell.Border = 0;
			table.AddCell(pdfCell);

			table.DefaultCell.BorderWidthBottom = 0;

			// WriteSelectedRows returns the y position below the last row. Starting 100 points
			// down from an iTop of 800 and ending at 640 gives 800 - 640 + 20 = 180, which leaves
			// a 20-point gap.
			iAdjustTop = ((int)iTop - (int)table.WriteSelectedRows(0, -1, iLeft, iTop - iAdjustTop, cbDetail)) + 20;
		}

		/// <summary>
		/// Uses a two-column table with the label right-aligned and the value left-aligned. Each
		/// row is drawn as soon as it is added so that a page break can fall between rows.
		/// </summary>
		private void WriteLawEnforcementInfo(Document document, PdfContentByte cbDetail, string sReportTitle, string sCallInfo, int iIncidentNumber, int iStationAssignmentID, LawEnforcementInfo LEInfo)
		{
			PdfPTable table = null;
			table = new PdfPTable(2);
			table.TotalWidth = iRight - iLeft;
			table.WidthPercentage = 100;
			table.DefaultCell.HorizontalAlignment = Element.ALIGN_CENTER;
			table.DefaultCell.VerticalAlignment = Element.ALIGN_TOP;
			table.DefaultCell.BorderWidth = 0;

			float[] widths = new float[] {50f, 50f};
			table.SetWidths(widths);

			Font headerfont = FontFactory.GetFont("Helvetica", 8, iTextSharp.text.Font.BOLD, new BaseColor(0x00, 0x00, 0x00));
			Font font = FontFactory.GetFont("Helvetica", 8);
			int iRowCount = 0;

			table.DefaultCell.HorizontalAlignment = Element.ALIGN_RIGHT;
			// Agency
			table.AddCell(new Phrase("Agency:", headerfont));
			table.DefaultCell.HorizontalAlignment = Element.ALIGN_LEFT;
			table.AddCell(new Phrase(LEInfo.sAgency, font));
			iRowCount++;

			// Starting at row iRowCount - 1 draws only the newest row, because the earlier rows
			// are already on the page.
			iAdjustTop = ((int)iTop - (int)table.WriteSelectedRows(iRowCount - 1, -1, iLeft, iTop - iAdjustTop, cbDetail));
			CheckForPageBreak(document, cbDetail, sReportTitle, sCallInfo, iIncidentNumber, "Law Enforcement - Continued", iStationAssignmentID);

			table.DefaultCell.HorizontalAlignment = Element.ALIGN_RIGHT;
			// Incident Number
			table.AddCell(new Phrase("Incident Number:", headerfont));
			table.DefaultCell.HorizontalAlignment = Element.ALIGN_LEFT;
			table.AddCell(new Phrase(LEInfo.sIncidentNumber, font));
			iRowCount++;

			iAdjustTop = ((int)iTop - (int)table.WriteSelectedRows(iRowCount - 1, -1, iLeft, iTop - iAdjustTop, cbDetail));
			CheckForPageBreak(document, cbDetail, sReportTitle, sCallInfo, iIncidentNumber, "Law Enforcement - Continued", iStationAssignmentID);

			table.DefaultCell.HorizontalAlignment = Element.ALIGN_RIGHT;
			// OIC
			table.AddCell(new Phrase("Officer In Charge:", headerfont));
			table.DefaultCell.HorizontalAlignment = Element.ALIGN_LEFT;
			table.AddCell(new Phrase(LEInfo.sOIC, font));
			iRowCount++;

			iAdjustTop = ((int)iTop - (int)table.WriteSelectedRows(iRowCount - 1, -1, iLeft, iTop - iAdjustTop, cbDetail));
			CheckForPageBreak(document, cbDetail, sReportTitle, sCallInfo, iIncidentNumber, "Law Enforcement - Continued", iStationAssignmentID);
			// Leaves a 20-point gap after the section.
			iAdjustTop += 20;
		}

		//	this method creates a page break when needed
		private bool CheckForPageBreak(Document document, PdfContentByte cbDetail, string sFireDepartment, CallRecord myCall)
		{
			bool bResult = false;

			// The break starts once the next line would sit less than 50 points above the bottom
			// margin. With an iTop of 806 and an iBottom of 36, that happens when iAdjustTop
			// exceeds 720.
			if (iTop - iAdjustTop < (iBottom + 50))
			{
				WritePageTrailer(cbDetail);
				document.NewPage();
				WritePageHeaderOther(document, cbDetail, sFireDepartment, myCall);
				bResult = true;
			}

			return bResult;
		}

		//	this method creates a page break when needed
		private bool CheckForPageBreak(Document document, PdfContentByte cbDetail, string sReportTitle, string sCallInfo, int iIncidentNumber, string sHeaderContinued, int iStationAssignmentID)
		{
			bool bResult = false;

			// This overload titles the new page with TitleBarText and the control's myCall instead
			// of its title and call parameters. It redraws the section's box heading only when
			// sHeaderContinued is nonempty, and it returns true when a page was started.
			if (iTop - iAdjustTop < (iBottom + 50))
			{
				WritePageTrailer(cbDetail);
				document.NewPage();
				WritePageHeaderOther(document, cbDetail, myAppSettings.TitleBarText, myCall);
				if (sHeaderContinued.Length > 0)
				{
					// write the header of the box
					WriteRoundRectangle(document, cbDetail, sHeaderContinued);
				}
				bResult = true;
			}

			return bResult;
		}
	}
}
