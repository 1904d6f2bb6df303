/*
 * Handles several editing jobs for the incident control: it builds vehicle rows from the entry
 * fields and loads them back, clears groups of fields, stores attached files in a per-call folder
 * under numbered names, shows or captions those files, checks the incident module by module, and
 * adds invoice line items. Attached files are copied under sbIncidentFilesDirectory, inside a
 * station folder when one is set, into a folder named from the call type, incident number, alarm
 * time, date and zone. Each copy is named IncidentFile_<lblID2>_<n> plus its extension, and
 * GetLargestFileIndex reads n back to choose the next number. Captions are rows in
 * IncidentFileCaptions, keyed by lblID2 and the value GetPhotoIndex returns for the file path.
 * Each file add, file delete or caption save ends with LoadIncidentFiles. Vehicle and invoice data
 * live only in DataGridView rows.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.Text;
using System.Windows.Forms;
using System.IO;
using NetSpell.SpellChecker;
using NetSpell.SpellChecker.Dictionary;
using FentaRen.PlugIns.PrePlanning;

namespace FentaRen.PlugIns.Incentives
{
    public partial class EditNFIRSCallControl : UserControl
    {
        /// <summary>
        /// Copies the vehicle entry fields into a new row of dgvVehicles and then clears the
        /// fields, keeping the rows already in the grid. Vehicle type, make and model are required;
        /// every other field may be blank.
        /// </summary>
        private void btnAddVehicle_Click(object sender, EventArgs e)
        {
            if(this.cbVehicleType.SelectedIndex == -1 || this.cbVehicleMake.SelectedIndex == -1
                || this.tbVehicleModel.Text.Length == 0)
            {
                MessageBox.Show("Please enter vehicle information and try again", "Missing Fields", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            // Rows.Add returns the index of the new row, and every cell below is set through that
            // index.
            int i = this.dgvVehicles.Rows.Add();
            this.dgvVehicles.Rows[i].Cells["DeleteVehicle"].Value = "x";
            this.dgvVehicles.Rows[i].Cells["Assessed"].Value = this.cbAssessedOrTreated.Checked;
            this.dgvVehicles.Rows[i].Cells["Transported"].Value = this.cbTransported.Checked;

            // The year cell is set only when a year was typed, so it stays null otherwise.
            // dgvVehicles_CellClick checks for that null. The masked box is expected to hold
            // digits; text Convert.ToInt32 cannot parse throws FormatException.
            if(this.mtbVehicleYear.Text.Length > 0)
                this.dgvVehicles.Rows[i].Cells["VehicleYear"].Value = Convert.ToInt32(this.mtbVehicleYear.Text);

            // Each text box goes through GetText with its own number for that field. The state
            // combo boxes are stored as their raw Text.
            this.dgvVehicles.Rows[i].Cells["TruckingCompanyDOTNumber"].Value = this.GetText(this.tbTruckingDOTNumber.Text, 50);
            this.dgvVehicles.Rows[i].Cells["DriverAddressCityStateZip"].Value = this.GetText(this.tbDriverAddressCityStateZip.Text, 64);
            this.dgvVehicles.Rows[i].Cells["DriverLicenseNumber"].Value = this.GetText(this.tbDriversLicenceNumber.Text, 25);
            this.dgvVehicles.Rows[i].Cells["DriverLicenseState"].Value = this.cbDriverLicenseState.Text;
            this.dgvVehicles.Rows[i].Cells["DriversName"].Value = this.GetText(this.tbDriversName.Text, 50);
            this.dgvVehicles.Rows[i].Cells["OwnersName"].Value = this.GetText(this.tbOwnersName.Text, 50);
            this.dgvVehicles.Rows[i].Cells["InsuranceCompany"].Value = this.GetText(this.tbInsuranceCompany.Text, 50);
            this.dgvVehicles.Rows[i].Cells["InsurancePolicyHolderName"].Value = this.GetText(this.tbInsurancePolicyHolderName.Text, 50);
            this.dgvVehicles.Rows[i].Cells["InsurancePolicyNumber"].Value = this.GetText(this.tbInsurancePolicyNumber.Text, 50);
            this.dgvVehicles.Rows[i].Cells["VehicleState"].Value = this.cbVehicleIssuedByState.Text;
            this.dgvVehicles.Rows[i].Cells["VehicleLicensePlate"].Value = this.GetText(this.tbVehicleLicensePlateNumber.Text, 10);
            // Make and type store only what GetFirstString returns from the combo text.
            // dgvVehicles_CellClick later finds the combo item again by that stored value.
            this.dgvVehicles.Rows[i].Cells["VehicleMake"].Value = this.GetFirstString(this.cbVehicleMake.Text);
            this.dgvVehicles.Rows[i].Cells["VehicleVIN"].Value = this.GetText(this.tbVehicleMobileVIN.Text, 17);
            this.dgvVehicles.Rows[i].Cells["VehicleModel"].Value = this.GetText(this.tbVehicleModel.Text, 25);
            this.dgvVehicles.Rows[i].Cells["VehicleType"].Value = this.GetFirstString(this.cbVehicleType.Text);
            this.dgvVehicles.Rows[i].Cells["ServicesProvided"].Value = this.GetText(this.tbServicesProvided.Text, 128);
            this.dgvVehicles.Rows[i].Cells["SuppliesUsed"].Value = this.GetText(this.tbSuppliesUsed.Text, 128);
            this.dgvVehicles.Rows[i].Cells["TruckingCompany"].Value = this.GetText(this.tbTruckingCompany.Text, 50);
            this.dgvVehicles.Rows[i].Cells["TruckingCompanyAddress"].Value = this.GetText(this.tbTruckingCompanyAddress.Text, 255);

            // Passing false keeps the grid rows, so several vehicles can be entered one after
            // another.
            this.ResetVehicleInfo(false);
        }

        /// <summary>
        /// Returns the vehicle entry fields to their blank state. When bClearRows is true it also
        /// removes every row from dgvVehicles, which discards the vehicles already added.
        /// </summary>
        private void ResetVehicleInfo(bool bClearRows)
        {
            if(bClearRows)
                dgvVehicles.Rows.Clear();

            // A SelectedIndex of -1 leaves the combo box with no selection, which is the state
            // btnAddVehicle_Click treats as missing.
            this.cbVehicleType.SelectedIndex = -1;
            this.cbVehicleMake.SelectedIndex = -1;
            this.tbVehicleModel.Text = String.Empty;
            this.mtbVehicleYear.Text = String.Empty;
            this.tbVehicleLicensePlateNumber.Text = String.Empty;
            this.cbVehicleIssuedByState.SelectedIndex = -1;
            this.tbVehicleMobileVIN.Text = String.Empty;
            this.tbInsuranceCompany.Text = String.Empty;
            this.tbInsurancePolicyHolderName.Text = String.Empty;
            this.tbInsurancePolicyNumber.Text = String.Empty;
            this.tbTruckingDOTNumber.Text = String.Empty;
            this.tbTruckingCompany.Text = String.Empty;
            this.tbTruckingCompanyAddress.Text = String.Empty;
            this.tbDriversName.Text = String.Empty;
            this.tbOwnersName.Text = String.Empty;
            // tbOwnersName is re-enabled in the same step that unchecks cbSameAsDriver, so the
            // owner field is editable again for the next vehicle.
            this.tbOwnersName.Enabled = true;
            this.cbSameAsDriver.Checked = false;
            this.tbDriversLicenceNumber.Text = String.Empty;
            this.cbDriverLicenseState.SelectedIndex = -1;
            this.tbDriverAddressCityStateZip.Text = String.Empty;
            this.tbSuppliesUsed.Text = String.Empty;
            this.tbServicesProvided.Text = String.Empty;
            this.cbAssessedOrTreated.Checked = false;
            this.cbTransported.Checked = false;
        }

        /// <summary>
        /// Blanks the owner, occupant, caller, loss, insurance, detector, hose-line, acreage and
        /// water and foam fields. It does not touch the vehicle fields or the vehicle grid.
        /// </summary>
        private void ResetOtherInfo()
        {
            this.tbOtherOwnerName.Text = String.Empty;
            this.tbOtherOwnerAddress.Text = String.Empty;
            this.tbOtherOwnerCity.Text = String.Empty;
            this.tbOtherOwnerZip.Text = String.Empty;
            this.tbOtherOwnerPhone.Text = String.Empty;

            this.tbOtherOccName.Text = String.Empty;
            this.tbOtherOccAddress.Text = String.Empty;
            this.tbOtherOccCity.Text = String.Empty;
            this.tbOtherOccZip.Text = String.Empty;
            this.tbOtherOccPhone.Text = String.Empty;
            this.tbOtherOccFireNum.Text = String.Empty;
            this.cbOtherOccupancyType.SelectedIndex = -1;
            this.tbOtherWhoCalled.Text = String.Empty;
            this.tbOtherEstLoss.Text = String.Empty;
            this.tbOtherInsuranceCo.Text = String.Empty;
            this.tbOtherAgent.Text = String.Empty;

            this.cbOtherSmokeDetPresent.Checked = false;
            this.cbOtherSmokeDetSounded.Checked = false;
            this.cbOtherCODetectorPresent.Checked = false;
            this.cbOtherCODetectorSounded.Checked = false;
            this.tbOtherNumHoseLines.Text = String.Empty;

            this.mtbWoodsAcres.Text = String.Empty;
            this.mtbFieldAcres.Text = String.Empty;
            this.mtbLotAcres.Text = String.Empty;
            this.mtbSwampAcres.Text = String.Empty;
            this.mtbOtherAcres.Text = String.Empty;
            this.mtbTotalAcres.Text = String.Empty;

            this.mtbGallonsUsed.Text = String.Empty;
            this.mtbFoamUsed.Text = String.Empty;
        }

        /// <summary>
        /// Clears only the vehicle entry fields. Rows already added to dgvVehicles stay in place.
        /// </summary>
        private void btnClear_Click(object sender, EventArgs e)
        {
            ResetVehicleInfo(false);
        }

        /// <summary>
        /// Returns the largest trailing number among file names shaped as three
        /// underscore-separated parts, or -1 when the list is empty or no name has that shape. For
        /// example, C:\x\IncidentFile_42_7.jpg is cut to IncidentFile_42_7.jpg, the extension is
        /// dropped to give IncidentFile_42_7, the split gives three parts, and the result is 7.
        /// </summary>
        private int GetLargestFileIndex(List<string> files)
        {
            int iIndex = -1;

            if(files.Count > 0)
            {
                foreach(string file in files)
                {
                    // Only a backslash is treated as a folder separator. When the path has none,
                    // LastIndexOf returns -1 and the whole string is kept.
                    string sTemp = file.Substring(file.LastIndexOf('\\') + 1);
                    // Path.GetExtension includes the dot, so its full length is removed. A name
                    // with no extension keeps its full text.
                    sTemp = sTemp.Substring(0, sTemp.Length - Path.GetExtension(file).Length);

                    string[] parts = sTemp.Split( new char[]{'_'});

                    // Names with more or fewer than three parts are skipped. For example, an ID
                    // text that itself contains an underscore gives four parts, so the file is not
                    // counted.
                    if(parts.Length == 3)
                    {
                        // A third part that is not an integer, such as IncidentFile_42_a.jpg,
                        // makes Convert.ToInt32 throw FormatException, and the whole search stops.
                        int iTemp = Convert.ToInt32(parts[2]);

                        if(iTemp > iIndex)
                            iIndex = iTemp;
                    }
                }
            }

            return iIndex;
        }

        /// <summary>
        /// Same rules and result as the List overload, applied to an array of paths.
        /// </summary>
        private int GetLargestFileIndex(string[] files)
        {
            int iIndex = -1;

            if(files.Length > 0)
            {
                foreach(string file in files)
                {
                    string sTemp = file.Substring(file.LastIndexOf('\\') + 1);
                    sTemp = sTemp.Substring(0, sTemp.Length - Path.GetExtension(file).Length);

                    string[] parts = sTemp.Split( new char[]{'_'});

                    if(parts.Length == 3)
                    {
                        int iTemp = Convert.ToInt32(parts[2]);

                        if(iTemp > iIndex)
                            iIndex = iTemp;
                    }
                }
            }

            return iIndex;
        }

        /// <summary>
        /// Builds the folder for the current call and creates any part of it that does not exist
        /// yet, then returns its full path. The folder name is built from the values now in the
        /// controls, so changing the call type, incident number, alarm time, date or zone leads to
        /// a different folder.
        /// </summary>
        private string GetNewIncidentFileFolder()
        {
            string sDirectory = String.Empty;
            StringBuilder sb1 = new StringBuilder();
            // For call type Fire, incident 123, alarm hour 7, minute 5 and zone Z1, this gives
            // "Fire #123 - 0705 " followed by the alarm date as MM-dd-yyyy and then " (Z1)". An
            // empty hour or minute pads to 00. With no zone there is no suffix.
            sb1.AppendFormat("{0} #{1} - {2}{3} {4}{5}", this.cbCallTypes.Text, this.mtbIncidentNumber.Text, this.mtbAlarmHour.Text.PadLeft(2,'0'), this.mtbAlarmMinute.Text.PadLeft(2, '0'),
                this.dtpAlarm.Value.ToString("MM-dd-yyyy"), (this.cbAlarmBoxZone.Text.Length > 0)? " (" + this.cbAlarmBoxZone.Text + ")" : "");

            // When a primary station is chosen, the call folder is nested inside a folder named
            // after the station. Otherwise it sits directly under sbIncidentFilesDirectory.
            if(cbPrimaryStation.Text.Length > 0)
            {

                //create the directory by station if it doesn't exist for the call
                StringBuilder sbSt1 = new StringBuilder();
                sbSt1.AppendFormat("{0}", Path.Combine(this.sbIncidentFilesDirectory.ToString(), this.cbPrimaryStation.Text));  

                // The Exists checks skip the create step when the folder is already there.
                if(!Directory.Exists(sbSt1.ToString()))
                {
                    Directory.CreateDirectory(sbSt1.ToString());
                }

                //create the directory for the call if it doesn't exist
                StringBuilder sb2 = new StringBuilder();
                sb2.AppendFormat("{0}", Path.Combine(sbSt1.ToString(), sb1.ToString()));

                if(!Directory.Exists(sb2.ToString()))
                {
                    Directory.CreateDirectory(sb2.ToString());
                }

                sDirectory = sb2.ToString();
            }
            else
            {
                //create the directory for the call if it doesn't exist
                StringBuilder sb2 = new StringBuilder();
                sb2.AppendFormat("{0}", Path.Combine(this.sbIncidentFilesDirectory.ToString(), sb1.ToString()));

                if(!Directory.Exists(sb2.ToString()))
                {
                    Directory.CreateDirectory(sb2.ToString());
                }

                sDirectory = sb2.ToString();
            }

            return sDirectory;
        }

        /// <summary>
        /// Lets the user pick files and copies each one into the call folder under the next free
        /// IncidentFile number, then reloads the file list. The source files are left where they
        /// are.
        /// </summary>
        private void tsbBrowse_Click(object sender, EventArgs e)
        {
            this.openFileDialog1.Filter = "All Files|*.*";

            // The first browse starts on the desktop. Later browses reopen the folder of the most
            // recently copied file.
            if(bFirstOpenedDialog)
            {
                this.openFileDialog1.InitialDirectory = System.Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
                bFirstOpenedDialog = false;
            }
            else
            {
                this.openFileDialog1.InitialDirectory = sLastOpenedFileDir;
            }

            this.openFileDialog1.Title = "Select a file";

            if(openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                //create the name of the folder we're going to store files in
                StringBuilder sb1 = new StringBuilder();
                // This is the same folder name GetNewIncidentFileFolder builds, so files land in
                // the folder that method returns.
                sb1.AppendFormat("{0} #{1} - {2}{3} {4}{5}", this.cbCallTypes.Text, this.mtbIncidentNumber.Text, this.mtbAlarmHour.Text.PadLeft(2,'0'), this.mtbAlarmMinute.Text.PadLeft(2, '0'),
                    this.dtpAlarm.Value.ToString("MM-dd-yyyy"), (this.cbAlarmBoxZone.Text.Length > 0)? " (" + cbAlarmBoxZone.Text + ")" : "");

                // Everything below runs once per selected file. The index is recomputed each time,
                // so each copied file counts toward the number of the next one.
                foreach(string file in this.openFileDialog1.FileNames)
                {
                    //create the folders to store the files in
                    if(this.cbPrimaryStation.Text.Length > 0)
                    {
                        StringBuilder sbSt1 = new StringBuilder();
                        sbSt1.AppendFormat("{0}", Path.Combine(this.sbIncidentFilesDirectory.ToString(), this.cbPrimaryStation.Text));

                        if(!Directory.Exists(sbSt1.ToString()))
                        {
                            Directory.CreateDirectory(sbSt1.ToString());
                        }

                        //create the directory for the call if it doesn't exist
                        StringBuilder sb2 = new StringBuilder();
                        sb2.AppendFormat("{0}", Path.Combine(sbSt1.ToString(), sb1.ToString()));

                        if(!Directory.Exists(sb2.ToString()))
                        {
                            Directory.CreateDirectory(sb2.ToString());
                        }

                        StringBuilder sb3 = new StringBuilder();
                        // The pattern matches every stored file of this incident, whatever its
                        // number or extension.
                        sb3.AppendFormat("IncidentFile_{0}_*.*", this.lblID2.Text);

                        // Matching files kept directly in the root incident folder and in the call
                        // folder both count, so numbering continues across both places.
                        // Directory.GetFiles searches only the top level of each folder.
                        string[] oldFiles = Directory.GetFiles(this.sbIncidentFilesDirectory.ToString(), sb3.ToString());
                        string[] newFiles = Directory.GetFiles(sb2.ToString(), sb3.ToString());

                        //combine our arrays
                        List<string> total = new List<string>();

                        foreach(string f in oldFiles)
                        {
                            total.Add(f);
                        }

                        foreach(string f2 in newFiles)
                        {
                            total.Add(f2);
                        }

                        //get the largest index of all the incident's files that exist
                        int index = this.GetLargestFileIndex(total);

                        // With no matching files the first number is 1. Otherwise it is one more
                        // than the largest, so existing files _1 and _3 lead to _4; the gap at 2
                        // is not reused.
                        if(index == -1)
                            index = 1;
                        else
                            index++;

                        //create the file name
                        StringBuilder sb = new StringBuilder();
                        // The copy keeps the source file's extension. Only the number after the
                        // last underscore is read back by GetLargestFileIndex.
                        sb.AppendFormat("{0}\\IncidentFile_{1}_{2}{3}", sb2.ToString(), this.lblID2.Text, index,
                            Path.GetExtension(file));

                        //incase a file already exists, delete it and then copy the file over
                        if(File.Exists(sb.ToString()))
                        {
                            // File.Copy without its overwrite flag throws when the target exists,
                            // so an existing file of the same name is deleted first.
                            File.Delete(sb.ToString());
                        }

                        File.Copy(file, sb.ToString());

                        // Remembered so the next browse starts in this folder.
                        sLastOpenedFileDir = Path.GetDirectoryName(file);
                    }
                    else
                    {
                        //create the directory for the call if it doesn't exist
                        StringBuilder sb2 = new StringBuilder();
                        // No station is chosen, so the call folder goes directly under the root.
                        // Numbering and copying follow the same steps as the station branch above.
                        sb2.AppendFormat("{0}", Path.Combine(this.sbIncidentFilesDirectory.ToString(), sb1.ToString()));

                        if(!Directory.Exists(sb2.ToString()))
                        {
                            Directory.CreateDirectory(sb2.ToString());
                        }

                        StringBuilder sb3 = new StringBuilder();
                        sb3.AppendFormat("IncidentFile_{0}_*.*", this.lblID2.Text);

                        string[] oldFiles = Directory.GetFiles(this.sbIncidentFilesDirectory.ToString(), sb3.ToString());
                        string[] newFiles = Directory.GetFiles(sb2.ToString(), sb3.ToString());

                        //combine our arrays
                        List<string> total = new List<string>();

                        foreach(string f in oldFiles)
                        {
                            total.Add(f);
                        }

                        foreach(string f2 in newFiles)
                        {
                            total.Add(f2);
                        }

                        //get the largest index of all the incident's files that exist
                        int index = this.GetLargestFileIndex(total);

                        if(index == -1)
                            index = 1;
                        else
                            index++;

                        //create the file name
                        StringBuilder sb = new StringBuilder();
                        sb.AppendFormat("{0}\\IncidentFile_{1}_{2}{3}", sb2.ToString(), this.lblID2.Text, index,
                            Path.GetExtension(file));

                        //incase a file already exists, delete it and then copy the file over
                        if(File.Exists(sb.ToString()))
                        {
                            File.Delete(sb.ToString());
                        }

                        File.Copy(file, sb.ToString());

                        sLastOpenedFileDir = Path.GetDirectoryName(file);
                    }
                }

                //reload the incident files
                this.LoadIncidentFiles();
            }
        }

        /// <summary>
        /// Checks the modules in a fixed order and stops at the first module that fails. The
        /// result is true only if every applicable check passes.
        /// </summary>
        private bool ValidateIncident()
        {
            if(!this.ValidateBasicInfo())
                return false;

            if(!this.ValidateBasicContInfo())
                return false;

            // When GetFirstString of the aid-given text is 3, 4 or 5, the fire, structure fire,
            // casualty, EMS, HazMat and wildland checks are skipped. The basic checks above and
            // the apparatus check below still run.
            bool bAidGivenOther = false;
            string sAidGiven = GetFirstString(cbAidGiven.Text);

            if(sAidGiven == "3" || sAidGiven == "4" || sAidGiven == "5")
                bAidGivenOther = true;

            // Each module is checked only when its tab page is in tabControl1, so a module whose
            // page is not shown is never validated.
            if(this.tabControl1.TabPages.Contains(this.tpFire))
            {
                bool bValidateFire = false;
                // The fire check is switched on by the incident type number. For example, 131
                // turns it on, and 142 turns it on only when cbWildland is unchecked.
                int iIncidentType = GetNumber(this.cbIncidentTypes.Text);

                if(iIncidentType == 100 || (iIncidentType >= 111 && iIncidentType <= 112) || (iIncidentType >= 120 && iIncidentType <= 138) ||
                    (iIncidentType >= 161 && iIncidentType <= 164))
                    bValidateFire = true;

                if((iIncidentType >= 140 && iIncidentType <= 143) || iIncidentType == 160 || (iIncidentType >= 170 && iIncidentType <= 173) ||
                    iIncidentType == 561 || iIncidentType == 631 || iIncidentType == 632)
                {
                    if(!cbWildland.Checked)
                        bValidateFire = true;
                }

                // Choosing any of the area of origin, first item ignited, heat source or cause
                // fields forces the fire check, whatever the incident type.
                if(cbAreaOfOrigin.SelectedIndex != -1 || cbItemFirstIgnited.SelectedIndex != -1 ||
                    cbHeatSource.SelectedIndex != -1 || cbCauseOfIgnition.SelectedIndex != -1)
                    bValidateFire = true;

                // This runs last, so aid-given codes 3 to 5 turn the fire check off even when a
                // rule above turned it on.
                if(bAidGivenOther)
                    bValidateFire = false;

                if(bValidateFire)
                {
                    if(!this.ValidateFireInfo())
                        return false;
                }
            }

            if(this.tabControl1.TabPages.Contains(this.tpStructureFire))
            {
                if(!bAidGivenOther)
                {
                    if(!this.ValidateStructureFireInfo())
                        return false;
                }

            }

            if(this.tabControl1.TabPages.Contains(this.tpCivFireCasualty))
            {
                if(!bAidGivenOther)
                {
                    if(!this.ValidateCivilianFireCasualties())
                        return false;
                }
            }
                

            if(this.tabControl1.TabPages.Contains(this.tpFireServiceCasualty))
            {
                if(!bAidGivenOther)
                {
                    if(!this.ValidateFFCasualties())
                        return false;
                }
            }
                

            if(this.tabControl1.TabPages.Contains(this.tpEMS))
            {
                if(!bAidGivenOther)
                {
                    if(!this.ValidateEMSPatients())
                        return false;
                }
            }

            if(this.tabControl1.TabPages.Contains(this.tpHazMat))
            {
                if(!bAidGivenOther)
                {
                    if(!this.ValidateHazMat())
                        return false;
                }
            }

            if(this.tabControl1.TabPages.Contains(this.tpWildlandFire))
            {
                if(!bAidGivenOther)
                {
                    if(!this.ValidateWildland())
                        return false;
                }
            }

            // When the apparatus module is marked as used, at least one entry must be in
            // listNFIRSApparatus. If there is none, the user is told and taken to the apparatus
            // tab.
            if(this.cbApparatusModuleUsed.Checked)
            {
                if(listNFIRSApparatus.Count == 0)
                {
                    MessageBox.Show("Apparatus/Personnel Module required (given Resources on Basic Module)",
                        "Field required", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    this.tabControl1.SelectedTab = this.tpApparatus;
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Runs every check the incident needs before it is saved, and says when all pass.
        /// </summary>
        private void tsbValidate_Click(object sender, EventArgs e)
        {
            // Only the success message is shown here. Each failing check shows its own message
            // before ValidateIncident returns false.
            if (ValidateIncident())
                MessageBox.Show("Validation of incident complete", "Validation Successful", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        private void dtpEMSPatientDOB_CloseUp(object sender, EventArgs e)
        {
            // Switches the date of birth picker to the short date format once its calendar
            // drop-down closes.
            this.dtpEMSPatientDOB.Format = DateTimePickerFormat.Short;
        }

        /// <summary>
        /// Acts on the file whose path is in lblFileName. For an image file, a click with any
        /// button except the right one opens ImageViewerFrm: an Ignore result asks to delete the
        /// file, and a Retry result saves the caption. A non-image file is started as a process
        /// from its path instead. On a right click the viewer opens only for files whose extension
        /// is not an image type.
        /// </summary>
        private void pictureBox1_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Right)
            {
                string sImageFile = lblFileName.Text;
                if (sImageFile.Length == 0)
                    return;
                // TrimStart drops the leading dot. A file name with no extension gives an empty
                // extension.
                string sExt = Path.GetExtension(sImageFile).TrimStart('.');
                sExt = sExt.ToUpper();

                // IsImageFileExtension receives the extension in upper case with no dot, for
                // example JPG for photo.jpg.
                if (IsImageFileExtension(sExt))
                {
                    ImageViewerFrm imgView = new ImageViewerFrm(pictureBox1.Image, lblCaption.Text);
                    DialogResult result = imgView.ShowDialog();

                    if (result == DialogResult.Ignore)
                    {
                        if (MessageBox.Show("Are you sure you want to delete this file?", "Confirm",
                            MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            // The caption row is deleted even if the file is already gone from
                            // disk, so a stale caption can still be removed.
                            if (File.Exists(sImageFile))
                            {
                                File.Delete(sImageFile);
                            }

                            StringBuilder sbSQL = new StringBuilder();
                            // The file is matched to its caption row by the incident ID in lblID2
                            // and the number GetPhotoIndex returns for the path. A non-numeric
                            // lblID2 makes Convert.ToInt32 throw FormatException.
                            sbSQL.AppendFormat("DELETE FROM IncidentFileCaptions WHERE IncidentID = {0} AND FileID = {1}",
                                Convert.ToInt32(this.lblID2.Text), GetPhotoIndex(sImageFile));

                            myDB.ExecuteSQL(sbSQL.ToString());
                            LoadIncidentFiles();
                        }
                    }
                    else if (result == DialogResult.Retry)
                    {
                        //save the caption
                        StringBuilder sb = new StringBuilder();

                        // A row is inserted when none is cached for this file. Otherwise the
                        // existing row is updated.
                        if (!HasCaptionRow(Convert.ToInt32(this.lblID2.Text), GetPhotoIndex(sImageFile)))
                        {
                            // Single quotes in the caption are doubled, so a caption such as
                            // O'Neil is written as O''Neil and the SQL string literal keeps the
                            // quote.
                            sb.AppendFormat("INSERT INTO IncidentFileCaptions (IncidentID, FileID, Caption) " +
                                "VALUES ({0}, {1}, '{2}')", Convert.ToInt32(this.lblID2.Text), GetPhotoIndex(sImageFile), imgView.sCaption.Replace("'", "''"));
                        }
                        else
                        {
                            sb.AppendFormat("UPDATE IncidentFileCaptions SET Caption = '{2}' WHERE IncidentID = {0} " +
                                "AND FileID = {1}", Convert.ToInt32(this.lblID2.Text), GetPhotoIndex(sImageFile), imgView.sCaption.Replace("'", "''"));
                        }

                        myDB.ExecuteSQL(sb.ToString());
                        // Reloading refreshes the list and captions after the change.
                        LoadIncidentFiles();
                    }
                }
                else
                {
                    //lets try opening the file
                    ProcessStartInfo fileStartInfo = new ProcessStartInfo(sImageFile);
                    Process fileProcess = new Process();
                    fileProcess.StartInfo = fileStartInfo;

                    fileProcess.Start();
                }
            }
            else
            {
                string sImageFile = lblFileName.Text;
                if (sImageFile.Length == 0)
                    return;
                // The right-click branch reads the extension the same way as the left-click
                // branch.
                string sExt = Path.GetExtension(sImageFile).TrimStart('.');
                sExt = sExt.ToUpper();

                // On a right click, image files do nothing, and other files open the viewer with
                // the same delete and caption choices as above.
                if (!IsImageFileExtension(sExt))
                {
                    ImageViewerFrm imgView = new ImageViewerFrm(pictureBox1.Image, lblCaption.Text);
                    DialogResult result = imgView.ShowDialog();

                    if (result == DialogResult.Ignore)
                    {
                        if (MessageBox.Show("Are you sure you want to delete this file?", "Confirm",
                            MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            if (File.Exists(sImageFile))
                            {
                                File.Delete(sImageFile);
                            }

                            StringBuilder sbSQL = new StringBuilder();
                            sbSQL.AppendFormat("DELETE FROM IncidentFileCaptions WHERE IncidentID = {0} AND FileID = {1}",
                                Convert.ToInt32(this.lblID2.Text), GetPhotoIndex(sImageFile));

                            myDB.ExecuteSQL(sbSQL.ToString());
                            LoadIncidentFiles();
                        }
                    }
                    else if (result == DialogResult.Retry)
                    {
                        //save the caption
                        StringBuilder sb = new StringBuilder();

                        if (!HasCaptionRow(Convert.ToInt32(this.lblID2.Text), GetPhotoIndex(sImageFile)))
                        {
                            sb.AppendFormat("INSERT INTO IncidentFileCaptions (IncidentID, FileID, Caption) " +
                                "VALUES ({0}, {1}, '{2}')", Convert.ToInt32(this.lblID2.Text), GetPhotoIndex(sImageFile), imgView.sCaption.Replace("'", "''"));
                        }
                        else
                        {
                            sb.AppendFormat("UPDATE IncidentFileCaptions SET Caption = '{2}' WHERE IncidentID = {0} " +
                                "AND FileID = {1}", Convert.ToInt32(this.lblID2.Text), GetPhotoIndex(sImageFile), imgView.sCaption.Replace("'", "''"));
                        }

                        myDB.ExecuteSQL(sb.ToString());
                        LoadIncidentFiles();
                    }
                }
            }
        }

        private void cbInvoiceLineItems_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Fills the amount box only when an item is selected, so clearing the selection leaves
            // the previous amount in place.
            if (this.cbInvoiceLineItems.SelectedIndex != -1)
            {
                this.tbLineItemAmount.Text = GetInvoiceLineItemAmount(this.cbInvoiceLineItems.Text);
            }
        }

        /// <summary>
        /// Returns the amount of the first line item whose Description equals the text exactly,
        /// formatted as currency for the current culture; in en-US, 25 becomes $25.00. Returns an
        /// empty string when no item matches.
        /// </summary>
        private string GetInvoiceLineItemAmount(string sDescription)
        {
            string sAmount = String.Empty;

            foreach (InvoiceLineItem item in listInvoiceLineItems)
            {
                if (item.Description == sDescription)
                {
                    sAmount = item.Amount.ToString("c");
                    break;
                }
            }

            return sAmount;
        }

        /// <summary>
        /// Returns one more than the LineItemID of the last row whose ID is not zero. That is the
        /// last row in grid order, not the largest ID: IDs 1, 2, 5 give 6, but 5, 2 give 3. An
        /// empty grid gives 1.
        /// </summary>
        private int GetNextInvoiceLineItemNumber()
        {
            int iNumber = 0;

            foreach (DataGridViewRow dvRow in this.dgvInvoiceLineItems.Rows)
            {
                // A null cell converts to 0 and is skipped. This covers a row just added with no
                // ID yet, which lets btnAddInvoiceLineItem_Click call this after Rows.Add.
                if (Convert.ToInt32(dvRow.Cells["LineItemID"].Value) != 0)
                {
                    iNumber = Convert.ToInt32(dvRow.Cells["LineItemID"].Value);
                }
            }

            return iNumber + 1;
        }

        /// <summary>
        /// Adds the selected invoice item as a new grid row with the next line number, the quantity
        /// as typed and the amount for that description. The item and quantity are required.
        /// </summary>
        private void btnAddInvoiceLineItem_Click(object sender, EventArgs e)
        {
            if (this.cbInvoiceLineItems.SelectedIndex == -1)
            {
                MessageBox.Show("You must select an Invoice Line Item", "Selection Required",
                    MessageBoxButtons.OK, MessageBoxIcon.Hand);
                this.cbInvoiceLineItems.Focus();
                return;
            }

            if (this.mtbInvoiceLineItemQuantity.Text.Length == 0)
            {
                MessageBox.Show("You must enter a quantity", "Quantity Required",
                    MessageBoxButtons.OK, MessageBoxIcon.Hand);
                this.mtbInvoiceLineItemQuantity.Focus();
                return;
            }

            int i = this.dgvInvoiceLineItems.Rows.Add();
            // Called after the row is added. The new row's LineItemID cell is still null, so it
            // does not affect the number.
            int iNumber = GetNextInvoiceLineItemNumber();

            this.dgvInvoiceLineItems.Rows[i].Cells["LineItemDelete"].Value = "x";
            this.dgvInvoiceLineItems.Rows[i].Cells["LineItemID"].Value = iNumber;
            this.dgvInvoiceLineItems.Rows[i].Cells["Description"].Value = this.cbInvoiceLineItems.Text;
            // The quantity is stored as the raw text of the masked box, not as a number.
            this.dgvInvoiceLineItems.Rows[i].Cells["Quantity"].Value = this.mtbInvoiceLineItemQuantity.Text;
            this.dgvInvoiceLineItems.Rows[i].Cells["InvoiceLineItemAmount"].Value = GetInvoiceLineItemAmount(this.cbInvoiceLineItems.Text);

            this.cbInvoiceLineItems.SelectedIndex = -1;
            // The quantity resets to 1 rather than blank, so the next item has a default quantity.
            this.mtbInvoiceLineItemQuantity.Text = "1";
            this.tbLineItemAmount.Text = String.Empty;
        }

        /// <summary>
        /// Loads the clicked vehicle row back into the entry fields. Clicking the header row gives
        /// RowIndex -1 and does nothing.
        /// </summary>
        private void dgvVehicles_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            int iRow = e.RowIndex;

            if (e.RowIndex == -1)
                return;

            // FindString matches the start of an item's text. Adding a space makes a stored value
            // of 1 match an item starting "1 " and not one starting "12". When nothing matches,
            // FindString returns -1 and the selection is cleared.
            this.cbVehicleType.SelectedIndex = this.cbVehicleType.FindString(this.dgvVehicles.Rows[iRow].Cells["VehicleType"].Value.ToString() + " ");
            this.cbVehicleMake.SelectedIndex = this.cbVehicleMake.FindString(this.dgvVehicles.Rows[iRow].Cells["VehicleMake"].Value.ToString() + " ");
            this.tbVehicleModel.Text = this.dgvVehicles.Rows[iRow].Cells["VehicleModel"].Value.ToString();

            // The year cell can be null, because btnAddVehicle_Click sets it only when a year was
            // typed.
            if(this.dgvVehicles.Rows[iRow].Cells["VehicleYear"].Value != null)
                this.mtbVehicleYear.Text = this.dgvVehicles.Rows[iRow].Cells["VehicleYear"].Value.ToString();
            else
                this.mtbVehicleYear.Text = String.Empty;

            // These cells are read without a null check. Rows added by btnAddVehicle_Click set
            // every one of them.
            this.tbVehicleLicensePlateNumber.Text = this.dgvVehicles.Rows[iRow].Cells["VehicleLicensePlate"].Value.ToString();

            // An empty state leaves the combo box unselected rather than searching for an empty
            // string.
            if(this.dgvVehicles.Rows[iRow].Cells["VehicleState"].Value.ToString().Length != 0)
                this.cbVehicleIssuedByState.SelectedIndex = this.cbVehicleIssuedByState.FindString(this.dgvVehicles.Rows[iRow].Cells["VehicleState"].Value.ToString());
            else
                this.cbVehicleIssuedByState.SelectedIndex = -1;

            this.tbVehicleMobileVIN.Text = this.dgvVehicles.Rows[iRow].Cells["VehicleVIN"].Value.ToString();
            this.tbInsuranceCompany.Text = this.dgvVehicles.Rows[iRow].Cells["InsuranceCompany"].Value.ToString();
            this.tbInsurancePolicyHolderName.Text = this.dgvVehicles.Rows[iRow].Cells["InsurancePolicyHolderName"].Value.ToString();
            this.tbInsurancePolicyNumber.Text = this.dgvVehicles.Rows[iRow].Cells["InsurancePolicyNumber"].Value.ToString();
            this.tbTruckingDOTNumber.Text = this.dgvVehicles.Rows[iRow].Cells["TruckingCompanyDOTNumber"].Value.ToString();
            this.tbTruckingCompany.Text = this.dgvVehicles.Rows[iRow].Cells["TruckingCompany"].Value.ToString();
            this.tbTruckingCompanyAddress.Text = this.dgvVehicles.Rows[iRow].Cells["TruckingCompanyAddress"].Value.ToString();
            this.tbDriversName.Text = this.dgvVehicles.Rows[iRow].Cells["DriversName"].Value.ToString();
            this.tbOwnersName.Text = this.dgvVehicles.Rows[iRow].Cells["OwnersName"].Value.ToString();
            this.tbDriversLicenceNumber.Text = this.dgvVehicles.Rows[iRow].Cells["DriverLicenseNumber"].Value.ToString();
            this.tbDriverAddressCityStateZip.Text = this.dgvVehicles.Rows[iRow].Cells["DriverAddressCityStateZip"].Value.ToString();

            if(this.dgvVehicles.Rows[iRow].Cells["DriverLicenseState"].Value.ToString().Length != 0)
                this.cbDriverLicenseState.SelectedIndex = this.cbDriverLicenseState.FindString(this.dgvVehicles.Rows[iRow].Cells["DriverLicenseState"].Value.ToString());
            else
                this.cbDriverLicenseState.SelectedIndex = -1;

            this.tbSuppliesUsed.Text = this.dgvVehicles.Rows[iRow].Cells["SuppliesUsed"].Value.ToString();
            this.tbServicesProvided.Text = this.dgvVehicles.Rows[iRow].Cells["ServicesProvided"].Value.ToString();
            // Convert.ToBoolean returns false for a null cell, so an unset check box cell shows as
            // unchecked.
            this.cbTransported.Checked = Convert.ToBoolean(this.dgvVehicles.Rows[iRow].Cells["Transported"].Value);
            this.cbAssessedOrTreated.Checked = Convert.ToBoolean(this.dgvVehicles.Rows[iRow].Cells["Assessed"].Value);
        }

        /// <summary>
        /// Copies the first entry in listQuickEMSPatients whose PatientNumber matches into emsInfo.
        /// When no entry matches, emsInfo keeps the value the caller passed in, so the caller's
        /// value acts as the default.
        /// </summary>
        private void GetPatient(int iPatientNumber, ref EMSCallInfo emsInfo)
        {
            foreach (EMSCallInfo info in listQuickEMSPatients)
            {
                if (info.PatientNumber == iPatientNumber)
                {
                    emsInfo = info;
                    break;
                }
            }
        }
    }
}
