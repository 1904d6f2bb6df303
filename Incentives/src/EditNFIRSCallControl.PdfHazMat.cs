/*
 * Draws the EMS injury, procedure, arrest and care sections and the HazMat chemical, release,
 * action, equipment and property sections of an incident PDF, each from one DataRow. The
 * fixed-field sections empty the shared listColumnWidths, listValues and listTitles lists, fill
 * them in parallel with a section label plus one value and one title per column, and pass them to
 * WriteTable. Fields stored as semicolon-separated codes are drawn here instead, one row at a
 * time, with a local PdfPTable: a value row, then a shaded, numbered title row. Those row-by-row
 * sections draw at iTop minus the shared iAdjustTop offset and grow that offset by what they drew,
 * so sections stack downward in the order they are called. Coded values are passed to
 * NFIRSEnterFrm.GetItem with a control name and control kind, and its result is what gets printed.
 */
using System;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using FentaRen.AppSettings;
using iTextSharp.text.pdf;   // itextsharp.dll
using iTextSharp.text;   // itextsharp.dll
using Rectangle = iTextSharp.text.Rectangle;

namespace FentaRen.PlugIns.Incentives {
	/// <summary>
	/// Summary description for EditNFIRSCallControl.
	/// </summary>
	public partial class EditNFIRSCallControl : System.Windows.Forms.UserControl {

		/// <summary>
		/// Pairs each body site with the injury type at the same position and draws them as a
		/// three-column block. Each pair gets a value row, then a shaded row titled "Body Site of
		/// Injury n" and "Injury Type n". Rows go to cbDetail one at a time. At the end iAdjustTop
		/// sits 5 units below the last row, so the next section starts after a gap.
		/// </summary>
		private void WriteEMSH1H2(Document document, PdfContentByte cbDetail, DataRow myRow) {
			PdfPTable PdfTable;

			PdfTable = new PdfPTable(3);
			// WriteSelectedRows places rows at absolute coordinates, and that needs TotalWidth;
			// here the table spans the margins from iLeft to iRight.
			PdfTable.TotalWidth = iRight - iLeft;
			PdfTable.WidthPercentage = 100;
			PdfTable.DefaultCell.HorizontalAlignment = PdfPCell.ALIGN_LEFT;
			PdfTable.DefaultCell.VerticalAlignment = PdfPCell.ALIGN_TOP;
			PdfTable.DefaultCell.BorderWidth = .5F;
			PdfTable.DefaultCell.Border = Rectangle.BOX;
			// The widths are relative. With a 540-unit total width, the columns come out 54, 243
			// and 243 units wide.
			float[] widthsInner = new float[] { 10f, 45f, 45f };
			PdfTable.SetWidths(widthsInner);

			// Trailing semicolons are trimmed before the split, so "A;B;" gives two entries rather
			// than a third empty one. An empty field still gives one empty entry.
			string[] sSites = GetStringRowValue(myRow, "BodySitesOfInjury").TrimEnd(new char[] { ';' }).Split(new char[] { ';' });
			// sTypes is read by the same index as sSites. A site with no matching type entry is
			// read as an empty type. Unlike the other list sections, this loop does not skip empty entries.
			string[] sTypes = GetStringRowValue(myRow, "InjuryTypes").TrimEnd(new char[] { ';' }).Split(new char[] { ';' });
			bool bFirst = true;
			int iCount = 1;
			int iRow = 0;
			for(int i = 0; i < sSites.GetLength(0); i++) {
				string sSite = NFIRSEnterFrm.GetItem("cbEMSBodySite1", "ComboBox", sSites[i]);
				// Type entries past the number of sites are never read, because the loop runs over
				// sSites only.
				string sType = NFIRSEnterFrm.GetItem("cbEMSInjuryType1", "ComboBox", i < sTypes.Length ? sTypes[i] : "");

				// Only the first value row shows the section label in a boxed cell. Later rows add
				// an empty cell with only a right border, so the label column reads as one tall
				// cell.
				if(bFirst) {
					PdfTable.AddCell(new Phrase("H1/H2", fontBold10));
					bFirst = false;
				} else {
					PdfTable.DefaultCell.Border = Rectangle.RIGHT_BORDER;
					PdfTable.AddCell(new Phrase("", fontBold10));
					// The border goes back to BOX because DefaultCell is shared by every cell
					// added after this point.
					PdfTable.DefaultCell.Border = Rectangle.BOX;
				}

				PdfTable.AddCell(new Phrase(sSite, font8));
				PdfTable.AddCell(new Phrase(sType, font8));

				// iRow counts the rows added so far, so iRow - 1 is the row just added.
				iRow++;

				// Writing from row iRow - 1 to the end (-1) draws only the newest row, with its
				// top at iTop - iAdjustTop. WriteSelectedRows returns the y of that row's bottom,
				// and iTop minus that y is the new offset. Example: iTop 750 and iAdjustTop 100
				// put a 14-unit row at 650. The call returns 636, so iAdjustTop becomes 114. The
				// int casts drop fractions.
				iAdjustTop = (int)iTop - (int)PdfTable.WriteSelectedRows(iRow - 1, -1, iLeft, iTop - iAdjustTop, cbDetail);

				// The title row's first cell finishes the label column: it gets a bottom border
				// under the last pair and a right border otherwise.
				if(iCount == sSites.GetLength(0)) {
					PdfTable.DefaultCell.Border = Rectangle.BOTTOM_BORDER;
				} else {
					PdfTable.DefaultCell.Border = Rectangle.RIGHT_BORDER;
				}
				PdfTable.AddCell(new Phrase("", font6));
				PdfTable.DefaultCell.Border = Rectangle.BOX;
				// A GrayFill of 0.9 shades only the two title cells. Setting it back to 1 keeps
				// the next value row white.
				PdfTable.DefaultCell.GrayFill = .9f;
				PdfTable.AddCell(new Phrase("Body Site of Injury " + iCount, font6));
				PdfTable.AddCell(new Phrase("Injury Type " + iCount, font6));
				PdfTable.DefaultCell.GrayFill = 1;
				iCount++;
				iRow++;

				// The title row is drawn the same way, directly below its value row.
				iAdjustTop = (int)iTop - (int)PdfTable.WriteSelectedRows(iRow - 1, -1, iLeft, iTop - iAdjustTop, cbDetail);
			}

			// Leaves a 5-unit gap below the block before the next section.
			iAdjustTop += 5;
		}

		/// <summary>
		/// Two-column section: the label "H3" and the cause of illness, looked up from the
		/// CauseOfIllness column. ClearTableArrays runs first because the three lists are shared by
		/// every fixed-field section and are passed whole to WriteTable.
		/// </summary>
		private void WriteEMSH3(Document document, PdfContentByte cbDetail, DataRow myRow) {
			ClearTableArrays();

			// Widths are relative parts of 100, one per column. Their count matches the column
			// count of 2 passed to WriteTable.
			listColumnWidths.Add(10);
			listColumnWidths.Add(90);

			listValues.Add("H3");
			listValues.Add(NFIRSEnterFrm.GetItem("cbEMSCauseOfInjury", "ComboBox", GetStringRowValue(myRow, "CauseOfIllness")));

			// Titles run in parallel with the values, position by position, and the label column
			// gets an empty title.
			listTitles.Add("");
			listTitles.Add("Cause of Illness/Injury");

			WriteTable(document, cbDetail, 2, listColumnWidths, listValues, listTitles, true);
		}

		/// <summary>
		/// Draws each code in ProceduresUsed as its own two-row entry: the text looked up for
		/// clbEMSProceduresUsed, then a shaded "Procedure Used n" title. Unlike WriteEMSH1H2, empty
		/// entries are skipped. An empty field therefore draws nothing except the trailing 5-unit
		/// gap.
		/// </summary>
		private void WriteEMSI(Document document, PdfContentByte cbDetail, DataRow myRow) {
			PdfPTable PdfTable;

			PdfTable = new PdfPTable(2);
			PdfTable.TotalWidth = iRight - iLeft;
			PdfTable.WidthPercentage = 100;
			PdfTable.DefaultCell.HorizontalAlignment = PdfPCell.ALIGN_LEFT;
			PdfTable.DefaultCell.VerticalAlignment = PdfPCell.ALIGN_TOP;
			PdfTable.DefaultCell.BorderWidth = .5F;
			PdfTable.DefaultCell.Border = Rectangle.BOX;
			float[] widthsInner = new float[] { 10f, 90f };
			PdfTable.SetWidths(widthsInner);

			string[] sValues = GetStringRowValue(myRow, "ProceduresUsed").TrimEnd(new char[] { ';' }).Split(new char[] { ';' });

			bool bFirst = true;
			int iCount = 1;
			int iRow = 0;
			// bFirst and iCount change only for entries that are drawn. The first non-empty code
			// gets the "I" label, and the numbering has no gaps.
			foreach(string sValue in sValues) {
				if(sValue.Length > 0) {
					string sListboxValue = NFIRSEnterFrm.GetItem("clbEMSProceduresUsed", "CheckedListBox", sValue);

					if(bFirst) {
						PdfTable.AddCell(new Phrase("I", fontBold10));
						bFirst = false;
					} else {
						PdfTable.DefaultCell.Border = Rectangle.RIGHT_BORDER;
						PdfTable.AddCell(new Phrase("", fontBold10));
						PdfTable.DefaultCell.Border = Rectangle.BOX;
					}

					PdfTable.AddCell(new Phrase(sListboxValue, font8));

					iRow++;

					// Only the newest row is drawn, and iAdjustTop becomes iTop minus the bottom y
					// that WriteSelectedRows returns.
					iAdjustTop = (int)iTop - (int)PdfTable.WriteSelectedRows(iRow - 1, -1, iLeft, iTop - iAdjustTop, cbDetail);

					// iCount counts only drawn entries, while GetLength(0) counts every split
					// entry. The two match on the last drawn entry only when no entry between
					// semicolons is empty.
					if(iCount == sValues.GetLength(0)) {
						PdfTable.DefaultCell.Border = Rectangle.BOTTOM_BORDER;
					} else {
						PdfTable.DefaultCell.Border = Rectangle.RIGHT_BORDER;
					}
					PdfTable.AddCell(new Phrase("", font6));
					PdfTable.DefaultCell.Border = Rectangle.BOX;
					// Only the title cell is shaded, and the fill goes back to white right after
					// it is added.
					PdfTable.DefaultCell.GrayFill = .9f;
					PdfTable.AddCell(new Phrase("Procedure Used " + iCount, font6));
					PdfTable.DefaultCell.GrayFill = 1;
					iCount++;
					iRow++;

					iAdjustTop = (int)iTop - (int)PdfTable.WriteSelectedRows(iRow - 1, -1, iLeft, iTop - iAdjustTop, cbDetail);
				}
			}

			// Gap of 5 units below the list, added even when no entry was drawn.
			iAdjustTop += 5;
		}

		/// <summary>
		/// Uses the same row-pair layout as WriteEMSI for the SafetyEquipmentUsed codes, looked up
		/// against clbEMSSafetyEquip, with the label "J" and titles "Safety Equipment Used n".
		/// </summary>
		private void WriteEMSJ(Document document, PdfContentByte cbDetail, DataRow myRow) {
			PdfPTable PdfTable;

			PdfTable = new PdfPTable(2);
			PdfTable.TotalWidth = iRight - iLeft;
			PdfTable.WidthPercentage = 100;
			PdfTable.DefaultCell.HorizontalAlignment = PdfPCell.ALIGN_LEFT;
			PdfTable.DefaultCell.VerticalAlignment = PdfPCell.ALIGN_TOP;
			PdfTable.DefaultCell.BorderWidth = .5F;
			PdfTable.DefaultCell.Border = Rectangle.BOX;
			float[] widthsInner = new float[] { 10f, 90f };
			PdfTable.SetWidths(widthsInner);

			string[] sValues = GetStringRowValue(myRow, "SafetyEquipmentUsed").TrimEnd(new char[] { ';' }).Split(new char[] { ';' });

			bool bFirst = true;
			int iCount = 1;
			int iRow = 0;
			// An empty entry adds no rows and leaves iCount and iRow as they were, so the row
			// indexes passed to WriteSelectedRows stay in step with the table.
			foreach(string sValue in sValues) {
				if(sValue.Length > 0) {
					string sListboxValue = NFIRSEnterFrm.GetItem("clbEMSSafetyEquip", "CheckedListBox", sValue);

					if(bFirst) {
						PdfTable.AddCell(new Phrase("J", fontBold10));
						bFirst = false;
					} else {
						PdfTable.DefaultCell.Border = Rectangle.RIGHT_BORDER;
						PdfTable.AddCell(new Phrase("", fontBold10));
						PdfTable.DefaultCell.Border = Rectangle.BOX;
					}

					PdfTable.AddCell(new Phrase(sListboxValue, font8));

					iRow++;

					// The value row is drawn before its title row is built, so each row lands at
					// the offset left by the row above it.
					iAdjustTop = (int)iTop - (int)PdfTable.WriteSelectedRows(iRow - 1, -1, iLeft, iTop - iAdjustTop, cbDetail);

					// The label column's bottom border closes under the last entry, under the same
					// counting rule as in WriteEMSI.
					if(iCount == sValues.GetLength(0)) {
						PdfTable.DefaultCell.Border = Rectangle.BOTTOM_BORDER;
					} else {
						PdfTable.DefaultCell.Border = Rectangle.RIGHT_BORDER;
					}
					PdfTable.AddCell(new Phrase("", font6));
					PdfTable.DefaultCell.Border = Rectangle.BOX;
					PdfTable.DefaultCell.GrayFill = .9f;
					PdfTable.AddCell(new Phrase("Safety Equipment Used " + iCount, font6));
					PdfTable.DefaultCell.GrayFill = 1;
					iCount++;
					iRow++;

					iAdjustTop = (int)iTop - (int)PdfTable.WriteSelectedRows(iRow - 1, -1, iLeft, iTop - iAdjustTop, cbDetail);
				}
			}

			iAdjustTop += 5;
		}

		/// <summary>
		/// Four columns: the label, the pre- or post-arrival arrest text looked up from
		/// PreOrPostArrivalArrest, a descriptor built here, and InitialArrestRhythm printed as
		/// stored.
		/// </summary>
		private void WriteEMSK(Document document, PdfContentByte cbDetail, DataRow myRow) {
			ClearTableArrays();
			
			listColumnWidths.Add(10);
			listColumnWidths.Add(30);
			listColumnWidths.Add(30);
			listColumnWidths.Add(30);
			
			listValues.Add("K");
			string sValue = GetStringRowValue(myRow, "PreOrPostArrivalArrest");
			listValues.Add(NFIRSEnterFrm.GetItem("clbCardiacArrest", "CheckedListbox", sValue));
			string sValue2 = GetStringRowValue(myRow, "PreArrivalArrestDescriptors");
			// Only the stored codes "1" and "2" get text. Any other value, empty included, prints
			// an empty cell. For example, "2" prints "2 Bystander CPR".
			listValues.Add(sValue2 == "1" ? "1 Witnessed": sValue2 == "2" ? "2 Bystander CPR": "");
			listValues.Add(GetStringRowValue(myRow, "InitialArrestRhythm"));
			
			listTitles.Add("");
			listTitles.Add("Pre-arrival arrest?");
			listTitles.Add("If pre-arrival arrest was it:");
			listTitles.Add("Initial Arrest Rhythm");
			
			WriteTable(document, cbDetail, 4, listColumnWidths, listValues, listTitles, true);
		}

		/// <summary>
		/// Six columns: a 10-part label column, then five equal 18-part columns. Each of the five
		/// fields is a combo-box code looked up through NFIRSEnterFrm.GetItem.
		/// </summary>
		private void WriteEMSL1L2MN(Document document, PdfContentByte cbDetail, DataRow myRow) {
			ClearTableArrays();
			
			listColumnWidths.Add(10);
			listColumnWidths.Add(18);
			listColumnWidths.Add(18);
			listColumnWidths.Add(18);
			listColumnWidths.Add(18);
			listColumnWidths.Add(18);
			
			listValues.Add("L/M/N");
			listValues.Add(NFIRSEnterFrm.GetItem("cbEMSInitialLevel", "ComboBox", GetStringRowValue(myRow, "InitialLevelOfCare")));
			listValues.Add(NFIRSEnterFrm.GetItem("cbEMSHighestLevel", "ComboBox", GetStringRowValue(myRow, "HighestLevelOfCare")));
			listValues.Add(NFIRSEnterFrm.GetItem("cbEMSPatientStatus", "ComboBox", GetStringRowValue(myRow, "PatientStatus")));
			listValues.Add(NFIRSEnterFrm.GetItem("cbEMSPulseOnTransfer", "ComboBox", GetStringRowValue(myRow, "PulseOnTransfer")));
			listValues.Add(NFIRSEnterFrm.GetItem("cbEMSDisposition", "ComboBox", GetStringRowValue(myRow, "Disposition")));
			
			listTitles.Add("");
			listTitles.Add("Initial Level of Provider");
			listTitles.Add("Highest Level of Care Provided");
			listTitles.Add("Patient Status");
			listTitles.Add("Pulse on Transfer");
			listTitles.Add("Disposition");
			
			WriteTable(document, cbDetail, 6, listColumnWidths, listValues, listTitles, true);
		}

		/// <summary>
		/// Draws the chemical sections B, C/D and E for one chemical row, in that order.
		/// </summary>
		private void WriteHazMatChemical(Document document, PdfContentByte cbDetail, DataRow myRow) {
			WriteHazMatB(document, cbDetail, myRow);
			WriteHazMatCD(document, cbDetail, myRow);
			WriteHazMatE(document, cbDetail, myRow);
		}

		/// <summary>
		/// Six columns for the chemical's identity. The sequence number, UN number, CAS number and
		/// chemical name print as stored; only the DOT hazard class is looked up.
		/// </summary>
		private void WriteHazMatB(Document document, PdfContentByte cbDetail, DataRow myRow) {
			ClearTableArrays();
			
			listColumnWidths.Add(10);
			listColumnWidths.Add(18);
			listColumnWidths.Add(18);
			listColumnWidths.Add(18);
			listColumnWidths.Add(18);
			listColumnWidths.Add(18);
			
			listValues.Add("B");
			listValues.Add(GetStringRowValue(myRow, "SequenceNumber"));
			listValues.Add(GetStringRowValue(myRow, "UNNumber"));
			listValues.Add(NFIRSEnterFrm.GetItem("cbHazMatDOTHazClass", "ComboBox", GetStringRowValue(myRow, "DOTHazardClassification")));
			listValues.Add(GetStringRowValue(myRow, "CASRegistration"));
			listValues.Add(GetStringRowValue(myRow, "ChemicalName"));
			
			listTitles.Add("");
			listTitles.Add("Sequence Numer");
			listTitles.Add("UN Number");
			listTitles.Add("DOT Hazard Classification");
			listTitles.Add("CAS Registration Number");
			listTitles.Add("Chemical Name");
			
			// This passes false as WriteTable's last argument, as WriteHazMatCD does.
			// WriteHazMatE, the last chemical section, passes true.
			WriteTable(document, cbDetail, 6, listColumnWidths, listValues, listTitles, false);
		}
		
		/// <summary>
		/// The container type and both unit fields are looked up. The estimated capacity and the
		/// amount released print as stored, each followed by its units column.
		/// </summary>
		private void WriteHazMatCD(Document document, PdfContentByte cbDetail, DataRow myRow) {
			ClearTableArrays();
			
			listColumnWidths.Add(10);
			listColumnWidths.Add(18);
			listColumnWidths.Add(18);
			listColumnWidths.Add(18);
			listColumnWidths.Add(18);
			listColumnWidths.Add(18);
			
			listValues.Add("C/D");
			listValues.Add(NFIRSEnterFrm.GetItem("cbHazMatContainerType", "ComboBox", GetStringRowValue(myRow, "ContainerType")));
			listValues.Add(GetStringRowValue(myRow, "EstimatedContainerCapacity"));
			listValues.Add(NFIRSEnterFrm.GetItem("cbHazMatChemUnits", "ComboBox", GetStringRowValue(myRow, "CapacityUnits")));
			listValues.Add(GetStringRowValue(myRow, "EstimatedAmountReleased"));
			listValues.Add(NFIRSEnterFrm.GetItem("cbHazMatEstAmtReleasedUnits", "ComboBox", GetStringRowValue(myRow, "ReleasedUnits")));
			
			listTitles.Add("");
			listTitles.Add("Container Type");
			listTitles.Add("Estimated Container Capacity");
			listTitles.Add("Units: Capacity");
			listTitles.Add("Estimated Amount Released");
			listTitles.Add("Units: Released");
			
			WriteTable(document, cbDetail, 6, listColumnWidths, listValues, listTitles, false);
		}

		/// <summary>
		/// Three columns: after the label, the 90 value parts are split in halves for physical
		/// state and released-into, both looked up.
		/// </summary>
		private void WriteHazMatE(Document document, PdfContentByte cbDetail, DataRow myRow) {
			ClearTableArrays();
			
			listColumnWidths.Add(10);
			listColumnWidths.Add(45);
			listColumnWidths.Add(45);
			
			listValues.Add("E");
			listValues.Add(NFIRSEnterFrm.GetItem("cbHazMatPhysicalState", "ComboBox", GetStringRowValue(myRow, "PhysicalState")));
			listValues.Add(NFIRSEnterFrm.GetItem("cbHazMatReleasedInto", "ComboBox", GetStringRowValue(myRow, "ReleasedInto")));
			
			listTitles.Add("");
			listTitles.Add("Physical State When Released");
			listTitles.Add("Released Into");
			
			WriteTable(document, cbDetail, 3, listColumnWidths, listValues, listTitles, true);
		}

		/// <summary>
		/// Five columns: the released-from text, the story of release split into a number and a
		/// below-grade cell, and population density. The widths 22, 23, 22 and 23 plus the 10-part
		/// label add up to 100.
		/// </summary>
		private void WriteHazMatF(Document document, PdfContentByte cbDetail, DataRow myRow) {
			ClearTableArrays();
			
			listColumnWidths.Add(10);
			listColumnWidths.Add(22);
			listColumnWidths.Add(23);
			listColumnWidths.Add(22);
			listColumnWidths.Add(23);
			
			listValues.Add("F");
			listValues.Add(NFIRSEnterFrm.GetItem("cbHazMatReleasedFrom", "ComboBox", GetStringRowValue(myRow, "ReleasedFrom")));
			
			// StoryOfRelease is read as a signed integer. The value -99 leaves both the story and
			// below-grade cells empty.
			int iValue = GetIntRowValue(myRow, "StoryOfRelease");
			if(iValue != -99) {
				// The magnitude prints as the story and the sign picks the Below Grade cell. So -2
				// prints "2" and "Yes", 3 prints "3" and "No", and 0 prints "0" and "Yes", because
				// only positive values give "No".
				listValues.Add(iValue < 0 ? (-iValue).ToString() : iValue.ToString());
				listValues.Add(iValue > 0 ? "No" : "Yes");
			} else {
				// Two empty cells keep listValues aligned with the five widths and titles.
				listValues.Add("");
				listValues.Add("");
			}
				
			// Population density is added last so it sits under the fifth title.
			listValues.Add(NFIRSEnterFrm.GetItem("cbHazMatPopulationDensity", "ComboBox", GetStringRowValue(myRow, "PopulationDensity")));
			
			listTitles.Add("");
			listTitles.Add("Released From");
			listTitles.Add("Story of Release");
			listTitles.Add("Below Grade");
			listTitles.Add("Population Density");
			
			WriteTable(document, cbDetail, 5, listColumnWidths, listValues, listTitles, true);
		}

		/// <summary>
		/// Seven columns: area affected and area evacuated, each a stored measurement followed by
		/// its looked-up units, then the estimated numbers of people and buildings evacuated as
		/// stored. Six 15-part columns plus the 10-part label make 100.
		/// </summary>
		private void WriteHazMatG(Document document, PdfContentByte cbDetail, DataRow myRow) {
			ClearTableArrays();
			
			listColumnWidths.Add(10);
			listColumnWidths.Add(15);
			listColumnWidths.Add(15);
			listColumnWidths.Add(15);
			listColumnWidths.Add(15);
			listColumnWidths.Add(15);
			listColumnWidths.Add(15);
			
			listValues.Add("G");
			listValues.Add(GetStringRowValue(myRow, "AreaAffectedMeasurement"));
			listValues.Add(NFIRSEnterFrm.GetItem("cbHazMatAreaAffected", "ComboBox", GetStringRowValue(myRow, "AreaAffectedUnits")));
			listValues.Add(GetStringRowValue(myRow, "AreaEvacuatedMeasurement"));
			listValues.Add(NFIRSEnterFrm.GetItem("cbHazMatAreaEvacuated", "ComboBox", GetStringRowValue(myRow, "AreaEvacuatedUnits")));
			listValues.Add(GetStringRowValue(myRow, "EstimatedNumberPeopleEvac"));
			listValues.Add(GetStringRowValue(myRow, "EstimatedNumberBuildingsEvac"));
			
			listTitles.Add("");
			listTitles.Add("Area Affected");
			listTitles.Add("Measurement");
			listTitles.Add("Area Evacuated");
			listTitles.Add("Measurment");
			listTitles.Add("Estimated Number of People Evacuated");
			listTitles.Add("Estimated Number of Buildings Evacuated");
			
			// Values and titles are matched to columns only by their position in the lists.
			WriteTable(document, cbDetail, 7, listColumnWidths, listValues, listTitles, true);
		}
		
		/// <summary>
		/// Row-pair list of the ActionsTaken codes, looked up against clbHazMatActions, with the
		/// label "H" and titles "HazMat Action Taken n". Empty entries are skipped as in WriteEMSI.
		/// </summary>
		private void WriteHazMatH(Document document, PdfContentByte cbDetail, DataRow myRow) {
			PdfPTable PdfTable;

			PdfTable = new PdfPTable(2);
			PdfTable.TotalWidth = iRight - iLeft;
			PdfTable.WidthPercentage = 100;
			PdfTable.DefaultCell.HorizontalAlignment = PdfPCell.ALIGN_LEFT;
			PdfTable.DefaultCell.VerticalAlignment = PdfPCell.ALIGN_TOP;
			PdfTable.DefaultCell.BorderWidth = .5F;
			PdfTable.DefaultCell.Border = Rectangle.BOX;
			float[] widthsInner = new float[] { 10f, 90f };
			PdfTable.SetWidths(widthsInner);

			string[] sValues = GetStringRowValue(myRow, "ActionsTaken").TrimEnd(new char[] { ';' }).Split(new char[] { ';' });

			bool bFirst = true;
			int iCount = 1;
			int iRow = 0;
			foreach(string sValue in sValues) {
				if(sValue.Length > 0) {
					string sListboxValue = NFIRSEnterFrm.GetItem("clbHazMatActions", "CheckedListBox", sValue);

					if(bFirst) {
						PdfTable.AddCell(new Phrase("H", fontBold10));
						bFirst = false;
					} else {
						PdfTable.DefaultCell.Border = Rectangle.RIGHT_BORDER;
						PdfTable.AddCell(new Phrase("", fontBold10));
						PdfTable.DefaultCell.Border = Rectangle.BOX;
					}

					PdfTable.AddCell(new Phrase(sListboxValue, font8));

					iRow++;

					// The newest value row is placed at iTop - iAdjustTop, and the offset then
					// moves down by that row's height.
					iAdjustTop = (int)iTop - (int)PdfTable.WriteSelectedRows(iRow - 1, -1, iLeft, iTop - iAdjustTop, cbDetail);

					if(iCount == sValues.GetLength(0)) {
						PdfTable.DefaultCell.Border = Rectangle.BOTTOM_BORDER;
					} else {
						PdfTable.DefaultCell.Border = Rectangle.RIGHT_BORDER;
					}
					PdfTable.AddCell(new Phrase("", font6));
					PdfTable.DefaultCell.Border = Rectangle.BOX;
					PdfTable.DefaultCell.GrayFill = .9f;
					PdfTable.AddCell(new Phrase("HazMat Action Taken " + iCount, font6));
					PdfTable.DefaultCell.GrayFill = 1;
					iCount++;
					iRow++;

					iAdjustTop = (int)iTop - (int)PdfTable.WriteSelectedRows(iRow - 1, -1, iLeft, iTop - iAdjustTop, cbDetail);
				}
			}

			iAdjustTop += 5;
		}
		
		/// <summary>
		/// Two looked-up fields side by side in equal halves after the label: which of fire and
		/// release occurred first, and the cause of release.
		/// </summary>
		private void WriteHazMatIJ(Document document, PdfContentByte cbDetail, DataRow myRow) {
			ClearTableArrays();
			
			listColumnWidths.Add(10);
			listColumnWidths.Add(45);
			listColumnWidths.Add(45);
			
			listValues.Add("I/J");
			listValues.Add(NFIRSEnterFrm.GetItem("cbHazMatFireReleaseOccuredFirst", "ComboBox", GetStringRowValue(myRow, "OccurredFirst")));
			listValues.Add(NFIRSEnterFrm.GetItem("cbHazMatCauseOfRelease", "ComboBox", GetStringRowValue(myRow, "CauseOfRelease")));
			
			listTitles.Add("");
			listTitles.Add("If fire or explosion is involved with a release, which occured first?");
			listTitles.Add("Cause of Release");
			
			WriteTable(document, cbDetail, 3, listColumnWidths, listValues, listTitles, true);
		}

		/// <summary>
		/// Row-pair list of the FactorsContributingToRelease codes, looked up against
		/// clbHazMatFactorsContributing, with the label "K" and titles "Factor Contributing to
		/// Release n".
		/// </summary>
		private void WriteHazMatK(Document document, PdfContentByte cbDetail, DataRow myRow) {
			PdfPTable PdfTable;

			PdfTable = new PdfPTable(2);
			PdfTable.TotalWidth = iRight - iLeft;
			PdfTable.WidthPercentage = 100;
			PdfTable.DefaultCell.HorizontalAlignment = PdfPCell.ALIGN_LEFT;
			PdfTable.DefaultCell.VerticalAlignment = PdfPCell.ALIGN_TOP;
			PdfTable.DefaultCell.BorderWidth = .5F;
			PdfTable.DefaultCell.Border = Rectangle.BOX;
			float[] widthsInner = new float[] { 10f, 90f };
			PdfTable.SetWidths(widthsInner);

			string[] sValues = GetStringRowValue(myRow, "FactorsContributingToRelease").TrimEnd(new char[] { ';' }).Split(new char[] { ';' });

			bool bFirst = true;
			int iCount = 1;
			int iRow = 0;
			foreach(string sValue in sValues) {
				if(sValue.Length > 0) {
					string sListboxValue = NFIRSEnterFrm.GetItem("clbHazMatFactorsContributing", "CheckedListBox", sValue);

					if(bFirst) {
						PdfTable.AddCell(new Phrase("K", fontBold10));
						bFirst = false;
					} else {
						PdfTable.DefaultCell.Border = Rectangle.RIGHT_BORDER;
						PdfTable.AddCell(new Phrase("", fontBold10));
						PdfTable.DefaultCell.Border = Rectangle.BOX;
					}

					PdfTable.AddCell(new Phrase(sListboxValue, font8));

					iRow++;

					// After the first row, each value row's label cell is empty and bordered only
					// on the right, so "K" appears once at the top of the block.
					iAdjustTop = (int)iTop - (int)PdfTable.WriteSelectedRows(iRow - 1, -1, iLeft, iTop - iAdjustTop, cbDetail);

					if(iCount == sValues.GetLength(0)) {
						PdfTable.DefaultCell.Border = Rectangle.BOTTOM_BORDER;
					} else {
						PdfTable.DefaultCell.Border = Rectangle.RIGHT_BORDER;
					}
					PdfTable.AddCell(new Phrase("", font6));
					PdfTable.DefaultCell.Border = Rectangle.BOX;
					PdfTable.DefaultCell.GrayFill = .9f;
					PdfTable.AddCell(new Phrase("Factor Contributing to Release " + iCount, font6));
					PdfTable.DefaultCell.GrayFill = 1;
					iCount++;
					iRow++;

					iAdjustTop = (int)iTop - (int)PdfTable.WriteSelectedRows(iRow - 1, -1, iLeft, iTop - iAdjustTop, cbDetail);
				}
			}

			iAdjustTop += 5;
		}
		
		/// <summary>
		/// Row-pair list of the MitigatingFactors codes, looked up against
		/// clbHazMatFactorsAffectingMitigation, with the label "L" and titles "Factor Affecting
		/// Mitigation n".
		/// </summary>
		private void WriteHazMatL(Document document, PdfContentByte cbDetail, DataRow myRow) {
			PdfPTable PdfTable;

			PdfTable = new PdfPTable(2);
			PdfTable.TotalWidth = iRight - iLeft;
			PdfTable.WidthPercentage = 100;
			PdfTable.DefaultCell.HorizontalAlignment = PdfPCell.ALIGN_LEFT;
			PdfTable.DefaultCell.VerticalAlignment = PdfPCell.ALIGN_TOP;
			PdfTable.DefaultCell.BorderWidth = .5F;
			PdfTable.DefaultCell.Border = Rectangle.BOX;
			float[] widthsInner = new float[] { 10f, 90f };
			PdfTable.SetWidths(widthsInner);

			string[] sValues = GetStringRowValue(myRow, "MitigatingFactors").TrimEnd(new char[] { ';' }).Split(new char[] { ';' });

			bool bFirst = true;
			int iCount = 1;
			int iRow = 0;
			foreach(string sValue in sValues) {
				if(sValue.Length > 0) {
					string sListboxValue = NFIRSEnterFrm.GetItem("clbHazMatFactorsAffectingMitigation", "CheckedListBox", sValue);

					if(bFirst) {
						PdfTable.AddCell(new Phrase("L", fontBold10));
						bFirst = false;
					} else {
						PdfTable.DefaultCell.Border = Rectangle.RIGHT_BORDER;
						PdfTable.AddCell(new Phrase("", fontBold10));
						PdfTable.DefaultCell.Border = Rectangle.BOX;
					}

					PdfTable.AddCell(new Phrase(sListboxValue, font8));

					iRow++;

					iAdjustTop = (int)iTop - (int)PdfTable.WriteSelectedRows(iRow - 1, -1, iLeft, iTop - iAdjustTop, cbDetail);

					// With a field such as "X;Y", the second entry has iCount 2, which equals the
					// entry count, so its title row gets the bottom border.
					if(iCount == sValues.GetLength(0)) {
						PdfTable.DefaultCell.Border = Rectangle.BOTTOM_BORDER;
					} else {
						PdfTable.DefaultCell.Border = Rectangle.RIGHT_BORDER;
					}
					PdfTable.AddCell(new Phrase("", font6));
					PdfTable.DefaultCell.Border = Rectangle.BOX;
					PdfTable.DefaultCell.GrayFill = .9f;
					PdfTable.AddCell(new Phrase("Factor Affecting Mitigation " + iCount, font6));
					PdfTable.DefaultCell.GrayFill = 1;
					iCount++;
					iRow++;

					iAdjustTop = (int)iTop - (int)PdfTable.WriteSelectedRows(iRow - 1, -1, iLeft, iTop - iAdjustTop, cbDetail);
				}
			}

			iAdjustTop += 5;
		}
		
		/// <summary>
		/// Draws section M for one piece of equipment. The equipment code comes from the sEquipment
		/// argument rather than from myRow and is looked up. Brand, model, serial number and year
		/// print from the row as stored.
		/// </summary>
		private void WriteHazMatEquipmentInvolved(Document document, PdfContentByte cbDetail, DataRow myRow, string sEquipment) {
			ClearTableArrays();
			
			listColumnWidths.Add(10);
			listColumnWidths.Add(18);
			listColumnWidths.Add(18);
			listColumnWidths.Add(18);
			listColumnWidths.Add(18);
			listColumnWidths.Add(18);
			
			listValues.Add("M");
			listValues.Add(NFIRSEnterFrm.GetItem("cbHazMatEquipment", "ComboBox", sEquipment));
			listValues.Add(GetStringRowValue(myRow, "EquipmentBrand"));
			listValues.Add(GetStringRowValue(myRow, "EquipmentModel"));
			listValues.Add(GetStringRowValue(myRow, "EquipmentSerialNumber"));
			listValues.Add(GetStringRowValue(myRow, "EquipmentYear"));
			
			listTitles.Add("");
			listTitles.Add("Equipment Involved in Release");
			listTitles.Add("Brand");
			listTitles.Add("Model");
			listTitles.Add("Serial Number");
			listTitles.Add("Year");
			
			WriteTable(document, cbDetail, 6, listColumnWidths, listValues, listTitles, true);
		}
		
		/// <summary>
		/// Eight columns for the mobile property involved. Type and make are looked up; model,
		/// year, license plate, state and DOT/ICC number print as stored. The widths 12 and six 13s
		/// plus the 10-part label add up to 100.
		/// </summary>
		private void WriteHazMatN(Document document, PdfContentByte cbDetail, DataRow myRow) {
			ClearTableArrays();
			
			listColumnWidths.Add(10);
			listColumnWidths.Add(12);
			listColumnWidths.Add(13);
			listColumnWidths.Add(13);
			listColumnWidths.Add(13);
			listColumnWidths.Add(13);
			listColumnWidths.Add(13);
			listColumnWidths.Add(13);
			
			listValues.Add("N");
			listValues.Add(NFIRSEnterFrm.GetItem("cbHazMatMobilePropertyType", "ComboBox", GetStringRowValue(myRow, "PropertyType")));
			listValues.Add(NFIRSEnterFrm.GetItem("cbHazMatMobilePropertyMake", "ComboBox", GetStringRowValue(myRow, "PropertyMake")));
			listValues.Add(GetStringRowValue(myRow, "PropertyModel"));
			listValues.Add(GetStringRowValue(myRow, "PropertyYear"));
			listValues.Add(GetStringRowValue(myRow, "PropertyLicensePlate"));
			listValues.Add(GetStringRowValue(myRow, "PropertyState"));
			listValues.Add(GetStringRowValue(myRow, "PropertyDOTICCNumber"));
				
			listTitles.Add("");
			listTitles.Add("Mobile Property Type");
			listTitles.Add("Mobile Property make");
			listTitles.Add("Model");
			listTitles.Add("Year");
			listTitles.Add("License plate number");
			listTitles.Add("State");
			listTitles.Add("DOT/ICC number");
			
			WriteTable(document, cbDetail, 8, listColumnWidths, listValues, listTitles, true);
		}
		
		/// <summary>
		/// Four columns: the disposition looked up against cbHazMatDisposition, then civilian
		/// deaths and civilian injuries printed as stored.
		/// </summary>
		private void WriteHazMatOP(Document document, PdfContentByte cbDetail, DataRow myRow) {
			ClearTableArrays();
			
			listColumnWidths.Add(10);
			listColumnWidths.Add(30);
			listColumnWidths.Add(30);
			listColumnWidths.Add(30);
			
			listValues.Add("O/P");
			listValues.Add(NFIRSEnterFrm.GetItem("cbHazMatDisposition", "ComboBox", GetStringRowValue(myRow, "Disposition")));
			listValues.Add(GetStringRowValue(myRow, "CivilianDeaths"));
			listValues.Add(GetStringRowValue(myRow, "CivilianInjuries"));
			
			listTitles.Add("");
			listTitles.Add("HazMat Disposition");
			listTitles.Add("HazMat Civilian Deaths");
			listTitles.Add("HazMat Civilian Injuries");
			
			WriteTable(document, cbDetail, 4, listColumnWidths, listValues, listTitles, true);
		}

	}
}
