using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Windows.Forms;
using FentaRen.Logging;
using iTextSharp.text;
using iTextSharp.text.pdf;
using NetSpell.SpellChecker;

namespace FentaRen.PlugIns.Training
{
	/// <summary>
	/// The editing side of EditTrainingEventsFrm: showing the selected event in the edit boxes,
	/// saving it with its attendees, OSHA hours and driver/operator hours, deleting it, printing
	/// it, its files, and the spell check of its description.
	/// </summary>
	public partial class EditTrainingEventsFrm
	{
		/// <summary>
		/// Event nodes carry the event ID as an int Tag; year and station nodes carry none.
		/// </summary>
		private void CheckNode()
		{
			TrainingEvent te = null;
			// Only event nodes pass this test; for year and station nodes te stays null and the
			// edit tabs are hidden.
			if (m_node != null && m_node.Tag is int)
			{
				te = GetTrainingEvent((int)m_node.Tag);
			}
			if (te != null)
			{
				PopulateEditBoxes(te);
				ShowEditFieldsAndLabels(true);
				this.tsbSave.Enabled = true;
				this.tsbDelete.Enabled = true;
				this.tsbPrint.Enabled = true;
			}
			else
			{
				this.lblID2.Text = String.Empty;
				ShowEditFieldsAndLabels(false);
				this.tsbSave.Enabled = false;
				this.tsbDelete.Enabled = false;
				this.tsbPrint.Enabled = false;
			}
			// The count is the whole loaded list, whatever node is selected.
			this.lblNumber.Text = this.listTrainingEvents.Count.ToString() + " training events";
		}

		private void ShowEditFieldsAndLabels(bool bShow)
		{
			this.tabControl1.Visible = bShow;
		}

		private bool IsStationAssignment(string sText)
		{
			bool result = false;
			foreach (StationAssignment a in this.listStationAssignments)
			{
				if (a.sAssignment == sText)
				{
					result = true;
					break;
				}
			}
			return result;
		}

		private void PopulateEditBoxes(TrainingEvent te)
		{
			this.lblID2.Text = te.iTrainingEventID.ToString();
			this.dtpStartDate.Value = te.dtEventDate;
			// A MinValue end date means none was stored, so the end picker shows the start date.
			this.dtpEndDate.Value = te.dtEndDate == DateTime.MinValue ? te.dtEventDate : te.dtEndDate;
			SetTime(te.sTimeStarted, this.mtbStartHour, this.mtbStartMinute);
			SetTime(te.sTimeFinished, this.mtbEndHour, this.mtbEndMinute);
			this.mtbHours.Text = te.sHours;
			this.mtbHoursPaid.Text = te.dHoursPaid.ToString();
			this.mtbCMEHours.Text = te.dCMEHours.ToString();
			this.cbSubjects.SelectedIndex = this.listSubjects.FindIndex(s => s.ID == te.iSubjectID);
			// Subjects and objectives share an index, so the objective is taken from the subject
			// rather than looked up by ID.
			this.cbObjectives.SelectedIndex = this.cbSubjects.SelectedIndex;
			this.cbTrainingTypes.SelectedIndex = this.listTrainingTypes.FindIndex(t => t.ID == te.iEventTypeID);
			this.cbInstructors.SelectedIndex = this.listInstructors.FindIndex(i => i.ID == te.iInstructorID);
			// Item 0 is the blank "no station" entry.
			this.cbStationAssignment.SelectedIndex = this.listStationAssignments.FindIndex(a => a.iID == te.iStationAssignmentID) + 1;
			this.tbCourseName.Text = te.sCourseName;
			// A stored category beyond the fixed NFPA items leaves the box unselected instead of
			// throwing.
			this.cbNFPA.SelectedIndex = te.iNFPACategory < this.cbNFPA.Items.Count ? te.iNFPACategory : -1;
			this.rtbTrainingEventDescription.Text = te.sDescription;

			foreach (TreeNode root in this.tvPersonnel.Nodes)
			{
				foreach (TreeNode ffNode in root.Nodes)
				{
					// The personnel tree has two levels; only the second-level nodes are members,
					// each tagged with its int FFID.
					ffNode.Checked = te.listFFIDs.Contains((int)ffNode.Tag);
				}
			}

			double[] adOSHA = { te.ohHours.dOHGeneralHazardRecognition, te.ohHours.dOHFentaRenSafety, te.ohHours.dOHResponseSafety, te.ohHours.dOHFireSceneSafety,
				te.ohHours.dOHProtectiveClothing, te.ohHours.dOHSCBA, te.ohHours.dOHToolEquipSafety, te.ohHours.dOHRecentDevelopmentsInSafety, te.ohHours.dOHSelfRescueRope,
				te.ohHours.dOHFASTOperations, te.ohHours.dOHWorkplaceViolence, te.ohHours.dOHBloodAirebornePathogens, te.ohHours.dOHHazmatAwareness,
				te.ohHours.dOHRightToKnow, te.ohHours.dOHAccountability, te.ohHours.dOHSexualHarassment, te.ohHours.dOHEMSTopics };
			TextBox[] atbOSHA = GetOSHABoxes();
			for (int i = 0; i < atbOSHA.Length; i++)
			{
				// Zero hours show as a blank box; GetNumber reads a blank box back as 0, so zero
				// round-trips.
				atbOSHA[i].Text = adOSHA[i] > 0.0 ? adOSHA[i].ToString() : String.Empty;
			}

			this.dgvActivities.Rows.Clear();
			foreach (DriverOperatorHours doh in te.listDriverOperatorHours)
			{
				Apparatus a = this.listApparatus.Find(x => x.ID == doh.iApparatusID);
				Firefighter f = this.listFFs.Find(x => x.FFID == doh.iFFID);
				this.dgvActivities.Rows.Add("Delete", a == null ? "" : a.ApparatusName, f == null ? "" : f.FFName, doh.sActivity, doh.dHours.ToString());
			}

			LoadTrainingFiles(te.iTrainingEventID);
		}

		/// <summary>
		/// Times are kept as "HH:MM".
		/// </summary>
		private static void SetTime(string sTime, TextBox tbHour, TextBox tbMinute)
		{
			string[] asParts = sTime.Split(':');
			tbHour.Text = asParts[0];
			// A time without ":" leaves the minute box empty.
			tbMinute.Text = asParts.Length > 1 ? asParts[1] : String.Empty;
		}

		private static string GetTime(TextBox tbHour, TextBox tbMinute)
		{
			if (tbHour.Text.Length == 0)
			{
				return String.Empty;
			}
			// Both parts are padded to two digits; a blank minute counts as 0. Example: "9" and ""
			// give "09:00". A blank hour gives "" whatever the minute.
			return Convert.ToInt32(tbHour.Text).ToString("00") + ":" + (tbMinute.Text.Length > 0 ? Convert.ToInt32(tbMinute.Text) : 0).ToString("00");
		}

		private static double GetNumber(TextBox tb)
		{
			double dValue = 0.0;
			// Unparsable or empty text yields 0.
			double.TryParse(tb.Text, out dValue);
			return dValue;
		}

		private TextBox[] GetOSHABoxes()
		{
			return new TextBox[] { tbOSHAGeneralHazardRecognition, tbOSHAFentaRenSafety, tbOSHAResponseSafety, tbOSHAFireSceneSafety, tbOSHAProtectiveClothing,
				tbOSHASCBA, tbOSHAToolEquipSafety, tbOSHARecentDevelopmentsInSafety, tbOSHASelfRescueRope, tbOSHAFASTOperations, tbOSHAWorkplaceViolence,
				tbOSHABloodAirbornePathogens, tbOSHAHazmatAwareness, tbOSHARightToKnow, tbOSHAAccountability, tbOSHASexualHarassment, tbOSHAEMSTopics };
		}

		/// <summary>
		/// The event as the edit boxes show it. The attendees are the ticked members of the personnel
		/// tree.
		/// </summary>
		private TrainingEvent ReadTrainingEvent(int iTrainingEventID)
		{
			List<int> listAttendees = new List<int>();
			foreach (TreeNode root in this.tvPersonnel.Nodes)
			{
				foreach (TreeNode ffNode in root.Nodes)
				{
					// Only the ticked member nodes under each root become attendees.
					if (ffNode.Checked)
					{
						listAttendees.Add((int)ffNode.Tag);
					}
				}
			}
			TrainingEvent te = new TrainingEvent(iTrainingEventID, this.dtpStartDate.Value.Date, GetTime(this.mtbStartHour, this.mtbStartMinute),
				GetTime(this.mtbEndHour, this.mtbEndMinute), this.mtbHours.Text.Trim(), this.listSubjects[this.cbSubjects.SelectedIndex].ID,
				this.cbSubjects.Text, this.cbObjectives.Text, this.listTrainingTypes[this.cbTrainingTypes.SelectedIndex].ID, this.cbTrainingTypes.Text,
				this.listInstructors[this.cbInstructors.SelectedIndex].ID, this.cbInstructors.Text, this.rtbTrainingEventDescription.Text.Trim(), listAttendees,
				GetNumber(this.mtbHoursPaid), this.cbStationAssignment.SelectedIndex > 0 ? this.listStationAssignments[this.cbStationAssignment.SelectedIndex - 1].iID : -1,
				this.dtpEndDate.Value.Date, GetNumber(this.mtbCMEHours), this.tbCourseName.Text.Trim(), this.cbNFPA.SelectedIndex);

			TextBox[] atbOSHA = GetOSHABoxes();
			te.ohHours.dOHGeneralHazardRecognition = GetNumber(atbOSHA[0]);
			te.ohHours.dOHFentaRenSafety = GetNumber(atbOSHA[1]);
			te.ohHours.dOHResponseSafety = GetNumber(atbOSHA[2]);
			te.ohHours.dOHFireSceneSafety = GetNumber(atbOSHA[3]);
			te.ohHours.dOHProtectiveClothing = GetNumber(atbOSHA[4]);
			te.ohHours.dOHSCBA = GetNumber(atbOSHA[5]);
			te.ohHours.dOHToolEquipSafety = GetNumber(atbOSHA[6]);
			te.ohHours.dOHRecentDevelopmentsInSafety = GetNumber(atbOSHA[7]);
			te.ohHours.dOHSelfRescueRope = GetNumber(atbOSHA[8]);
			te.ohHours.dOHFASTOperations = GetNumber(atbOSHA[9]);
			te.ohHours.dOHWorkplaceViolence = GetNumber(atbOSHA[10]);
			te.ohHours.dOHBloodAirebornePathogens = GetNumber(atbOSHA[11]);
			te.ohHours.dOHHazmatAwareness = GetNumber(atbOSHA[12]);
			te.ohHours.dOHRightToKnow = GetNumber(atbOSHA[13]);
			te.ohHours.dOHAccountability = GetNumber(atbOSHA[14]);
			te.ohHours.dOHSexualHarassment = GetNumber(atbOSHA[15]);
			te.ohHours.dOHEMSTopics = GetNumber(atbOSHA[16]);

			foreach (DataGridViewRow row in this.dgvActivities.Rows)
			{
				// Grid rows hold names, not IDs, so each is mapped back through the lists. Find
				// takes the first apparatus or member with that name, and a name no longer in the
				// lists is saved as -1.
				Apparatus a = this.listApparatus.Find(x => x.ApparatusName == Convert.ToString(row.Cells[1].Value));
				Firefighter f = this.listFFs.Find(x => x.FFName == Convert.ToString(row.Cells[2].Value));
				DriverOperatorHours doh = new DriverOperatorHours();
				doh.iTrainingEventID = iTrainingEventID;
				doh.iApparatusID = a == null ? -1 : a.ID;
				doh.iFFID = f == null ? -1 : f.FFID;
				doh.sActivity = Convert.ToString(row.Cells[3].Value);
				// Hours come back from the grid as text; text that does not parse is saved as 0.
				double.TryParse(Convert.ToString(row.Cells[4].Value), out doh.dHours);
				te.listDriverOperatorHours.Add(doh);
			}
			return te;
		}

		private void tvTrainingEvents_AfterSelect(object sender, TreeViewEventArgs e)
		{
			m_node = this.tvTrainingEvents.SelectedNode;
			CheckNode();
		}

		private void nudTrainingDays_ValueChanged(object sender, EventArgs e)
		{
			PopulateTree();
		}

		private void tsbbtnSearch_Click(object sender, EventArgs e)
		{
			DoSearch();
		}

		private void tsbSave_Click(object sender, EventArgs e)
		{
			try
			{
				// ReadTrainingEvent indexes the subject, type and instructor lists by
				// SelectedIndex, which would throw at -1.
				if (this.cbSubjects.SelectedIndex == -1 || this.cbTrainingTypes.SelectedIndex == -1 || this.cbInstructors.SelectedIndex == -1)
				{
					MessageBox.Show("You must select a subject, a type and an instructor.", "Field Required", MessageBoxButtons.OK, MessageBoxIcon.Error);
					return;
				}
				double dHours = 0.0;
				// The parsed hours only check the entry; the trimmed text is what gets stored.
				if (!double.TryParse(this.mtbHours.Text, out dHours))
				{
					MessageBox.Show("You must enter the hours of the training.", "Field Required", MessageBoxButtons.OK, MessageBoxIcon.Error);
					return;
				}
				TrainingEvent te = ReadTrainingEvent(Convert.ToInt32(this.lblID2.Text));
				LogFile.WriteLog(m_sCWD, "Updated training event " + te.iTrainingEventID.ToString());
				if (myDB.UpdateTrainingEvent(te))
				{
					PopulateTree();
				}
			}
			catch (Exception ex)
			{
				LogFile.WriteLog(m_sCWD, ex.ToString());
				MessageBox.Show(ex.Message);
			}
		}

		private void tsbDelete_Click(object sender, EventArgs e)
		{
			try
			{
				if (MessageBox.Show("Are you sure you want to delete the training event " + m_node.Text + "?", "Confirm",
					MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
				{
					int iTrainingEventID = Convert.ToInt32(this.lblID2.Text);
					LogFile.WriteLog(m_sCWD, "Deleted training event " + iTrainingEventID.ToString());
					if (myDB.DeleteTrainingEvent(iTrainingEventID))
					{
						// The audit record uses the node's text, so this must run before m_node is
						// cleared.
						myDB.InsertAuditRecord(m_node.Text, "Training event deleted", m_iLoggedInFFID);
					}
					// Drops the reference to the removed event's node before the tree is rebuilt.
					m_node = null;
					PopulateTree();
				}
			}
			catch (Exception ex)
			{
				LogFile.WriteLog(m_sCWD, ex.ToString());
				MessageBox.Show(ex.Message);
			}
		}

		private void lnklblSameDate_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			this.dtpEndDate.Value = this.dtpStartDate.Value;
		}

		/// <summary>
		/// Subjects and objectives stand at the same index, so each follows the other.
		/// </summary>
		private void cbSubjects_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Setting an index equal to the current one raises no SelectedIndexChanged, so the two
			// handlers do not call each other endlessly.
			this.cbObjectives.SelectedIndex = this.cbSubjects.SelectedIndex;
		}

		private void cbObjectives_SelectedIndexChanged(object sender, EventArgs e)
		{
			this.cbSubjects.SelectedIndex = this.cbObjectives.SelectedIndex;
		}

		private void btnAdd_Click(object sender, EventArgs e)
		{
			// The combo boxes are drop-down lists, so empty Text means nothing is selected; hours
			// must parse to more than 0.
			if (this.cbApparatus.Text.Length == 0 || this.cbFirefighter.Text.Length == 0 || this.cbActivity.Text.Length == 0 || GetNumber(this.tbHours) <= 0.0)
			{
				MessageBox.Show("You must select an apparatus, a member and an activity, and enter the hours.", "Field Required", MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}
			this.dgvActivities.Rows.Add("Delete", this.cbApparatus.Text, this.cbFirefighter.Text, this.cbActivity.Text, GetNumber(this.tbHours).ToString());
			this.tbHours.Text = String.Empty;
		}

		private void dgvActivities_CellContentClick(object sender, DataGridViewCellEventArgs e)
		{
			// RowIndex is -1 for a header click, which must not remove a row.
			if (e.RowIndex >= 0 && e.ColumnIndex == this.Delete.Index)
			{
				this.dgvActivities.Rows.RemoveAt(e.RowIndex);
			}
		}

		private void btnSpellCheck_Click(object sender, EventArgs e)
		{
			// The checker works on a copy of the text; its events below copy the result back into
			// the box.
			SpellChecker.Text = this.rtbTrainingEventDescription.Text;
			SpellChecker.SpellCheck();
		}

		private void SpellChecker_DoubledWord(object sender, SpellingEventArgs args)
		{
			this.rtbTrainingEventDescription.Text = SpellChecker.Text;
		}

		private void SpellChecker_EndOfText(object sender, EventArgs args)
		{
			this.rtbTrainingEventDescription.Text = SpellChecker.Text;
		}

		private void SpellChecker_MisspelledWord(object sender, SpellingEventArgs args)
		{
			this.rtbTrainingEventDescription.Text = SpellChecker.Text;
		}

		/// <summary>
		/// An event's files are TrainingFile_{event ID}_{file number}.* in the training files
		/// folder; the thumbnails show them with their captions.
		/// </summary>
		private void LoadTrainingFiles(int iTrainingEventID)
		{
			// Everything shown for the previous event is cleared first, so an event without files
			// or without the folder shows an empty tab.
			this.m_ThumbnailList.Thumbnails.Clear();
			this.pictureBox1.ImageLocation = null;
			this.lblCaption.Text = String.Empty;
			this.lblFileName.Text = String.Empty;
			this.listTrainingFileCaptions.Clear();
			myDB.GetTrainingFileCaptions(ref this.listTrainingFileCaptions, iTrainingEventID);
			if (!Directory.Exists(sbTrainingFilesDirectory.ToString()))
			{
				return;
			}
			foreach (string file in Directory.GetFiles(sbTrainingFilesDirectory.ToString(), "TrainingFile_" + iTrainingEventID.ToString() + "_*.*"))
			{
				int iFileID = GetFileID(file);
				TrainingFileCaption caption = this.listTrainingFileCaptions.Find(c => c.FileID == iFileID);
				string sCaption = caption == null ? String.Empty : caption.Caption;
				// A file with a caption is marked Handled, one without is marked Unhandled.
				this.m_ThumbnailList.Thumbnails.Add(new ThumbItem(file, file, sCaption, sCaption.Length > 0 ? ThumbItem.ThumbnailStatus.Handled : ThumbItem.ThumbnailStatus.Unhandled));
			}
			this.m_ThumbnailList.SelectedIndex = this.m_ThumbnailList.Thumbnails.Count > 0 ? 0 : -1;
		}

		/// <summary>
		/// The file number after the last "_" of the name, -1 when there is none.
		/// </summary>
		private static int GetFileID(string sFile)
		{
			string sName = Path.GetFileNameWithoutExtension(sFile);
			int iFileID = -1;
			// TryParse overwrites iFileID with 0 when the text after the last "_" is not a number,
			// so such a name yields 0 rather than -1. Example: "TrainingFile_12_3.jpg" gives 3.
			int.TryParse(sName.Substring(sName.LastIndexOf('_') + 1), out iFileID);
			return iFileID;
		}

		/// <summary>
		/// Copies the chosen file into the training files folder under the event's next file number.
		/// </summary>
		private void tsbBrowse_Click(object sender, EventArgs e)
		{
			try
			{
				// The first dialog of the session always opens in My Documents; later ones open
				// where the last file was picked.
				if (bFirstOpenedDialog || sLastOpenedFileDir.Length == 0)
				{
					this.openFileDialog1.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments);
				}
				else
				{
					this.openFileDialog1.InitialDirectory = sLastOpenedFileDir;
				}
				if (this.openFileDialog1.ShowDialog() == DialogResult.OK)
				{
					bFirstOpenedDialog = false;
					sLastOpenedFileDir = Path.GetDirectoryName(this.openFileDialog1.FileName);
					AddTrainingFile(Convert.ToInt32(this.lblID2.Text), this.openFileDialog1.FileName);
				}
			}
			catch (Exception ex)
			{
				LogFile.WriteLog(m_sCWD, ex.ToString());
				MessageBox.Show(ex.Message);
			}
		}

		private void AddTrainingFile(int iTrainingEventID, string sFile)
		{
			int iNextFileID = 1;
			foreach (string file in Directory.GetFiles(sbTrainingFilesDirectory.ToString(), "TrainingFile_" + iTrainingEventID.ToString() + "_*.*"))
			{
				// The next number is one past the highest found, starting at 1. Example: files _1
				// and _3 give 4, so a gap left by a removed file is never reused.
				iNextFileID = Math.Max(iNextFileID, GetFileID(file) + 1);
			}
			File.Copy(sFile, Path.Combine(sbTrainingFilesDirectory.ToString(), "TrainingFile_" + iTrainingEventID.ToString() + "_" + iNextFileID.ToString() +
				Path.GetExtension(sFile)));
			LoadTrainingFiles(iTrainingEventID);
		}

		private void tsbViewFolder_Click(object sender, EventArgs e)
		{
			try
			{
				Process.Start(sbTrainingFilesDirectory.ToString());
			}
			catch (Exception ex)
			{
				LogFile.WriteLog(m_sCWD, ex.ToString());
			}
		}

		/// <summary>
		/// Writes the selected event (its details, attendees and description) to a PDF in the
		/// working folder and opens it.
		/// </summary>
		private void tsbPrint_Click(object sender, EventArgs e)
		{
			TrainingEvent te = GetTrainingEvent(Convert.ToInt32(this.lblID2.Text));
			if (te == null)
			{
				return;
			}
			// The timestamp in the name keeps each print from overwriting an earlier PDF of the
			// same event.
			string sPDF = String.Format("{0}Training_Event_{1}_{2}.PDF", m_sCWD, te.iTrainingEventID, DateTime.Now.ToString("MM-dd-yyyy_HHmmss"));
			Document document = new Document();
			try
			{
				PdfWriter writer = PdfWriter.GetInstance(document, new FileStream(sPDF, FileMode.Create));
				document.AddTitle("Training Event");
				document.AddAuthor("FentaRen");
				document.Open();
				iTop = document.Top;
				iBottom = document.Bottom;
				iLeft = document.Left;
				iRight = document.Right;
				// iCenter is half the text width, so it is added to iLeft. Example: Left 36 and
				// Right 559 give 261.5, and the titles are centred at x 297.5.
				iCenter = (iRight - iLeft) / 2.0f;
				iPageNo = 1;
				bf = BaseFont.CreateFont(BaseFont.HELVETICA, BaseFont.CP1252, BaseFont.NOT_EMBEDDED);
				bfHeading = BaseFont.CreateFont(BaseFont.HELVETICA_BOLD, BaseFont.CP1252, BaseFont.NOT_EMBEDDED);
				PdfContentByte cb = writer.DirectContent;

				cb.BeginText();
				cb.SetFontAndSize(bfHeading, 14);
				cb.ShowTextAligned(PdfContentByte.ALIGN_CENTER, myAppSettings.TitleBarText, iLeft + iCenter, iTop - 10, 0);
				cb.SetFontAndSize(bfHeading, 12);
				cb.ShowTextAligned(PdfContentByte.ALIGN_CENTER, "TRAINING EVENT", iLeft + iCenter, iTop - 28, 0);
				cb.EndText();
				iAdjustTop = 45;

				Font fontBold = FontFactory.GetFont(FontFactory.HELVETICA, 9, iTextSharp.text.Font.BOLD);
				Font fontReg = FontFactory.GetFont(FontFactory.HELVETICA, 9);
				PdfPTable table = new PdfPTable(2);
				table.TotalWidth = iRight - iLeft;
				table.SetWidths(new float[] { 25, 75 });
				StringBuilder sbAttendees = new StringBuilder();
				foreach (int iFFID in te.listFFIDs)
				{
					Firefighter f = this.listFFs.Find(x => x.FFID == iFFID);
					if (f != null)
					{
						sbAttendees.AppendFormat("{0}{1} {2}", sbAttendees.Length > 0 ? ", " : "", f.DeptID, f.FFName);
					}
				}
				string[,] asRows = { { "Date", te.dtEventDate.ToShortDateString() }, { "Time", te.sTimeStarted + " - " + te.sTimeFinished }, { "Hours", te.sHours },
					{ "Subject", te.sSubject }, { "Objective", te.sObjective }, { "Type", te.sEventType }, { "Instructor", te.sInstructor },
					{ "Station", GetStationAssignment(te.iStationAssignmentID) }, { "Course Name", te.sCourseName },
					{ "Attendees (" + te.listFFIDs.Count.ToString() + ")", sbAttendees.ToString() }, { "Description", te.sDescription } };
				for (int i = 0; i < asRows.GetLength(0); i++)
				{
					table.AddCell(new Phrase(asRows[i, 0], fontBold));
					table.AddCell(new Phrase(asRows[i, 1], fontReg));
				}
				// WriteSelectedRows returns the y below the last row; iAdjustTop becomes that
				// distance down from the top margin.
				iAdjustTop = (int)iTop - (int)table.WriteSelectedRows(0, -1, iLeft, iTop - iAdjustTop, cb);

				cb.BeginText();
				cb.SetFontAndSize(bf, 8);
				cb.ShowTextAligned(PdfContentByte.ALIGN_LEFT, "Page " + iPageNo.ToString(), iLeft, iBottom, 0);
				cb.ShowTextAligned(PdfContentByte.ALIGN_RIGHT, DateTime.Now.ToShortDateString(), iRight, iBottom, 0);
				cb.EndText();
				document.Close();
			}
			catch (Exception ex)
			{
				// Close is tried again so the file is released, and any error from it is ignored
				// so the first error is the one logged and shown.
				try { document.Close(); }
				catch (Exception) { }
				LogFile.WriteLog(m_sCWD, ex.ToString());
				MessageBox.Show(ex.Message);
				return;
			}

			LogFile.WriteLog(m_sCWD, "Created training event report: " + sPDF);
			try
			{
				// The PDF path is quoted so a folder with spaces reaches the viewer as one
				// argument; with no viewer set, the file opens through its shell association.
				Process.Start(sAdobeExe.Length > 0 ? new ProcessStartInfo(sAdobeExe, "\"" + sPDF + "\"") : new ProcessStartInfo(sPDF));
			}
			catch (Exception ex)
			{
				LogFile.WriteLog(m_sCWD, ex.ToString());
			}
		}
	}
}
