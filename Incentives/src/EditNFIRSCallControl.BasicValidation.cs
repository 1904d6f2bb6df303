/*
 * Checks the Basic tab of an NFIRS incident edit control before the record is accepted, and keeps
 * the value and loss boxes in step with their None check boxes. ValidateBasicInfo runs a fixed
 * chain of checks: required fields, incident-type rules, time ordering, and value and loss limits.
 * The first failed check shows an error, selects the Basic tab, focuses the offending control and
 * returns false. Warnings only show a message and the chain goes on. The small helpers classify
 * incident type codes, scan for forbidden characters and test the loss boxes, and the event
 * handlers wire buttons and check boxes to this logic.
 */
using System.Data.SqlTypes;
using System;
using System.Windows.Forms;
using System.Net.Mail;

namespace FentaRen.PlugIns.Incentives 
{
	public partial class EditNFIRSCallControl : System.Windows.Forms.UserControl	{
        #region Private Methods _____________________________________________________

        /// <summary>
        /// Returns true only if every error check passes; at most one error is shown, because each
        /// failure returns at once. Warnings can show several in one pass without stopping it. The
        /// order matters: emptiness checks on hour, minute and exposure boxes come before any
        /// Convert.ToInt32 or DateTime built from them, so moving a later check above its emptiness
        /// check would let an empty string reach the parse.
        /// </summary>
        private bool ValidateBasicInfo()
        {
            // Never assigned again, so reaching the end always yields true whatever warnings were
            // shown.
            bool bValid = true;

            //we will require that these values are not left blank.
            //Incident Date
            if (this.dtpIncidentDate.Value > DateTime.Now)
            {
                // Compares the full DateTime, time of day included, against the current clock;
                // this branch focuses the picker without switching tabs.
                MessageBox.Show("Incident Date cannot be in the future", "Validation Failed", MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.dtpIncidentDate.Focus();
                return false;
            }

            //Incident Number
            if (this.mtbIncidentNumber.Text.Length == 0)
            {
                // Selecting tpBasic before Focus puts the control on the visible page, so the
                // focus lands where the user can see it; most later branches follow the same three
                // steps.
                MessageBox.Show("Incident number is required", "Field required", MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.tabControl1.SelectedTab = this.tpBasic;
                this.mtbIncidentNumber.Focus();
                return false;
            }

            // The 7-character limit applies only when myAppSettings.Canadian is false, e.g.
            // "12345678" is rejected unless that setting is on.
            if (this.mtbIncidentNumber.Text.Length > 7 && !myAppSettings.Canadian)
            {
                MessageBox.Show("Incident number cannot be longer than 7 digits", "Field Too Long", MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.tabControl1.SelectedTab = this.tpBasic;
                this.mtbIncidentNumber.Focus();
                return false;
            }
            
            //Exposure
            if (this.mtbExposure.Text.Length == 0)
            {
                // Exposure must be non-empty before the Convert.ToInt32 further down, which throws
                // FormatException on an empty string.
                MessageBox.Show("Exposure is required", "Field required", MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.tabControl1.SelectedTab = this.tpBasic;
                this.mtbExposure.Focus();
                return false;
            }

            //Incident Type
            if (cbIncidentTypes.SelectedIndex == -1)
            {
                // SelectedIndex -1 means nothing is chosen in the combo box.
                MessageBox.Show("Incident Type is required", "Field required", MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.tabControl1.SelectedTab = this.tpBasic;
                this.cbIncidentTypes.Focus();
                return false;
            }

            // The numeric incident type is read once here and drives the later rules: 611 relaxes
            // arrival times and limits actions, 100 to 199 counts as a fire, 113 to 118 as a
            // contained fire, and 800 and 811 to 815 as weather.
            int iIncidentType = GetNumber(cbIncidentTypes.Text);

            if (Convert.ToInt32(mtbExposure.Text) > 0)
            {
                // An exposure above 0 is accepted only if myDB reports an existing record with
                // exposure 0 for the same incident date and incident number; exposure 0 itself
                // skips this lookup.
                if (!myDB.IncidentWithExposureZeroExists(dtpIncidentDate.Value, Convert.ToInt32(mtbIncidentNumber.Text)))
                {
                    MessageBox.Show("A main fire incident with an exposure of 0 must exist before exposures greater than 0 are allowed", "Exposure Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    tabControl1.SelectedTab = tpBasic;
                    mtbExposure.Focus();
                    return false;
                }
                else
                {
                    // Reached only when the exposure is above 0 and the exposure-0 record exists;
                    // incident types in the 100 series pass this branch untouched.
                    if (!(iIncidentType >= 100 && iIncidentType <= 199))
                    {
                        if (Convert.ToInt32(this.mtbIncidentNumber.Text) > 0)
                        {
                            MessageBox.Show("If incident type is not in the 100 series, exposure number cannot be greater than 0", "Exposure Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            this.tabControl1.SelectedTab = this.tpBasic;
                            this.mtbExposure.Focus();
                            return false;
                        }
                    }
                }
            }

            //Location
            if (!cbWildland.Checked && this.AddressIsBlank())
            {
                // Location is not required when the wildland box is checked; otherwise
                // AddressIsBlank decides whether the address counts as missing.
                MessageBox.Show("Location is required", "Field required", MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.tabControl1.SelectedTab = this.tpBasic;
                this.cbStreetName.Focus();
                return false;
            }

            //Alarm Box
            if (myAppSettings.TitleBarText.ToUpper().Contains("VALMETIA") && this.cbAlarmBoxZone.Text.Length == 0)
            {
                // Alarm/Box/Zone is mandatory only when the title bar text, upper-cased, contains
                // "VALMETIA"; upper-casing makes that match ignore case.
                MessageBox.Show("Alarm/Box/Zone is required", "Field required", MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.cbAlarmBoxZone.Focus();
                return false;
            }

            // Runs under every setting, but an empty Alarm/Box/Zone passes because
            // ContainsSpecialCharacters returns false for empty text.
            if (this.ContainsSpecialCharacters(this.cbAlarmBoxZone.Text))
            {
                MessageBox.Show("Alarm/Box/Zone cannot contain special characters (~\"#%&:<>?/\\{|}.)", "Field required", MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.cbAlarmBoxZone.Focus();
                return false;
            }

            //Cross Street
            if (this.cbLocationType.SelectedIndex == 1 && this.tbCrossStreet.Text.Length == 0)
            {
                //required only for intersections.
                MessageBox.Show("If location type is intersection, cross street is required", "Field required", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // Location type index 1 is the entry this rule treats as an intersection; no other
                // index needs a cross street.
                this.tbCrossStreet.Focus();
                return false;
            }
            
            //Call Type
            if (this.cbCallTypes.SelectedIndex == -1)
            {
                // Call type must be chosen from the list; typed text that leaves SelectedIndex at
                // -1 fails here.
                MessageBox.Show("Call Type is required", "Field required", MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.tabControl1.SelectedTab = this.tpBasic;
                this.cbCallTypes.Focus();
                return false;
            }

            //Aid Given or Received
            if (this.cbAidGiven.SelectedIndex == -1)
            {
                // The aid selection checked here is also parsed below to decide whether mutual aid
                // was given.
                MessageBox.Show("Aid Given or Recieved is required", "Field required", MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.tabControl1.SelectedTab = this.tpBasic;
                this.cbAidGiven.Focus();
                return false;
            }

            //Alarm Hour
            if (this.mtbAlarmHour.Text.Length == 0)
            {
                // Alarm hour and minute are always required because every later time comparison is
                // measured against the alarm time.
                MessageBox.Show("Alarm hour is required", "Field required", MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.tabControl1.SelectedTab = this.tpBasic;
                this.mtbAlarmHour.Focus();
                return false;
            }

            //Alarm Minute
            if (this.mtbAlarmMinute.Text.Length == 0)
            {
                MessageBox.Show("Alarm minute is required", "Field required", MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.tabControl1.SelectedTab = this.tpBasic;
                this.mtbAlarmMinute.Focus();
                return false;
            }

            //Arrival Hour
            if (this.mtbArrivalHour.Text.Length == 0 && iIncidentType != 611)
            {
                //This field is allowed to be blank if the incident type is 611, otherwise its a required field
                MessageBox.Show("Arrival hour is required", "Field required", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // Type 611 may leave arrival blank; for that type no arrival DateTime is ever
                // built, so the blank boxes are never parsed.
                this.tabControl1.SelectedTab = this.tpBasic;
                this.mtbArrivalHour.Focus();
                return false;
            }

            //Arrival Minute
            if (this.mtbArrivalMinute.Text.Length == 0 && iIncidentType != 611)
            {
                //This field is allowed to be blank if the incident type is 611, otherwise its a required field
                MessageBox.Show("Arrival minute is required", "Field required", MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.tabControl1.SelectedTab = this.tpBasic;
                this.mtbArrivalMinute.Focus();
                return false;
            }

            //Controlled time isn't required if Mutual Aid Given is entered
            bool bMutualAidGiven = false;
            // The first token of the aid combo text is taken as its code; codes "3", "4" and "5"
            // count as mutual aid given, the same set cbResourceCounts_CheckedChanged tests.
            string sMutalAidGiven = GetFirstString(cbAidGiven.Text);

            if (sMutalAidGiven == "3" || sMutalAidGiven == "4" || sMutalAidGiven == "5")
            {
                bMutualAidGiven = true;
            }

            //Controlled Time
            if (this.cbWildland.Checked && !bMutualAidGiven)
            {
                // Controlled time needs both hour and minute when wildland is checked and no
                // mutual aid was given; otherwise it stays optional, and its ordering checks below
                // run only when both parts are filled.
                if (this.mtbControlledHour.Text.Length == 0 || this.mtbControlledMinute.Text.Length == 0)
                {
                    MessageBox.Show("Controlled Time is required if Wildland and Mutal Aid not given", "Field required", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    this.tabControl1.SelectedTab = this.tpBasic;
                    this.mtbControlledHour.Focus();
                    return false;
                }
            }

            //Last Unit Clear
            if ((this.mtbLastUnitHour.Text.Length == 0 || this.mtbLastUnitMinute.Text.Length == 0) && !this.cbWildland.Checked)
            {
                // Required only when wildland is unchecked; focus goes to the hour box if it is
                // empty, else to the minute box.
                MessageBox.Show("Last Unit Cleared Time is required if Wildland module is not completed", "Field required", MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.tabControl1.SelectedTab = this.tpBasic;
                if (this.mtbLastUnitHour.Text.Length == 0)
                {
                    this.mtbLastUnitHour.Focus();
                }
                else
                {
                    this.mtbLastUnitMinute.Focus();
                }
                return false;
            }

            //In Service
            if (this.mtbInServiceHour.Text.Length == 0)
            {
                // In-service hour and minute are always required, so the in-service ordering block
                // further down always runs.
                MessageBox.Show("In Service hour is required", "Field required", MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.tabControl1.SelectedTab = this.tpBasic;
                this.mtbInServiceHour.Focus();
                return false;
            }

            if (this.mtbInServiceMinute.Text.Length == 0)
            {
                MessageBox.Show("In Service minute is required", "Field required", MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.tabControl1.SelectedTab = this.tpBasic;
                this.mtbInServiceMinute.Focus();
                return false;
            }

            //Time ordering
            if (dtpArrival.Value.Year > dtpAlarm.Value.Year)
            {
                //the arrival year is greater than the alm year
                if ( dtpIncidentDate.Value.Month != 12 || dtpIncidentDate.Value.Day != 31)
                {
                    //if the looked at incident takes place at the end of the day cant be 12:00am last in next year
                    MessageBox.Show("Arrival Time year cannot be greater than the year in Alarm Time unless the date is 12/31", "Field required", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    // An arrival year past the alarm year is allowed only when the incident date
                    // picker shows 31 December, e.g. alarm 31 Dec 23:50 and arrival 1 Jan 00:10.
                    // The test reads the incident date, not the alarm date.
                    this.tabControl1.SelectedTab = this.tpBasic;
                    this.dtpArrival.Focus();
                    return false;
                }
            }

            // Each time is built from its date picker's date plus the hour and minute boxes, with
            // seconds set to 0. Hour and minute were required above, so they parse here, and each
            // box refuses an out-of-range value such as hour 25 as it is typed.
            DateTime dtAlarm = new DateTime(dtpAlarm.Value.Year, dtpAlarm.Value.Month, dtpAlarm.Value.Day, Convert.ToInt32(mtbAlarmHour.Text), Convert.ToInt32(mtbAlarmMinute.Text), 0);
           
            //ADDED 5/9/2011 to allow for Incident Type 611 not to have an Arrival Time - this could be a separate call as well
            DateTime dtArrival = DateTime.MinValue;
            // For type 611 dtArrival stays at DateTime.MinValue; every comparison that uses it is
            // guarded by the same != 611 test, so that placeholder is never compared.
            if (iIncidentType != 611)
            {
                dtArrival = new DateTime(dtpArrival.Value.Year, dtpArrival.Value.Month, dtpArrival.Value.Day, Convert.ToInt32(mtbArrivalHour.Text), Convert.ToInt32(mtbArrivalMinute.Text), 0);
            }

            if (iIncidentType != 611)
            {
                // Equal alarm and arrival times pass; only an arrival strictly earlier than the
                // alarm is rejected.
                if (dtArrival < dtAlarm)
                {
                    MessageBox.Show("Alarm time cannot be later than Arrival time", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    this.tabControl1.SelectedTab = this.tpBasic;
                    this.mtbArrivalMinute.Focus();
                    return false;
                }

                TimeSpan ts = dtArrival - dtAlarm;
                // Warning only, and it fires only when the gap is above 20 minutes: alarm 10:05
                // and arrival 10:26 gives 21 and warns, while arrival 10:25 gives exactly 20 and
                // does not.
                if (ts.TotalMinutes > 20)
                {
                    MessageBox.Show("Arrival Time 20 minutes or more after Alarm Time exceeds NFPA standard, please check times", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }

            // The controlled-time ordering checks run only when both controlled boxes are filled,
            // which is always the case for wildland incidents without mutual aid.
            if (this.mtbControlledHour.Text.Length > 0 && this.mtbControlledMinute.Text.Length > 0)
            {
                DateTime dtControlled = new DateTime(dtpControlled.Value.Year, dtpControlled.Value.Month, dtpControlled.Value.Day, Convert.ToInt32(mtbControlledHour.Text), Convert.ToInt32(mtbControlledMinute.Text), 0);

                if (dtControlled < dtAlarm)
                {
                    MessageBox.Show("Alarm time cannot be later than Controlled time", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    this.tabControl1.SelectedTab = this.tpBasic;
                    this.mtbControlledMinute.Focus();
                    return false;
                }
                // Arrival is skipped for type 611 because dtArrival was never built from the
                // boxes.
                if (iIncidentType != 611)
                {
                    if (dtControlled < dtArrival)
                    {
                        MessageBox.Show("Arrival time cannot be later than Controlled time", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        this.tabControl1.SelectedTab = this.tpBasic;
                        this.mtbControlledMinute.Focus();
                        return false;
                    }
                }

                // Inside this block the last-unit time is checked only against controlled time;
                // its checks against alarm and arrival follow in a separate block.
                if (this.mtbLastUnitHour.Text.Length > 0 && this.mtbLastUnitMinute.Text.Length > 0)
                {
                    DateTime dtLastUnit = new DateTime(dtpLastUnitCleared.Value.Year, dtpLastUnitCleared.Value.Month, dtpLastUnitCleared.Value.Day, Convert.ToInt32(mtbLastUnitHour.Text), Convert.ToInt32(mtbLastUnitMinute.Text), 0);

                    if (dtLastUnit < dtControlled)
                    {
                        MessageBox.Show("Controlled time cannot be later than Last Unit Cleared time", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        this.tabControl1.SelectedTab = this.tpBasic;
                        this.mtbLastUnitMinute.Focus();
                        return false;
                    }
                }

            }//END dtControlled not empty
            
            // Kept outside the controlled block so the last-unit time is ordered against alarm and
            // arrival even when no controlled time was entered.
            if (this.mtbLastUnitHour.Text.Length > 0 && this.mtbLastUnitMinute.Text.Length > 0)
            {
                DateTime dtLastUnit = new DateTime(dtpLastUnitCleared.Value.Year, dtpLastUnitCleared.Value.Month, dtpLastUnitCleared.Value.Day, Convert.ToInt32(mtbLastUnitHour.Text), Convert.ToInt32(mtbLastUnitMinute.Text), 0);
                if (dtLastUnit < dtAlarm)
                {
                    MessageBox.Show("Alarm time cannot be later than Last Unit Cleared time", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    this.tabControl1.SelectedTab = this.tpBasic;
                    this.mtbLastUnitMinute.Focus();
                    return false;
                }

                if (iIncidentType != 611)
                {
                    if (dtLastUnit < dtArrival)
                    {
                        MessageBox.Show("Arrival time cannot be later than Last Unit Cleared time", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        this.tabControl1.SelectedTab = this.tpBasic;
                        this.mtbLastUnitMinute.Focus();
                        return false;
                    }
                }

            }

            if (this.mtbInServiceHour.Text.Length > 0 && this.mtbInServiceMinute.Text.Length > 0)
            {
                // In service is the end point of the chain: it must not be earlier than alarm,
                // arrival, controlled or last-unit time, whichever of those exist.
                DateTime dtInService = new DateTime(dtpInService.Value.Year, dtpInService.Value.Month, dtpInService.Value.Day, Convert.ToInt32(mtbInServiceHour.Text), Convert.ToInt32(mtbInServiceMinute.Text), 0);

                if (dtInService < dtAlarm)
                {
                    MessageBox.Show("Alarm time cannot be later than In Service time", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    this.tabControl1.SelectedTab = this.tpBasic;
                    this.mtbInServiceMinute.Focus();
                    return false;
                }
                if (iIncidentType != 611)
                {
                    if (dtInService < dtArrival)
                    {
                        MessageBox.Show("Arrival time cannot be later than In Service time", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        this.mtbInServiceMinute.Focus();
                        return false;
                    }
                }

                if (this.mtbControlledHour.Text.Length > 0 && this.mtbControlledMinute.Text.Length > 0)
                {
                    // Rebuilt from the boxes because the earlier dtControlled is scoped to its own
                    // block.
                    DateTime dtControlled = new DateTime(dtpControlled.Value.Year, dtpControlled.Value.Month, dtpControlled.Value.Day, Convert.ToInt32(mtbControlledHour.Text), Convert.ToInt32(mtbControlledMinute.Text), 0);

                    if (dtInService < dtControlled)
                    {
                        MessageBox.Show("Controlled time cannot be later than In Service time", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        this.tabControl1.SelectedTab = this.tpBasic;
                        this.mtbInServiceMinute.Focus();
                        return false;
                    }
                }//END mtbCtrlHour not empty

                if (this.mtbLastUnitHour.Text.Length > 0 && this.mtbLastUnitMinute.Text.Length > 0)
                {
                    DateTime dtLastUnit = new DateTime(dtpLastUnitCleared.Value.Year, dtpLastUnitCleared.Value.Month, dtpLastUnitCleared.Value.Day, Convert.ToInt32(mtbLastUnitHour.Text), Convert.ToInt32(mtbLastUnitMinute.Text), 0);

                    if (dtInService < dtLastUnit)
                    {
                        MessageBox.Show("Last Unit Cleared time cannot be later than In Service time", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        this.tabControl1.SelectedTab = this.tpBasic;
                        this.mtbInServiceMinute.Focus();
                        return false;
                    }
                }

            }//END INSERVICE not empty

            if (this.mtbLastUnitHour.Text.Length > 0 && this.mtbLastUnitMinute.Text.Length > 0)
            {
                // Duration from alarm to last unit cleared, used only for a warning.
                DateTime dtL = new DateTime(dtpLastUnitCleared.Value.Year, dtpLastUnitCleared.Value.Month, dtpLastUnitCleared.Value.Day, Convert.ToInt32(mtbLastUnitHour.Text), Convert.ToInt32(mtbLastUnitMinute.Text), 0);

                TimeSpan ts = dtL - dtAlarm;

                // TimeSpan.Days counts whole days only: alarm 1 Jan 23:00 to last unit 2 Jan 22:59
                // gives 0 and no warning, while 2 Jan 23:00 gives 1 and warns unless the type is a
                // weather code.
                if (!this.IncidentIsWeather(iIncidentType) && ts.Days >= 1)
                {
                    //due to escape of  gas sometimes the time can be a day or more, this only pertins
                    //to severe weather or natural disasters
                    MessageBox.Show("Incident duration of one day or more for a non severe weather or natural disaster incident, please check incident times", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }

            }//END lastUnit not empty

            //Property Use and Mixed Use Property
            if (GetNumber(cbPropertyUse.Text) == 464 && cbMixedUse.SelectedIndex == -1)
            {
                // Mixed use is demanded only for property use code 464; any other code, or no
                // code, skips the check.
                MessageBox.Show("If Property Use is 464 (Barracks, dormitory), Mixed Use Property is required", "Field Required", MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.tabControl1.SelectedTab = this.tpBasic;
                this.cbMixedUse.Focus();
                return false;
            }

            //Action Taken, Primary is required
            if (this.cbPrimaryAction.SelectedIndex == -1)
            {
                // Only the primary action is required; secondary and other actions stay optional.
                MessageBox.Show("Select at least action taken", "Field Required", MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.tabControl1.SelectedTab = this.tpBasic;
                this.cbPrimaryAction.Focus();
                return false;
            }

            // Resource counts must total above zero unless the apparatus module box is checked;
            // GetPersonnelCounts supplies that total.
            if (!this.cbApparatusModuleUsed.Checked && this.GetPersonnelCounts() == 0)
            {
                //if the corresponding apparatus module is not checked then the resource counts are required
                MessageBox.Show("Resource counts are required if Apparatus/Personnel module not used", "Field required", MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.tabControl1.SelectedTab = this.tpBasic;
                this.mtbSuppresionApparatusCount.Focus();
                return false;
            }

            //compare property and contents values
            if (this.mtbPropertyValue.Text.Length > 0 && this.mtbPropertyLosses.Text.Length > 0 && Convert.ToInt32(mtbPropertyValue.Text) < Convert.ToInt32(mtbPropertyLosses.Text))
            {
                // Compared as integers only when both boxes hold text, e.g. value 5000 with losses
                // 7000 is rejected, while a blank box skips the test; a checked None box supplies
                // "0".
                MessageBox.Show("Property value must be greater than or equal to Property Losses", "Field required", MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.tabControl1.SelectedTab = this.tpBasic;
                this.mtbPropertyValue.Focus();
                return false;
            }

            if (this.mtbContentsValue.Text.Length > 0 && this.mtbContentsLosses.Text.Length > 0 && Convert.ToInt32(mtbContentsValue.Text) < Convert.ToInt32(mtbContentsLosses.Text))
            {
                // Same rule as for property, applied to contents value and contents losses.
                MessageBox.Show("Contents value must be greater than or equal to Contents Losses", "Field required", MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.tabControl1.SelectedTab = this.tpBasic;
                this.mtbContentsValue.Focus();
                return false;
            }

            //if the losses are greater than 2,000,000 is the incident type not in 100 series - warn only
            if (GetNumber(this.mtbPropertyLosses.Text) > 2000000)
            {
                // Warning only, for incident types outside 100 to 199, e.g. type 321 with losses
                // of 2500000 warns, while type 111 with the same losses does not.
                if (!(iIncidentType >= 100) || !(iIncidentType <= 199))
                {
                    MessageBox.Show("Property Losses are greater than $2,000,000", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }

            if (GetNumber(this.mtbContentsLosses.Text) > 2000000)
            {
                if (!(iIncidentType >= 100) || !(iIncidentType <= 199))
                {
                    // Same warning test as for property losses, applied to the contents losses
                    // box.
                    MessageBox.Show("Content Losses are greater than $2,000,000", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }

            //if any of the actions taken is 93 (Cancelled en route) and the incident type is not 611 - warning only
            if (GetNumber(cbPrimaryAction.Text) == 93 || GetNumber(cbSecondaryAction.Text) == 93 || GetNumber(cbOtherAction1.Text) == 93)
            {
                // Warning only: action 93 in any of the three action boxes is allowed with another
                // incident type but flagged.
                if (iIncidentType != 611)
                {
                    MessageBox.Show("One of the Actions Taken is 93 (Cancelled en-route), but Incident Type is not 611 (Dispatched & cancelled en-route)", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }

            }//END Action taken = 93 but incident type not = 611

            //if the incident type is 611 - the only valid action taken is 93 (cancelled en-route) - this is a validation error
            if (iIncidentType == 611 && GetNumber(cbPrimaryAction.Text) != 93 && GetNumber(cbPrimaryAction.Text) != -1)
            {
                // For type 611 each action box must be 93 or give -1 from GetNumber, which this
                // check treats as nothing entered; the primary, secondary and other boxes are
                // tested in that order.
                MessageBox.Show("The only allowable action taken for an incident type of 611 (Dispatched & cancelled en-route) can be 93 (Cancelled En Route)", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.tabControl1.SelectedTab = this.tpBasic;
                this.cbPrimaryAction.Focus();
                return false;
            }

            if (iIncidentType == 611 && GetNumber(cbSecondaryAction.Text) != 93 && GetNumber(cbSecondaryAction.Text) != -1)
            {
                MessageBox.Show("The only allowable action taken for an incident type of 611 (Dispatched & cancelled en-route) can be 93 (Cancelled En Route)", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.tabControl1.SelectedTab = this.tpBasic;
                this.cbSecondaryAction.Focus();
                return false;
            }

            if (iIncidentType == 611 && GetNumber(cbOtherAction1.Text) != 93 && GetNumber(cbOtherAction1.Text) != -1)
            {
                MessageBox.Show("The only allowable action taken for an incident type of 611 (Dispatched & cancelled en-route) can be 93 (Cancelled En Route)", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.tabControl1.SelectedTab = this.tpBasic;
                this.cbOtherAction1.Focus();
                return false;
            }


            //if the incident is a contained fire (113 - 118) - the contents losses cannot be greater than 5000
            if (iIncidentType >= 113 && iIncidentType <= 118)
            {
                // The contained-fire range 113 to 118 applies three error rules in turn: the
                // contents-losses limit of 5000, then no civilian deaths, then no fire service
                // deaths.
                if (GetNumber(this.mtbContentsLosses.Text) > 5000)
                {
                    MessageBox.Show("If Incident Type is a contained fire (113 - 118), Property Losses cannot exceed $5,000", "Validation Failed", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    this.tabControl1.SelectedTab = this.tpBasic;
                    this.mtbContentsLosses.Focus();
                    return false;
                }
            }

            //if the incident is a contained fire (113 - 118) - there can be no Civilian deaths
            if (iIncidentType >= 113 && iIncidentType <= 118)
            {
                if (GetNumber(this.mtbCivilianDeaths.Text) > 0)
                {
                    // Any count above 0 fails for a contained fire; an empty box passes only if
                    // GetNumber yields 0 or less for it.
                    MessageBox.Show("If Incident Type is a contained fire (113 - 118), there can be no civilian deaths", "Validation Failed", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    this.tabControl1.SelectedTab = this.tpBasic;
                    this.mtbCivilianDeaths.Focus();
                    return false;
                }
            }

            //if the incident is a contained fire (113 - 118) - there can be no firefighter deaths
            if (iIncidentType >= 113 && iIncidentType <= 118)
            {
                if (GetNumber(this.mtbFireServiceDeaths.Text) > 0)
                {
                    // Same range test as the two checks above, for fire service deaths.
                    MessageBox.Show("If Incident Type is a contained fire (113 - 118), there can be no firefighter deaths", "Validation Failed", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    this.tabControl1.SelectedTab = this.tpBasic;
                    this.mtbFireServiceDeaths.Focus();
                    return false;
                }
            }

            //if the incident is in the 100 series, then the losses are required
            if (this.IsFireType(iIncidentType) == true)
            {
                if (this.NoLossesEntered())
                {
                    // Warning only: for types 100 to 199 the record is still accepted when
                    // NoLossesEntered reports missing losses.
                    MessageBox.Show("Estimated dollar losses are required for all fires.  If there was no loss or no pre-incident value, check the appropriate None boxes.  If loss cannot be estimated, do not enter a loss value and no further action is required", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }

            // Reached only after every error check passed.
            return bValid;
        }

        /// <summary>
        /// checks a string to see if any of the special characters exist are there: ~ " # % & : < > ? / \ { | } .
        /// </summary>
        private bool ContainsSpecialCharacters(string sText)
        {
            // Empty text returns false without scanning, so an optional blank field is never
            // rejected.
            bool bReturn = false;

            char[] invalidChars = { '~', '"', '#', '%', '&', ':', '<', '>', '?', '/', '\\', '{', '|', '}', '.' };

            if (sText.Length > 0)
            {
                // IndexOfAny returns -1 when none of the 15 characters occur, e.g. "Box 12A"
                // passes while "Box 12.A" fails on the period.
                if (sText.IndexOfAny(invalidChars) >= 0)
                {
                    bReturn = true;
                }
            }

            return bReturn;
        }


        /// <summary>
        /// this checks to see if the incident type is in the 100 series - the fire type series
        /// </summary>
        private bool IsFireType(int iIncidentType)
        {
            bool bReturn = false;

            // Both bounds are inclusive, so 100 and 199 count as fire types while 611 and 200 do
            // not.
            if (iIncidentType >= 100 && iIncidentType <= 199)
            {
                bReturn = true;
            }

            return bReturn;

        }


        /// <summary>
        /// checks to see if no losses have been entered at all
        /// </summary>
        private bool NoLossesEntered()
        {
            bool bNoLosses = false;

            //if the none boxes are not checked or the boxes are checked and the value is empty
            if ((!this.cbBasicPropertyLossesNone.Checked && this.mtbPropertyLosses.Text.Length == 0) ||
                (!this.cbBasicContentsLossesNone.Checked && this.mtbContentsLosses.Text.Length == 0))
            {
                bNoLosses = true;
            }

            return bNoLosses;
        }



        /// <summary>
        /// checks the incident type to see if its a weather type incident or under the natural disaster category
        /// </summary>
        private bool IncidentIsWeather(int iIncidentType)
        {
            bool bReturn = false;

            // Only the six listed codes return true; any other value, for example 810 or 816,
            // falls to default and returns false.
            switch (iIncidentType)
            {
                case 800: //natural disaster unclassified
                case 811: //earthquake
                case 812: //flood assessement, not inundation - injury
                case 813: //wind stom tornado, hurricane, typhoon
                case 814: //lightning storm
                case 815: //hail
                    bReturn = true;
                    break;

                default:
                    break;
            }

            return bReturn;
        }
        
        #endregion Private Methods
        

        private void btnValidateBasic_Click(object sender, System.EventArgs e)
        {
            // The returned bool is discarded; this button only shows the messages and moves focus.
            this.ValidateBasicInfo();
        }

        private void btnClearBasic_Click(object sender, System.EventArgs e)
        {
            this.ResetBasic();
        }

        private void btnNextBasic_Click(object sender, System.EventArgs e)
        {
            this.MoveToNextTab();
        }

        private void cbBasicPreIncidentContentsNone_CheckedChanged(object sender, System.EventArgs e)
        {
            if (this.cbBasicPreIncidentContentsNone.Checked)
            {
                // Checking None writes "0" and disables the box, so the value stays at zero and
                // the value versus loss comparisons treat it as a real amount.
                this.mtbContentsValue.Text = "0";
                this.mtbContentsValue.Enabled = false;
            }
            else
            {
                // Unchecking clears the box rather than restoring an earlier amount, so the user
                // must enter the value again.
                this.mtbContentsValue.Text = string.Empty;
                this.mtbContentsValue.Enabled = true;
            }
        }

        private void cbBasicPreIncidentPropertyNone_CheckedChanged(object sender, System.EventArgs e)
        {
            if (this.cbBasicPreIncidentPropertyNone.Checked)
            {
                // Same None pattern for pre-incident property value: "0" and disabled when
                // checked, empty and enabled when not.
                this.mtbPropertyValue.Text = "0";
                this.mtbPropertyValue.Enabled = false;
            }
            else
            {
                this.mtbPropertyValue.Text = string.Empty;
                this.mtbPropertyValue.Enabled = true;
            }
        }

        private void cbBasicContentsLossesNone_CheckedChanged(object sender, System.EventArgs e)
        {
            if (this.cbBasicContentsLossesNone.Checked)
            {
                // A checked None writes "0", so the contents-loss limit and the over-2,000,000
                // warning both see zero.
                this.mtbContentsLosses.Text = "0";
                this.mtbContentsLosses.Enabled = false;
            }
            else
            {
                this.mtbContentsLosses.Text = string.Empty;
                this.mtbContentsLosses.Enabled = true;
            }
        }

        private void cbBasicPropertyLossesNone_CheckedChanged(object sender, System.EventArgs e)
        {
            if (this.cbBasicPropertyLossesNone.Checked)
            {
                // Mirrors the contents handler for property losses: "0" and disabled when checked,
                // empty and enabled when not.
                this.mtbPropertyLosses.Text = "0";
                this.mtbPropertyLosses.Enabled = false;
            }
            else
            {
                this.mtbPropertyLosses.Text = string.Empty;
                this.mtbPropertyLosses.Enabled = true;
            }
        }

        private void cbResourceCounts_CheckedChanged(object sender, EventArgs e)
        {
            if (cbResourceCounts.Checked)
            {
                //resource counts cannot be used along with Mutual Aid
                string sMutalAidGiven = GetFirstString(cbAidGiven.Text);

                // Aid codes "3", "4" and "5", the same set ValidateBasicInfo treats as mutual aid
                // given, forbid resource counts.
                if (sMutalAidGiven == "3" || sMutalAidGiven == "4" || sMutalAidGiven == "5")
                {
                    MessageBox.Show("This is not allowed if Mutual Aid Given or Received is 1, 2, or 3", "Validation Failed", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    // Unchecking raises CheckedChanged again, but with Checked now false the
                    // handler does nothing, so it does not loop.
                    cbResourceCounts.Checked = false;
                    return;
                }
            }
        }

    }//END CLASS DEFINITION EditNFIRSCallControl
}//END NAMESPACE
