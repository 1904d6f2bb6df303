/*
 * Handles entry of EMS patients in the call editing control. The Add button checks the patient
 * form field by field and stops at the first failure with a message and focus on the control to
 * correct; once every check passes, it builds an EMSPatient from the form. It then appends the
 * patient to listEMSPatients, adds a summary row to dgvEMSPatients, updates the patient count and
 * clears the form for the next patient. Smaller handlers keep the form consistent while the user
 * types: the provider impression toggles the cardiac arrest group, hour boxes move focus to the
 * minutes, and the 'same' boxes copy the alarm picker's value. ValidateFFCasualties compares the
 * fire service death and injury counts with listFFCasualties and, when the EMS tab is present,
 * with listEMSPatients as well.
 */
using System;
using System.Text;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using NetSpell.SpellChecker;
using FentaRen.Logging;
using FentaRen.AppSettings;

namespace FentaRen.PlugIns.Incentives {
    public partial class EditNFIRSCallControl : UserControl {
        /// <summary>
        /// Adds one EMS patient. A chain of checks runs in a fixed order, and each failure shows an
        /// error, focuses the control to fix and returns before anything is stored. The record is
        /// created, a grid row is added and the inputs are reset only when every check passes.
        /// Because the first failure returns, the user sees one problem at a time, so reordering
        /// the checks changes which problem is reported first.
        /// </summary>
        private void btnEMSAdd_Click(object sender, EventArgs e) {
            //---------------------
            //validate data
            //---------------------

            if (mtbEMSTimeArrivedHour.Text.Length == 0) {
                // All four arrival and transfer hour and minute boxes must be non-empty. These
                // checks run before the date comparisons below, which convert that text to
                // numbers.
                MessageBox.Show("Patient Arrival Hour cannot be blank", "Time Required", MessageBoxButtons.OK, MessageBoxIcon.Error);
                mtbEMSTimeArrivedHour.Focus();
                return;
            }

            if (mtbEMSTimeArrivedMinute.Text.Length == 0) {
                MessageBox.Show("Patient Arrival Minute cannot be blank", "Time Required", MessageBoxButtons.OK, MessageBoxIcon.Error);
                mtbEMSTimeArrivedMinute.Focus();
                return;
            }

            // Once the transfer hour and minute pass these checks, the transfer side of the alarm
            // comparison below is satisfied, so only the two alarm boxes decide whether that
            // comparison runs.
            if (mtbEMSTimeTransferHour.Text.Length == 0) {
                MessageBox.Show("Patient Transfer Hour cannot be blank", "Time Required", MessageBoxButtons.OK, MessageBoxIcon.Error);
                mtbEMSTimeTransferHour.Focus();
                return;
            }

            if (mtbEMSTimeTransferMinute.Text.Length == 0) {
                MessageBox.Show("Patient Transfer Minute cannot be blank", "Time Required", MessageBoxButtons.OK, MessageBoxIcon.Error);
                mtbEMSTimeTransferMinute.Focus();
                return;
            }

            //make sure that departure time is >= alarm time            
            if (mtbAlarmHour.Text.Length > 0 && mtbAlarmMinute.Text.Length > 0 && mtbEMSTimeTransferHour.Text.Length > 0 && mtbEMSTimeTransferMinute.Text.Length > 0) {
                // Each time combines only the year, month and day of a picker with the hour and
                // minute typed in the text boxes, and sets seconds to zero, so the picker's own
                // time of day is ignored. For example, on the same picker date, an alarm of 14:30
                // and a transfer of 14:15 give dtTransfer < dtAlarm and the add is refused; a
                // transfer of 14:30 passes because equal times are allowed.
                DateTime dtAlarm = new DateTime(dtpAlarm.Value.Year, dtpAlarm.Value.Month, dtpAlarm.Value.Day, Convert.ToInt32(mtbAlarmHour.Text), Convert.ToInt32(mtbAlarmMinute.Text), 0);
                DateTime dtTransfer = new DateTime(dtpEMSTimeTransferDate.Value.Year, dtpEMSTimeTransferDate.Value.Month, dtpEMSTimeTransferDate.Value.Day, Convert.ToInt32(mtbEMSTimeTransferHour.Text), Convert.ToInt32(mtbEMSTimeTransferMinute.Text), 0);

                if (dtTransfer < dtAlarm) {
                    MessageBox.Show("Patient Transfer Time must be equal to or greater than Alarm Time", "Date/Time Discrepancy", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    dtpEMSTimeTransferDate.Focus();
                    return;
                }
            }

            //make sure that departure time is >= arrival time
            if (mtbEMSTimeArrivedHour.Text.Length > 0 && mtbEMSTimeArrivedMinute.Text.Length > 0 && mtbEMSTimeTransferHour.Text.Length > 0 && mtbEMSTimeTransferMinute.Text.Length > 0) {
                // The arrival time is built the same way. All four guards here were already made
                // non-empty by the blank checks above, so this comparison always runs once those
                // checks pass.
                DateTime dtArrived = new DateTime(dtpEMSTimeArrivedDate.Value.Year, dtpEMSTimeArrivedDate.Value.Month, dtpEMSTimeArrivedDate.Value.Day, Convert.ToInt32(mtbEMSTimeArrivedHour.Text), Convert.ToInt32(mtbEMSTimeArrivedMinute.Text), 0);
                DateTime dtTransfer = new DateTime(dtpEMSTimeTransferDate.Value.Year, dtpEMSTimeTransferDate.Value.Month, dtpEMSTimeTransferDate.Value.Day, Convert.ToInt32(mtbEMSTimeTransferHour.Text), Convert.ToInt32(mtbEMSTimeTransferMinute.Text), 0);

                if (dtTransfer < dtArrived) {
                    MessageBox.Show("Patient Transfer Time must be equal to or greater than Time Arrived At Patient", "Date/Time Discrepancy", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    dtpEMSTimeTransferDate.Focus();
                    return;
                }
            }

            if (mtbEMSAge.Text.Length == 0) {
                // Only mtbEMSAge is tested. The message and the focus refer to the date of birth
                // picker, but a date of birth alone, with the age box empty, still fails this
                // check.
                MessageBox.Show("You must select a Date Of Birth or enter an Age", "Field Required", MessageBoxButtons.OK, MessageBoxIcon.Error);
                dtpEMSDOB.Focus();
                return;
            }

            // This is an upper bound only: GetNumber's result is compared with 125, so 125 passes
            // and 126 is refused. The months checkbox is not consulted, so the same limit applies
            // whether or not it is checked.
            if (GetNumber(mtbEMSAge.Text) > 125) {
                MessageBox.Show("Age cannot be greater than 125", "Validation Failed", MessageBoxButtons.OK, MessageBoxIcon.Error);
                mtbEMSAge.Focus();
                return;
            }

            if (cbEMSProviderImpression.SelectedIndex == -1) {
                MessageBox.Show("You must select a Provider Impression", "Field Required", MessageBoxButtons.OK, MessageBoxIcon.Error);
                cbEMSProviderImpression.Focus();
                return;
            }

            if (cbEMSGender.SelectedIndex == -1) {
                MessageBox.Show("You must select a Gender", "Field Required", MessageBoxButtons.OK, MessageBoxIcon.Error);
                cbEMSGender.Focus();
                return;
            }

            // The cardiac arrest list (Section K in the message) is required only when
            // GetFirstString of the impression text equals "16". The same value enables
            // gbEMSCardiacArrest in the impression handler below.
            if (GetFirstString(cbEMSProviderImpression.Text) == "16" && clbCardiacArrest.CheckedIndices.Count == 0) {
                MessageBox.Show("If Provider Impression is Cardiac Arrest, Section K is required", "Field Required", MessageBoxButtons.OK, MessageBoxIcon.Error);
                clbCardiacArrest.Focus();
                return;
            }

            // Going the other way, any checked cardiac arrest item makes the initial arrest rhythm
            // required, whatever impression is selected.
            if (clbCardiacArrest.CheckedIndices.Count > 0 && cbEMSInitialArrestRhythm.SelectedIndex == -1) {
                MessageBox.Show("If Pre-Arrival or Post-Arrival Cardiac Arrest is indicated, Initial Arrest Rhythm is required", "Field Required", MessageBoxButtons.OK, MessageBoxIcon.Error);
                cbEMSInitialArrestRhythm.Focus();
                return;
            }

            if (cbEMSBodySite1.Text.Length > 0 && cbEMSInjuryType1.Text.Length == 0) {
                // Each of the five body site and injury type rows must be filled on both sides or
                // left empty on both sides. A half-filled row is refused with focus on its empty
                // half. Rows are checked from 1 to 5, and within a row the site-without-type case
                // is reported before the type-without-site case.
                MessageBox.Show("You must an Injury Type if a Body Site Of Injury is selected", "Field Required", MessageBoxButtons.OK, MessageBoxIcon.Error);
                cbEMSInjuryType1.Focus();
                return;
            }

            if (cbEMSBodySite1.Text.Length == 0 && cbEMSInjuryType1.Text.Length > 0) {
                MessageBox.Show("You must a Body Site Of Injury if an Injury Type is selected", "Field Required", MessageBoxButtons.OK, MessageBoxIcon.Error);
                cbEMSBodySite1.Focus();
                return;
            }

            if (cbEMSBodySite2.Text.Length > 0 && cbEMSInjuryType2.Text.Length == 0) {
                MessageBox.Show("You must an Injury Type if a Body Site Of Injury is selected", "Field Required", MessageBoxButtons.OK, MessageBoxIcon.Error);
                cbEMSInjuryType2.Focus();
                return;
            }

            if (cbEMSBodySite2.Text.Length == 0 && cbEMSInjuryType2.Text.Length > 0) {
                MessageBox.Show("You must a Body Site Of Injury if an Injury Type is selected", "Field Required", MessageBoxButtons.OK, MessageBoxIcon.Error);
                cbEMSBodySite2.Focus();
                return;
            }

            if (cbEMSBodySite3.Text.Length > 0 && cbEMSInjuryType3.Text.Length == 0) {
                MessageBox.Show("You must an Injury Type if a Body Site Of Injury is selected", "Field Required", MessageBoxButtons.OK, MessageBoxIcon.Error);
                cbEMSInjuryType3.Focus();
                return;
            }

            if (cbEMSBodySite3.Text.Length == 0 && cbEMSInjuryType3.Text.Length > 0) {
                MessageBox.Show("You must a Body Site Of Injury if an Injury Type is selected", "Field Required", MessageBoxButtons.OK, MessageBoxIcon.Error);
                cbEMSBodySite3.Focus();
                return;
            }

            if (cbEMSBodySite4.Text.Length > 0 && cbEMSInjuryType4.Text.Length == 0) {
                MessageBox.Show("You must an Injury Type if a Body Site Of Injury is selected", "Field Required", MessageBoxButtons.OK, MessageBoxIcon.Error);
                cbEMSInjuryType4.Focus();
                return;
            }

            if (cbEMSBodySite4.Text.Length == 0 && cbEMSInjuryType4.Text.Length > 0) {
                MessageBox.Show("You must a Body Site Of Injury if an Injury Type is selected", "Field Required", MessageBoxButtons.OK, MessageBoxIcon.Error);
                cbEMSBodySite4.Focus();
                return;
            }

            if (cbEMSBodySite5.Text.Length > 0 && cbEMSInjuryType5.Text.Length == 0) {
                MessageBox.Show("You must an Injury Type if a Body Site Of Injury is selected", "Field Required", MessageBoxButtons.OK, MessageBoxIcon.Error);
                cbEMSInjuryType5.Focus();
                return;
            }

            if (cbEMSBodySite5.Text.Length == 0 && cbEMSInjuryType5.Text.Length > 0) {
                MessageBox.Show("You must a Body Site Of Injury if an Injury Type is selected", "Field Required", MessageBoxButtons.OK, MessageBoxIcon.Error);
                cbEMSBodySite5.Focus();
                return;
            }

            //can't have a repeat match - 1 vs. others
            if (cbEMSBodySite1.Text.Length > 0 && cbEMSBodySite1.Text.Length > 0) {
                // The duplicate check is pairwise: row 1 is compared with rows 2 to 5, then row 2
                // with rows 3 to 5, and so on, ten comparisons in all, each skipped when the
                // earlier row's site is empty. Displayed text is compared, so only identical
                // entries match. For example, if rows 1 and 3 hold the same site and type, the add
                // stops at the row 1 versus row 3 comparison with focus on cbEMSInjuryType3.
                if (cbEMSBodySite1.Text == cbEMSBodySite2.Text && cbEMSInjuryType1.Text == cbEMSInjuryType2.Text) {
                    MessageBox.Show("You cannot repeat a Body Site/Injury Type combination", "Repeat Not Allowed", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    cbEMSInjuryType2.Focus();
                    return;
                }

                if (cbEMSBodySite1.Text == cbEMSBodySite3.Text && cbEMSInjuryType1.Text == cbEMSInjuryType3.Text) {
                    MessageBox.Show("You cannot repeat a Body Site/Injury Type combination", "Repeat Not Allowed", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    cbEMSInjuryType3.Focus();
                    return;
                }

                if (cbEMSBodySite1.Text == cbEMSBodySite4.Text && cbEMSInjuryType1.Text == cbEMSInjuryType4.Text) {
                    MessageBox.Show("You cannot repeat a Body Site/Injury Type combination", "Repeat Not Allowed", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    cbEMSInjuryType4.Focus();
                    return;
                }

                if (cbEMSBodySite1.Text == cbEMSBodySite5.Text && cbEMSInjuryType1.Text == cbEMSInjuryType5.Text) {
                    MessageBox.Show("You cannot repeat a Body Site/Injury Type combination", "Repeat Not Allowed", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    cbEMSInjuryType5.Focus();
                    return;
                }
            }

            //can't have a repeat match - 2 vs. others
            if (cbEMSBodySite2.Text.Length > 0 && cbEMSBodySite2.Text.Length > 0) {
                // Row 2 is compared with the rows after it, and focus again goes to the later row
                // of a matching pair. Because the pairing checks have passed, a non-empty site
                // here also means a non-empty type.
                if (cbEMSBodySite2.Text == cbEMSBodySite3.Text && cbEMSInjuryType2.Text == cbEMSInjuryType3.Text) {
                    MessageBox.Show("You cannot repeat a Body Site/Injury Type combination", "Repeat Not Allowed", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    cbEMSInjuryType3.Focus();
                    return;
                }

                if (cbEMSBodySite2.Text == cbEMSBodySite4.Text && cbEMSInjuryType2.Text == cbEMSInjuryType4.Text) {
                    MessageBox.Show("You cannot repeat a Body Site/Injury Type combination", "Repeat Not Allowed", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    cbEMSInjuryType4.Focus();
                    return;
                }

                if (cbEMSBodySite2.Text == cbEMSBodySite5.Text && cbEMSInjuryType2.Text == cbEMSInjuryType5.Text) {
                    MessageBox.Show("You cannot repeat a Body Site/Injury Type combination", "Repeat Not Allowed", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    cbEMSInjuryType5.Focus();
                    return;
                }
            }

            //can't have a repeat match - 3 vs. others
            if (cbEMSBodySite3.Text.Length > 0 && cbEMSBodySite3.Text.Length > 0) {
                if (cbEMSBodySite3.Text == cbEMSBodySite4.Text && cbEMSInjuryType3.Text == cbEMSInjuryType4.Text) {
                    MessageBox.Show("You cannot repeat a Body Site/Injury Type combination", "Repeat Not Allowed", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    cbEMSInjuryType4.Focus();
                    return;
                }

                if (cbEMSBodySite3.Text == cbEMSBodySite5.Text && cbEMSInjuryType3.Text == cbEMSInjuryType5.Text) {
                    MessageBox.Show("You cannot repeat a Body Site/Injury Type combination", "Repeat Not Allowed", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    cbEMSInjuryType5.Focus();
                    return;
                }
            }

            //can't have a repeat match - 4 vs. others
            if (cbEMSBodySite4.Text.Length > 0 && cbEMSBodySite4.Text.Length > 0 && cbEMSBodySite4.Text == cbEMSBodySite5.Text && cbEMSInjuryType4.Text == cbEMSInjuryType5.Text) {
                // The last pair, row 4 against row 5, folds the guard and both comparisons into
                // one condition.
                MessageBox.Show("You cannot repeat a Body Site/Injury Type combination", "Repeat Not Allowed", MessageBoxButtons.OK, MessageBoxIcon.Error);
                cbEMSInjuryType5.Focus();
                return;
            }

            if (clbEMSProceduresUsed.CheckedIndices.Count == 0) {
                // In this method, procedures used is the only checked list that is required
                // without a condition. Cardiac arrest items are required only for the "16"
                // impression, and human factors and safety equipment are never required.
                MessageBox.Show("You must select at least one Procedure Used", "Field Required", MessageBoxButtons.OK, MessageBoxIcon.Error);
                clbEMSProceduresUsed.Focus();
                return;
            }

            if (cbEMSInitialLevel.SelectedIndex == -1) {
                MessageBox.Show("You must select an Initial Level Of Provider", "Field Required", MessageBoxButtons.OK, MessageBoxIcon.Error);
                cbEMSInitialLevel.Focus();
                return;
            }

            //add the fields to the arraylist
            int iCount = listEMSPatients.Count;

            // The patient is built only after every check has passed, so this method never appends
            // a record that failed validation.
            EMSPatient ePatient = new EMSPatient();

            //get the number of records except for empty records
            int iNext = GetNextEMSPatient();

            // The patient number comes from GetNextEMSPatient rather than from the list count. The
            // same number is written into the grid row's EMSPatientID cell below.
            ePatient.iEMSPatientNumber = iNext;
            // The full picker values are stored, with hour and minute kept separately from the
            // text boxes. The stored dates therefore carry whatever time of day the pickers hold.
            ePatient.dtArrivedDate = dtpEMSTimeArrivedDate.Value;
            ePatient.dtTransferredDate = dtpEMSTimeTransferDate.Value;
            ePatient.iTimeArrivedHour = ConvertStringToNumber(mtbEMSTimeArrivedHour.Text);
            ePatient.iTimeArrivedMinute = ConvertStringToNumber(mtbEMSTimeArrivedMinute.Text);
            ePatient.iTimeTransferredHour = ConvertStringToNumber(mtbEMSTimeTransferHour.Text);
            ePatient.iTimeTransferredMinute = ConvertStringToNumber(mtbEMSTimeTransferMinute.Text);
            // These flags record whether the 'same' boxes were checked, which means the dates were
            // copied from the alarm picker by the handlers below.
            ePatient.bTimeArrivedSame = cbEMSTimeArrivedSame.Checked;
            ePatient.bTimeTransferredSame = cbEMSTimeTransferSame.Checked;

            //Provider impression
            ePatient.sImpression = GetFirstString(cbEMSProviderImpression.Text);

            //patient information
            ePatient.dtDOB = dtpEMSDOB.Value;
            // The age is stored as ConvertStringToNumber's result, with the months checkbox state
            // stored beside it.
            ePatient.iAge = ConvertStringToNumber(mtbEMSAge.Text);
            ePatient.bMonths = cbEMSMonths.Checked;
            // Coded fields store GetFirstString of the combo text rather than the full text. The
            // grid row added below shows the full text instead.
            ePatient.sEthnicity = GetFirstString(cbEMSEthnicity.Text);
            ePatient.sGender = GetFirstString(cbEMSGender.Text);
            ePatient.sRace = GetFirstString(cbEMSRace.Text);

            //human factors
            foreach (object o in clbEMSHumanFactors.CheckedItems) {
                // Each checked item contributes GetFirstString of its text, in CheckedItems order.
                // Clearing SelectedItems afterwards removes only the selection; the check marks
                // stay until the reset section unchecks them.
                ePatient.listHumanFactors.Add(GetFirstString(o.ToString()));
            }

            //clear selection after populating
            clbEMSHumanFactors.SelectedItems.Clear();

            //other factors
            ePatient.sOtherFactors = GetFirstString(cbEMSOtherFactors.Text);

            //injuries
            ePatient.sBodySite1 = GetFirstString(cbEMSBodySite1.Text);
            ePatient.sInjuryType1 = GetFirstString(cbEMSInjuryType1.Text);
            ePatient.sBodySite2 = GetFirstString(cbEMSBodySite2.Text);
            ePatient.sInjuryType2 = GetFirstString(cbEMSInjuryType2.Text);
            ePatient.sBodySite3 = GetFirstString(cbEMSBodySite3.Text);
            ePatient.sInjuryType3 = GetFirstString(cbEMSInjuryType3.Text);
            ePatient.sBodySite4 = GetFirstString(cbEMSBodySite4.Text);
            ePatient.sInjuryType4 = GetFirstString(cbEMSInjuryType4.Text);
            ePatient.sBodySite5 = GetFirstString(cbEMSBodySite5.Text);
            ePatient.sInjuryType5 = GetFirstString(cbEMSInjuryType5.Text);
            ePatient.sCauseOfInjury = GetFirstString(cbEMSCauseOfInjury.Text);

            //procedures used
            foreach (object o in clbEMSProceduresUsed.CheckedItems) {
                // Procedures, safety equipment and cardiac arrest items are stored in the same
                // way, each list receiving the code strings of the checked items in order.
                ePatient.listProceduresUsed.Add(GetFirstString(o.ToString()));
            }

            //clear selection after populating
            clbEMSProceduresUsed.SelectedItems.Clear();

            //safety equipment use
            foreach (object o in clbEMSSafetyEquip.CheckedItems) {
                ePatient.listSafetyEquipment.Add(GetFirstString(o.ToString()));
            }

            //clear selection after populating
            clbEMSSafetyEquip.SelectedItems.Clear();

            //cardiac arrest
            foreach (object o in clbCardiacArrest.CheckedItems) {
                ePatient.listCardiacArrest.Add(GetFirstString(o.ToString()));
            }

            //clear selection after populating
            clbCardiacArrest.SelectedItems.Clear();

            // The witness and bystander flags are read even when gbEMSCardiacArrest is disabled,
            // so the record gets whatever state those boxes hold.
            ePatient.bWitness = cbEMSCardiacArrestWitness.Checked;
            ePatient.bBystanderCPR = cbEMSCardiacArrestBystander.Checked;
            ePatient.sInitialArrestRhythm = GetFirstString(cbEMSInitialArrestRhythm.Text);

            //Patient status
            ePatient.sInitialLevel = GetFirstString(cbEMSInitialLevel.Text);
            ePatient.sHighestLevel = GetFirstString(cbEMSHighestLevel.Text);
            ePatient.sPatientStatus = GetFirstString(cbEMSPatientStatus.Text);

            //disposition
            ePatient.sPulseOnTransfer = GetFirstString(cbEMSPulseOnTransfer.Text);
            ePatient.sDisposition = GetFirstString(cbEMSDisposition.Text);

            //finally add to the array
            listEMSPatients.Add(ePatient);

            //add to pending marking on grid
            int dgIndex = dgvEMSPatients.Rows.Add();

            // The grid shows display text rather than codes: "x" in the delete column, the patient
            // number, the age as typed, and the full gender and cause text.
            dgvEMSPatients.Rows[dgIndex].Cells["EMSPatientDelete"].Value = "x";
            dgvEMSPatients.Rows[dgIndex].Cells["EMSPatientID"].Value = iNext.ToString();
            dgvEMSPatients.Rows[dgIndex].Cells["EMSPatientAge"].Value = mtbEMSAge.Text;
            dgvEMSPatients.Rows[dgIndex].Cells["EMSPatientGender"].Value = cbEMSGender.Text;
            dgvEMSPatients.Rows[dgIndex].Cells["EMSPatientCause"].Value = cbEMSCauseOfInjury.Text;

            //update the # of patients
            mtbEMSNumPatients.Text = listEMSPatients.Count.ToString();

            //reset the fields
            mtbEMSTimeArrivedHour.Text = string.Empty;
            // The reset starts only after the record and grid row exist, because the values above
            // are read from these same controls.
            mtbEMSTimeArrivedMinute.Text = string.Empty;
            mtbEMSTimeTransferHour.Text = string.Empty;
            mtbEMSTimeTransferMinute.Text = string.Empty;
            // Unchecking a 'same' box that was checked raises CheckedChanged, and its handler
            // below sets that date picker to the current time and re-enables it. A picker whose
            // box was already clear keeps its last date.
            cbEMSTimeArrivedSame.Checked = false;
            cbEMSTimeTransferSame.Checked = false;
            // If this changes the index, it raises SelectedIndexChanged, and the handler below
            // disables gbEMSCardiacArrest unless GetFirstString of the text still yields "16".
            cbEMSProviderImpression.SelectedIndex = -1;
            // A custom format of a single space makes the date of birth picker display blank. A
            // DateTimePicker value cannot be empty, so Value is reset to the current time instead.
            dtpEMSDOB.Format = DateTimePickerFormat.Custom;
            dtpEMSDOB.CustomFormat = " ";
            dtpEMSDOB.Value = DateTime.Now;
            mtbEMSAge.Text = string.Empty;
            cbEMSMonths.Checked = false;
            cbEMSEthnicity.SelectedIndex = -1;
            cbEMSGender.SelectedIndex = -1;
            cbEMSRace.SelectedIndex = -1;

            //human factors
            foreach (int i in new System.Collections.ArrayList(clbEMSHumanFactors.CheckedIndices)) {
                // CheckedIndices is copied into an ArrayList first. Unchecking an item changes the
                // live collection, and enumerating it while it changes would throw.
                clbEMSHumanFactors.SetItemCheckState(i, CheckState.Unchecked);
            }

            //clear selection after populating
            clbEMSHumanFactors.SelectedItems.Clear();

            //allow for 'none' entries
            clbEMSHumanFactors.Enabled = true;
            // The human factors list is re-enabled and its None box cleared so that the next
            // patient starts with an editable list. The other factors combo below is treated the
            // same way.
            cbEMSHumanFactorsNone.Checked = false;

            //other factors
            cbEMSOtherFactors.SelectedIndex = -1;

            //allow for 'none' entries
            cbEMSOtherFactors.Enabled = true;
            cbEMSOtherFactorsNone.Checked = false;

            //other fields
            cbEMSSafetyEquipmentNone.Checked = false;
            cbEMSBodySite1.SelectedIndex = -1;
            cbEMSInjuryType1.SelectedIndex = -1;
            cbEMSBodySite2.SelectedIndex = -1;
            cbEMSInjuryType2.SelectedIndex = -1;
            cbEMSBodySite3.SelectedIndex = -1;
            cbEMSInjuryType3.SelectedIndex = -1;
            cbEMSBodySite4.SelectedIndex = -1;
            cbEMSInjuryType4.SelectedIndex = -1;
            cbEMSBodySite5.SelectedIndex = -1;
            cbEMSInjuryType5.SelectedIndex = -1;
            cbEMSCauseOfInjury.SelectedIndex = -1;

            //procedures used
            foreach (int i in new System.Collections.ArrayList(clbEMSProceduresUsed.CheckedIndices)) {
                // This uses the same copy-then-uncheck pattern as the human factors list, repeated
                // for procedures, safety equipment and cardiac arrest.
                clbEMSProceduresUsed.SetItemCheckState(i, CheckState.Unchecked);
            }

            //clear selection after populating
            clbEMSProceduresUsed.SelectedItems.Clear();

            //safety equipment use
            foreach (int i in new System.Collections.ArrayList(clbEMSSafetyEquip.CheckedIndices)) {
                clbEMSSafetyEquip.SetItemCheckState(i, CheckState.Unchecked);
            }

            //clear selection after populating
            clbEMSSafetyEquip.SelectedItems.Clear();

            //cardiac arrest
            foreach (int i in new System.Collections.ArrayList(clbCardiacArrest.CheckedIndices)) {
                clbCardiacArrest.SetItemCheckState(i, CheckState.Unchecked);
            }

            //clear selection after populating
            clbCardiacArrest.SelectedItems.Clear();

            //other fields
            cbEMSCardiacArrestWitness.Checked = false;
            cbEMSCardiacArrestBystander.Checked = false;
            cbEMSInitialArrestRhythm.SelectedIndex = -1;
            cbEMSInitialLevel.SelectedIndex = -1;
            cbEMSHighestLevel.SelectedIndex = -1;
            cbEMSPatientStatus.SelectedIndex = -1;
            cbEMSPulseOnTransfer.SelectedIndex = -1;
            // Neither listEMSPatients nor dgvEMSPatients is cleared here, so each successful add
            // appends one more patient and one more row.
            cbEMSDisposition.SelectedIndex = -1;
        }

        /// <summary>
        /// Enables gbEMSCardiacArrest only when GetFirstString of the impression text is "16", the
        /// same value that makes the cardiac arrest list required in btnEMSAdd_Click. Any other
        /// value, including no selection, disables the group.
        /// </summary>
        private void cbEMSProviderImpression_SelectedIndexChanged(object sender, EventArgs e) {
            //show cardiac arrest section only if 'cardiac arrest'
            if (GetFirstString(cbEMSProviderImpression.Text) == "16") {
                gbEMSCardiacArrest.Enabled = true;
            } else {
                gbEMSCardiacArrest.Enabled = false;
            }
        }

        /// <summary>
        /// Runs ValidateHour first, then moves focus to the minute box once the hour holds two
        /// characters. For example, typing "09" advances focus, but "9" alone waits.
        /// </summary>
        private void mtbEMSTimeArrivedHour_TextChanged(object sender, EventArgs e) {
            ValidateHour(sender, e);

            if (mtbEMSTimeArrivedHour.Text.Length == 2) {
                mtbEMSTimeArrivedMinute.Focus();
            }
        }

        /// <summary>
        /// Works the same way as the arrival hour handler, but for the transfer hour and minute
        /// boxes.
        /// </summary>
        private void mtbEMSTimeTransferHour_TextChanged(object sender, EventArgs e) {
            ValidateHour(sender, e);

            if (mtbEMSTimeTransferHour.Text.Length == 2) {
                mtbEMSTimeTransferMinute.Focus();
            }
        }

        /// <summary>
        /// When checked, copies the whole alarm picker value into the arrival picker and locks it.
        /// When unchecked, sets the arrival picker to the current time and unlocks it rather than
        /// restoring the earlier date. Only the date part is used in the comparisons in
        /// btnEMSAdd_Click.
        /// </summary>
        private void cbEMSTimeArrivedSame_CheckedChanged(object sender, EventArgs e) {
            if (cbEMSTimeArrivedSame.Checked) {
                dtpEMSTimeArrivedDate.Value = dtpAlarm.Value;
                dtpEMSTimeArrivedDate.Enabled = false;
            } else {
                dtpEMSTimeArrivedDate.Value = DateTime.Now;
                dtpEMSTimeArrivedDate.Enabled = true;
            }
        }

        /// <summary>
        /// Mirrors the arrival handler for the transfer date picker.
        /// </summary>
        private void cbEMSTimeTransferSame_CheckedChanged(object sender, EventArgs e) {
            if (cbEMSTimeTransferSame.Checked) {
                dtpEMSTimeTransferDate.Value = dtpAlarm.Value;
                dtpEMSTimeTransferDate.Enabled = false;
            } else {
                dtpEMSTimeTransferDate.Value = DateTime.Now;
                dtpEMSTimeTransferDate.Enabled = true;
            }
        }

        private void btnEMSBack_Click(object sender, EventArgs e) {
            MoveToPreviousTab();
        }

        private void btnEMSNext_Click(object sender, EventArgs e) {
            MoveToNextTab();
        }

        private void tpFireServiceCasualty_Enter(object sender, EventArgs e) {

        }

        /// <summary>
        /// Returns false only for the hard mismatch checked first. The EMS-tab comparison that
        /// follows shows a warning but leaves the result true.
        /// </summary>
        private bool ValidateFFCasualties() {
            //make sure that the casualties and patients characteristics sync
            bool bReturn = true;
            int iRecords = listFFCasualties.Count;
            // An empty count box counts as zero; non-empty text is converted directly.
            int iDead = ((mtbFireServiceDeaths.Text.Length > 0) ? Convert.ToInt32(mtbFireServiceDeaths.Text) : 0);
            int iInjured = ((mtbFireServiceInjuries.Text.Length > 0) ? Convert.ToInt32(mtbFireServiceInjuries.Text) : 0);
            int iEMSPatients = listEMSPatients.Count;

            //if basiccont description checked, don't raise an error
            if (!cbBasicContCasualtiesNone.Checked && (iDead + iInjured) != iRecords && !tabControl1.Contains(tpEMS)) {
                // The error applies only when the None box is clear, the EMS tab is absent, and
                // deaths plus injuries differ from listFFCasualties.Count. For example, 1 death
                // and 2 injuries with 2 records gives 3 ≠ 2, so the user is sent to tpBasicCont
                // and false is returned.
                StringBuilder sb = new StringBuilder();
                sb.AppendFormat("The number of fire service deaths ({0}) and injuries ({1}) does not match the number entered ({2})", iDead, iInjured, iRecords);
                MessageBox.Show(sb.ToString(), "Number Mismatch", MessageBoxButtons.OK, MessageBoxIcon.Error);
                tabControl1.SelectedTab = tpBasicCont;
                mtbFireServiceDeaths.Focus();
                bReturn = false;
            }

            //raise a warning in case ems needed for cause of injury    
            if ((iDead + iInjured) != (iRecords + iEMSPatients) && tabControl1.Contains(tpEMS)) {
                // When the EMS tab is present, EMS patients count toward the total and the None
                // box is not consulted. For example, 1 death, 2 injuries, 2 records and 1 EMS
                // patient give 3 = 3, so no warning appears. The two branches require opposite tab
                // states, so at most one message is shown.
                StringBuilder sb = new StringBuilder();
                sb.AppendFormat("The number of fire service deaths ({0}) and injuries ({1}) does not match the number entered ({2}) and the number of EMS patients ({3})", iDead, iInjured, iRecords, iEMSPatients);
                MessageBox.Show(sb.ToString(), "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

            return bReturn;
        }

        private void btnValidateFFCasualty_Click(object sender, EventArgs e) {
            // The button ignores the returned flag and only shows any message that
            // ValidateFFCasualties raises.
            ValidateFFCasualties();
        }

        private void btnResetFFCasualty_Click(object sender, EventArgs e) {
            ResetFireServiceCasualties();
        }
    }
}
