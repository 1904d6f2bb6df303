using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Diagnostics;
using System.Text;
using iTextSharp.text.pdf;
using System.Windows.Forms;
using FentaRen.AppSettings;
using System.IO;
using iTextSharp.text;
using FentaRen.PlugIns.ApparatusChecks;

namespace FentaRen
{
	public partial class DailyLogFrm : Form
	{
		private PdfPCell GetCell(string sText, iTextSharp.text.Font font, int iAlignment, BaseColor color)
		{
			// Single-column cell.
			return GetCell(sText, font, iAlignment, 1, color);
		}

		private PdfPCell GetCell(string sText, iTextSharp.text.Font font, int iAlignment, int iColSpan, BaseColor color)
		{
			PdfPCell cell = new PdfPCell(new Phrase(sText, font))
			{
				HorizontalAlignment = iAlignment,
				VerticalAlignment = PdfPCell.ALIGN_MIDDLE
			};
			cell.BackgroundColor = color;
			cell.Colspan = iColSpan;
			return cell;
		}

		private void mtbStaffingHour_TextChanged(object sender, EventArgs e)
		{
			ValidateHour(sender, e);

			// After two digits the cursor moves on to the minute box, so a time can be typed
			// straight through.
			if (mtbStaffingHour.Text.Length == 2)
			{
				mtbStaffingMinute.Focus();
			}
		}

		private void btnAddPersonnel_Click(object sender, EventArgs e)
		{
			// List of ffids to be excluded from the menu so they dont get added to the daily log twice by accident
			List<int> listIDsToExclude = new List<int>();
			foreach (string sPerson in lbPersonnel.Items)
			{
				// Get the ffid for this person
				listIDsToExclude.Add(GetFFIDByName(sPerson));
			}

			// Add another set of personnel to this daily log
			AddMultiplePersonnelFrm frm = new AddMultiplePersonnelFrm(listFFs, listStationAssignments, myAppSettings, listIDsToExclude);
			if (frm.ShowDialog() == DialogResult.OK)
			{
				foreach (int ffid in frm.listFFIDs)
				{
					string sName = GetFFNameByID(ffid);
					// Names already in the list are skipped, so the same person never appears
					// twice.
					if (lbPersonnel.Items.IndexOf(sName) == -1)
					{
						lbPersonnel.Items.Add(sName);
					}
				}
			}
		}

		private string GetFFNameByID(int iFFID)
		{
			string sName = string.Empty;
			// The first matching firefighter wins. An empty string is returned when no id matches.
			foreach (Firefighter ff in listFFs)
			{
				if (ff.FFID == iFFID)
				{
					sName = ff.FFName;
					break;
				}
			}
			return sName;
		}

		private void mtbActivityHour_TextChanged(object sender, EventArgs e)
		{
			ValidateHour(sender, e);

			if (mtbActivityHour.Text.Length == 2)
			{
				mtbActivityMinute.Focus();
			}
		}

		private void mtbActivityHourStop_TextChanged(object sender, EventArgs e)
		{
			ValidateHour(sender, e);
			if (mtbActivityHourStop.Text.Length == 2)
			{
				mtbActivityMinuteStop.Focus();
			}
		}

		/// <summary>
		/// The attendee tree has at most two levels: apparatus nodes holding firefighters, and
		/// firefighters at the root.
		/// </summary>
		private void GetListOfIDsAlreadySelected(ref List<int> listIDsToExclude)
		{
			foreach (TreeNode node in tvAttendees.Nodes)
			{
				// Children
				if (IsApparatus(node.Text) == true)
				{
					// Add each of the children to the exclude list
					foreach (TreeNode child in node.Nodes)
					{
						// Add this id to the list
						int iID = GetFFID(child.Text);
						listIDsToExclude.Add(iID);
					}
				}
				else
				{
					// Add this id to the list
					int iID = GetFFID(node.Text);
					listIDsToExclude.Add(iID);
				}
			}
		}

		/// <summary>
		/// A person can appear under the Personnel, station assignment and rank groups at once, so
		/// every group is searched.
		/// </summary>
		private void RemoveFromPersonnelTree(string sText)
		{
			// Go through the treeview and remove the node
			foreach (TreeNode node in tvPersonnel.Nodes)
			{
				// Personnel
				if (node.Text == "Personnel")
				{
					// Go through each node under this one
					foreach (TreeNode ff in node.Nodes)
					{
						// If the text in the node matches remove it
						if (ff != null && ff.Text == sText)
						{
							ff.Remove();
						}
					}
				}
				// Station Assignments
				else if (IsStationAssignment(node.Text) == true)
				{
					foreach (TreeNode ff in node.Nodes)
					{
						// If the text in the node matches remove it
						if (ff != null && ff.Text == sText)
						{
							ff.Remove();
						}
					}
				}
				// Rank
				else if (IsRank(node.Text) == true)
				{
					foreach (TreeNode ff in node.Nodes)
					{
						// If the text in the node matches remove it
						if (ff != null && ff.Text == sText)
						{
							ff.Remove();
						}
					}
				}
				else if (node.Text == sText)
				{
					node.Remove();
				}
			}
		}

		private void btnAddMultiple_Click(object sender, EventArgs e)
		{
			// List of ffids to be excluded from the menu so they dont get added to the daily log twice by accident
			List<int> listIDsToExclude = new List<int>();
			GetListOfIDsAlreadySelected(ref listIDsToExclude);

			AddMultiplePersonnelFrm frm = new AddMultiplePersonnelFrm(listFFs, listStationAssignments, myAppSettings, listIDsToExclude);

			if (frm.ShowDialog() == DialogResult.OK)
			{
				foreach (int iFFID in frm.listFFIDs)
				{
					string sFFName = GetFFName(iFFID);
					string sDeptID = GetDeptID(iFFID);
					// New attendees go under the selected node only when it is an apparatus.
					// Otherwise they are added at the root.
					if (tvAttendees.SelectedNode == null)
					{
						tvAttendees.Nodes.Add(sDeptID + " " + sFFName);
					}
					else if (IsApparatus(tvAttendees.SelectedNode.Text) == true)
					{
						tvAttendees.SelectedNode.Nodes.Add(sDeptID + " " + sFFName);
						tvAttendees.SelectedNode.Expand();
					}
					else
					{
						tvAttendees.Nodes.Add(sDeptID + " " + sFFName);
					}
					// The node text "deptID name" must match the personnel tree text exactly for
					// the entry to be removed.
					RemoveFromPersonnelTree(sDeptID + " " + sFFName);
				}

				// Save is only enabled when at least one person was picked.
				if (frm.listFFIDs.Count > 0)
				{
					EnableSaveButton();
				}
			}
		}

		private void cbLast90Days_CheckedChanged(object sender, EventArgs e)
		{
			PopulateTree();
		}

		private void dgvActivities_CellClick(object sender, DataGridViewCellEventArgs e)
		{
			int nCurrentRow = e.RowIndex;
			int nCurrentCol = e.ColumnIndex;

			// A click on the column header row gives a row index of -1.
			if (e.RowIndex == -1)
			{
				return;
			}

			// DateTime.MinValue stands for an empty time cell. The end time is optional, so the
			// end picker and the stop boxes are only filled when an end time exists.
			DateTime dtActivityStart = DateTime.MinValue;
			DateTime dtActivityEnd = DateTime.MinValue;

			// Get the times into datetimes
			string sActivityStartTime = dgvActivities.Rows[nCurrentRow].Cells["TimeStart"].Value.ToString();
			if (sActivityStartTime.Length > 0)
			{
				dtActivityStart = DateTime.Parse(sActivityStartTime);
			}

			string sActivityEndTime = dgvActivities.Rows[nCurrentRow].Cells["TimeEnd"].Value.ToString();
			if (sActivityEndTime.Length > 0)
			{
				dtActivityEnd = DateTime.Parse(sActivityEndTime);
			}

			if (dtActivityStart != DateTime.MinValue)
			{
				dtpActivityStart.Value = dtActivityStart;
			}
			if (dtActivityEnd != DateTime.MinValue)
			{
				dtpActivityEnd.Value = dtActivityEnd;
			}

			// Fill in the form
			mtbActivityHour.Text = dtActivityStart.ToString("HH");
			mtbActivityMinute.Text = dtActivityStart.ToString("mm");

			mtbActivityHourStop.Text = dtActivityEnd == DateTime.MinValue ? "" : dtActivityEnd.ToString("HH");
			mtbActivityMinuteStop.Text = dtActivityEnd == DateTime.MinValue ? "" : dtActivityEnd.ToString("mm");

			mtbAmount.Text = dgvActivities.Rows[nCurrentRow].Cells["Amount"].Value.ToString();
			rtbDescription.Text = dgvActivities.Rows[nCurrentRow].Cells["Description"].Value.ToString();

			// Get the personnel names and put them into the box
			string PersonnelList = string.Empty;
			if (dgvActivities.Rows[nCurrentRow].Cells["Personnel"].Value != null)
			{
				PersonnelList = dgvActivities.Rows[nCurrentRow].Cells["Personnel"].Value.ToString();
			}
			// The Personnel cell holds comma-separated names. An empty cell splits into one empty
			// string, which is still added.
			string[] sPersonnelListPieces = PersonnelList.Split(',');
			lbPersonnel.Items.Clear();
			foreach (string sName in sPersonnelListPieces)
			{
				lbPersonnel.Items.Add(sName.Trim());
			}
		}

		/// <summary>
		/// dla is left unchanged when nothing matches. The search stops at the first log with the
		/// given id, even if that log lacks the activity.
		/// </summary>
		private void GetDailyLogActivity(int iDailyLogID, int iActivityID, ref DailyLogActivity dla)
		{
			foreach (DailyLog log in listDailyLogs)
			{
				if (log.iID == iDailyLogID)
				{
					foreach (DailyLogActivity activity in log.listActivities)
					{
						if (activity.iID == iActivityID)
						{
							dla = activity;
							return;
						}
					}
					return;
				}
			}
		}

		private void btnRemovePersonnel_Click(object sender, EventArgs e)
		{
			if (lbPersonnel.SelectedIndex != -1)
			{
				lbPersonnel.Items.RemoveAt(lbPersonnel.SelectedIndex);
			}
		}

		private void GetShifts(ref List<string> listShifts)
		{
			foreach (DailyLog log in listDailyLogs)
			{
				// Empty and repeated shifts are left out. The list keeps the order of first
				// appearance.
				if (StringInList(log.sShift, listShifts) == false && log.sShift.Length > 0)
				{
					listShifts.Add(log.sShift);
				}
			}
		}

		private void GetStations(ref List<string> listStations)
		{
			foreach (DailyLog log in listDailyLogs)
			{
				if (StringInList(log.sStation, listStations) == false && log.sStation.Length > 0)
				{
					listStations.Add(log.sStation);
				}
			}
		}

		private bool StringInList(string sItem, List<string> listOfStrings)
		{
			bool bFound = false;

			foreach (string str in listOfStrings)
			{
				// The comparison is ordinal and case-sensitive.
				if (str == sItem)
				{
					bFound = true;
					break;
				}
			}

			return bFound;
		}

		private void tsbPrintMultiple_Click(object sender, EventArgs e)
		{
			// Get a list of shifts in this daily log list
			List<string> listShifts = new List<string>();
			List<string> listStations = new List<string>();
			GetShifts(ref listShifts);
			GetStations(ref listStations);

			SelectDailyLogDateRangeFrm frm = new SelectDailyLogDateRangeFrm(listShifts, listStations);
			if (frm.ShowDialog() == DialogResult.OK)
			{
				// Create a new pdf for reporting on the logs
				StringBuilder sFilename = new StringBuilder();
				// Builds the output name from the working path, then "_Daily_Log_Report", the
				// current time and the process id. No separator comes between the report name and
				// the time. The process id keeps names apart when two running copies print in the
				// same second.
				sFilename.AppendFormat("{0}_{1}{2}_{3}.PDF", m_sCWD, "Daily_Log_Report", DateTime.Now.ToString("MM-dd-yyyy_HHmmss"), Process.GetCurrentProcess().Id.ToString());
				// Page numbering restarts for every report.
				iPageNo = 0;
				// The report is first written to this temporary file. CloseReport gets both this
				// path and the final name.
				string sNoFooterFile = Path.GetTempFileName();
				Document pdfDoc = new Document();
				PdfContentByte cb = null;
				StartReport(pdfDoc, ref cb, sNoFooterFile);

				// Check each of the daily logs against the ones we should be including in the report
				foreach (DailyLog log in listDailyLogs)
				{
					// Check if the shift and station are the same
					// Also make sure that the date is in the dates that we are putting into the report
					DateTime dtShiftStart = frm.dtStart;
					DateTime dtShiftEnd = frm.dtEnd;
					string sShift = frm.sShift;
					string sStation = frm.sStation;

					// Only the date parts are compared, so the time of day is ignored and both
					// ends of the range are included. Shift and station must match exactly, case
					// included.
					if (log.dtLogDate.Date >= dtShiftStart.Date &&
						log.dtLogDate.Date <= dtShiftEnd.Date &&
						log.sShift == sShift &&
						log.sStation == sStation)
					{
						// Add this log to the report
						AddDailyLogToReport(log, pdfDoc, cb);
						// Each matching log begins on a new page.
						pdfDoc.NewPage();
					}
				}

				// Close the report
				try
				{
					CloseReport(pdfDoc, sNoFooterFile, sFilename.ToString());
					// Display the report
					DisplayReport(sFilename.ToString());
				}
				catch (Exception ex)
				{
					// iTextSharp raises an exception whose message contains "The document has no
					// pages" when closing a document that got no content. This happens when no log
					// matched the chosen range, shift and station, and the check turns it into a
					// readable warning.
					if (ex.Message.ToUpper().Contains("THE DOCUMENT HAS NO PAGES"))
					{
						MessageBox.Show("There are no daily logs that match your criteria." +
							"\n\nChange the Start Date, End Date, Shift, or Station and try again.", "No Daily Logs To Print", MessageBoxButtons.OK, MessageBoxIcon.Warning);
					}
					else
					{
						MessageBox.Show(ex.Message, "Daily Log Report", MessageBoxButtons.OK, MessageBoxIcon.Error);
					}
				}
			}
		}

		private void nudLogDays_ValueChanged(object sender, EventArgs e)
		{
			PopulateTree();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
