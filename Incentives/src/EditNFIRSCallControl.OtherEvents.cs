/*
 * Event handlers and helpers for the NFIRS call editing control: they fill the EMS patient fields
 * from a chosen patient, apply entry rules such as the limits on contributing factors, and keep
 * the grids for apparatus, personnel, involved persons and civilian casualties in step with their
 * backing lists when a row is deleted. Each delete confirms first, removes the grid row, removes
 * the list entry whose number matches, then renumbers. The alarm and in-service dates and times
 * feed CalculatePersonnelHours, which writes the elapsed hours into nudHours. Other handlers open
 * folders or pages through the shell, delay incident type changes with a timer, and upload the
 * incident XML to Azure blob storage.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using MaskedTextBox;
using MySql.Data.MySqlClient;
using FentaRen.AppSettings;
using NetSpell.SpellChecker;
using NetSpell.SpellChecker.Dictionary;

using FentaRen;
using FentaRen.PlugIns.Incentives;
using iTextSharp.text;
using iTextSharp.text.pdf;

using System.Xml.Serialization;

using Microsoft.WindowsAzure.Storage;
using Microsoft.WindowsAzure.Storage.Blob;



namespace FentaRen.PlugIns.Incentives
{
    public partial class EditNFIRSCallControl : System.Windows.Forms.UserControl
    {
		/// <summary>
		/// Fills the EMS patient section from the clicked patient. GetPatient fills infoEms by ref
		/// using the row's PatientNumber. Any field whose value is unset (an empty state, a Sex
		/// other than 1 or 2, a DateTime.MinValue date) leaves its control showing whatever it held
		/// before.
		/// </summary>
		private void dgvQuickEMSPatients_CellClick(object sender, DataGridViewCellEventArgs e)
		{
			int rIndex = e.RowIndex;
			int cIndex = e.ColumnIndex;

			// user clicked on just a column header
			if (e.RowIndex == -1) {
				return;
			}

			EMSCallInfo infoEms = new EMSCallInfo();
			// The PatientNumber cell must convert to an int; GetPatient writes its result into
			// infoEms through the ref parameter.
			GetPatient((Convert.ToInt32(dgvQuickEMSPatients.Rows[rIndex].Cells["PatientNumber"].Value)), ref infoEms);
			tbPatientName.Text = infoEms.PatientName;
			tbPatientAddress.Text = infoEms.PatientAddress;
			tbPatientCity.Text = infoEms.PatientCity;
			// FindString returns -1 when no item starts with the state text, and that clears the
			// selection.
			if(infoEms.PatientState.Length > 0) {
				cbPatientState.SelectedIndex = cbPatientState.FindString(infoEms.PatientState);
			}
			tbPatientZip.Text = infoEms.PatientZip;
			tbPatientPhone.Text = infoEms.PatientPhone;
			// 1 and 2 are the only codes mapped; any other value leaves both radio buttons as they
			// were.
			if (infoEms.Sex == 1) {
				rbEMSPatientMale.Checked = true;
			} else if (infoEms.Sex == 2) {
				rbEMSPatientFemale.Checked = true;
			}
			if (infoEms.DOB != DateTime.MinValue) {
				// Switching Format to Short makes the picker show the loaded date. The CloseUp
				// handlers below take the same step when the user picks a date.
				dtpEMSPatientDOB.Value = infoEms.DOB;
				dtpEMSPatientDOB.Format = DateTimePickerFormat.Short;
			}
			if(infoEms.EnRouteHospital != DateTime.MinValue) {
				dtpEnRouteHospital.Value = infoEms.EnRouteHospital;
				// "HH" is the 24-hour clock, so 14:05 fills the boxes with "14" and "05".
				mtbEnRouteHospitalHour.Text = infoEms.EnRouteHospital.ToString("HH");
				mtbEnRouteHospitalMinute.Text = infoEms.EnRouteHospital.ToString("mm");
				dtpEnRouteHospital.Format = DateTimePickerFormat.Short;
			}
			if(infoEms.ArriveHospital != DateTime.MinValue) {
				dtpArriveHospital.Value = infoEms.ArriveHospital;
				mtbArriveHospitalHour.Text = infoEms.ArriveHospital.ToString("HH");
				mtbArriveHospitalMinute.Text = infoEms.ArriveHospital.ToString("mm");
				dtpArriveHospital.Format = DateTimePickerFormat.Short;
			}
			this.cbPatientTransported.Checked = infoEms.Transported;
			tbPatientDestination.Text = infoEms.Destination;
			tbHealthCareNumber.Text = infoEms.HealthCareNumber;
			tbNextOfKin.Text = infoEms.NextOfKin;
			tbNOKRelationship.Text = infoEms.NOKRelationship;
			tbNOKAddressPhone.Text = infoEms.NOKAddressPhone;
			tbPrimaryInsurance.Text = infoEms.PrimaryInsurance;
			tbSecondaryInsurance.Text = infoEms.SecondaryInsurance;
			rtbHistory.Text = infoEms.History;
			rtbMedications.Text = infoEms.Medications;
			rtbAllergies.Text = infoEms.Allergies;
			// Runs before the loop so the vitals grid is rebuilt from this patient's list.
			ResetVitalSigns(true);
			foreach(VitalSign vital in infoEms.listVitalSigns) {
				int rowIndex = dgvVitals.Rows.Add();
				dgvVitals.Rows[rowIndex].Cells["DeleteVS"].Value = "x";
				// Pads both parts to two digits, so hour 7 and minute 5 show as "07:05".
				dgvVitals.Rows[rowIndex].Cells["Time"].Value = vital.VSHour.ToString().PadLeft(2, '0') + ":" + vital.VSMinute.ToString().PadLeft(2, '0');
				dgvVitals.Rows[rowIndex].Cells["Pulse"].Value = vital.Pulse;
				dgvVitals.Rows[rowIndex].Cells["BP"].Value = vital.BP;
				dgvVitals.Rows[rowIndex].Cells["Respiratory"].Value = vital.Repiratory;
				dgvVitals.Rows[rowIndex].Cells["AVPU"].Value = vital.AVPU;
				dgvVitals.Rows[rowIndex].Cells["Skin"].Value = vital.Skin;
				dgvVitals.Rows[rowIndex].Cells["Pupils"].Value = vital.Pupils;
				dgvVitals.Rows[rowIndex].Cells["SPO2"].Value = vital.SpO2;
				dgvVitals.Rows[rowIndex].Cells["Glucose"].Value = vital.Glucose;
			}
			rtbTreatmentGiven.Text = infoEms.Treatment;
			rtbEquipmentUsed.Text = infoEms.Equipment;
			rtbComments.Text = infoEms.Comments;
		}
	/// <summary>
	/// The owner's name is copied once, when the box is checked. Later edits to the driver's name
	/// are not carried over. Unchecking only re-enables the box and keeps the copied text.
	/// </summary>
	private void cbSameAsDriver_CheckedChanged( object sender, EventArgs e )
	{
	    if (cbSameAsDriver.Checked)
	    {
	        tbOwnersName.Text = tbDriversName.Text;
	        tbOwnersName.Enabled = false;
	    }
	    else
	    {
	        tbOwnersName.Enabled = true;
	    }
	}

	private void lnklblSameDate_LinkClicked( object sender, LinkLabelLinkClickedEventArgs e )
	{
		// Copies the alarm date into every other picker of the call, both hospital pickers
		// included; the patient's date of birth is left as it is.
		this.dtpEnRoute.Value = this.dtpAlarm.Value;
		this.dtpArrival.Value = this.dtpAlarm.Value;
		this.dtpControlled.Value = this.dtpAlarm.Value;
		this.dtpLastUnitCleared.Value = this.dtpAlarm.Value;
		this.dtpInService.Value = this.dtpAlarm.Value;
		this.dtpEnRouteHospital.Value = this.dtpAlarm.Value;
		this.dtpArriveHospital.Value = this.dtpAlarm.Value;
	}



	/// <summary>
	/// The dialog opens with the current mutual aid counts. The three fields change only when it
	/// returns OK, so Cancel keeps the old values.
	/// </summary>
	private void btnMutualAid_Click( object sender, EventArgs e )
	{
	    MutualAidFrm mutualAidFrm = new MutualAidFrm(iNumMutualAidDepartments, iNumMutualAidApparatus, iNumMutualAidPersonnel);
	    if (mutualAidFrm.ShowDialog() == DialogResult.OK)
	    {
	        iNumMutualAidDepartments = mutualAidFrm.iMutualAidDepartments;
	        iNumMutualAidApparatus = mutualAidFrm.iMutualAidApparatus;
	        iNumMutualAidPersonnel = mutualAidFrm.iMutualAidPersonnel;
	    }
	}

	/// <summary>
	/// Works out the hours between the alarm and in-service moments and shows them with two
	/// decimals. Each moment is built from its picker's date and its hour and minute boxes. Nothing
	/// happens until all four boxes hold two characters, so a half-typed time leaves nudHours
	/// unchanged.
	/// </summary>
	private void CalculatePersonnelHours()
	{
	    if (mtbAlarmHour.Text.Length == 2 && mtbAlarmMinute.Text.Length == 2 &&
		    mtbInServiceHour.Text.Length == 2 && mtbInServiceMinute.Text.Length == 2)
	    {
            string sAlarmTime = mtbAlarmHour.Text + mtbAlarmMinute.Text;
            string sInServiceTime = mtbInServiceHour.Text + mtbInServiceMinute.Text;

		    // Only the date part of the picker is used; the time comes from the masked boxes, with
		    // seconds set to 0.
		    var dateA = new DateTime(dtpAlarm.Value.Year, dtpAlarm.Value.Month, dtpAlarm.Value.Day,
	            Convert.ToInt32(sAlarmTime.Substring(0, 2)), Convert.ToInt32(sAlarmTime.Substring(2, 2)), 0);
		    var dateB = new DateTime(dtpInService.Value.Year, dtpInService.Value.Month, dtpInService.Value.Day,
                Convert.ToInt32(sInServiceTime.Substring(0, 2)), Convert.ToInt32(sInServiceTime.Substring(2, 2)), 0);
		    // Example: alarm at 23:30 and in service at 01:15 on the next day gives 1 h 45 min, so
		    // 0*24 + 1 + 45/60 = 1.75, shown as "1.75".
		    var dateDifference = dateB - dateA;

		    int Days = dateDifference.Days;
		    int Hours = dateDifference.Hours;
		    int Minutes = dateDifference.Minutes;
		    double MinuteFraction = 0.0;
		

		    // Dividing by 60.0 keeps this in floating point; Minutes / 60 would always give 0.
		    MinuteFraction = Minutes / 60.0;
            // Display the result.
		    this.nudHours.Text = (Days*24 + Hours + MinuteFraction).ToString("F2");
	    }


	}

	/// <summary>
	/// Date and minute changes recompute the hours; the minute handlers validate their box first.
	/// </summary>
	private void dtpAlarm_ValueChanged( object sender, EventArgs e )
	{
		CalculatePersonnelHours();
	}

	private void mtbAlarmMinute_TextChanged( object sender, EventArgs e )
	{
	    ValidateMinute(sender, e);
	    CalculatePersonnelHours();
	}

	private void dtpInService_ValueChanged( object sender, EventArgs e )
	{
		CalculatePersonnelHours();
	}

	private void mtbInServiceMinute_TextChanged( object sender, EventArgs e )
	{
	    ValidateMinute(sender, e);
		CalculatePersonnelHours();
	}





	/// <summary>
	/// Pastes the clipboard into rtbRemarks, whichever control has focus.
	/// </summary>
	private void tsmiPaste_Click( object sender, EventArgs e )
	{
	    this.rtbRemarks.Paste();
	}


	/// <summary>
	/// Matches the selected tab by its Name and moves focus to that tab's first group box. A tab
	/// with no matching name leaves the focus where it was.
	/// </summary>
	private void tabControl1_SelectedIndexChanged( object sender, EventArgs e )
	{
	    // get the selected tab
	    // refer to the incident jump grouping
	    if (tabControl1.SelectedTab != null)
	    {
	        if (tabControl1.SelectedTab.Name == "tpBasic")
	        {
	            groupBox1.Select();
	        }
	        else if (tabControl1.SelectedTab.Name == "tpBasicCont")
	        {
	            groupBox9.Select();
	        }
	        else if (tabControl1.SelectedTab.Name == "tpFire")
	        {
	            groupBox14.Select();
	        }
	        else if (tabControl1.SelectedTab.Name == "tpStructureFire")
	        {
	            groupBox21.Select();
	        }
	        else if (tabControl1.SelectedTab.Name == "tpCivFireCasualty")
	        {
	            groupBox26.Select();
	        }
	        else if (tabControl1.SelectedTab.Name == "tpFireServiceCasualty")
	        {
	            groupBox31.Select();
	        }
	        else if (tabControl1.SelectedTab.Name == "tpEMS")
	        {
	            groupBox39.Select();
	        }
	        else if (tabControl1.SelectedTab.Name == "tpHazMat")
	        {
	            groupBox47.Select();
	        }
	        else if (tabControl1.SelectedTab.Name == "tpWildlandFire")
	        {
	            groupBox8.Select();
	        }
	        else if (tabControl1.SelectedTab.Name == "tpApparatus")
	        {
	            groupBox61.Select();
	        }
            else if (tabControl1.SelectedTab.Name == "tpArson")
            {
                gbArsonBlockB.Select();
            }
	    }
	}

	/// <summary>
	/// Builds the incident's folder path and opens it through the shell. The path is the base
	/// directory in sbIncidentFilesDirectory, then the primary station's subfolder when a station
	/// is set, then a name made from the call type, incident number, alarm time, alarm date and, if
	/// present, the alarm box or zone.
	/// </summary>
	private void tsbViewFolder_Click( object sender, EventArgs e )
	{
	    StringBuilder sbIncidentFolder = new StringBuilder();
		StringBuilder sbDepartmentFolder = new StringBuilder();
		StringBuilder sbIncidentFilesDir = new StringBuilder();
		// For example, call type "Fire", incident 42, alarm 7:30 and zone "5" give "Fire #42 -
		// 0730 " followed by the date in MM-dd-yyyy and " (5)". The hour and minute are padded to
		// two digits.
		sbIncidentFolder.AppendFormat("{0} #{1} - {2}{3} {4}{5}", cbCallTypes.Text, mtbIncidentNumber.Text, mtbAlarmHour.Text.PadLeft(2, '0'), mtbAlarmMinute.Text.PadLeft(2, '0'), dtpAlarm.Value.ToString("MM-dd-yyyy"), cbAlarmBoxZone.Text.Length > 0 ? " (" + cbAlarmBoxZone.Text + ")" : "");
	    if (cbPrimaryStation.Text.Length > 0)
	    {
			sbDepartmentFolder.AppendFormat("{0}", Path.Combine(sbIncidentFilesDirectory.ToString(), cbPrimaryStation.Text));
			sbIncidentFilesDir.AppendFormat("{0}", Path.Combine(sbDepartmentFolder.ToString(), sbIncidentFolder.ToString()));
	    }
	    else
	    {
			sbIncidentFilesDir.AppendFormat("{0}", Path.Combine(sbIncidentFilesDirectory.ToString(), sbIncidentFolder.ToString()));
	    }
		// start the folder in explorer window
        try
        {
            // The path is passed as the file to start, so the shell opens it as a folder.
            ProcessStartInfo startInfo = new ProcessStartInfo(sbIncidentFilesDir.ToString());

            Process p = new Process();
            p.StartInfo = startInfo;
            p.Start();
        }
        catch (System.ComponentModel.Win32Exception)
        {
            // If the incident folder cannot be opened (Win32Exception), the base incident files
            // directory opens instead. A second failure is not caught here.
            ProcessStartInfo startInfo = new ProcessStartInfo(sbIncidentFilesDirectory.ToString());

            Process p = new Process();
            p.StartInfo = startInfo;
            p.Start();
        }
	}

   /// <summary>
   /// Clicking column 0 of an invoice line deletes it after confirmation. The LineItemID cells of
   /// the remaining rows are then rewritten as 1..n in their current order. No backing list is
   /// touched here.
   /// </summary>
   private void dgvInvoiceLineItems_CellContentClick(object sender, DataGridViewCellEventArgs e)
   {
       int rIndex = e.RowIndex;
       int cIndex = e.ColumnIndex;

       // user clicked on just a column header
       if (e.RowIndex == -1) {
           return;
       }

       if (cIndex == 0) {
           int id = Convert.ToInt32(dgvInvoiceLineItems.Rows[rIndex].Cells["LineItemID"].Value);
           string sName = dgvInvoiceLineItems.Rows[rIndex].Cells["Description"].Value.ToString();
           if (MessageBox.Show("Are you sure you want to delete " + sName + "?",
                                                    "Confirm",
                                                    MessageBoxButtons.YesNo,
                                                    MessageBoxIcon.Question) == DialogResult.Yes) {
               dgvInvoiceLineItems.Rows.RemoveAt(rIndex);
               int i = 1;
               foreach (DataGridViewRow dr in dgvInvoiceLineItems.Rows) {
                   dr.Cells["LineItemID"].Value = i.ToString();
                   i++;
               }
           }
       }


   }



	/// <summary>
	/// Column 0 deletes the apparatus. Any other column shows a tooltip with the apparatus name,
	/// type and use, followed by each assigned person's department ID and name and hours.
	/// </summary>
	private void dgvApparatusApparatus_CellClick(object sender, DataGridViewCellEventArgs e)
	{
		int rIndex = e.RowIndex;
		int cIndex = e.ColumnIndex;

		// user clicked on just a column header
		if (e.RowIndex == -1) {
			return;
		}

		if (cIndex == 0) {
			int apparatusNumber = Convert.ToInt32(dgvApparatusApparatus.Rows[rIndex].Cells["ApparatusNumber"].Value);
			string sName = dgvApparatusApparatus.Rows[rIndex].Cells["ApparatusName"].Value.ToString();
			if (MessageBox.Show("Are you sure you want to delete " + sName + "?",
													 "Confirm",
													 MessageBoxButtons.YesNo,
													 MessageBoxIcon.Question) == DialogResult.Yes) {
				dgvApparatusApparatus.Rows.RemoveAt(rIndex);
				int i = 0;
				// Leaves i at the index of the first list entry whose iApparatusNumber matches the
				// deleted row. The matching entry must be present for RemoveAt to remove it.
				foreach (NFIRSApparatus o in listNFIRSApparatus) {
					if (o.iApparatusNumber == apparatusNumber) {
						break;
					}
					++i;
				}
				// The list entry is removed before ReNumberApparatus runs, so renumbering sees the
				// grid and the list with the same count.
				listNFIRSApparatus.RemoveAt(i);
				ReNumberApparatus();
			}
		} else {
			DataGridViewCell c = dgvApparatusApparatus.CurrentCell;
			System.Drawing.Rectangle rect = dgvApparatusApparatus.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false);
			StringBuilder sbToolTip = new StringBuilder();
			int iRow = e.RowIndex;

			string sApparatusName = dgvApparatusApparatus.Rows[e.RowIndex].Cells["ApparatusName"].Value.ToString();
			string sApparatusType = dgvApparatusApparatus.Rows[e.RowIndex].Cells["ApparatusType"].Value.ToString();
			string sApparatusUse = dgvApparatusApparatus.Rows[e.RowIndex].Cells["ApparatusUse"].Value.ToString();
			sbToolTip.AppendFormat("{0}\tType: {1}\tUse: {2}\n\n", sApparatusName, sApparatusType, sApparatusUse);
			// Uses the grid row index as the list index, so the grid and listNFIRSApparatus must
			// be in the same order.
			foreach (NFIRSPersonnel p in listNFIRSApparatus[iRow].listPersonnel) {
				sbToolTip.AppendFormat("\t{0} {1}\n", GetFFDeptIDAndName(p.iFFID), p.dHours.ToString("F2"));
			}


			// The tooltip is placed at the centre of the current cell and shown for 2000 ms. The
			// built text goes through String.Format as the format string, so a brace in a name or
			// type would be read as a format item.
			toolTip1.Show(String.Format(sbToolTip.ToString().TrimEnd(new char[] { '\n' }), e.ColumnIndex, e.RowIndex), dgvApparatusApparatus, rect.X + c.Size.Width / 2, rect.Y + c.Size.Height / 2, 2000);
			// Turns off the grid's own cell tooltips so they don't appear on top of this one.
			dgvApparatusApparatus.ShowCellToolTips = false;
		}
	}

   /// <summary>
   /// Deletes a personnel row in the same way as apparatus. The entry is matched by
   /// iPersonnelNumber against the row's ApparatusPersonnelNumber cell, then
   /// ReNumberApparatusPersonnel runs.
   /// </summary>
   private void dgvApparatusPersonnel_CellClick(object sender, DataGridViewCellEventArgs e)
   {
       int rIndex = e.RowIndex;
       int cIndex = e.ColumnIndex;

       // user clicked on just a column header
       if (e.RowIndex == -1) {
           return;
       }

       if (cIndex == 0) {
           int personnelNumber = Convert.ToInt32(dgvApparatusPersonnel.Rows[rIndex].Cells["ApparatusPersonnelNumber"].Value);
           string sName = dgvApparatusPersonnel.Rows[rIndex].Cells["ApparatusPersonnelName"].Value.ToString();
           if (MessageBox.Show("Are you sure you want to delete " + sName + "?",
                                                    "Confirm",
                                                    MessageBoxButtons.YesNo,
                                                    MessageBoxIcon.Question) == DialogResult.Yes) {
               dgvApparatusPersonnel.Rows.RemoveAt(rIndex);
               int i = 0;
               foreach (NFIRSPersonnel o in listNFIRSPersonnel) {
                   if (o.iPersonnelNumber == personnelNumber) {
                       break;
                   }
                   ++i;
               }
               listNFIRSPersonnel.RemoveAt(i);
               ReNumberApparatusPersonnel();
           }
       }
   }



	private void lnklblCustomURL_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
	{
	    OpenWebPage(myAppSettings.CustomURL);
	}

	/// <summary>
	/// Starts the URL as a process, so the system's default handler opens it. Any exception from
	/// Start reaches the caller.
	/// </summary>
	private void OpenWebPage( string sURL )
	{
		ProcessStartInfo startInfo = new ProcessStartInfo(sURL);
		Process p = new Process();
		p.StartInfo = startInfo;
		p.Start();
	}



	/// <summary>
	/// After ValidateHour, two characters in the hour box move focus to the minute box, so the time
	/// can be typed straight through.
	/// </summary>
	private void mtbEnRouteHospitalHour_TextChanged( object sender, EventArgs e )
	{
		ValidateHour(sender, e);
		if(mtbEnRouteHospitalHour.Text.Length == 2) {
			mtbEnRouteHospitalMinute.Focus();
		}
	}



	private void mtbArriveHospitalHour_TextChanged( object sender, EventArgs e )
	{
		ValidateHour(sender, e);
		if (mtbArriveHospitalHour.Text.Length == 2) {
			mtbArriveHospitalMinute.Focus();
		}
	}



	/// <summary>
	/// A date picked from the drop-down switches the picker to the Short format so the date shows.
	/// </summary>
	private void dtpEnRouteHospital_CloseUp( object sender, EventArgs e )
	{
		dtpEnRouteHospital.Format = DateTimePickerFormat.Short;
	}

	private void dtpArriveHospital_CloseUp( object sender, EventArgs e )
	{
		dtpArriveHospital.Format = DateTimePickerFormat.Short;
	}

	/// <summary>
	/// ItemCheck is raised before the check state changes, so CheckedItems does not yet hold the
	/// clicked item, and setting e.NewValue decides the final state. Each item is judged by the
	/// code GetFirstString returns for it. "71" is blocked while the exposure number is 0. "NN"
	/// clears every other item. Nothing new can be checked while "NN" or "UU" is checked. At most
	/// two items may be checked.
	/// </summary>
	private void clbFireFactors_ItemCheck( object sender, ItemCheckEventArgs e )
	{
		string sCtrlValue = GetFirstString(clbFireFactors.Items[e.Index].ToString());
		// mtbExposure must hold text that converts to an int for this check to run.
		if (Convert.ToInt32(mtbExposure.Text) == 0  && sCtrlValue == "71") {
			MessageBox.Show("You cannot select Exposure Fire when the incident Exposure Number is 0", "Not Allowed", MessageBoxButtons.OK, MessageBoxIcon.Warning);
			e.NewValue = CheckState.Unchecked;
		}

		if (sCtrlValue == "NN") { // if none is selected, unselect all others
			for (int i = 0; i < clbFireFactors.Items.Count; i++) {
				if (GetFirstString(clbFireFactors.Items[i].ToString()) != "NN") {
					// SetItemChecked raises ItemCheck again for each cleared item. Those calls
					// carry NewValue Unchecked, so none of the checks below block them.
					clbFireFactors.SetItemChecked(i, false);
				}
			}  			
		}
		foreach(object o in clbFireFactors.CheckedItems) {
			string sFactorValue = GetFirstString(o.ToString());
			if (sFactorValue == "NN" || sFactorValue  == "UU") {
				if (e.NewValue == CheckState.Checked) {
					MessageBox.Show("You cannot select a second factor when None or Undetermined is selected", "Not Allowed", MessageBoxButtons.OK, MessageBoxIcon.Warning);
					e.NewValue = CheckState.Unchecked;
				}
			}
		}

		// The count excludes the item being checked. So with two already checked, a third is
		// refused, and checking the first or second is allowed.
		if (clbFireFactors.CheckedItems.Count >= 2 && e.NewValue == CheckState.Checked) {
			MessageBox.Show("You can only select up to 2 Factors Contributing to Ignition", "Not Allowed", MessageBoxButtons.OK, MessageBoxIcon.Warning);
			e.NewValue = CheckState.Unchecked;
		}
	}

    /// <summary>
    /// Rewrites the grid IDs and the list sequence numbers as 1..n in their current order. This
    /// assumes both collections hold the same entries in the same sequence.
    /// </summary>
    private void ReNumberPersonsInvolved()
    {
        int i = 1;
        foreach (DataGridViewRow dr in dgvEntitiesInvolved.Rows) {
            dr.Cells["ID"].Value = i.ToString();
            i++;
        }
        i = 1;
        foreach (InvolvedPerson p in listInvolvedPersons) {
            p.iSequenceNumber = i;
            i++;
        }
    }

   /// <summary>
   /// Clicking column 0 deletes the involved person or entity after confirmation. The prompt shows
   /// the business name when there is one, otherwise the first and last name.
   /// </summary>
   private void dgvEntitiesInvolved_CellContentClick(object sender, DataGridViewCellEventArgs e)
   {
       int rIndex = e.RowIndex;
       int cIndex = e.ColumnIndex;

       // user clicked on just a column header
       if (e.RowIndex == -1) {
           return;
       }

       if (cIndex == 0) {
           int id = Convert.ToInt32(dgvEntitiesInvolved.Rows[rIndex].Cells["ID"].Value);
           string sBusiness = dgvEntitiesInvolved.Rows[rIndex].Cells["BusinessName"].Value.ToString();
           string sFirst = dgvEntitiesInvolved.Rows[rIndex].Cells["FirstName"].Value.ToString();
           string sLast = dgvEntitiesInvolved.Rows[rIndex].Cells["LastName"].Value.ToString();
           string sDisplay = string.Empty;
           if (sBusiness.Length == 0) {
               sDisplay = sFirst + " " + sLast;
           } else {
               sDisplay = sBusiness;
           }
           if (MessageBox.Show("Are you sure you want to delete " + sDisplay + "?",
                                                    "Confirm",
                                                    MessageBoxButtons.YesNo,
                                                    MessageBoxIcon.Question) == DialogResult.Yes) {
               dgvEntitiesInvolved.Rows.RemoveAt(rIndex);
               // Matches the grid "ID" against iSequenceNumber, which ReNumberPersonsInvolved
               // rewrites together with the grid IDs, so the lookup finds the row.
               int i = 0;
               foreach (InvolvedPerson o in listInvolvedPersons) {
                   if (o.iSequenceNumber == id) {
                       break;
                   }
                   ++i;
               }
               listInvolvedPersons.RemoveAt(i);
               ReNumberPersonsInvolved();
           }
       }
   }


	/// <summary>
	/// Checking "none" selects the item starting with "NNN None" and locks both the combo and its
	/// search button. Unchecking clears the selection and unlocks them, so the user must choose
	/// again.
	/// </summary>
	private void cbPropertyUseNone_CheckedChanged( object sender, EventArgs e )
	{
	    if (cbPropertyUseNone.Checked) {
			cbPropertyUse.SelectedIndex = cbPropertyUse.FindString("NNN None");
			cbPropertyUse.Enabled = false;
			btnSearchPropertyUse.Enabled = false;
	    } else {
			cbPropertyUse.SelectedIndex = -1;
			cbPropertyUse.Enabled = true;
			btnSearchPropertyUse.Enabled = true;
	    }


	}
    private void btnSecondaryActionClear_Click( object sender, EventArgs e )
    {
        cbSecondaryAction.SelectedIndex = -1;
    }

    private void btnOtherActionClear_Click( object sender, EventArgs e )
    {
        cbOtherAction1.SelectedIndex = -1;
    }

    /// <summary>
    /// Fills the street type only when exactly one street in listStreets has this name, ignoring
    /// case. No match, or several streets with the same name, clears the type.
    /// </summary>
    private void cbStreetName_SelectedIndexChanged(object sender, EventArgs e)
    {
        if (cbStreetName.Text.Length > 0)
        {
            if(GetStreetTypeMatches(cbStreetName.Text) == 1)
            {
                // Adding a space after the type means an item starting with "AV" followed by a
                // space matches, while one starting with "AVE" does not.
                cbILStreetType.SelectedIndex = cbILStreetType.FindString(GetStreetTypeMatch(cbStreetName.Text) + " ");
            }
            else
            {
                cbILStreetType.SelectedIndex = -1;
            }
        }
        else
        {
            cbILStreetType.SelectedIndex = -1;
        }
    }

    /// <summary>
    /// Counts the entries in listStreets whose name equals sStreetName, ignoring case by comparing
    /// upper-case forms.
    /// </summary>
    private int GetStreetTypeMatches(string sStreetName)
    {
        int iMatches = 0;
        foreach (Street street in listStreets)
        {
            if(street.StreetName.ToUpper() == sStreetName.ToUpper())
            {
                iMatches++;
            }
        }
        return iMatches;
    }

    /// <summary>
    /// Returns the type of the first street whose name matches, ignoring case, or an empty string
    /// when none matches.
    /// </summary>
    private string GetStreetTypeMatch(string sStreetName)
    {
        string sReturnStreetType = string.Empty;
        foreach (Street street in listStreets)
        {
            if (street.StreetName.ToUpper() == sStreetName.ToUpper())
            {
                sReturnStreetType = street.StreetType;
                break;
            }
        }
        return sReturnStreetType;
    }
    /// <summary>
    /// Rewrites the CivCasualtyID cells and each iCasualtyNumber as 1..n in current order. This
    /// keeps the ID-based lookup in the delete handler working, as long as both collections hold
    /// the same casualties in the same order.
    /// </summary>
    private void ReNumberCivilianCasualties()
    {
        int i = 1;
        foreach (DataGridViewRow dr in dgvCivilianCasualties.Rows)
        {
            dr.Cells["CivCasualtyID"].Value = i.ToString();
            i++;
        }
        i = 1;
        foreach (CivilianCasualty c in listCivilianCasualties)
        {
            c.iCasualtyNumber = i;
            i++;
        }
    }

   /// <summary>
   /// Column 0 deletes a civilian casualty. The entry is found by matching iCasualtyNumber against
   /// the row's CivCasualtyID, then both collections are renumbered.
   /// </summary>
   private void dgvCivilianCasualties_CellContentClick(object sender, DataGridViewCellEventArgs e)
   {
       int rIndex = e.RowIndex;
       int cIndex = e.ColumnIndex;

       // user clicked on just a column header
       if (e.RowIndex == -1) {
           return;
       }

       if (cIndex == 0) {
           int id = Convert.ToInt32(dgvCivilianCasualties.Rows[rIndex].Cells["CivCasualtyID"].Value);
           string sFirst = dgvCivilianCasualties.Rows[rIndex].Cells["CivFirstName"].Value.ToString();
           string sLast = dgvCivilianCasualties.Rows[rIndex].Cells["CivLastName"].Value.ToString();
           if (MessageBox.Show("Are you sure you want to delete " + sFirst + " " + sLast + "?",
                                                    "Confirm",
                                                    MessageBoxButtons.YesNo,
                                                    MessageBoxIcon.Question)
               == DialogResult.Yes) {
               dgvCivilianCasualties.Rows.RemoveAt(rIndex);
               int i = 0;
               foreach (CivilianCasualty ff in listCivilianCasualties) {
                   if (ff.iCasualtyNumber == id) {
                       break;
                   }
                   ++i;
               }
               listCivilianCasualties.RemoveAt(i);
               ReNumberCivilianCasualties();
           }
       }
   }

	private void btnSearchLocation_Click( object sender, EventArgs e )
	{
		// Shows the location combo's items in a chooser. On OK, FindString selects the first item
		// that starts with the choice.
		ChooseFromListFrm cfForm = new ChooseFromListFrm(cbLocation.Items, "Choose Location", false);
		if (cfForm.ShowDialog() == DialogResult.OK) {
			cbLocation.SelectedIndex = cbLocation.FindString(cfForm.sChoice);
		}
	}

	/// <summary>
	/// Clears all three on-site material and storage selections together.
	/// </summary>
	private void btnClearOnSiteMaterials_Click( object sender, EventArgs e )
	{
		cbOnSiteMaterial1.SelectedIndex = -1;
		cbOnSiteMaterial2.SelectedIndex = -1;
		cbOnSiteMaterial3.SelectedIndex = -1;
		cbOnSiteStorage1.SelectedIndex = -1;
		cbOnSiteStorage2.SelectedIndex = -1;
		cbOnSiteStorage3.SelectedIndex = -1;
	}


    /// <summary>
    /// Applies an incident type change only after typing has paused. The change waits until at
    /// least 800 ms have passed since dtTimeElapsedSinceTextChanged (MinValue means nothing is
    /// pending) and an incident type is selected. The timer stops before DoIncidentTypeChange runs,
    /// so the change is applied once rather than on every tick. Without a selection the timer keeps
    /// ticking and checks again.
    /// </summary>
    private void timer1_Tick( object sender, EventArgs e )
    {
        if (dtTimeElapsedSinceTextChanged != DateTime.MinValue)
        {
            // 800 ms for fast typers
            if((DateTime.Now - dtTimeElapsedSinceTextChanged).TotalMilliseconds >= 800)
            {
                if (cbIncidentTypes.SelectedIndex != - 1)
                {
                    timer1.Enabled = false;
                    DoIncidentTypeChange();
                }
            }
        }
    }

    /// <summary>
    /// After confirmation, writes the incident to an XML file with CreateXMLFile and uploads it to
    /// the "incidents" blob container. The blob is named after the local file's name.
    /// </summary>
    private void tsbFireRecoveryUSA_Click(object sender, EventArgs e)
    {
        // Alert the User they are sending the nfirs
        if (MessageBox.Show("Are you sure you want to send the incident: "+ myCall.GetDisplayName()+" to Fire Recovery USA?",
                                                "Confirm",
                                                MessageBoxButtons.YesNo,
                                                MessageBoxIcon.Question)
            == DialogResult.Yes)
        {
            // Build the incident XML file
            string localFilePath = CreateXMLFile();
            // Get the connection string for azure cloud connectivity
            string storageConnectionString = "DefaultEndpointsProtocol=https;AccountName=<account-name>;AccountKey=<account-key>;EndpointSuffix=core.windows.net";
            // A non-empty FireRecoveryUSAStorage setting replaces the built-in connection string.
            if (myAppSettings.FireRecoveryUSAStorage.Length > 0) storageConnectionString = myAppSettings.FireRecoveryUSAStorage;
            // A malformed connection string makes CloudStorageAccount.Parse throw FormatException,
            // which has its own message. Any other failure, such as a network or upload error,
            // falls to the general catch.
            try
            {
                // Parse the connection string                                
                CloudStorageAccount storageAccount = CloudStorageAccount.Parse(storageConnectionString);
                CloudBlobClient blobClient = storageAccount.CreateCloudBlobClient();
                CloudBlobContainer container = blobClient.GetContainerReference("incidents");
                // Name the incident
                var blobReference = container.GetBlockBlobReference(Path.GetFileName(localFilePath));
                // Send the nfirs incident to a file in cloud storage
                blobReference.UploadFromFile(localFilePath);

                //Success Message
                MessageBox.Show("Incident successfully sent to Fire Recovery USA", "Success", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (FormatException ex)
            {
                MessageBox.Show("Azure Cloud connection string is not valid: " + ex.Message);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Failed to upload incident to Azure Cloud: " + ex.Message);
            }
        }
    }

    /// <summary>
    /// Encodes the text as ASCII bytes and returns them as Base64. For example, "ab" gives the
    /// bytes 0x61 0x62, which become "YWI=". Characters outside ASCII are replaced with '?' before
    /// encoding.
    /// </summary>
    public string EncodeTo64(string toEncode)
    {
             
     byte[] toEncodeAsBytes = System.Text.ASCIIEncoding.ASCII.GetBytes(toEncode);
     string returnValue = System.Convert.ToBase64String(toEncodeAsBytes);
     return returnValue;
    }

}
}
