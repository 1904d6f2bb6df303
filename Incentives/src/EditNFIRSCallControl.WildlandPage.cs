/*
 * Checks and links the Wildland Fire and HazMat tab fields of a call-editing user control.
 * ValidateWildland and ValidateHazMat test their fields in a fixed order and stop at the first
 * failure: each failure shows a message, switches tabControl1 to the tab that holds the field,
 * focuses that field and returns false. The event handlers keep dependent controls in step. A
 * "None" box disables its inputs and fills in a placeholder, a paired direction box clears its
 * opposite, a date of birth fills the age, and a fire cause shows or hides the arson tab.
 */
using System;
using System.Data.SqlClient;
using System.Net.Mail;
using System.Windows.Forms;

using FentaRen.AppSettings;
using NetSpell.SpellChecker;
using NetSpell.SpellChecker.Dictionary;
using FentaRen.Emailsender;
using FentaRen;
using FentaRen.Logging;

namespace FentaRen.PlugIns.Incentives
{
	public partial class EditNFIRSCallControl : System.Windows.Forms.UserControl
	{
		/// <summary>
		/// Returns true when the Wildland tab passes every check or when the user skips it, and
		/// false at the first failed check. Because the checks run in order, only the first problem
		/// found is reported on each call.
		/// </summary>
		bool ValidateWildland()
		{
			// Nothing after this line sets it to false. Every failure returns false directly, so
			// reaching the end always yields true.
			bool bValidated = true;
			int iIncidentType = GetNumber(cbIncidentTypes.Text);

			// For incident types in the optional set, the user is asked whether to validate, and
			// No skips every check. For example, type 142 shows the prompt, while type 111 runs
			// the checks with no prompt. The || short-circuits, so the prompt appears only when
			// the type is in the set.
			if (!(iIncidentType >= 140 && iIncidentType <= 143 || iIncidentType == 160 || iIncidentType >= 170 && iIncidentType <= 173 || iIncidentType == 561 || iIncidentType == 631 || iIncidentType == 632) || MessageBox.Show("Wildland is optional for incident types 140-143, 160, 170-173, 561, 631, and 632" + "\n\nClick Yes to validate the Wildland module" + "\n\nClick No to skip", "Optional", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
			{
				{
					// ValidateDouble's result decides whether each coordinate field is accepted.
					// The range checks for latitude and longitude happen separately, in the
					// TextChanged handlers further down.
					if (!ValidateDouble(tbWildlandLatitude.Text))
					{
						MessageBox.Show("Latitude must be a valid number (XX.XX)", "Field required", MessageBoxButtons.OK, MessageBoxIcon.Stop);
						tabControl1.SelectedTab = tpWildlandFire;
						tbWildlandLatitude.Focus();

						return false;
					}
					if (!ValidateDouble(tbWildlandLongitude.Text))
					{
						MessageBox.Show("Longitude must be a valid number (XXX.XX)", "Field required", MessageBoxButtons.OK, MessageBoxIcon.Stop);
						tabControl1.SelectedTab = tpWildlandFire;
						tbWildlandLongitude.Focus();

						return false;
					}
					if (!ValidateDouble(tbWildlandTownship.Text))
					{
						MessageBox.Show("Township must be a valid number (X.X)", "Field required", MessageBoxButtons.OK, MessageBoxIcon.Stop);
						tabControl1.SelectedTab = tpWildlandFire;
						tbWildlandTownship.Focus();

						return false;
					}
					// Coordinates are demanded only when cbWildland is checked and both
					// AddressIsBlank and WildlandAddressIsBlank report blank. If either location
					// source has data, this check passes.
					if (cbWildland.Checked && AddressIsBlank() && WildlandAddressIsBlank())
					{
						MessageBox.Show("You must enter Lat/Long or Township", "Field required", MessageBoxButtons.OK, MessageBoxIcon.Stop);
						tabControl1.SelectedTab = tpWildlandFire;
						tbWildlandLatitude.Focus();

						return false;
					}
					if (!ValidateDouble(tbWildlandTotalAcresBurned.Text))
					{
						MessageBox.Show("Total Acres Burned must be a valid number (XXXX.X)", "Field required", MessageBoxButtons.OK, MessageBoxIcon.Stop);
						tabControl1.SelectedTab = tpWildlandFire;
						tbWildlandTotalAcresBurned.Focus();

						return false;
					}
					if (cbWildlandAreaType.SelectedIndex == -1)
					{
						MessageBox.Show("You must select an Area Type", "Field required", MessageBoxButtons.OK, MessageBoxIcon.Stop);
						tabControl1.SelectedTab = tpWildlandFire;
						cbWildlandAreaType.Focus();

						return false;
					}
					if (cbWildlandFireCause.SelectedIndex == -1)
					{
						MessageBox.Show("You must select a Fire Cause", "Field required", MessageBoxButtons.OK, MessageBoxIcon.Stop);
						tabControl1.SelectedTab = tpWildlandFire;
						cbWildlandFireCause.Focus();

						return false;
					}
					if (clbWildlandHumanFactors.CheckedItems.Count == 0)
					{
						MessageBox.Show("Human Factors Contributing to Ignition is required", "Field required", MessageBoxButtons.OK, MessageBoxIcon.Stop);
						tabControl1.SelectedTab = tpWildlandFire;
						clbWildlandHumanFactors.Focus();

						return false;
					}
					if (clbWildlandFactorsContributingToIgnition.CheckedItems.Count == 0)
					{
						MessageBox.Show("Factors Contributing to Ignition is required", "Field required", MessageBoxButtons.OK, MessageBoxIcon.Stop);
						tabControl1.SelectedTab = tpWildlandFire;
						clbWildlandFactorsContributingToIgnition.Focus();

						return false;
					}
					if (cbWildlandHeatSource.SelectedIndex == -1)
					{
						MessageBox.Show("You must select a Heat Source", "Field required", MessageBoxButtons.OK, MessageBoxIcon.Stop);
						tabControl1.SelectedTab = tpWildlandFire;
						cbWildlandHeatSource.Focus();

						return false;
					}
					// An empty acres field gets this message only if the ValidateDouble check
					// above accepted the empty text.
					if (tbWildlandTotalAcresBurned.Text.Length == 0)
					{
						MessageBox.Show("You must enter Total Acres Burned", "Field required", MessageBoxButtons.OK, MessageBoxIcon.Stop);
						tabControl1.SelectedTab = tpWildlandFire;
						tbWildlandTotalAcresBurned.Focus();

						return false;
					}
					// A converted value of 0 or -1 is rejected. For example, "0.0" fails here,
					// while "12.5" passes.
					if (ConvertStringToDouble(tbWildlandTotalAcresBurned.Text) == 0 || ConvertStringToDouble(tbWildlandTotalAcresBurned.Text) == -1)
					{
						MessageBox.Show("Total Acres Burned must be greater than 0.0", "Field required", MessageBoxButtons.OK, MessageBoxIcon.Stop);
						tabControl1.SelectedTab = tpWildlandFire;
						tbWildlandTotalAcresBurned.Focus();

						return false;
					}
					// The percentage breakdown is optional, so the sum is tested only when at
					// least one of the ten masked fields holds text.
					if (mtbWildlandTaxPayingPercent.Text.Length > 0 || mtbWildlandNonTaxPayingPercent.Text.Length > 0 || mtbWildlandCityTownVillagePercent.Text.Length > 0 || mtbWildlandCountyParishPercent.Text.Length > 0 || mtbWildlandFederalPercent.Text.Length > 0 || mtbWildlandForeignPercent.Text.Length > 0 || mtbWildlandMilitaryPercent.Text.Length > 0 || mtbWildlandOtherPercent.Text.Length > 0 || mtbWildlandStateProvincePercent.Text.Length > 0 || mtbWildlandUndeterminedPercent.Text.Length > 0)
					{
						int iTotal = 0;

						int iUndetermined = ConvertStringToNumber(mtbWildlandUndeterminedPercent.Text);
						int iTaxPaying = ConvertStringToNumber(mtbWildlandTaxPayingPercent.Text);
						int iNonTaxPaying = ConvertStringToNumber(mtbWildlandNonTaxPayingPercent.Text);
						int iCityTownVillage = ConvertStringToNumber(mtbWildlandCityTownVillagePercent.Text);
						int iCountyParish = ConvertStringToNumber(mtbWildlandCountyParishPercent.Text);
						int iStateProvince = ConvertStringToNumber(mtbWildlandStateProvincePercent.Text);
						int iFederal = ConvertStringToNumber(mtbWildlandFederalPercent.Text);
						int iMilitary = ConvertStringToNumber(mtbWildlandMilitaryPercent.Text);
						int iOther = ConvertStringToNumber(mtbWildlandOtherPercent.Text);
						int iForeign = ConvertStringToNumber(mtbWildlandForeignPercent.Text);

						// Each field is converted with ConvertStringToNumber, and the check below
						// accepts a total of 100 or 0. For example, 60 tax-paying plus 40 federal
						// totals 100 and passes, but 60 plus 30 totals 90 and fails. Fields that
						// are filled but total 0 also pass.
						iTotal = iUndetermined + iTaxPaying + iNonTaxPaying + iCityTownVillage + iCountyParish + iStateProvince + iFederal + iMilitary + iOther + iForeign;

						if (iTotal != 100 && iTotal != 0)
						{
							MessageBox.Show("If entered, Percentages of acres burned must total 100%", "Field required", MessageBoxButtons.OK, MessageBoxIcon.Stop);
							tabControl1.SelectedTab = tpWildlandFire;
							mtbWildlandTaxPayingPercent.Focus();

							return false;
						}
					}
					// The agency code is required only while the Federal option button is checked.
					// rbWildlandFederal_CheckedChanged shows that field only in that state too.
					if (rbWildlandFederal.Checked && tbWildlandFederalAgencyCode.Text.Length == 0)
					{
						MessageBox.Show("If Federal ownership is indicated, Federal Agency Code is required", "Field required", MessageBoxButtons.OK, MessageBoxIcon.Stop);
						tabControl1.SelectedTab = tpWildlandFire;
						tbWildlandFederalAgencyCode.Focus();

						return false;
					}
					// The first token of the selected text being "1" turns on three extra required
					// fields: gender, age or DOB, and activity.
					if (GetFirstString(cbWildlandPersonResponsible.Text) == "1")
					{
						if (cbWildlandGender.SelectedIndex == -1)
						{
							MessageBox.Show("If Person Responsible is identified, Gender is required", "Field required", MessageBoxButtons.OK, MessageBoxIcon.Stop);
							tabControl1.SelectedTab = tpWildlandFire;
							cbWildlandGender.Focus();

							return false;
						}
						// Either an age or a DOB satisfies this check. A DOB picker blanked by
						// mtbWildlandAge_TextChanged uses the custom format " ", so its text is
						// one character long and counts as missing.
						if (mtbWildlandAge.Text.Length == 0 && dtpWildlandDOB.Text.Length < 3)
						{
							MessageBox.Show("If Person Responsible is identified, DOB is required", "Field required", MessageBoxButtons.OK, MessageBoxIcon.Stop);
							tabControl1.SelectedTab = tpWildlandFire;
							dtpWildlandDOB.Focus();

							return false;
						}
						if (cbWildlandActivity.SelectedIndex == -1)
						{
							MessageBox.Show("If Person Responsible is identified, Activity is required", "Field required", MessageBoxButtons.OK, MessageBoxIcon.Stop);
							tabControl1.SelectedTab = tpWildlandFire;
							cbWildlandActivity.Focus();

							return false;
						}
					}
					// Checking the "None" box writes "0" into the distance field, so the None flag
					// is tested as well. Without it, that "0" would force a Type of Right Of Way.
					if (mtbWildlandHorizontalDistance.Text.Length != 0 && !cbWildlandHorizontalDistanceNone.Checked && cbWildlandTypeOfRightOfWay.SelectedIndex == -1)
					{
						MessageBox.Show("If Horizontal Distance from Right Of Way is entered, Type of Right Of Way is required", "Field required", MessageBoxButtons.OK, MessageBoxIcon.Stop);
						tabControl1.SelectedTab = tpWildlandFire;
						cbWildlandTypeOfRightOfWay.Focus();

						return false;
					}
				}

			}

			return bValidated;
		}

		/// <summary>
		/// The "None" box locks the distance field at "0". Unchecking it clears the field for fresh
		/// entry, so the earlier value is not kept.
		/// </summary>
		private void cbWildlandHorizontalDistanceNone_CheckedChanged(object sender, System.EventArgs e)
		{
			mtbWildlandHorizontalDistance.Enabled = !cbWildlandHorizontalDistanceNone.Checked;

			if (cbWildlandHorizontalDistanceNone.Checked)
			{
				mtbWildlandHorizontalDistance.Text = "0";
			}
			else
			{
				mtbWildlandHorizontalDistance.Text = string.Empty;
			}
		}

		/// <summary>
		/// When an age has been typed while the DOB picker still holds today's date, the picker is
		/// blanked and disabled. This way only the age is recorded, not a false birth date. In
		/// every other case, including an empty age, the picker is re-enabled.
		/// </summary>
		private void mtbWildlandAge_TextChanged(object sender, System.EventArgs e)
		{
			if (mtbWildlandAge.Text.Length != 0)
			{
				if (dtpWildlandDOB.Value.Year == DateTime.Now.Year)
				{
					if (dtpWildlandDOB.Value.Month == DateTime.Now.Month)
					{
						if (dtpWildlandDOB.Value.Day == DateTime.Now.Day)
						{
							// A custom format of a single space makes the picker display nothing.
							// dtpWildlandDOB_CloseUp restores the Short format once the user picks
							// a date.
							dtpWildlandDOB.Format = DateTimePickerFormat.Custom;
							dtpWildlandDOB.CustomFormat = " ";
							dtpWildlandDOB.Enabled = false;

							return;
						}

					}
				}

				dtpWildlandDOB.Enabled = true;
			}
			else
			{
				dtpWildlandDOB.Enabled = true;
			}
		}

		private void dtpWildlandDOB_CloseUp(object sender, EventArgs e)
		{
			dtpWildlandDOB.Format = DateTimePickerFormat.Short;
		}

		/// <summary>
		/// Derives whole years of age from the DOB. Adding the elapsed span to DateTime.MinValue
		/// (year 1) gives year 1 plus the full years elapsed, and subtracting 1 leaves the age. For
		/// example, a DOB 10 years and 2 months ago gives year 11, so the age is 10. An age of 0
		/// writes empty text, and a future DOB leaves the age unchanged.
		/// </summary>
		private void dtpWildlandDOB_ValueChanged(object sender, EventArgs e)
		{
			if (dtpWildlandDOB.Value < DateTime.Now)
			{
				TimeSpan iAge = DateTime.Now - dtpWildlandDOB.Value;
				mtbWildlandAge.Text = ((DateTime.MinValue + iAge).Year - 1).ToString() == "0" ? ("") : ((DateTime.MinValue + iAge).Year - 1).ToString();
			}    
		}

		/// <summary>
		/// Index 0 enables the person-detail controls and any other index disables them.
		/// ValidateWildland instead tests the first token of the text for "1", so the two tests
		/// must keep matching the same list entry.
		/// </summary>
		private void cbWildlandPersonResponsible_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (cbWildlandPersonResponsible.SelectedIndex == 0)
			{
				cbWildlandGender.Enabled = true;
				mtbWildlandAge.Enabled = true;
				dtpWildlandDOB.Enabled = true;
				cbWildlandActivity.Enabled = true;
			}
			else
			{
				cbWildlandGender.Enabled = false;
				mtbWildlandAge.Enabled = false;
				dtpWildlandDOB.Enabled = false;
				cbWildlandActivity.Enabled = false;
			}
		}

		/// <summary>
		/// The agency code box and its three labels are shown only for federal ownership, which
		/// matches the conditional check in ValidateWildland.
		/// </summary>
		private void rbWildlandFederal_CheckedChanged(object sender, EventArgs e)
		{
			tbWildlandFederalAgencyCode.Visible = rbWildlandFederal.Checked;
			lblFedAgencyCode1.Visible = rbWildlandFederal.Checked;
			lblFedAgencyCode2.Visible = rbWildlandFederal.Checked;
			lblFedAgencyCode3.Visible = rbWildlandFederal.Checked;
		}

		private void cbWildlandNumBuildingsThreatenedNone_CheckedChanged(object sender, EventArgs e)
		{
			mtbNumBuildingsThreatened.Enabled = !cbWildlandNumBuildingsThreatenedNone.Checked;

			if (cbWildlandNumBuildingsThreatenedNone.Checked)
			{
				mtbNumBuildingsThreatened.Text = "0";
			}
			else
			{
				mtbNumBuildingsThreatened.Text = string.Empty;
			}
		}

		private void cbWildlandNumBuildingsIgnitedNone_CheckedChanged(object sender, EventArgs e)
		{
			mtbWildlandNumBuildingsIgnited.Enabled = !cbWildlandNumBuildingsIgnitedNone.Checked;

			if (cbWildlandNumBuildingsIgnitedNone.Checked)
			{
				mtbWildlandNumBuildingsIgnited.Text = "0";
			}
			else
			{
				mtbWildlandNumBuildingsIgnited.Text = string.Empty;
			}
		}

		private void cbWildlandEquipmentInvolvedNone_CheckedChanged(object sender, EventArgs e)
		{
			cbWildlandEquipmentInvolved.Enabled = !cbWildlandEquipmentInvolvedNone.Checked;
			btnWildlandSearchEquipmentInvolved.Enabled  = !cbWildlandEquipmentInvolvedNone.Checked;
		}

		private void cbWildlandMobilePropertyNone_CheckedChanged(object sender, EventArgs e)
		{
			// FindString matches items by prefix. If no item starts with "NN None", it returns -1,
			// and the combo ends up with no selection.
			cbWildlandMobilePropertyType.Enabled = !cbWildlandMobilePropertyNone.Checked;

			if (cbWildlandMobilePropertyNone.Checked)
			{
				cbWildlandMobilePropertyType.SelectedIndex = cbWildlandMobilePropertyType.FindString("NN None");
			}
			else
			{
				cbWildlandMobilePropertyType.SelectedIndex = -1;
			}
		}

		/// <summary>
		/// Checking "None" clears every checked item, checks the item that starts with "NNN None"
		/// and locks the list. Unchecking clears all checks and unlocks the list, so the
		/// placeholder does not stay checked.
		/// </summary>
		private void cbWildlandFireSuppressionFactorsNone_CheckedChanged(object sender, EventArgs e)
		{
			if (cbWildlandFireSuppressionFactorsNone.Checked)
			{
				// The checked indices are copied into an ArrayList first because unchecking items
				// changes CheckedIndices, and enumerating it directly while it changes would
				// throw.
				foreach (int iItem in new System.Collections.ArrayList(clbWildlandFireSuppressionFactors.CheckedIndices))
				{
					clbWildlandFireSuppressionFactors.SetItemCheckState(iItem, CheckState.Unchecked);
				}

				clbWildlandFireSuppressionFactors.SelectedItems.Clear();
				// This step requires the list to contain an item starting with "NNN None", since
				// SetItemCheckState needs a valid index.
				clbWildlandFireSuppressionFactors.SetItemCheckState(clbWildlandFireSuppressionFactors.FindString("NNN None"), CheckState.Checked);
				clbWildlandFireSuppressionFactors.Enabled = false;
			}
			else
			{
				foreach (int iItem in new System.Collections.ArrayList(clbWildlandFireSuppressionFactors.CheckedIndices))
				{
					clbWildlandFireSuppressionFactors.SetItemCheckState(iItem, CheckState.Unchecked);
				}

				clbWildlandFireSuppressionFactors.SelectedItems.Clear();
				clbWildlandFireSuppressionFactors.Enabled = true;
			}
		}

		/// <summary>
		/// Same pattern as the suppression factors list, with the "NN None" placeholder. A checked
		/// placeholder counts as a checked item, so it satisfies the required check in
		/// ValidateWildland.
		/// </summary>
		private void cbWildlandFactorsContToIgnitionNone_CheckedChanged(object sender, EventArgs e)
		{
			if (cbWildlandFactorsContToIgnitionNone.Checked)
			{
				foreach (int iItem in new System.Collections.ArrayList(clbWildlandFactorsContributingToIgnition.CheckedIndices))
				{
					clbWildlandFactorsContributingToIgnition.SetItemCheckState(iItem, CheckState.Unchecked);
				}

				clbWildlandFactorsContributingToIgnition.SelectedItems.Clear();
				clbWildlandFactorsContributingToIgnition.SetItemCheckState(clbWildlandFactorsContributingToIgnition.FindString("NN None"), CheckState.Checked);
				clbWildlandFactorsContributingToIgnition.Enabled = false;
			}
			else
			{
				foreach (int iItem in new System.Collections.ArrayList(clbWildlandFactorsContributingToIgnition.CheckedIndices))
				{
					clbWildlandFactorsContributingToIgnition.SetItemCheckState(iItem, CheckState.Unchecked);
				}

				clbWildlandFactorsContributingToIgnition.SelectedItems.Clear();
				clbWildlandFactorsContributingToIgnition.Enabled = true;
			}
		}

		/// <summary>
		/// Same pattern, with the "N None" placeholder. It satisfies the Human Factors requirement
		/// in ValidateWildland.
		/// </summary>
		private void cbWildlandHumanFactorsNone_CheckedChanged(object sender, EventArgs e)
		{
			if (cbWildlandHumanFactorsNone.Checked)
			{
				foreach (int iItem in new System.Collections.ArrayList(clbWildlandHumanFactors.CheckedIndices))
				{
					clbWildlandHumanFactors.SetItemCheckState(iItem, CheckState.Unchecked);
				}

				clbWildlandHumanFactors.SelectedItems.Clear();
				clbWildlandHumanFactors.SetItemCheckState(clbWildlandHumanFactors.FindString("N None"), CheckState.Checked);
				clbWildlandHumanFactors.Enabled = false;
			}
			else
			{
				foreach (int iItem in new System.Collections.ArrayList(clbWildlandHumanFactors.CheckedIndices))
				{
					clbWildlandHumanFactors.SetItemCheckState(iItem, CheckState.Unchecked);
				}

				clbWildlandHumanFactors.SelectedItems.Clear();
				clbWildlandHumanFactors.Enabled = true;
			}
		}

		/// <summary>
		/// Cause number 7 shows the arson tab at the position that FindTabIndex(10) returns, and
		/// any other cause hides it. The Wildland tab is then selected again and the cause combo
		/// refocused, so the user stays on the page being edited.
		/// </summary>
		private void cbWildlandFireCause_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (cbWildlandFireCause.Text.Length > 0)
			{
				if (GetNumber(cbWildlandFireCause.Text) == 7)
				{
					ShowTabPage(tpArson, FindTabIndex(10));
				}
				else
				{
					HideTabPage(tpArson);
				}

				tabControl1.SelectedTab = tpWildlandFire;
				cbWildlandFireCause.Focus();
			}
		}

		/// <summary>
		/// Checking one direction unchecks its opposite. Unchecking one leaves the other unchanged,
		/// so both can be clear. Setting the opposite box to false fires its handler, which does
		/// nothing while that box is unchecked, so the two handlers do not loop.
		/// </summary>
		private void cbWildlandSouth_CheckedChanged(object sender, EventArgs e)
		{
			if (cbWildlandSouth.Checked)
			{
				cbWildlandNorth.Checked = !cbWildlandSouth.Checked;
			}
		}

		private void cbWildlandNorth_CheckedChanged(object sender, EventArgs e)
		{
			if (cbWildlandNorth.Checked)
			{
				cbWildlandSouth.Checked = !cbWildlandNorth.Checked;
			}
		}

		private void cbWildlandEast_CheckedChanged(object sender, EventArgs e)
		{
			if (cbWildlandEast.Checked)
			{
				cbWildlandWest.Checked = !cbWildlandEast.Checked;
			}
		}

		private void cbWildlandWest_CheckedChanged(object sender, EventArgs e)
		{
			if (cbWildlandWest.Checked)
			{
				cbWildlandEast.Checked = !cbWildlandWest.Checked;
			}
		}

		/// <summary>
		/// The check runs on every text change. A value outside -90 to 90 shows a message and
		/// empties the field at once, so ValidateWildland never sees an out-of-range latitude.
		/// </summary>
		private void tbWildlandLatitude_TextChanged(object sender, EventArgs e)
		{
			if (tbWildlandLatitude.Text.Length > 0)
			{
				double dLat = ConvertStringToDouble(tbWildlandLatitude.Text);

				if (dLat < -90 || dLat > 90)
				{
					MessageBox.Show("Latitude must be between -90.0 and 90.0", "Validation Failed", MessageBoxButtons.OK, MessageBoxIcon.Stop);
					tbWildlandLatitude.Text = string.Empty;
				}
			}
		}

		/// <summary>
		/// Same immediate check as latitude. Any value outside -180 to 180 clears the field.
		/// </summary>
		private void tbWildlandLongitude_TextChanged(object sender, EventArgs e)
		{
			if (tbWildlandLongitude.Text.Length > 0)
			{
				double dLong = ConvertStringToDouble(tbWildlandLongitude.Text);

				if (dLong < -180 || dLong > 180)
				{
					MessageBox.Show("Longitude must be between 0.0 and 180.0", "Validation Failed", MessageBoxButtons.OK, MessageBoxIcon.Stop);
					tbWildlandLongitude.Text = string.Empty;
				}
			}
		}

		private void btnWildlandBack_Click(object sender, EventArgs e)
		{
			MoveToPreviousTab();
		}

		private void btnWildlandNext_Click(object sender, EventArgs e)
		{
			MoveToNextTab();
		}

		private void tpHazMat_Enter(object sender, EventArgs e)
		{

		}

		/// <summary>
		/// Requires a Cause of Release and a Disposition. A cause whose first token is "2" also
		/// needs at least one contributing factor. The first failure shows a message, moves to the
		/// HazMat tab, focuses the field and returns false.
		/// </summary>
		bool ValidateHazMat()
		{
			bool bValidated = true;

			if (cbHazMatCauseOfRelease.SelectedIndex == -1)
			{
				MessageBox.Show("You must select a Cause of Release", "Field required", MessageBoxButtons.OK, MessageBoxIcon.Stop);
				tabControl1.SelectedTab = tpHazMat;
				cbHazMatCauseOfRelease.Focus();

				return false;
			}
			if((GetFirstString(cbHazMatCauseOfRelease.Text) == "2") && (clbHazMatFactorsContributing.CheckedIndices.Count == 0))
			{
				MessageBox.Show("If Cause of Release is 2, at least one Factor Contributing to Release is required", "Field required", MessageBoxButtons.OK, MessageBoxIcon.Stop);
				tabControl1.SelectedTab = tpHazMat;
				clbHazMatFactorsContributing.Focus();

				return false;
			}
			if (cbHazMatDisposition.SelectedIndex == -1)
			{
				MessageBox.Show("You must select a Disposition", "Field required", MessageBoxButtons.OK, MessageBoxIcon.Stop);
				tabControl1.SelectedTab = tpHazMat;
				cbHazMatDisposition.Focus();

				return false;
			}

			return bValidated;
		}

		private void btnValidateHazMat_Click(object sender, EventArgs e)
		{
			ValidateHazMat();
		}

		private void btnResetHazMat_Click(object sender, EventArgs e)
		{
			ResetHazMat();
		}

		/// <summary>
		/// The "None" box turns every mobile-property input on or off together. Values already
		/// entered are kept and are only locked while the box is checked.
		/// </summary>
		private void cbHazMatMobileInvolvedNone_CheckedChanged(object sender, EventArgs e)
		{
			bool bEnabled = !cbHazMatMobileInvolvedNone.Checked;

			cbHazMatMobilePropertyMake.Enabled = bEnabled;
			cbHazMatMobilePropertyType.Enabled = bEnabled;
			cbHazMatMobileState.Enabled = bEnabled;
			tbHazMatMobileDOTNumber.Enabled = bEnabled;
			tbHazMatMobileLicensePlateNumber.Enabled = bEnabled;
			tbHazMatMobileModel.Enabled = bEnabled;
			mtbHazMatMobileYear.Enabled = bEnabled;
		}

		/// <summary>
		/// Works like the mobile-property toggle. The equipment search button is disabled along
		/// with the fields.
		/// </summary>
		private void cbHazMatEquipmentNone_CheckedChanged(object sender, EventArgs e)
		{
			bool bEnabled = !cbHazMatEquipmentNone.Checked;

			cbHazMatEquipment.Enabled = bEnabled;
			btnHazMatSearchEquipment.Enabled = bEnabled;
			tbHazMatEquipmentBrand.Enabled = bEnabled;
			tbHazMatEquipmentModel.Enabled = bEnabled;
			tbHazMatEquipmentSerialNumber.Enabled = bEnabled;
			mtbHazMatEquipmentYear.Enabled = bEnabled;
		}

		/// <summary>
		/// The dialog receives the combo's own item collection. The returned choice is matched back
		/// by prefix, and a choice with no match leaves the combo with no selection.
		/// </summary>
		private void btnHazMatSearchEquipment_Click(object sender, EventArgs e)
		{
			ChooseFromListFrm dlg = new ChooseFromListFrm(cbHazMatEquipment.Items, "Choose Equipment", true);

			if(dlg.ShowDialog() == DialogResult.OK)
			{
				cbHazMatEquipment.SelectedIndex = cbHazMatEquipment.FindString(dlg.sChoice);
			}
		}

		/// <summary>
		/// Same clear-then-lock pattern as the Wildland checked lists, with the "NN None"
		/// placeholder. That item must exist in the list.
		/// </summary>
		private void cbHazMatFactorsAffectingMitigationNone_CheckedChanged(object sender, EventArgs e)
		{
			if (cbHazMatFactorsAffectingMitigationNone.Checked)
			{
				foreach (int iItem in new System.Collections.ArrayList(clbHazMatFactorsAffectingMitigation.CheckedIndices))
				{
					clbHazMatFactorsAffectingMitigation.SetItemCheckState(iItem, CheckState.Unchecked);
				}

				clbHazMatFactorsAffectingMitigation.SelectedItems.Clear();
				clbHazMatFactorsAffectingMitigation.SetItemCheckState(clbHazMatFactorsAffectingMitigation.FindString("NN None"), CheckState.Checked);
				clbHazMatFactorsAffectingMitigation.Enabled = false;
			}
			else
			{
				foreach (int iItem in new System.Collections.ArrayList(clbHazMatFactorsAffectingMitigation.CheckedIndices))
				{
					clbHazMatFactorsAffectingMitigation.SetItemCheckState(iItem, CheckState.Unchecked);
				}

				clbHazMatFactorsAffectingMitigation.SelectedItems.Clear();
				clbHazMatFactorsAffectingMitigation.Enabled = true;
			}
		}

		/// <summary>
		/// A selection whose first token is "1" or "2" needs an incident type from 100 to 299. For
		/// example, 111 passes, while 321 shows the warning and refocuses this combo. Only a
		/// message is shown: neither selection is changed.
		/// </summary>
		private void cbHazMatFireReleaseOccuredFirst_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (GetFirstString(cbHazMatFireReleaseOccuredFirst.Text) == "1" || GetFirstString(cbHazMatFireReleaseOccuredFirst.Text) == "2")
			{
				int iIncidentType = GetNumber(cbIncidentTypes.Text);

				if (iIncidentType < 100 || iIncidentType > 299)
				{
					MessageBox.Show("If Fire or Explosion was involved, Incident Type must be in 100 or 200 series", "Field required", MessageBoxButtons.OK, MessageBoxIcon.Stop);
					cbHazMatFireReleaseOccuredFirst.Focus();

					return;
				}
			}
		}

		/// <summary>
		/// Checking "None" clears the area type and its measurement and sets both evacuation counts
		/// to "0" before locking them. Unchecking only unlocks the fields and leaves those values
		/// in place.
		/// </summary>
		private void cbHazMatAreaEvacuatedNone_CheckedChanged(object sender, EventArgs e)
		{
			if(cbHazMatAreaEvacuatedNone.Checked)
			{
				cbHazMatAreaEvacuated.SelectedIndex = -1;
				mtbHazMatAreaEvacuatedMeasurement.Text = string.Empty;
				mtbHazMatEstNumPeopleEvacuated.Text =  "0";
				mtbHazMatEstNumBldgsEvacuated.Text=  "0";
			}

			cbHazMatAreaEvacuated.Enabled = !cbHazMatAreaEvacuatedNone.Checked;
			mtbHazMatEstNumBldgsEvacuated.Enabled = !cbHazMatAreaEvacuatedNone.Checked;
			mtbHazMatEstNumPeopleEvacuated.Enabled = !cbHazMatAreaEvacuatedNone.Checked;
			mtbHazMatAreaEvacuatedMeasurement.Enabled = !cbHazMatAreaEvacuatedNone.Checked;
		}

		private void btnHazMatSearchChemicalName_Click(object sender, EventArgs e)
		{
			ChooseFromListFrm dlg = new ChooseFromListFrm(cbHazMatChemicalName.Items, "Choose Chemical", true);

			if (dlg.ShowDialog() == DialogResult.OK)
			{
				cbHazMatChemicalName.SelectedIndex = cbHazMatChemicalName.FindString(dlg.sChoice);
			}
		}

		/// <summary>
		/// Takes the text before the first space as an ID and fills the UN and CAS numbers from the
		/// first matching entry in listHazMatChemicals. Text with no space, or no matching entry,
		/// leaves both fields unchanged.
		/// </summary>
		private void cbHazMatChemicalName_SelectedIndexChanged(object sender, EventArgs e)
		{
			int iSpaceChar = cbHazMatChemicalName.Text.IndexOf(' ');

			if (iSpaceChar != -1)
			{
				string sIDNumber = cbHazMatChemicalName.Text.Substring(0, iSpaceChar);

				foreach (HazMatChemical haz in listHazMatChemicals)
				{
					if (haz.sIDNumber == sIDNumber)
					{
						tbHazMatUNNumber.Text = haz.sUNNumber.Trim();
						tbHazMatCASNumber.Text = haz.sCASNumber.Trim();

						break;
					}
				}
			}
		}
	}
}
