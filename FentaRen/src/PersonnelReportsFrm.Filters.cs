/*
 * Filters and adjusts the controls of the personnel reports form. PopulateGrid rebuilds the
 * personal inventory grid from listPersonalInventories. It keeps firefighters that match the
 * personnel and station combo boxes, then keeps items whose equipment, serial number, description
 * and code contain the trimmed filter texts, ignoring case. The station and personnel handlers
 * work against each other: picking a value in one hides and clears the other. Both then show or
 * hide the ordering and include checkboxes by report mode, and in personal inventory mode both
 * re-run PopulateGrid. The hide-private and medical preplan handlers stop both boxes being checked
 * at once.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using FentaRen.PlugIns.ApparatusChecks;
using FentaRen.Logging;

namespace FentaRen
{
    public partial class PersonnelReportsFrm : Form
    {
        /// <summary>
        /// Rebuilds the grid from scratch on every call, so it can be re-run after any filter
        /// change without duplicating rows. If an exception is thrown, it is written to the log
        /// under m_sCWD and the cursor is restored. Rows added before the failure stay in the grid.
        /// </summary>
        private void PopulateGrid()
        {
            try
            {
                // The wait cursor is reset to the default on both the normal path and the
                // exception path.
                Cursor.Current = Cursors.WaitCursor;

                StringBuilder sbWhereClause = new StringBuilder();

                // Filter texts are read and trimmed once, outside the loops. An empty or all-blank
                // box applies no filter on that field.
                string sEquipment = tbFilterEquipment.Text.Trim();
                string sSerialNumber = tbFilterSerialNumber.Text.Trim();
                string sDescription = tbFilterDescription.Text.Trim();
                string sCode = tbFilterCode.Text.Trim();
                // Clearing first is what lets repeated calls replace the old rows instead of
                // appending to them.
                dgvPersonalInventory.Rows.Clear();
                foreach (PersonalInventory item in listPersonalInventories)
                {
                    // The name is compared with the personnel combo text and also written into
                    // each row. The station assignment ID is compared with the selected station.
                    string sFF = GetFFName(item.iFirefighterID);
                    int iStationAssignmentID = GetStationAssignmentIDForFF(item.iFirefighterID);

                    //if firefighter is filtered out, then no need to get to the second pass to filter the equipment
                    if ((cbPersonnel.Text.Length == 0) || (sFF == cbPersonnel.Text))
                    {
                        // An empty station combo passes every firefighter. Otherwise the combo
                        // text is turned into an ID by GetStationAssignmentID and compared with
                        // the firefighter's assignment.
                        if ((cbStationAssignment.Text.Length == 0) ||
                            (iStationAssignmentID == GetStationAssignmentID(cbStationAssignment.Text)))
                        {
                            foreach (PersonalInventoryItem inventoryItem in item.listInventoryItems)
                            {
                                // ok starts true and each non-empty filter can only clear it, so
                                // an item must match every active filter. For example, equipment
                                // filter "HEL" matches "Helmet" because both sides are lowered,
                                // but serial filter "99" rejects serial "A100".
                                bool ok = true;
                                if ((sEquipment.Length > 0) && (!inventoryItem.sEquipment.ToLower().Contains(sEquipment.ToLower())))
                                {
                                    ok = false;
                                }
                                if ((sSerialNumber.Length > 0) && (!inventoryItem.sSerialNumber.ToLower().Contains(sSerialNumber.ToLower())))
                                {
                                    ok = false;
                                }
                                if ((sDescription.Length > 0) && (!inventoryItem.sDescription.ToLower().Contains(sDescription.ToLower())))
                                {
                                    ok = false;
                                }
                                if ((sCode.Length > 0) && (!inventoryItem.sCode.ToLower().Contains(sCode.ToLower())))
                                {
                                    ok = false;
                                }
                                if (ok)
                                {
                                    int iNumRow = dgvPersonalInventory.Rows.Add();
                                    dgvPersonalInventory.Rows[iNumRow].Cells["Firefighter"].Value = sFF;
                                    dgvPersonalInventory.Rows[iNumRow].Cells["Equipment"].Value = inventoryItem.sEquipment;
                                    dgvPersonalInventory.Rows[iNumRow].Cells["SerialNumber"].Value = inventoryItem.sSerialNumber;
                                    // DateTime.MinValue counts as no purchase date and shows as an
                                    // empty cell. Any other date is shown in the short date format
                                    // of the current culture.
                                    dgvPersonalInventory.Rows[iNumRow].Cells["PurchaseDate"].Value = (inventoryItem.dtPurchaseDate == DateTime.MinValue) ? "" : inventoryItem.dtPurchaseDate.ToShortDateString();
                                    dgvPersonalInventory.Rows[iNumRow].Cells["Code"].Value = inventoryItem.sCode;
                                    dgvPersonalInventory.Rows[iNumRow].Cells["Description"].Value = inventoryItem.sDescription;
                                }
                            }
                        }
                    }
                }
                Cursor.Current = Cursors.Default;
            }
            catch (Exception exc)
            {
                // Logs the full exception text, including the stack trace, rather than only the
                // message.
                LogFile.WriteLog(m_sCWD, exc.ToString());
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// In modes other than mailing list, length of service and ID cards, choosing a station
        /// hides the personnel selector and clears it. Setting SelectedIndex to -1 can raise
        /// cbPersonnel_SelectedIndexChanged, which then runs its no-person branch.
        /// </summary>
        private void cbStationAssignment_SelectedIndexChanged(object sender, EventArgs e)
        {
            if ((myReportMode != ReportMode.MAILINGLIST) && (myReportMode != ReportMode.LENGTHOFSERVICE) && (myReportMode != ReportMode.IDCARDS))
            {
                if (cbStationAssignment.Text.Length > 0)
                {
                    tblblPersonnel.Visible = false;
                    cbPersonnel.Visible = false;
                    cbPersonnel.SelectedIndex = -1;
                    tblblOrderBy.Visible = false;
                    cbOrderBy.Visible = false;
                    cbShowInactive.Visible = false;
                }
                else
                {
                    tblblPersonnel.Visible = true;
                    cbPersonnel.Visible = true;

                    // Order-by and show-inactive come back only when no person is selected and the
                    // mode is neither activity nor personal inventory.
                    if (cbPersonnel.Text.Length == 0)
                    {
                        if ((myReportMode != ReportMode.ACTIVITY) && (myReportMode != ReportMode.PERSONALINVENTORY))
                        {
                            tblblOrderBy.Visible = true;
                            cbOrderBy.Visible = true;
                            cbShowInactive.Visible = true;
                        }
                    }
                }
            }

            // This runs outside the mode check above, so the personal inventory grid is refreshed
            // on every station change.
            if (myReportMode == ReportMode.PERSONALINVENTORY)
            {
                PopulateGrid();
            }
        }

        /// <summary>
        /// Choosing a person switches the form to a single-person layout and hides and clears the
        /// station filter. Clearing the person restores the list layout for the current mode.
        /// </summary>
        private void cbPersonnel_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbPersonnel.Text.Length > 0)
            {
                tblblOrderBy.Visible = false;
                cbOrderBy.Visible = false;
                // For reports other than activity and personal inventory, a single person gets the
                // detail section boxes shown and checked. The contact field boxes (address, dept
                // ID, email, phone, radio ID, rank, DL, birthdate) are hidden and unchecked.
                if ((myReportMode != ReportMode.ACTIVITY) && (myReportMode != ReportMode.PERSONALINVENTORY))
                {
                    cbHidePrivate.Visible = true;
                    cbIncludeBackgroundChecks.Visible = true;
                    cbIncludeCertifications.Visible = true;
                    cbIncludeCustomQuestions.Visible = true;
                    cbIncludeEmergencyContacts.Visible = true;
                    cbIncludeImmunizations.Visible = true;
                    cbIncludeMedicalPreplan.Visible = true;
                    cbIncludePersonalInventory.Visible = true;
                    cbIncludeUniformSizes.Visible = true;

                    cbIncludeBackgroundChecks.Checked = true;
                    cbIncludeCertifications.Checked = true;
                    cbIncludeCustomQuestions.Checked = true;
                    cbIncludeEmergencyContacts.Checked = true;
                    cbIncludeImmunizations.Checked = true;
                    cbIncludeMedicalPreplan.Checked = true;
                    cbIncludePersonalInventory.Checked = true;
                    cbIncludeUniformSizes.Checked = true;

                    cbIncludeAddress.Visible = false;
                    cbIncludeDeptID.Visible = false;
                    cbIncludeEmail.Visible = false;
                    cbIncludePhone.Visible = false;
                    cbIncludeRadioID.Visible = false;
                    cbIncludeRank.Visible = false;
                    cbIncludeDL.Visible = false;
                    cbIncludeBirthdate.Visible = false;

                    cbIncludeDeptID.Checked = false;
                    cbIncludeRank.Checked = false;
                    cbIncludeEmail.Checked = false;
                    cbIncludePhone.Checked = false;
                    cbIncludeAddress.Checked = false;
                    cbIncludeRadioID.Checked = false;
                    cbIncludeDL.Checked = false;
                    cbIncludeBirthdate.Checked = false;
                }

                // In activity mode each module box appears only when its plug-in flag is set,
                // while daily activities always appears. Other modes hide all five boxes.
                if (myReportMode == ReportMode.ACTIVITY)
                {
                    if (m_bIncentivesInstalled)
                    {
                        cbIncludeCallDetail.Visible = true;
                    }
                    if (m_bApparatusChecksInstalled)
                    {
                        cbIncludeApparatusChecks.Visible = true;
                        cbIncludeMaintenance.Visible = true;
                    }
                    if (m_bTrainingInstalled)
                    {
                        cbIncludeTraining.Visible = true;
                    }
                    cbIncludeDailyActivities.Visible = true;
                }
                else
                {
                    cbIncludeCallDetail.Visible = false;
                    cbIncludeApparatusChecks.Visible = false;
                    cbIncludeDailyActivities.Visible = false;
                    cbIncludeMaintenance.Visible = false;
                    cbIncludeTraining.Visible = false;
                }

                tblblStation.Visible = false;
                cbStationAssignment.Visible = false;
                // Clearing the station can raise cbStationAssignment_SelectedIndexChanged with
                // empty text, which re-shows the personnel selector that stays in use here.
                cbStationAssignment.SelectedIndex = -1;
            }
            else
            {
                if ((myReportMode != ReportMode.ACTIVITY) && (myReportMode != ReportMode.PERSONALINVENTORY))
                {
                    tblblOrderBy.Visible = true;
                    cbOrderBy.Visible = true;
                }
                cbHidePrivate.Visible = false;
                // In activity mode the station filter stays hidden even when no person is
                // selected.
                if (myReportMode != ReportMode.ACTIVITY)
                {
                    tblblStation.Visible = true;
                    cbStationAssignment.Visible = true;
                }

                // Personnel mode goes back to the list layout: detail and activity boxes hidden,
                // contact field boxes shown. Dept ID, rank, email and phone default to checked,
                // and the rest default to unchecked.
                if (myReportMode == ReportMode.PERSONNEL)
                {
                    cbHidePrivate.Visible = false;
                    cbIncludeBackgroundChecks.Visible = false;
                    cbIncludeCertifications.Visible = false;
                    cbIncludeCustomQuestions.Visible = false;
                    cbIncludeEmergencyContacts.Visible = false;
                    cbIncludeImmunizations.Visible = false;
                    cbIncludeMedicalPreplan.Visible = false;
                    cbIncludePersonalInventory.Visible = false;
                    cbIncludeUniformSizes.Visible = false;
                    tblblOrderBy.Visible = true;
                    cbOrderBy.Visible = true;
                    cbIncludeCallDetail.Visible = false;
                    cbIncludeApparatusChecks.Visible = false;
                    cbIncludeDailyActivities.Visible = false;
                    cbIncludeMaintenance.Visible = false;
                    cbIncludeTraining.Visible = false;

                    cbIncludeAddress.Visible = true;
                    cbIncludeDeptID.Visible = true;
                    cbIncludeEmail.Visible = true;
                    cbIncludePhone.Visible = true;
                    cbIncludeRadioID.Visible = true;
                    cbIncludeRank.Visible = true;
                    cbIncludeDL.Visible = true;
                    cbIncludeBirthdate.Visible = true;

                    cbIncludeDeptID.Checked = true;
                    cbIncludeRank.Checked = true;
                    cbIncludeEmail.Checked = true;
                    cbIncludePhone.Checked = true;
                    cbIncludeAddress.Checked = false;
                    cbIncludeRadioID.Checked = false;
                    cbIncludeDL.Checked = false;
                    cbIncludeBirthdate.Checked = false;
                }
            }

            // Refreshes the grid after every person change, including when the selection is
            // cleared.
            if (myReportMode == ReportMode.PERSONALINVENTORY)
            {
                PopulateGrid();
            }
        }

        /// <summary>
        /// Checking hide-private forces medical preplan off. Together with the next handler, the
        /// two boxes are never both checked.
        /// </summary>
        private void cbHidePrivate_CheckedChanged(object sender, EventArgs e)
        {
            if (cbHidePrivate.Checked)
            {
                cbIncludeMedicalPreplan.Checked = false;
            }
        }

        /// <summary>
        /// Undoes a check of medical preplan while hide-private is on. Setting Checked to false
        /// re-raises this event, but the condition is then false, so it does not loop.
        /// </summary>
        private void cbIncludeMedicalPreplan_CheckedChanged(object sender, EventArgs e)
        {
            if ((cbIncludeMedicalPreplan.Checked) && (cbHidePrivate.Checked))
            {
                cbIncludeMedicalPreplan.Checked = false;
            }
        }

        /// <summary>
        /// Unchecks every entry in the module list.
        /// </summary>
        private void btnNoneModules_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < clbModules.Items.Count; i++)
            {
                clbModules.SetItemChecked(i, false);
            }
        }

        /// <summary>
        /// Checks every entry in the module list.
        /// </summary>
        private void btnAllModules_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < clbModules.Items.Count; i++)
            {
                clbModules.SetItemChecked(i, true);
            }
        }

        private void dtEndDate_CloseUp(object sender, EventArgs e)
        {
            // Switches the end date picker to the short date format once its calendar drop-down
            // closes.
            dtEndDate.Format = DateTimePickerFormat.Short;
        }

        private void dtStartDate_CloseUp(object sender, EventArgs e)
        {
            // Switches the start date picker to the short date format once its calendar drop-down
            // closes.
            dtStartDate.Format = DateTimePickerFormat.Short;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components holds designer-created components and is disposed only on an explicit
            // dispose, not from a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
