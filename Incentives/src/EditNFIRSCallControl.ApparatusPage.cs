/*
 * Event handlers for one part of a call-editing user control: juvenile firesetter entry on the
 * arson page, the "none" checkboxes that lock arson fields, and the apparatus page with its times
 * and personnel. Each add handler checks the inputs, appends an object to a shared list
 * (listNFIRSJuvenileFiresetters or listNFIRSPersonnel) and adds a grid row whose ID cell holds the
 * same sequence number as the object. Combo entries are read as "code description" text, and
 * GetNumber or GetFirstString turns them into stored values. Apparatus type and use are looked up
 * by name in listApparatus. Entering the apparatus tab re-runs the "same as" checkbox handlers,
 * which copy times from the basic page and actions from the apparatus to personnel.
 */
using System;
using System.Windows.Forms;
using MySql.Data;
using MySql.Data.MySqlClient;
using FentaRen.AppSettings;
using System.Drawing.Printing;
using MaskedTextBox;
using FentaRen.Emailsender;
using FentaRen.Logging;

namespace FentaRen.PlugIns.Incentives
{
	public partial class EditNFIRSCallControl : System.Windows.Forms.UserControl
	{
		// Juvenile events
		private void btnArsonAddJuvenile_Click(object sender, System.EventArgs e)
		{

			// The upper age limit is checked first, before any required-field check, so an age of
			// 18 is rejected even when gender is still blank.
			if (ConvertStringToNumber(mtbArsonJuvenileAgeInYears.Text) > 17)
			{
				MessageBox.Show("You cannot add a juvenile over the age of 17 years", "Validation Failed", MessageBoxButtons.OK, MessageBoxIcon.Stop);
				return;
			}

			if (cbArsonJuvenileGender.Text.Length == 0)
			{
				MessageBox.Show("You must select a gender", "Field Required", MessageBoxButtons.OK, MessageBoxIcon.Stop);
				cbArsonJuvenileGender.Focus();
				return;
			}

			// The DOB picker shows a blank custom format until a date is picked (see the reset
			// below and the CloseUp handler), so a trimmed empty Text means no date of birth was
			// chosen.
			if (mtbArsonJuvenileAgeInYears.Text.Length == 0 && dtpArsonJuvenileDOB.Text.Trim().Length == 0)
			{
				MessageBox.Show("You must enter an age or select a date of birth", "Field Required", MessageBoxButtons.OK, MessageBoxIcon.Stop);
				mtbArsonJuvenileAgeInYears.Focus();
				return;
			}

			// GetNumber returns -1 for text it cannot parse, so an empty age passes this check;
			// the earlier check has already required an age or a DOB.
			if (GetNumber(mtbArsonJuvenileAgeInYears.Text) > 125)
			{
				MessageBox.Show("Age cannot be greater than 125", "Validation Failed", MessageBoxButtons.OK, MessageBoxIcon.Stop);
				mtbArsonJuvenileAgeInYears.Focus();
				return;
			}

			NFIRSJuvenileFiresetter Juv = new NFIRSJuvenileFiresetter();

			int iNumber = GetNextJuvenileFiresetter();
			Juv.iSequenceNumber = iNumber;

			// Age and DOB are stored separately and each is optional, but at least one was
			// required above.
			if (dtpArsonJuvenileDOB.Text.Trim().Length > 0)
			{
				Juv.dtDOB = dtpArsonJuvenileDOB.Value;
			}

			if (mtbArsonJuvenileAgeInYears.Text.Length > 0)
			{
				Juv.iAgeInYears = Convert.ToInt32(mtbArsonJuvenileAgeInYears.Text);
			}

			// Unselected combos give empty Text, and that text is passed to GetFirstString as it
			// is.
			Juv.sDisposition = GetFirstString(cbArsonJuvenileDisposition.Text);
			Juv.sEthnicity = GetFirstString(cbArsonJuvenileEthnicity.Text);
			Juv.sFamilyType = GetFirstString(cbArsonJuvenileFamilyType.Text);
			Juv.sGender = GetFirstString(cbArsonJuvenileGender.Text);
			Juv.sMotivationFactor = GetFirstString(cbArsonJuvenileMotivationFactor.Text);
			Juv.sRace = GetFirstString(cbArsonJuvenileRace.Text);

			// Only checked risk factors are stored, each reduced by GetFirstString in the same way
			// as the combo values.
			foreach (object oItem in clbArsonJuvenileRiskFactors.CheckedItems)
			{
				Juv.listRiskFactors.Add(GetFirstString(oItem.ToString()));
			}

			Juv.sRemarks = GetText(rtbArsonJuvenileRemarks.Text, 255);

			// The object goes into the list and the grid row gets the same iNumber, which is the
			// only link between a row and its firesetter.
			listNFIRSJuvenileFiresetters.Add(Juv);

			int iRow = dgvArsonJuvenile.Rows.Add();

			dgvArsonJuvenile.Rows[iRow].Cells["ArsonJuvenileDelete"].Value = "x";
			dgvArsonJuvenile.Rows[iRow].Cells["ArsonJuvenileID"].Value = iNumber.ToString();
			dgvArsonJuvenile.Rows[iRow].Cells["ArsonJuvenileAge"].Value = mtbArsonJuvenileAgeInYears.Text;
			dgvArsonJuvenile.Rows[iRow].Cells["ArsonJuvenileDOB"].Value = dtpArsonJuvenileDOB.Text;
			dgvArsonJuvenile.Rows[iRow].Cells["ArsonJuvenileGender"].Value = cbArsonJuvenileGender.Text;

			// A single-space custom format makes the picker look empty, which is the "no DOB"
			// state tested above; CloseUp switches it back to Short once the user picks a date.
			dtpArsonJuvenileDOB.Format = DateTimePickerFormat.Custom;
			dtpArsonJuvenileDOB.CustomFormat = " ";
			// Resetting Value can raise ValueChanged, whose handler writes an age of about 0 into
			// the age box, so the age box is cleared after this line and not before.
			dtpArsonJuvenileDOB.Value = DateTime.Now;
			mtbArsonJuvenileAgeInYears.Text = string.Empty;
			cbArsonJuvenileDisposition.SelectedIndex = -1;
			cbArsonJuvenileEthnicity.SelectedIndex = -1;
			cbArsonJuvenileFamilyType.SelectedIndex = -1;
			cbArsonJuvenileGender.SelectedIndex = -1;
			cbArsonJuvenileMotivationFactor.SelectedIndex = -1;
			cbArsonJuvenileRace.SelectedIndex = -1;
			rtbArsonJuvenileRemarks.Text = string.Empty;
			// CheckedIndices is copied first because unchecking items changes the live collection,
			// and enumerating it while it changes would throw.
			foreach (int i in new System.Collections.ArrayList(clbArsonJuvenileRiskFactors.CheckedIndices))
			{
				clbArsonJuvenileRiskFactors.SetItemCheckState(i, CheckState.Unchecked);
			}
			// Clears the highlight too, so the next entry starts with no selected or checked risk
			// factor.
			clbArsonJuvenileRiskFactors.SelectedItems.Clear();
		}

		/// <summary>
		/// Restores a visible date format once the user has picked a date from the drop-down,
		/// ending the blank "no DOB" display.
		/// </summary>
		private void dtpArsonJuvenileDOB_CloseUp(object sender, System.EventArgs e)
		{
			dtpArsonJuvenileDOB.Format = DateTimePickerFormat.Short;
		}

		/// <summary>
		/// Checking None disables the fuel combo and forces it to the fixed entry at index 11;
		/// unchecking only re-enables it and keeps that selection.
		/// </summary>
		private void cbArsonFuelNone_Click(object sender, System.EventArgs e)
		{
			cbArsonFuel.Enabled = !cbArsonFuelNone.Checked;
			if (cbArsonFuelNone.Checked)
			{
				cbArsonFuel.SelectedIndex = 11;
			}
		}

		/// <summary>
		/// Fills the age box from the DOB, so the stored age and DOB agree when a date is picked.
		/// </summary>
		private void dtpArsonJuvenileDOB_ValueChanged(object sender, System.EventArgs e)
		{
			// determine their age
			if (dtpArsonJuvenileDOB.Value < DateTime.Now)
			{
				// Whole years are found by adding the elapsed span to year 1 and subtracting 1: a
				// DOB ten years and a few days ago gives a span of about 3,655 days, which lands
				// in year 11, so the age is 10.
				TimeSpan oSpan = DateTime.Now - dtpArsonJuvenileDOB.Value;
				DateTime oAge = DateTime.MinValue + oSpan;
				mtbArsonJuvenileAgeInYears.Text = (oAge.Year - 1).ToString();
			}
		}

		/// <summary>
		/// Same pattern as the fuel None box: disables the device combo and forces it to index 11
		/// while checked.
		/// </summary>
		private void cbArsonIgnitionDelayDeviceNone_CheckedChanged(object sender, System.EventArgs e)
		{
			cbArsonIgnitionDelayDevice.Enabled = !cbArsonIgnitionDelayDeviceNone.Checked;
			if (cbArsonIgnitionDelayDeviceNone.Checked)
			{
				cbArsonIgnitionDelayDevice.SelectedIndex = 11;
			}
		}

		/// <summary>
		/// Same pattern, but the container combo is forced to index 8.
		/// </summary>
		private void cbArsonContainerNone_CheckedChanged(object sender, System.EventArgs e)
		{
			cbArsonContainer.Enabled = !cbArsonContainerNone.Checked;
			if (cbArsonContainerNone.Checked)
			{
				cbArsonContainer.SelectedIndex = 8;
			}
		}

		/// <summary>
		/// bChecked is the inverse of None, so checking None disables every agency address, phone
		/// and ID field, and unchecking enables them again without clearing what was typed.
		/// </summary>
		private void cbArsonAgencyNone_CheckedChanged(object sender, System.EventArgs e)
		{
			bool bChecked = !cbArsonAgencyNone.Checked;
			tbArsonAgencyName.Enabled = bChecked;
			tbArsonAgencyStreetNumber.Enabled = bChecked;
			cbArsonAgencyStreetSuffix.Enabled = bChecked;
			tbArsonAgencyStreetName.Enabled = bChecked;
			cbArsonAgencyStreetType.Enabled = bChecked;
			cbArsonAgencyStreetSuffix.Enabled = bChecked;
			tbArsonAgencyApt.Enabled = bChecked;
			tbArsonAgencyCity.Enabled = bChecked;
			cbArsonAgencyState.Enabled = bChecked;
			mtbArsonAgencyZip.Enabled = bChecked;
			mtbArsonAgencyPhone.Enabled = bChecked;
			tbArsonAgencyFID.Enabled = bChecked;
			tbArsonAgencyTheirCaseNumber.Enabled = bChecked;
			tbArsonAgencyTheirORI.Enabled = bChecked;
			tbArsonAgencyTheirFDID.Enabled = bChecked;
		}

		/// <summary>
		/// Each box is set false and then true because setting Checked to the value it already has
		/// raises no CheckedChanged; the toggle forces both handlers to copy fresh values every
		/// time the tab is entered.
		/// </summary>
		private void tpApparatus_Enter(object sender, System.EventArgs e)
		{
			cbApparatusApparatusSameAsBasic.Checked = false;
			cbApparatusPersonnelActionsSameAsApparatus.Checked = false;
			cbApparatusApparatusSameAsBasic.Checked = true;
			cbApparatusPersonnelActionsSameAsApparatus.Checked = true;
		}

		private void btnResetApparatus_Click(object sender, System.EventArgs e)
		{
			ResetApparatus();
		}

		/// <summary>
		/// Shared by the hour text boxes. Empty text is allowed; otherwise the value must be 0 to
		/// 23 and at most two characters, so "007" is rejected even though 7 is in range.
		/// </summary>
		private void ValidateHour(object sender, System.EventArgs e)
		{
			MaskedTextBox.MaskedTextBox mtb = (MaskedTextBox.MaskedTextBox)sender;
			if (mtb.Text.Length > 0)
			{
				// Convert.ToInt32 throws on non-numeric text, so this relies on the box holding
				// digits only.
				int iHour = Convert.ToInt32(mtb.Text);
				if ((iHour < 0 || iHour > 23) || mtb.Text.Length > 2)
				{
					MessageBox.Show("Hour must be between 0 and 23", "Validation Failed", MessageBoxButtons.OK, MessageBoxIcon.Stop);
					// Clearing the text raises TextChanged again, but the empty-text guard makes
					// that second call do nothing.
					mtb.Text = string.Empty;
					mtb.Focus();
				}
			}
		}

		/// <summary>
		/// Same rules as ValidateHour with a range of 0 to 59.
		/// </summary>
		private void ValidateMinute(object sender, System.EventArgs e)
		{
			MaskedTextBox.MaskedTextBox mtb = (MaskedTextBox.MaskedTextBox)sender;
			if (mtb.Text.Length > 0)
			{
				int iMinute = Convert.ToInt32(mtb.Text);
				if ((iMinute < 0 || iMinute > 59) || mtb.Text.Length > 2)
				{
					MessageBox.Show("Minute must be between 0 and 59", "Validation Failed", MessageBoxButtons.OK, MessageBoxIcon.Stop);
					mtb.Text = string.Empty;
					mtb.Focus();
				}
			}
		}

		/// <summary>
		/// Same rules as ValidateMinute, for the seconds boxes.
		/// </summary>
		private void ValidateSecond(object sender, System.EventArgs e)
		{
			MaskedTextBox.MaskedTextBox mtb = (MaskedTextBox.MaskedTextBox)sender;
			if (mtb.Text.Length > 0)
			{
				int iSecond = Convert.ToInt32(mtb.Text);
				if ((iSecond < 0 || iSecond > 59) || mtb.Text.Length > 2)
				{
					MessageBox.Show("Second must be between 0 and 59", "Validation Failed", MessageBoxButtons.OK, MessageBoxIcon.Stop);
					mtb.Text = string.Empty;
					mtb.Focus();
				}
			}
		}

		/// <summary>
		/// Pads one digit to two, so "7" becomes "07"; the sender must be a TextBox or the cast
		/// throws.
		/// </summary>
		private void HourMinuteAutoFill(object sender, System.EventArgs e)
		{
			TextBox tb = (TextBox)sender;
			if (tb.Text.Length == 1)
			{
				tb.Text = tb.Text.PadLeft(2, '0');
			}
		}

		/// <summary>
		/// Validates first and then moves focus to the minute box after two digits; if validation
		/// cleared the text, the length is no longer 2 and focus stays here.
		/// </summary>
		private void mtbApparatusApparatusInServiceHour_TextChanged(object sender, System.EventArgs e)
		{
			ValidateHour(sender, e);
			if (mtbApparatusApparatusInServiceHour.Text.Length == 2)
			{
				mtbApparatusApparatusInServiceMinute.Focus();
			}
		}

		private void mtbApparatusApparatusArrivalHour_TextChanged(object sender, System.EventArgs e)
		{
			ValidateHour(sender, e);
			if (mtbApparatusApparatusArrivalHour.Text.Length == 2)
			{
				mtbApparatusApparatusArrivalMinute.Focus();
			}
		}

		private void mtbApparatusApparatusAlarmHour_TextChanged(object sender, System.EventArgs e)
		{
			ValidateHour(sender, e);
			if (mtbApparatusApparatusAlarmHour.Text.Length == 2)
			{
				mtbApparatusApparatusAlarmMinute.Focus();
			}
		}

		// Apparatus events
		///////////////////////////////////////////////////////////////// 
		////////// WHEN THE USER CHANGES THE APPARATUS NAME ////////////
		/////////////////////////////////////////////////////////////////
		private int GetApparatusUseFromName(string sApparatusName)
		{
			int iID = -1;

			foreach (Apparatus oApparatus in listApparatus)
			{
				if (oApparatus.ApparatusName == sApparatusName)
				{
					iID = oApparatus.Use;
					break;
				}
			}
			return iID;
		}

		/// <summary>
		/// Returns the NFIRS type of the first apparatus with this exact name, or an empty string
		/// when none matches.
		/// </summary>
		private string GetApparatusNFIRSType(string sApparatusName)
		{
			string sNFIRSType = string.Empty;

			foreach (Apparatus oApparatus in listApparatus)
			{
				if (oApparatus.ApparatusName == sApparatusName)
				{
					sNFIRSType = oApparatus.sApparatusNFIRSType;
					break;
				}
			}

			return sNFIRSType;
		}

		private void cbApparatusApparatusName_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			string sNFIRSType = GetApparatusNFIRSType(cbApparatusApparatusName.Text);
			if (sNFIRSType.Length > 0)
			{
				// FindString matches the first item that starts with the type text and returns -1
				// when nothing matches, which clears the selection.
				cbApparatusApparatusType.SelectedIndex = cbApparatusApparatusType.FindString(sNFIRSType);
			}
			else
			{
				cbApparatusApparatusType.SelectedIndex = -1;
			}

			int iUseID = GetApparatusUseFromName(cbApparatusApparatusName.Text);
			if (iUseID != -1)
			{
				// A space is appended so the code matches as a whole prefix: Use 5 searches for "5
				// " and cannot pick an item starting "50 ".
				cbApparatusApparatusUse.SelectedIndex = cbApparatusApparatusUse.FindString(iUseID.ToString() + ' ');
			}
			else
			{
				cbApparatusApparatusUse.SelectedIndex = -1;
			}
		}

		/// <summary>
		/// When checked, the apparatus alarm, arrival and in-service dates, hours, minutes and
		/// seconds are copied from the basic page; when unchecked, dates reset to now and every
		/// time box is emptied.
		/// </summary>
		private void cbApparatusApparatusSameAsBasic_CheckedChanged(object sender, System.EventArgs e)
		{
			if (cbApparatusApparatusSameAsBasic.Checked)
			{
				dtpApparatusApparatusAlarmDate.Value = dtpAlarm.Value;
				dtpApparatusApparatusArrivalDate.Value = dtpArrival.Value;
				dtpApparatusApparatusInServiceDate.Value = dtpInService.Value;
				mtbApparatusApparatusAlarmHour.Text = mtbAlarmHour.Text;
				mtbApparatusApparatusArrivalHour.Text = mtbArrivalHour.Text;
				mtbApparatusApparatusInServiceHour.Text = mtbInServiceHour.Text;
				mtbApparatusApparatusAlarmMinute.Text = mtbAlarmMinute.Text;
				mtbApparatusApparatusArrivalMinute.Text = mtbArrivalMinute.Text;
				mtbApparatusApparatusInServiceMinute.Text = mtbInServiceMinute.Text;
				// The basic page's alarm, arrival and in-service seconds map to the dispatch,
				// arrival and clear seconds boxes here.
				mtbApparatusDispatchSeconds.Text = mtbAlarmSecond.Text;
				mtbApparatusArrivalSeconds.Text = mtbArrivalSecond.Text;
				mtbApparatusClearSeconds.Text = mtbInServiceSecond.Text;
			}
			else
			{
				dtpApparatusApparatusAlarmDate.Value = DateTime.Now;
				dtpApparatusApparatusArrivalDate.Value = DateTime.Now;
				dtpApparatusApparatusInServiceDate.Value = DateTime.Now;
				mtbApparatusApparatusAlarmHour.Text = string.Empty;
				mtbApparatusApparatusArrivalHour.Text = string.Empty;
				mtbApparatusApparatusInServiceHour.Text = string.Empty;
				mtbApparatusApparatusAlarmMinute.Text = string.Empty;
				mtbApparatusApparatusArrivalMinute.Text = string.Empty;
				mtbApparatusApparatusInServiceMinute.Text = string.Empty;
				mtbApparatusDispatchSeconds.Text = string.Empty;
				mtbApparatusArrivalSeconds.Text = string.Empty;
				mtbApparatusClearSeconds.Text = string.Empty;
				}
		}

		/// <summary>
		/// Adds several firefighters at once, all with the same hours and the same four actions
		/// read from the personnel combos.
		/// </summary>
		private void btnAddMultiple_Click(object sender, System.EventArgs e)
		{
			// At least one of the four actions must be chosen; the others may stay empty and are
			// stored as -1 by GetNumber.
			if (cbApparatusPersonnelPrimaryAction.SelectedIndex == -1 && cbApparatusPersonnelSecondaryAction.SelectedIndex == -1 &&
				cbApparatusPersonnelOtherAction1.SelectedIndex == -1 && cbApparatusPersonnelOtherAction2.SelectedIndex == -1)
			{
				MessageBox.Show("You must select an Action Taken", "Field Required", MessageBoxButtons.OK, MessageBoxIcon.Stop);
				cbApparatusPersonnelPrimaryAction.Focus();
				return;
			}

			// The dialog gets the current apparatus and personnel lists as well as the firefighter
			// and station lists, and returns the chosen IDs in listFFIDs.
			AddMultiplePersonnelFrm frm = new AddMultiplePersonnelFrm(listFFs, listStationAssignments, myAppSettings, listNFIRSApparatus, listNFIRSPersonnel);
			if (frm.ShowDialog() == DialogResult.OK)
			{
				foreach (int iID in frm.listFFIDs)
				{
					string sText = GetFFDeptIDAndName(iID);
					// bAddName is set when this firefighter is already in listNFIRSPersonnel, and
					// it makes the loop skip adding them.
					bool bAddName = false;

					// The loop does not stop at the first match, so one message is shown for each
					// existing entry with this ID.
					foreach (NFIRSPersonnel oCheck in listNFIRSPersonnel)
					{
						if (oCheck.iFFID == iID)
						{
							MessageBox.Show(sText + " has already been selected", "Validation Failed", MessageBoxButtons.OK, MessageBoxIcon.Stop);
							bAddName = true;
						}
					}

					if (!bAddName)
					{
						NFIRSPersonnel oPersonnel = new NFIRSPersonnel();

						int iNumber = GetNextApparatusPersonnelNumber();

						oPersonnel.iPersonnelNumber = iNumber;
						oPersonnel.iFFID = iID;
						oPersonnel.dHours = Convert.ToDouble(nudHours.Text);
						oPersonnel.iActionID1 = GetNumber(cbApparatusPersonnelPrimaryAction.Text);
						oPersonnel.iActionID2 = GetNumber(cbApparatusPersonnelSecondaryAction.Text);
						oPersonnel.iActionID3 = GetNumber(cbApparatusPersonnelOtherAction1.Text);
						oPersonnel.iActionID4 = GetNumber(cbApparatusPersonnelOtherAction2.Text);

						listNFIRSPersonnel.Add(oPersonnel);

						int iRow = dgvApparatusPersonnel.Rows.Add();

						dgvApparatusPersonnel.Rows[iRow].Cells["DeleteApparatusPersonnel"].Value = "x";
						dgvApparatusPersonnel.Rows[iRow].Cells["ApparatusPersonnelNumber"].Value = iNumber.ToString();
						dgvApparatusPersonnel.Rows[iRow].Cells["ApparatusPersonnelName"].Value = sText;
						dgvApparatusPersonnel.Rows[iRow].Cells["ApparatusPersonnelRank"].Value = GetRank(sText);
						dgvApparatusPersonnel.Rows[iRow].Cells["Hours"].Value = nudHours.Text;
						dgvApparatusPersonnel.Rows[iRow].Cells["ApparatusPersonnelAction1"].Value = cbApparatusPersonnelPrimaryAction.Text;
						dgvApparatusPersonnel.Rows[iRow].Cells["ApparatusPersonnelAction2"].Value = cbApparatusPersonnelSecondaryAction.Text;
						dgvApparatusPersonnel.Rows[iRow].Cells["ApparatusPersonnelAction3"].Value = cbApparatusPersonnelOtherAction1.Text;
						dgvApparatusPersonnel.Rows[iRow].Cells["ApparatusPersonnelAction4"].Value = cbApparatusPersonnelOtherAction2.Text;
					}
				}
			}
		}

		/// <summary>
		/// Copies by index, so this relies on the personnel and apparatus action combos holding the
		/// same items in the same order; unchecking clears all four personnel actions.
		/// </summary>
		private void cbApparatusPersonnelActionsSameAsApparatus_CheckedChanged(object sender, System.EventArgs e)
		{
			if (cbApparatusPersonnelActionsSameAsApparatus.Checked)
			{				
					cbApparatusPersonnelPrimaryAction.SelectedIndex = cbApparatusApparatusPrimaryAction.SelectedIndex;
					cbApparatusPersonnelSecondaryAction.SelectedIndex = cbApparatusApparatusSecondaryAction.SelectedIndex;
					cbApparatusPersonnelOtherAction1.SelectedIndex = cbApparatusApparatusOtherAction1.SelectedIndex;
					cbApparatusPersonnelOtherAction2.SelectedIndex = cbApparatusApparatusOtherAction2.SelectedIndex;
			}
			else
			{
				cbApparatusPersonnelPrimaryAction.SelectedIndex = -1;
				cbApparatusPersonnelSecondaryAction.SelectedIndex = -1;
				cbApparatusPersonnelOtherAction1.SelectedIndex = -1;
				cbApparatusPersonnelOtherAction2.SelectedIndex = -1;
			}
		}

		/// <summary>
		/// Reads the leading integer of "code description" text: "11 Something" gives 11, "42"
		/// gives 42, and empty or non-numeric text gives -1 because conversion errors are
		/// swallowed.
		/// </summary>
		private int GetNumber(string sText)
		{
			int iNumber = -1;

			// Only the first space splits the text, so only the part before it is converted.
			int iIndex = sText.IndexOf(' ');
			if (iIndex != -1)
			{
				try
				{
					iNumber = Convert.ToInt32(sText.Substring(0, iIndex));
				}
				catch (Exception)
				{
					// we really don't care about convert errors right now.
				}
			}
			else
			{
				try
				{
					iNumber = Convert.ToInt32(sText);
				}
				catch (Exception)
				{
					// we really don't care about convert errors right now.
				}
			}

			return iNumber;
		}

		/// <summary>
		/// Adds one firefighter with the chosen actions after checking that a name is picked, that
		/// at least one action is set and that this firefighter is not already listed.
		/// </summary>
		private void btnApparatusAddPersonnel_Click(object sender, System.EventArgs e)
		{
			if (cbApparatusPersonnelName.SelectedIndex == -1)
			{
				MessageBox.Show("You must select a firefighter", "Field Required", MessageBoxButtons.OK, MessageBoxIcon.Stop);
				cbApparatusPersonnelName.Focus();
				return;
			}

			if (cbApparatusPersonnelPrimaryAction.SelectedIndex == -1 && cbApparatusPersonnelSecondaryAction.SelectedIndex == -1 &&
				cbApparatusPersonnelOtherAction1.SelectedIndex == -1 && cbApparatusPersonnelOtherAction2.SelectedIndex == -1)
			{
				MessageBox.Show("You must select an Action Taken", "Field Required", MessageBoxButtons.OK, MessageBoxIcon.Stop);
				cbApparatusPersonnelPrimaryAction.Focus();
				return;
			}

			foreach (NFIRSPersonnel oPersonnel in listNFIRSPersonnel)
			{
				// GetFFID is called again for each listed person; a match by firefighter ID blocks
				// the add, so a person appears at most once when added through this button.
				if (oPersonnel.iFFID == GetFFID(cbApparatusPersonnelName.Text))
				{
					MessageBox.Show(cbApparatusPersonnelName.Text + " has already been selected", "Validation Failed", MessageBoxButtons.OK, MessageBoxIcon.Stop);
					cbApparatusPersonnelName.Focus();
					return;
				}
			}

			NFIRSPersonnel oP = new NFIRSPersonnel();

			int iNumber = GetNextApparatusPersonnelNumber();

			oP.iPersonnelNumber = iNumber;
			oP.iFFID = GetFFID(cbApparatusPersonnelName.Text);
			// Hours come from the numeric box's text and are shown again as that same text in the
			// grid.
			oP.dHours = Convert.ToDouble(nudHours.Text);
			oP.iActionID1 = GetNumber(cbApparatusPersonnelPrimaryAction.Text);
			oP.iActionID2 = GetNumber(cbApparatusPersonnelSecondaryAction.Text);
			oP.iActionID3 = GetNumber(cbApparatusPersonnelOtherAction1.Text);
			oP.iActionID4 = GetNumber(cbApparatusPersonnelOtherAction2.Text);

			listNFIRSPersonnel.Add(oP);

			int iRow = dgvApparatusPersonnel.Rows.Add();

			dgvApparatusPersonnel.Rows[iRow].Cells["DeleteApparatusPersonnel"].Value = "x";
			dgvApparatusPersonnel.Rows[iRow].Cells["ApparatusPersonnelNumber"].Value = iNumber.ToString();
			dgvApparatusPersonnel.Rows[iRow].Cells["ApparatusPersonnelName"].Value = cbApparatusPersonnelName.Text;
			dgvApparatusPersonnel.Rows[iRow].Cells["ApparatusPersonnelRank"].Value = GetRank(cbApparatusPersonnelName.Text);
			dgvApparatusPersonnel.Rows[iRow].Cells["Hours"].Value = nudHours.Text;
			dgvApparatusPersonnel.Rows[iRow].Cells["ApparatusPersonnelAction1"].Value = cbApparatusPersonnelPrimaryAction.Text;
			dgvApparatusPersonnel.Rows[iRow].Cells["ApparatusPersonnelAction2"].Value = cbApparatusPersonnelSecondaryAction.Text;
			dgvApparatusPersonnel.Rows[iRow].Cells["ApparatusPersonnelAction3"].Value = cbApparatusPersonnelOtherAction1.Text;
			dgvApparatusPersonnel.Rows[iRow].Cells["ApparatusPersonnelAction4"].Value = cbApparatusPersonnelOtherAction2.Text;

			// Actions are cleared only when they are not tied to the apparatus, so with the box
			// checked the same actions carry over to the next firefighter.
			if(!cbApparatusPersonnelActionsSameAsApparatus.Checked)
			{
				cbApparatusPersonnelName.SelectedIndex = -1;
				cbApparatusPersonnelPrimaryAction.SelectedIndex = -1;
				cbApparatusPersonnelSecondaryAction.SelectedIndex = -1;
				cbApparatusPersonnelOtherAction1.SelectedIndex = -1;
				cbApparatusPersonnelOtherAction2.SelectedIndex = -1;
				cbApparatusPersonnelActionsSameAsApparatus.Checked = false;
			}

			// The name is cleared in both cases so the same firefighter is not added twice by
			// accident.
			cbApparatusPersonnelName.SelectedIndex = -1;
		}

		/// <summary>
		/// Each search button opens the action chooser with the full list and the top-ten list,
		/// then selects the first combo entry that starts with the returned choice; if nothing
		/// matches, FindString gives -1 and the combo is cleared.
		/// </summary>
		private void btnApparatusSearchPersonnelOtherAction2_Click(object sender, System.EventArgs e)
		{
			ChooseActionFrm frm = new ChooseActionFrm(listActions, listTopTenActions);
			if (frm.ShowDialog() == DialogResult.OK)
			{
				cbApparatusPersonnelOtherAction2.SelectedIndex = cbApparatusPersonnelOtherAction2.FindString(frm.sChoice);
			}
		}

		private void btnApparatusSearchPersonnelSecondaryAction_Click(object sender, System.EventArgs e)
		{
			ChooseActionFrm frm = new ChooseActionFrm(listActions, listTopTenActions);
			if (frm.ShowDialog() == DialogResult.OK)
			{
				cbApparatusPersonnelSecondaryAction.SelectedIndex = cbApparatusPersonnelSecondaryAction.FindString(frm.sChoice);
			}
		}

		private void btnApparatusSearchPersonnelOtherAction1_Click(object sender, System.EventArgs e)
		{
			ChooseActionFrm frm = new ChooseActionFrm(listActions, listTopTenActions);
			if (frm.ShowDialog() == DialogResult.OK)
			{
				cbApparatusPersonnelOtherAction1.SelectedIndex = cbApparatusPersonnelOtherAction1.FindString(frm.sChoice);
			}
		}

		private void btnApparatusSearchPersonnelPrimaryAction_Click(object sender, System.EventArgs e)
		{
			ChooseActionFrm frm = new ChooseActionFrm(listActions, listTopTenActions);
			if (frm.ShowDialog() == DialogResult.OK)
			{
				cbApparatusPersonnelPrimaryAction.SelectedIndex = cbApparatusPersonnelPrimaryAction.FindString(frm.sChoice);
			}
		}

		/// <summary>
		/// The apparatus action search buttons follow the same pattern, and the personnel combos
		/// copy these through the "same as apparatus" box.
		/// </summary>
		private void btnApparatusSearchApparatusPrimaryAction_Click(object sender, System.EventArgs e)
		{
			ChooseActionFrm frm = new ChooseActionFrm(listActions, listTopTenActions);
			if (frm.ShowDialog() == DialogResult.OK)
			{
				cbApparatusApparatusPrimaryAction.SelectedIndex = cbApparatusApparatusPrimaryAction.FindString(frm.sChoice);
			}
		}

		private void btnApparatusSearchApparatusSecondaryAction_Click(object sender, System.EventArgs e)
		{
			ChooseActionFrm frm = new ChooseActionFrm(listActions, listTopTenActions);
			if (frm.ShowDialog() == DialogResult.OK)
			{
				cbApparatusApparatusSecondaryAction.SelectedIndex = cbApparatusApparatusSecondaryAction.FindString(frm.sChoice);
			}
		}

		private void btnApparatusSearchApparatusOtherAction1_Click(object sender, System.EventArgs e)
		{
			ChooseActionFrm frm = new ChooseActionFrm(listActions, listTopTenActions);
			if (frm.ShowDialog() == DialogResult.OK)
			{
				cbApparatusApparatusOtherAction1.SelectedIndex = cbApparatusApparatusOtherAction1.FindString(frm.sChoice);
			}
		}

		/// <summary>
		/// Last of the eight chooser buttons, one per action combo; each is alike except for the
		/// combo it fills.
		/// </summary>
		private void btnApparatusSearchApparatusOtherAction2_Click(object sender, System.EventArgs e)
		{
			ChooseActionFrm frm = new ChooseActionFrm(listActions, listTopTenActions);
			if (frm.ShowDialog() == DialogResult.OK)
			{
				cbApparatusApparatusOtherAction2.SelectedIndex = cbApparatusApparatusOtherAction2.FindString(frm.sChoice);
			}
		}
	}
}
