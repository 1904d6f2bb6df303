/*
 * Turns the new-call form's inputs into stored records in one pass. A fixed chain of checks covers
 * times, dates, selections and unsaved tab entries. Then a call row is written, and its new id
 * keys the personnel, other-info, vehicle, law-enforcement and EMS records that follow. Every step
 * reads the same database helper, application settings and form controls, and the attendee tree,
 * patient list and inventory grid are read directly as data sources. Each tab's reset helper runs
 * right after that tab's data is written, while times, selections and address are cleared only at
 * the end, so a throw partway leaves those fields filled.
 */
#region Namespaces
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Text;


using FentaRen.Logging;
#endregion Namespaces

namespace FentaRen.PlugIns.Incentives
{
    public partial class EnterNewCallwApparatusFrm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Validates every field, then saves the call and its details, sends any equipment-left
        /// email, updates inventory and the daily log, and finally resets the form for the next
        /// call. Each check shows a message, focuses the offending control and returns before
        /// anything is written. Once the database writes begin, a failed call insert is reported,
        /// logged and ends the submit; any other failed insert is reported and logged, but the
        /// remaining steps still run.
        /// </summary>
        private void tsbSubmit_Click(object sender, System.EventArgs e)
        {
            // The outer try also covers the Convert.ToInt32 calls on the hour and minute text. A
            // non-numeric value throws here, and the catch at the end logs it and shows its
            // message instead of a validation prompt.
            try
            {  
                // Compares the picker's full value, time part included, with the current moment.
                // Only the alarm picker is checked against now; the later pickers are only
                // compared with alarm and with each other.
                if (dtpAlarm.Value > DateTime.Now)
                {
                    MessageBox.Show("Alarm Date cannot be in the future", "Validation Failed",
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                    
                    this.dtpAlarm.Focus();
                    return;
                }
                
                // The required-time checks only test that each masked box is non-empty. They never
                // check the range, so an hour such as 25 gets past them.
                if (this.mtbAlarmHour.Text.Length == 0)
                {
                    MessageBox.Show("Alarm Hour is required", "Validation Failed", 
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                    this.mtbAlarmHour.Focus();
                    return;
                }
                if (this.mtbAlarmMinute.Text.Length == 0)
                {
                    MessageBox.Show("Alarm Minute is required", "Validation Failed", 
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                    this.mtbAlarmMinute.Focus();
                    return;
                }
                
                if (this.mtbEnRouteHour.Text.Length == 0)
                {
                    MessageBox.Show("En Route Hour is required", "Validation Failed",
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                    this.mtbEnRouteHour.Focus();
                    return;
                }
                if (this.mtbEnRouteMinute.Text.Length == 0)
                {
                    MessageBox.Show("En Route Minute is required", "Validation Failed",
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                    this.mtbEnRouteMinute.Focus();
                    return;
                }
                
                // Ordering is checked on whole hours only, and only when both pickers hold the
                // same calendar date. Alarm 14:50 with en route 14:10 on the same day passes,
                // because 14 is not less than 14. The Length tests repeat what the required checks
                // above already enforce.
                if (this.mtbAlarmHour.Text.Length > 0 && this.mtbEnRouteHour.Text.Length > 0 &&
                   Convert.ToInt32(this.mtbEnRouteHour.Text) < Convert.ToInt32(this.mtbAlarmHour.Text) && dtpEnRoute.Value.Date == dtpAlarm.Value.Date)
                {
                    MessageBox.Show("En Route Hour is less than Alarm Hour, do you need to change En Route date?", 
                        "Validation Failed", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    this.dtpEnRoute.Focus();
                    return;
                }
                
                // TimeSpan.Days truncates toward zero, so only a gap of at least one full day is
                // rejected. Example: alarm at 10:00 on the 5th and en route at 20:00 on the 4th
                // differ by -14 hours, Days is 0, and this check passes.
                TimeSpan tsEnRoute = dtpEnRoute.Value - dtpAlarm.Value;
                if (tsEnRoute.Days < 0)
                {
                    MessageBox.Show("En Route date cannot be less than Alarm date!", 
                        "Date Validation Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    this.dtpEnRoute.Focus();
                    return;
                }

                // The number parsed from the incident type decides whether arrival times are
                // required. With 611 both arrival boxes may stay blank. This runs before the empty
                // incident type check further down, so it sees whatever text the combo holds.
                int nCallNumber = this.GetNumberFromCallType(this.cbIncidentTypes.Text);
                // Arrival hour and minute are required together for every other number. A blank
                // hour is reported before a blank minute.
                if (this.mtbArrivalHour.Text.Length == 0 && nCallNumber != 611)
                {
                    MessageBox.Show("Arrival Hour is required",
                        "Validation Failed", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    this.mtbArrivalHour.Focus();
                    return;
                }
                if (this.mtbArrivalMinute.Text.Length == 0 && nCallNumber != 611)
                {
                    MessageBox.Show("Arrival Minute is required",
                        "Validation Failed", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    this.mtbArrivalMinute.Focus();
                    return;
                }
                
                // Guarded by the arrival hour being non-empty, so the ordering checks are skipped
                // when a 611 call leaves arrival blank. The arrival date check after them still
                // runs even then.
                if (this.mtbArrivalHour.Text.Length > 0 && this.mtbAlarmHour.Text.Length > 0 &&
                   Convert.ToInt32(this.mtbArrivalHour.Text) < Convert.ToInt32(this.mtbAlarmHour.Text) &&
                   dtpArrival.Value.Date == dtpAlarm.Value.Date)
                {
                    MessageBox.Show("Arrival Hour is less than Alarm Hour, do you need to change Arrival date?", 
                        "Validation Failed", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    this.dtpArrival.Focus();
                    return;
                }
                // Compared against en route as well as alarm, so arrival has to follow both
                // earlier stages on a shared date. The same pattern repeats for in service and in
                // quarters against every earlier stage.
                if (this.mtbArrivalHour.Text.Length > 0 && this.mtbEnRouteHour.Text.Length > 0 &&
                   Convert.ToInt32(this.mtbArrivalHour.Text) < Convert.ToInt32(this.mtbEnRouteHour.Text) &&
                   dtpArrival.Value.Date == dtpEnRoute.Value.Date)
                {
                    MessageBox.Show("Arrival Hour is less than En Route Hour, do you need to change Arrival date?", 
                        "Validation Failed", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    this.dtpArrival.Focus();
                    return;
                }
                
                // Uses the same truncating Days test as en route, so an arrival picker less than a
                // full day before the alarm passes.
                TimeSpan tsArrival = dtpArrival.Value - dtpAlarm.Value;
                if (tsArrival.Days < 0)
                {
                    MessageBox.Show("Arrival date cannot be less than Alarm date!",
                        "Date Validation Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    this.dtpArrival.Focus();
                    return;
                }
                
                if (this.mtbInServiceHour.Text.Length == 0)
                {
                    MessageBox.Show("In Service Hour is required",
                        "Validation Failed", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    this.mtbInServiceHour.Focus();
                    return;
                }
                if (this.mtbInServiceMinute.Text.Length == 0)
                {
                    MessageBox.Show("In Service Minute is required",
                        "Validation Failed", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    this.mtbInServiceMinute.Focus();
                    return;
                }
                
                // In service is compared against alarm, en route and arrival in turn. Each
                // comparison only fires when that earlier stage has an hour and shares in
                // service's calendar date.
                if (this.mtbInServiceHour.Text.Length > 0 && this.mtbAlarmHour.Text.Length > 0 &&
                   Convert.ToInt32(this.mtbInServiceHour.Text) < Convert.ToInt32(this.mtbAlarmHour.Text) &&
                   dtpInService.Value.Date == dtpAlarm.Value.Date)
                {
                    MessageBox.Show("In Service Hour is less than Alarm Hour, do you need to change In Service date?",
                        "Validation Failed", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    this.dtpInService.Focus();
                    return;
                }
                if (this.mtbInServiceHour.Text.Length > 0 && this.mtbEnRouteHour.Text.Length > 0 &&
                   Convert.ToInt32(this.mtbInServiceHour.Text) < Convert.ToInt32(this.mtbEnRouteHour.Text) &&
                   dtpInService.Value.Date == dtpEnRoute.Value.Date)
                {
                    MessageBox.Show(" Hour is less than  Hour, do you need to change date?",
                        "Validation Failed", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    this.dtpInService.Focus();
                    return;
                }
                if (this.mtbInServiceHour.Text.Length > 0 && this.mtbArrivalHour.Text.Length > 0 &&
                   Convert.ToInt32(this.mtbInServiceHour.Text) < Convert.ToInt32(this.mtbArrivalHour.Text) &&
                   dtpInService.Value.Date == dtpArrival.Value.Date)
                {
                    MessageBox.Show("In Service Hour is less than Arrival Hour, do you need to change In Service date?", 
                        "Validation Failed", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    this.dtpInService.Focus();
                    return;
                }
                
                TimeSpan tsInService = dtpInService.Value - dtpAlarm.Value;
                if (tsInService.Days < 0)
                {
                    MessageBox.Show("In Service date cannot be less than Alarm date!",
                        "Date Validation Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    this.dtpInService.Focus();
                    return;
                }
                
                if (mtbInQuartersHour.Text.Length == 0)
                {
                    MessageBox.Show("In Quarters Hour is requred", 
                        "Validation Failed", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    this.mtbInQuartersHour.Focus();
                    return;
                }
                if (mtbInQuartersMinute.Text.Length == 0)
                {
                    MessageBox.Show("In Quarters Minute is required", 
                        "Validation Failed", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    this.mtbInQuartersMinute.Focus();
                    return;
                }
                
                // In quarters is the last stage, so it is compared against all four earlier
                // stages, each on hours and same date only.
                if (this.mtbInQuartersHour.Text.Length > 0 && this.mtbAlarmHour.Text.Length > 0 &&
                   Convert.ToInt32(this.mtbInQuartersHour.Text) < Convert.ToInt32(this.mtbAlarmHour.Text) &&
                   dtpInQuarters.Value.Date == dtpAlarm.Value.Date)
                {
                    MessageBox.Show("In Quarters Hour is less than Alarm Hour, do you need to change In Quarters date?", 
                        "Validation Failed", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    this.dtpInQuarters.Focus();
                    return;
                }
                if (this.mtbInQuartersHour.Text.Length > 0 && this.mtbEnRouteHour.Text.Length > 0 &&
                   Convert.ToInt32(this.mtbInQuartersHour.Text) < Convert.ToInt32(this.mtbEnRouteHour.Text) &&
                   dtpInQuarters.Value.Date == dtpEnRoute.Value.Date)
                {
                    MessageBox.Show("In Quarters Hour is less than En Route Hour, do you need to change In Quarters date?", 
                        "Validation Failed", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    this.dtpInQuarters.Focus();
                    return;
                }
                
                if (this.mtbInQuartersHour.Text.Length > 0 && this.mtbArrivalHour.Text.Length > 0 &&
                   Convert.ToInt32(this.mtbInQuartersHour.Text) < Convert.ToInt32(this.mtbArrivalHour.Text) &&
                   dtpInQuarters.Value.Date == dtpArrival.Value.Date)
                {
                    MessageBox.Show("In Quarters Hour is less than Arrival Hour, do you need to change In Quarters date?",
                        "Validation Failed", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    this.dtpInQuarters.Focus();
                    return;
                }
                
                if (this.mtbInQuartersHour.Text.Length > 0 && this.mtbInServiceHour.Text.Length > 0 &&
                   Convert.ToInt32(this.mtbInQuartersHour.Text) < Convert.ToInt32(this.mtbInServiceHour.Text) && 
                   dtpInQuarters.Value.Date == dtpInService.Value.Date)
                {
                    MessageBox.Show("In Quarters Hour is less than In Service Hour, do you need to change In Quarters date?", 
                        "Validation Failed", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    this.dtpInQuarters.Focus();
                    return;
                }
                
                // This span is kept for the multi-day warning below as well as for the negative
                // check.
                TimeSpan tsInQuarters = dtpInQuarters.Value - dtpAlarm.Value;
                if (tsInQuarters.Days < 0)
                {
                    MessageBox.Show("In Quarters date cannot be less than Alarm date!",
                        "Date Validation Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    this.dtpInQuarters.Focus();
                    return;
                }
                
                // Days > 1 needs at least two full days. Alarm on the 1st at 08:00 and in quarters
                // on the 3rd at 09:00 give 2 days and 1 hour, so the prompt shows with 2. In
                // quarters on the 2nd gives 1 and passes silently. Yes accepts the span and
                // carries on; No returns for editing.
                if (tsInQuarters.Days > 1)
                {
                    StringBuilder sb = new StringBuilder();
                    sb.AppendFormat("The Alarm date ({0}) and the In Quarters date ({1}) appear to span several days ({2}).\n\nIf this incident did not span more than one day click No to edit the dates/times, otherwise click Yes to accept these dates.", dtpAlarm.Value.ToShortDateString(), dtpInQuarters.Value.ToShortDateString(), tsInQuarters.Days);
                    if(MessageBox.Show(sb.ToString(), "Warning", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                    {
                        this.dtpInQuarters.Focus();
                        return;
                    }
                }

                // A non-empty string from GetPeronnelHours lists the entries judged high. OK keeps
                // them. Cancel returns without switching tabs, since the message already points to
                // the Apparatus/Personnel tab.
                String sPersonnelHours = GetPeronnelHours();
                if (sPersonnelHours.Length > 0)
                {
                    StringBuilder sb = new StringBuilder();
                    sb.AppendFormat("Some of your apparatus/personnel hours seem very high, if you would like to keep these hours as is, click OK\n\nClick Cancel to adjust on the Apparatus/Personnel tab\n\n{0}", sPersonnelHours);
                    if (MessageBox.Show(sb.ToString(), "Excessive Hours Warning", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.Cancel)
                        return;
                }

                // SelectedIndex -1 means nothing from the list is chosen. The Call Info tab is
                // selected first so that the combo on it can take focus.
                if (this.cbCallTypes.SelectedIndex == -1)
                {
                    MessageBox.Show("Please select a call type.", "Call Type Required", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    tcEnterNewCall.SelectedTab = tpCallInfo;
                    this.cbCallTypes.Focus();
                    return;
                }
                if (this.cbOfficerInCharge.SelectedIndex == -1)
                {
                    MessageBox.Show("Please select an Officer In Charge.", "Officer In Charge Required", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    tcEnterNewCall.SelectedTab = tpCallInfo;
                    this.cbOfficerInCharge.Focus();
                    return;
                }
                
                // Only the Alarm/Box/Zone text is screened here. The set of characters rejected is
                // defined by ContainsSpecialCharacters, and the message text lists them for the
                // user.
                if(ContainsSpecialCharacters(this.cbAlarmBoxZone.Text))
                {
                    MessageBox.Show("Alarm/Box/Zone cannot contain special characters (~\"#%&:<>?/\\{|}.)", "Field required", 
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                    this.cbAlarmBoxZone.Focus();
                    return;
                }
                
                // Both coordinates are passed together. On failure focus always goes to latitude,
                // even if only longitude is bad.
                if(LatLongHasInvalidCharacters(this.tbLatitude.Text, this.tbLongitude.Text))
                {
                    MessageBox.Show("You must enter lat/long in the form of decimal numbers.\n\nExample:  32.55556\n\nNo characters like *  or ' or , or N, S, E, or W", 
                        "Lat/Long Validation Failure", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    this.tbLatitude.Focus();
                    return;
                }
                
                if(this.cbIncidentTypes.Text.Length == 0)
                {
                    MessageBox.Show("Please select an incident type.", "Incident Type Required", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    this.cbIncidentTypes.Focus();
                    return;
                }

                // A name still in the EMS entry box means a patient may not have been added to the
                // grid. Only grid entries are saved, so submit stops and points to the Add button
                // rather than losing the entry.
                if (this.tbPatientName.Text.Length > 0)
                {
                    MessageBox.Show("Patient name is filled in on the EMS tab, you may need to click the Add button to add the patient to the grid.\n\nIf the patient is already added, clear the name and click Submit again.", 
                        "Patient not added?", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    tcEnterNewCall.SelectedTab = tpQuickEMS;
                    btnAddPatient.Focus();
                    return;
                }

                // Same guard for the Vehicles tab. A selected vehicle type shows a vehicle still
                // being entered that has not been added.
                if (this.cbMobilePropertyType.Text.Length > 0)
                {
                    MessageBox.Show("Vehicle type is selected on the Vehicles tab, you may need to click the Add button to add the vehicle to the grid.\n\nIf the vehicle is already added, click the Clear button and click Submit again.", 
                        "Vehicle not added?", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    tcEnterNewCall.SelectedTab = tpVehicle;
                    cbMobilePropertyType.Focus();
                    return;
                }

                // -1 marks failure from GetNextCallID. Nothing has been written yet, so returning
                // here leaves the database unchanged.
                int id = myDB.GetNextCallID();
                if (id == -1)
                {
                    LogFile.WriteLog(m_sCWD, myDB.GetError());
                    MessageBox.Show("An error occurred getting the next ID for entering a call into the database: " + myDB.GetError(), "Error", MessageBoxButtons.OK,
                        MessageBoxIcon.Error);
                    return;
                }

                NonNFIRSCall call = new NonNFIRSCall();
                // The call object is filled from the form controls through the ref parameter,
                // stamped with the id just obtained.
                GetNonNFIRSCallInfo(ref call, id);

                // If the call insert fails, the error is shown and the submit ends, so no
                // personnel, vehicle, EMS or other records below are inserted with this id.
                if (!myDB.InsertNewCall(call, myAppSettings.Australia))
                {
                    LogFile.WriteLog(m_sCWD, myDB.GetError());
                    MessageBox.Show("An error occurred: " + myDB.GetError(), "Error", MessageBoxButtons.OK,
                        MessageBoxIcon.Error);
                    return;
                }

                // nCount goes up once per personnel record attempted, whether or not the insert
                // succeeds, so the final message reports attempts. FFIDList collects every
                // personnel id for the daily log step.
                int nCount = 0;
                List<int> FFIDList = new List<int>();
                // Top-level tree nodes are either apparatus, with their crew as child nodes, or
                // personnel who came on their own. An apparatus node with no children writes no
                // record at all. Example: two apparatus with three crew each plus one lone member
                // give 7.
                foreach (TreeNode node in this.tvAttendees.Nodes)
                {
                    // The Tag holds the hours, role, SCBA and bottle data entered for the node. A
                    // null Tag falls back to zero hours, role -1, no SCBA and no bottles. A Tag of
                    // another type throws InvalidCastException into the outer catch.
                    PersonnelIncidentInfo personnelInfo = (PersonnelIncidentInfo)node.Tag;
                    double hours = 0;
                    int nRoleID = -1;
                    bool bSCBA = false;
                    int nBottles = 0;
                    if (personnelInfo != null)
                    {
                        hours = personnelInfo.Hours;
                        nRoleID = personnelInfo.RoleID;
                        bSCBA = personnelInfo.SCBA;
                        nBottles = personnelInfo.Bottles;
                    }
                    int nApparatusID = -1;
                    if (IsApparatus(node.Text))
                    {
                        // For apparatus nodes, the values read from the node's own Tag are the
                        // apparatus's data. Only its hours are used, passed with every crew record
                        // below.
                        nApparatusID = GetApparatusID(node.Text);

                        if (node.Nodes.Count > 0)
                        {
                            foreach (TreeNode n in node.Nodes)
                            {
                                PersonnelIncidentInfo nodeInfo = (PersonnelIncidentInfo)n.Tag;
                                double nHours = 0;
                                int nNodeRoleID = -1;
                                bool bNodeSCBA = false;
                                int nNodeBotles = 0;
                                if (nodeInfo != null)
                                {
                                    nHours = nodeInfo.Hours;
                                    nNodeRoleID = nodeInfo.RoleID;
                                    bNodeSCBA = nodeInfo.SCBA;
                                    nNodeBotles = nodeInfo.Bottles;
                                }
                                // The node text carries a role suffix that RemoveRole strips
                                // before GetFFID looks up the person's id.
                                int nFFID = GetFFID(RemoveRole(n.Text));
                                FFIDList.Add(nFFID);
                                // Each crew record gets the person's own hours, role, SCBA and
                                // bottles, plus the parent apparatus id and that apparatus's
                                // hours. A failed insert is logged and shown, and the loop moves
                                // on.
                                if (!myDB.InsertCallHistoryRecord(id, nFFID, nApparatusID, nHours,
                                    nNodeRoleID, hours, bNodeSCBA, nNodeBotles))
                                {
                                    LogFile.WriteLog(m_sCWD, myDB.GetError());
                                    MessageBox.Show("An error occurred: " + myDB.GetError(), 
                                        "Error", MessageBoxButtons.OK,
                                        MessageBoxIcon.Error);
                                }
                                nCount++;
                            }
                        }
                    }
                    else
                    {
                        int nFFID = GetFFID(RemoveRole(node.Text));
                        FFIDList.Add(nFFID);
                        // A member not under an apparatus is stored with apparatus id -1 and 0
                        // apparatus hours.
                        if (!myDB.InsertCallHistoryRecord(id, nFFID, -1, hours, nRoleID, 0, bSCBA, nBottles))
                        {
                            LogFile.WriteLog(m_sCWD, myDB.GetError());
                            MessageBox.Show("An error occurred: " + myDB.GetError(), "Error", 
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        nCount++;
                    }
                }

                // The Other tab data is only collected, saved and reset when that tab is enabled
                // in settings. Otherwise its controls are left untouched.
                if (myAppSettings.ShowOtherTabQuick)
                {
                    CallRecordOtherInfo callInfo = new CallRecordOtherInfo();
                    GetOtherCallInfo(ref callInfo, id);
                    if (!myDB.InsertOtherCallRecord(callInfo))
                    {
                        LogFile.WriteLog(m_sCWD, myDB.GetError());
                        MessageBox.Show("An error occurred inserting other call information: " +
                                        myDB.GetError(), "Error",
                                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    ResetOtherInfo();
                }

                //Vehicle Info
                List<VehicleCallInfo> vehicleList = new List<VehicleCallInfo>();
                // GetVehicleCallInfo fills the list with entries keyed to this call id. Only
                // entries whose HasData is true are inserted, so empty rows write nothing. The
                // reset afterwards runs whether or not any insert failed.
                GetVehicleCallInfo(ref vehicleList, id);
                foreach (VehicleCallInfo call_info in vehicleList)
                {
                    if (call_info.HasData())
                    {
                        if (!myDB.InsertVehicleCallRecord(call_info))
                        {
                            LogFile.WriteLog(m_sCWD, myDB.GetError());
                            MessageBox.Show("An error occurred inserting vehicle call information: " +
                                myDB.GetError(), "Error",
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                }
                ResetVehicleInfo(true);

                // A law enforcement record is written when any one of agency, incident number or
                // officer is filled in. The reset below runs in every case.
                if (this.tbLawEnforcementAgency.Text.Length > 0 || this.tbLawEnforcementIncidentNumber.Text.Length > 0 || this.tbLawEnforcementOIC.Text.Length > 0)
                {
                    LawEnforcementInfo le_info = new LawEnforcementInfo();
                    le_info.sAgency = this.tbLawEnforcementAgency.Text;
                    le_info.sIncidentNumber = this.tbLawEnforcementIncidentNumber.Text;
                    le_info.sOIC = this.tbLawEnforcementOIC.Text;
                    if (!myDB.InsertLawEnforcementCallRecord(le_info, id))
                    {
                        LogFile.WriteLog(m_sCWD, myDB.GetError());
                        MessageBox.Show("An error occurred inserting vehicle call information: " +
                            myDB.GetError(), "Error",
                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                ResetLawEnforcementInfo();

                // Each patient added on the EMS tab becomes one record under this call id. Patient
                // fields and vital signs are reset afterwards even if some inserts failed.
                if (this.listQuickEMSPatients.Count > 0)
                {
                    foreach (EMSCallInfo ems_info in this.listQuickEMSPatients)
                    {
                        if (!myDB.InsertEMSCallInfoRecord(ems_info, id))
                        {
                            LogFile.WriteLog(m_sCWD, myDB.GetError());
                            MessageBox.Show("An error occurred EMS call information: " +
                                myDB.GetError(), "Error",
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                }
                ResetEMSPatientFields();
                ResetVitalSigns(true);

                //send email if equipment was left behind
                if(this.cbEquipmentLeft.Checked && this.tbEquipmentLeftWhat.Text.Length > 0)
                {
                    StringBuilder m_sb = new StringBuilder();
                    m_sb.AppendFormat("{0}\n\nEquipment has been left behind on a call.\n\nDate: {1}\nIncident #: {2}\nWhat: {3}\nWhere: {4}",
                        myAppSettings.TitleBarText, 
                        DateTime.Now.ToString("MM/dd/yyyy"),
                        myAppSettings.UseAutoIncidentNumbers ? GetAutoIncidentNumberText() : this.tbIncidentNumber.Text, this.tbEquipmentLeftWhat.Text,
                        this.tbEquipmentLeftWhere.Text);

                    StringBuilder sbTo = new StringBuilder();
                    // Each recipient is followed by a comma, so the list always ends with one. The
                    // programmer address is always included, and notification entries are added
                    // when set to SEND or ONLYPROBLEMS.
                    sbTo.AppendFormat("{0},", myAppSettings.ProgrammerEmailAddress);
                    
                    foreach(AppSettings.Notification notification in myAppSettings.listNotifications)
                    {
                        if(notification.SendApparatusCheckEmails == AppSettings.SendEmail.SEND || notification.SendApparatusCheckEmails == AppSettings.SendEmail.ONLYPROBLEMS)
                        {
                            sbTo.AppendFormat("{0},", notification.EmailAddress);
                        }
                    }
                    // Email errors are handled in their own try, so a failed send or an exception
                    // here does not stop the inventory and daily log steps after it.
                    try
                    {
                        LogFile.WriteLog(m_sCWD, "Sending Equipment Left Behind email to " + sbTo.ToString() + " " + m_sb.ToString());

                        // A false result shows and logs the helper's ErrorMessage. The full
                        // recipient list and body were already written to the log before the send.
                        if (!myEmail.SendEmail(sbTo.ToString(), m_sb.ToString(), "Equipment Left", false, ""))
                        {
                            MessageBox.Show(myEmail.ErrorMessage, "Error Sending Email", MessageBoxButtons.OK, MessageBoxIcon.Error);

                            LogFile.WriteLog(m_sCWD, "Equipment Left Send Email Failed");
                            LogFile.WriteLog(m_sCWD, myEmail.ErrorMessage);
                        }
                    }
                    catch (Exception ex)
                    {
                        // The cursor is reset to the default before the error box is shown.
                        Cursor.Current = Cursors.Default;
                        MessageBox.Show("An error occurred: " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }

                // One builder is reused for every row and cleared at the start of each pass. Each
                // grid row names an item and the quantity used. GetInventoryID looks the item up
                // by its display text, and a null Item value throws into the outer catch.
                // Convert.ToInt32 turns a null Quantity into 0.
                StringBuilder sbInventoryString = new StringBuilder();
                foreach (DataGridViewRow row in this.dgvInventoryItems.Rows)
                {
                    sbInventoryString.Clear();
                    int nInvID = GetInventoryID(row.Cells["Item"].Value.ToString());
                    int iQuantity = Convert.ToInt32(row.Cells["Quantity"].Value);
                    // ReduceInventoryInList returns the value that is written as the item's new
                    // stock. The SQL is formatted from these two integers only. The result of
                    // ExecuteSQL is not checked.
                    int nNewQuantity = ReduceInventoryInList(nInvID, iQuantity);

                    sbInventoryString.AppendFormat("UPDATE Inventory SET Quantity = {0} WHERE ID = {1}", nNewQuantity, nInvID);
                    myDB.ExecuteSQL(sbInventoryString.ToString());

                    // CheckInventoryItemForNotification runs after each update, so it sees that
                    // item's updated stock.
                    CheckInventoryItemForNotification(nInvID);
                }
                // Rows are cleared after the loop, so the next call starts with an empty inventory
                // grid.
                this.dgvInventoryItems.Rows.Clear();

                // The daily log is matched on the alarm picker's date and the station text. When
                // logs already exist for that pair, the user picks one and its shift is used to
                // find the log.
                if (myAppSettings.AutoEnterIncidentsDailyLog)
                {
                    List<DailyLog> dailyLogList = new List<DailyLog>();
                    string sShift = string.Empty;
                    bool bCancel = false;
                    if (myDB.GetDailyLogCount(this.dtpAlarm.Value, this.cbStation.Text, ref dailyLogList) > 0)
                    {
                        SelectDailyLogFrm f = new SelectDailyLogFrm(dailyLogList);
                        if (f.ShowDialog() == DialogResult.OK)
                        {
                            sShift = f.sShift;
                        }
                        else
                        {
                            // Cancelling the picker does not skip the entry. It leaves the log
                            // number at -1, which falls through to the dummy log below.
                            bCancel = true;
                        }
                    }
                    int nLogNumber = -1;
                    if (!bCancel)
                    {
                        nLogNumber = myDB.GetDailyLogID(this.dtpAlarm.Value, this.cbStation.Text, sShift);
                    }
                    // If no log matched, including after a cancel, a dummy log with an empty shift
                    // is inserted and then looked up again with that empty shift.
                    if (nLogNumber == -1)
                    {
                        myDB.InsertDummyDailyLog(this.dtpAlarm.Value, this.cbStation.Text, "");
                        nLogNumber = myDB.GetDailyLogID(this.dtpAlarm.Value, this.cbStation.Text, "");
                    }
                    StringBuilder sbLog = new StringBuilder();
                    sbLog.AppendFormat("{0} Call:  Incident#: {1}, Type: {2}, Location: {3}", this.cbCallTypes.Text,
                        this.myAppSettings.UseAutoIncidentNumbers ? GetAutoIncidentNumberText() : this.tbIncidentNumber.Text,
                        this.cbIncidentTypes.Text, this.cbLocation.Text.Length == 0 ? this.GetAddressString() : this.cbLocation.Text);
                    // Start and end times take the date from the alarm and in quarters pickers,
                    // the hour and minute from the masked boxes, and seconds set to 0. Example:
                    // picker on the 5th with "07" and "30" gives 07:30:00 on the 5th. An hour
                    // above 23 throws ArgumentOutOfRangeException here, into the outer catch.
                    DateTime alarmTime = new DateTime(this.dtpAlarm.Value.Year, this.dtpAlarm.Value.Month, this.dtpAlarm.Value.Day,
                        Convert.ToInt32(this.mtbAlarmHour.Text), Convert.ToInt32(this.mtbAlarmMinute.Text), 0);
                    DateTime endTime = new DateTime(this.dtpInQuarters.Value.Year, this.dtpInQuarters.Value.Month, this.dtpInQuarters.Value.Day,
                        Convert.ToInt32(this.mtbInQuartersHour.Text), Convert.ToInt32(this.mtbInQuartersMinute.Text), 0);
                    if (!myDB.InsertCallInDailyLog(nLogNumber, alarmTime,
                        sbLog.ToString(),
                        endTime))
                    {
                        MessageBox.Show("Could not insert call into Daily Log activities, ", "Error Inserting Daily Log Activity",
                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else
                    {
                        // Personnel are linked only after the activity insert succeeds. The latest
                        // activity id for the log is read and taken as the one just inserted.
                        if (FFIDList.Count > 0)
                        {
                            int nActivityID = myDB.GetLatestDailyLogActivityID(nLogNumber);
                            myDB.InsertCallPersonnelInDailyLogActivitiesPersonnel(nLogNumber, nActivityID, FFIDList);
                        }
                    }
                }
                StringBuilder sbInserted = new StringBuilder();
                // The suffix gives "record" for exactly 1 and "records" for 0 or any larger count.
                sbInserted.AppendFormat("Inserted {0} call history record{1}.", nCount, nCount == 1 ? "" : "s");
                MessageBox.Show(sbInserted.ToString(), "Call History Records Added", MessageBoxButtons.OK, MessageBoxIcon.Information);
                
                if(myAppSettings.UseAutoIncidentNumbers)
                {
                    // With auto numbers, the year label becomes the last two digits of the alarm
                    // year. The next number is fetched after this call's insert, so it moves past
                    // the one just saved.
                    this.lblAutoIncidentYear.Text = dtpAlarm.Value.Year.ToString().Substring(2, 2);
                    this.mtbAutoIncidentNumber.Text = GetAutoIncidentNumber();
                }
                else
                {
                    this.tbIncidentNumber.Text = string.Empty;
                }
                // From here on, only controls are cleared; no more data is written. The date
                // pickers are not reset, so their dates carry over to the next call.
                this.mtbAlarmHour.Text = string.Empty;
                this.mtbAlarmMinute.Text = string.Empty;
                this.mtbArrivalHour.Text = string.Empty;
                this.mtbArrivalMinute.Text = string.Empty;
                this.mtbEnRouteHour.Text = string.Empty;
                this.mtbEnRouteMinute.Text = string.Empty;
                this.mtbInQuartersHour.Text = string.Empty;
                this.mtbInQuartersMinute.Text = string.Empty;
                this.mtbInServiceHour.Text = string.Empty;
                this.mtbInServiceMinute.Text = string.Empty;
                this.cbCallTypes.SelectedIndex = -1;
                this.cbAidGiven.SelectedIndex = -1;
                this.cbOfficerInCharge.SelectedIndex = -1;
                this.cbIncidentTypes.SelectedIndex = -1;
                this.cbLocation.SelectedIndex = -1;
                this.tbILStreetNumber.Text = string.Empty;
                this.cbILStreetPrefix.SelectedIndex = -1;
                this.cbStreetName.Text = string.Empty;
                this.cbILStreetType.SelectedIndex = -1;
                this.cbILStreetSuffix.SelectedIndex = -1;
                this.tbILApt.Text = string.Empty;
                // City, state, zip and county go back to the department's defaults instead of
                // being blanked, so the next address starts at the home area.
                this.cbILCity.Text = this.deptRec.sCity;
                this.cbILState.SelectedIndex = this.cbILState.FindString(this.myAppSettings.State);
                this.cbILZip.Text = this.deptRec.sZip;
                this.tbCounty.Text = this.deptRec.sCounty;
                this.tbLatitude.Text = string.Empty;
                this.tbLongitude.Text = string.Empty;
                this.cbPrimaryAction.SelectedIndex = -1;
                this.cbSecondaryAction.SelectedIndex = -1;
                this.cbOtherAction1.SelectedIndex = -1;
                this.cbOtherAction2.SelectedIndex = -1;
                this.cbEquipmentLeft.Checked = false;
                this.tbEquipmentLeftWhat.Text = string.Empty;
                this.tbEquipmentLeftWhere.Text = string.Empty;
                this.cbAlarmBoxZone.Text = string.Empty;
                this.rtbDescription.Text = string.Empty;
                // The mutual-aid counters are zeroed along with the controls so the next call
                // starts with none counted.
                this.iNumMutualAidDepartments = 0;
                this.iNumMutualAidApparatus = 0;
                this.iNumMutualAidPersonnel = 0;

                // The attendee tree is emptied and rebuilt from the apparatus and personnel lists,
                // ready for the next call's assignments.
                this.tvAttendees.Nodes.Clear();
                this.PopulateApparatus();
                this.PopulatePersonnel();

                tcEnterNewCall.SelectedTab = tpCallInfo;

            }
            catch(Exception ex)
            {
                // The full exception text is logged, but the user sees only its message. Any
                // writes made before the throw stay in place, and the form is not reset.
                LogFile.WriteLog(m_sCWD, ex.ToString());
                MessageBox.Show(ex.Message);
            }
        }

    }
}
