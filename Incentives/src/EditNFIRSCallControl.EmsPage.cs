/*
 * Handles the hazardous-materials and EMS parts of the call editor. Each hazmat entry is
 * validated, stored as a HazMatChemicalReleased in listHazMatChemicalsReleased and mirrored as a
 * summary row in dgvHazMats, all keyed by one sequence number. The EMS handlers keep the form's
 * controls consistent: the "None" checkboxes lock their related lists, and the age box and
 * date-of-birth picker update each other. ValidateEMSPatients checks that the entered patient
 * count matches the number of patients held in listEMSPatients.
 */
using FentaRen.AppSettings;
using FentaRen.Emailsender;
using MySql.Data.MySqlClient;
using NetSpell.SpellChecker;
using System;
using System.ComponentModel;
using System.Text;
using System.Windows.Forms;

namespace FentaRen.PlugIns.Incentives
{
    public partial class EditNFIRSCallControl : UserControl
    {
        /// <summary>
        /// Checks run in order and stop at the first failure, which shows a message and focuses the
        /// offending field. Only when the field passes every check is the chemical recorded, shown
        /// in the grid and cleared from the form.
        /// </summary>
        private void btnHazMatAdd_Click(object sender, EventArgs e)
        {
            if (cbHazMatChemicalName.Text.Length == 0)
            {
                MessageBox.Show("You must select a chemical name", "Field Required", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                cbHazMatChemicalName.Focus();
                return;
            }
            if (mtbHazMatEstAmtReleased.Text.Length == 0)
            {
                MessageBox.Show("You must enter an estimated amount released", "Field Required", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                mtbHazMatEstAmtReleased.Focus();
                return;
            }
            // Released amount and capacity are compared only when both unit boxes are filled and
            // match and a capacity was given, because numbers in different units can't be compared
            // directly. For example, 50 released against a capacity of 40 in the same unit is
            // rejected.
            if (cbHazMatChemUnits.Text.Length > 0 && cbHazMatEstAmtReleasedUnits.Text.Length > 0 && cbHazMatChemUnits.Text == cbHazMatEstAmtReleasedUnits.Text && mtbHazMatEstCapacity.Text.Length > 0)
            {
                if (Convert.ToInt32(mtbHazMatEstAmtReleased.Text) > Convert.ToInt32(mtbHazMatEstCapacity.Text))
                {
                    MessageBox.Show("Estimated Amount Released cannot exceed Estimated Container Capacity", "Validation Failed", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    mtbHazMatEstAmtReleased.Focus();
                    return;
                }
            }
            
            // One sequence number goes into both the stored record and the grid's HazMatID cell,
            // so each grid row can be matched to its entry in the list.
            HazMatChemicalReleased p = new HazMatChemicalReleased();
            int iSequence = GetNextHazMatNumber();
            p.iSequenceNumber = iSequence;
            // Free-text fields are passed to GetText with a per-field length argument (50, 4 and
            // 10), while the combo boxes go through GetFirstString.
            p.sChemicalName = GetText(cbHazMatChemicalName.Text, 50);
            p.sUNNumber = GetText(tbHazMatUNNumber.Text, 4);
            p.sCASNumber = GetText(tbHazMatCASNumber.Text, 10);
            p.sDOTClass = GetFirstString(cbHazMatDOTHazClass.Text);
            // -1 stands for "not entered", so a blank capacity stays apart from a real value of 0.
            p.iEstimatedCapacity = -1;
            if (mtbHazMatEstCapacity.Text.Length > 0)
            {
                p.iEstimatedCapacity = Convert.ToInt32(mtbHazMatEstCapacity.Text);
            }
            p.sContainerType = GetFirstString(cbHazMatContainerType.Text);
            p.sChemicalUnits = GetFirstString(cbHazMatChemUnits.Text);
            p.iEstimatedAmtReleased = -1;
            if (mtbHazMatEstAmtReleased.Text.Length > 0)
            {
                p.iEstimatedAmtReleased = Convert.ToInt32(mtbHazMatEstAmtReleased.Text);
            }
            p.sEstAmtReleasedUnits = GetFirstString(cbHazMatEstAmtReleasedUnits.Text);
            p.sPhysicalState = GetFirstString(cbHazMatPhysicalState.Text);
            p.sReleasedInto = GetFirstString(cbHazMatReleasedInto.Text);
            listHazMatChemicalsReleased.Add(p);
            // create a new row in the datagridview on the UI
            int r = dgvHazMats.Rows.Add();
            dgvHazMats.Rows[r].Cells["HazMatDelete"].Value = "x";
            dgvHazMats.Rows[r].Cells["HazMatID"].Value = iSequence.ToString();
            dgvHazMats.Rows[r].Cells["HazMatChemicalName"].Value = cbHazMatChemicalName.Text;
            dgvHazMats.Rows[r].Cells["HazMatUNNumber"].Value = tbHazMatUNNumber.Text;
            dgvHazMats.Rows[r].Cells["HazMatCASRegistrationNumber"].Value = tbHazMatCASNumber.Text;
            // reset the fields
            cbHazMatChemicalName.SelectedIndex = -1;
            tbHazMatUNNumber.Text = string.Empty;
            tbHazMatCASNumber.Text = string.Empty;
            cbHazMatDOTHazClass.SelectedIndex = -1;
            mtbHazMatEstCapacity.Text = string.Empty;
            cbHazMatContainerType.SelectedIndex = -1;
            cbHazMatChemUnits.SelectedIndex = -1;
            mtbHazMatEstAmtReleased.Text = string.Empty;
            cbHazMatEstAmtReleasedUnits.SelectedIndex = -1;
            cbHazMatPhysicalState.SelectedIndex = -1;
            cbHazMatReleasedInto.SelectedIndex = -1;
        }
        private void btnHazMatBack_Click(object sender, EventArgs e)
        {
            MoveToPreviousTab();
        }
        private void btnHazMatNext_Click(object sender, EventArgs e)
        {
            MoveToNextTab();
        }
        private void tpEMS_Enter(object sender, EventArgs e)
        {
            tpEMS.ScrollControlIntoView(groupBox39);
        }
        /// <summary>
        /// Returns false and sends the user back to the EMS tab with the count field focused in
        /// either failure case. An empty count fails before the comparison, so Convert.ToInt32 is
        /// never given an empty string.
        /// </summary>
        private bool ValidateEMSPatients()
        {
            bool bReturn = true;
            if (mtbEMSNumPatients.Text.Length == 0)
            {
                StringBuilder sb = new StringBuilder();
                sb.Append("The number of EMS patients needs to be entered!");
                MessageBox.Show(sb.ToString(), "Number Missing", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                this.tabControl1.SelectedTab = this.tpEMS;
                this.mtbEMSNumPatients.Focus();
                bReturn = false;
                return bReturn;
            }
            int iNumPatients = this.listEMSPatients.Count;
            int iEMSNumPatients = Convert.ToInt32(this.mtbEMSNumPatients.Text);
            // The typed count must equal the number of patients actually added. For example, if 2
            // is entered and the list holds 3, validation fails.
            if (iEMSNumPatients != iNumPatients)
            {
                StringBuilder sb = new StringBuilder();
                sb.AppendFormat("The number of EMS patients ({0}) does not match the number entered ({1})!", iEMSNumPatients, iNumPatients);
                MessageBox.Show(sb.ToString(), "Number Mismatch", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                this.tabControl1.SelectedTab = this.tpEMS;
                this.mtbEMSNumPatients.Focus();
                bReturn = false;
            }
            return bReturn;
        }
        private void btnValidateEMS_Click(object sender, EventArgs e)
        {
            this.ValidateEMSPatients();
        }
        private void btnResetEMS_Click(object sender, EventArgs e)
        {
            this.ResetEMSPatients();
        }
        /// <summary>
        /// Checking "None" clears every checked item, checks the fixed item at index 6 and disables
        /// the list so nothing else can be picked. Unchecking clears the list and enables it again.
        /// </summary>
        private void cbEMSSafetyEquipmentNone_CheckedChanged(object sender, EventArgs e)
        {
            if (this.cbEMSSafetyEquipmentNone.Checked)
            {
                // CheckedIndices is copied into an ArrayList first, because unchecking items
                // changes that collection while it is being enumerated.
                foreach (int iIndex in new System.Collections.ArrayList(this.clbEMSSafetyEquip.CheckedIndices))
                {
                    this.clbEMSSafetyEquip.SetItemCheckState(iIndex, CheckState.Unchecked);
                }
                this.clbEMSSafetyEquip.SelectedItems.Clear();
                this.clbEMSSafetyEquip.SetItemCheckState(6, CheckState.Checked);
                this.clbEMSSafetyEquip.Enabled = false;
            }
            else
            {
                foreach (int iIndex in new System.Collections.ArrayList(this.clbEMSSafetyEquip.CheckedIndices))
                {
                    this.clbEMSSafetyEquip.SetItemCheckState(iIndex, CheckState.Unchecked);
                }
                this.clbEMSSafetyEquip.SelectedItems.Clear();
                this.clbEMSSafetyEquip.Enabled = true;
            }
        }
        /// <summary>
        /// Works like the safety-equipment handler, but the item to check is found by its text, "N
        /// None", rather than by a fixed index.
        /// </summary>
        private void cbEMSHumanFactorsNone_CheckedChanged(object sender, EventArgs e)
        {
            if (this.cbEMSHumanFactorsNone.Checked)
            {
                foreach (int iIndex in new System.Collections.ArrayList(this.clbEMSHumanFactors.CheckedIndices))
                {
                    this.clbEMSHumanFactors.SetItemCheckState(iIndex, CheckState.Unchecked);
                }
                this.clbEMSHumanFactors.SelectedItems.Clear();
                this.clbEMSHumanFactors.SetItemCheckState(this.clbEMSHumanFactors.FindString("N None"), CheckState.Checked);
                this.clbEMSHumanFactors.Enabled = false;
            }
            else
            {
                foreach (int iIndex in new System.Collections.ArrayList(this.clbEMSHumanFactors.CheckedIndices))
                {
                    this.clbEMSHumanFactors.SetItemCheckState(iIndex, CheckState.Unchecked);
                }
                this.clbEMSHumanFactors.SelectedItems.Clear();
                this.clbEMSHumanFactors.Enabled = true;
            }
        }
        /// <summary>
        /// Checking "None" disables the other-factors combo box and selects the fixed index 3.
        /// Unchecking enables it and clears the selection.
        /// </summary>
        private void cbEMSOtherFactorsNone_CheckedChanged(object sender, EventArgs e)
        {
            if (this.cbEMSOtherFactorsNone.Checked)
                this.cbEMSOtherFactors.Enabled = false;
            else
                this.cbEMSOtherFactors.Enabled = true;
            if (cbEMSOtherFactorsNone.Checked)
            {
                this.cbEMSOtherFactors.SelectedIndex = 3;
            }
            else
            {
                this.cbEMSOtherFactors.SelectedIndex = -1;
            }
        }
        /// <summary>
        /// If an age is typed while the picker still shows today's date, the picker is blanked with
        /// a one-space custom format and disabled, so the age is kept without a date of birth.
        /// Clearing the age enables both controls again.
        /// </summary>
        private void mtbEMSAge_TextChanged(object sender, EventArgs e)
        {
            if (this.mtbEMSAge.Text.Length == 0)
            {
                this.dtpEMSDOB.Enabled = true;
                this.cbEMSMonths.Enabled = true;
            }
            else if ((this.dtpEMSDOB.Value.Year == DateTime.Now.Year) && (this.dtpEMSDOB.Value.Month == DateTime.Now.Month) && (this.dtpEMSDOB.Value.Day == DateTime.Now.Day))
            {
                this.dtpEMSDOB.Format = DateTimePickerFormat.Custom;
                this.dtpEMSDOB.CustomFormat = " ";
                this.dtpEMSDOB.Enabled = false;
                this.cbEMSMonths.Enabled = true;
            }
            else
            {
                this.dtpEMSDOB.Enabled = true;
            }
        }
        /// <summary>
        /// Restores the short date format after the picker may have been blanked, so the chosen
        /// date shows again.
        /// </summary>
        private void dtpEMSDOB_CloseUp(object sender, EventArgs e)
        {
            this.dtpEMSDOB.Format = DateTimePickerFormat.Short;
        }
        /// <summary>
        /// The age comes from adding the time since birth to DateTime.MinValue (year 1, January 1),
        /// so Year - 1 gives whole years and Month - 1 gives whole months. For example, 100 days
        /// gives 0001-04-11, which is 0 years, so the age is 3 and months is checked. 800 days
        /// gives year 3, so the age is 2 and months is unchecked and disabled.
        /// </summary>
        private void dtpEMSDOB_ValueChanged(object sender, EventArgs e)
        {
            if (this.dtpEMSDOB.Value < DateTime.Now)
            {
                TimeSpan difference = (DateTime.Now) - this.dtpEMSDOB.Value;
                DateTime newDate = DateTime.MinValue + difference;
                if ((newDate.Year - 1) == 0)
                {
                    // Writing mtbEMSAge.Text raises mtbEMSAge_TextChanged, which keeps the picker
                    // enabled because the date is no longer today's.
                    this.mtbEMSAge.Text = ((newDate.Month) - 1).ToString();
                    this.cbEMSMonths.Checked = true;
                    this.cbEMSMonths.Enabled = true;
                }
                else
                {
                    this.mtbEMSAge.Text = (newDate.Year - 1).ToString();
                    this.cbEMSMonths.Checked = false;
                    this.cbEMSMonths.Enabled = false;
                }
            }
        }
    }
}
