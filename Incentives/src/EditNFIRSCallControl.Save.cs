using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Xml.Serialization;
using FentaRen.Logging;

namespace FentaRen.PlugIns.Incentives
{
    /// <summary>
    /// Saving the call: the Calls row and its attendees, its quick EMS, vehicle, other and
    /// invoice details, and its NFIRS modules. A call already saved is written again under its own
    /// ID after DeleteOldCall has removed every trace of it; a new call takes the next ID.
    /// </summary>
    public partial class EditNFIRSCallControl : UserControl
    {
        /// <summary>
        /// Validates the incident as the Validate button does, then saves it.
        /// </summary>
        private void tsbSave_Click(object sender, EventArgs e)
        {
            // A user who may only view incidents gets no message; the click is ignored.
            if (m_bCanOnlyViewIncidents)
                return;
            if (!ValidateIncident())
                return;
            if (SaveCall())
            {
                // The tree is refreshed only when every write succeeded; SaveCall gives false both
                // on an exception and when any single write fails.
                RePopulateTree?.Invoke(this, new CallArgs(myCall.m_iCallRecordID));
            }
        }

        /// <summary>
        /// Writes the whole call; false (with the message shown and logged) when a write fails.
        /// </summary>
        private bool SaveCall()
        {
            bool bRetVal = true;
            // The finally block restores the cursor on every way out, the early return included.
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                NFIRSBasic basic = new NFIRSBasic();
                GetBasicInfo(ref basic);
                NFIRSBasicCont basicCont = new NFIRSBasicCont();
                GetBasicContInfo(ref basicCont);

                int iCallID = myCall.m_iCallRecordID;
                // -1 marks a call never saved. GetNextCallID also gives -1 on failure, and the
                // return before any write leaves the database untouched.
                if (iCallID == -1)
                {
                    iCallID = myDB.GetNextCallID();
                    if (iCallID == -1)
                    {
                        LogFile.WriteLog(m_sCWD, myDB.GetError());
                        MessageBox.Show("An error occurred getting the next ID for entering a call into the database: " + myDB.GetError(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    }
                }
                else
                {
                    // Every insert below adds rows and none updates them, so the old rows of this
                    // ID must be gone first; without this, saving an edited call twice would
                    // double its attendees, vehicles and line items.
                    DeleteOldCall(iCallID);
                }

                // This must run before the actions in basic are turned into NFIRS numbers below,
                // because the Calls row keeps the action IDs as the Basic tab gives them.
                NonNFIRSCall call = GetCallInfo(iCallID, basic);
                // With &= every later write is still tried after one fails, and the message shows
                // only the error GetError holds once all have run.
                bRetVal &= myDB.InsertNewCall(call, myAppSettings.Australia);
                bRetVal &= SaveAttendees(iCallID);

                if (myAppSettings.ShowOtherTabNFIRS)
                {
                    CallRecordOtherInfo otherInfo = new CallRecordOtherInfo();
                    GetOtherCallInfo(ref otherInfo, iCallID);
                    bRetVal &= myDB.InsertOtherCallRecord(otherInfo);
                }
                List<VehicleCallInfo> listVehicleInfo = new List<VehicleCallInfo>();
                GetVehicleCallInfo(ref listVehicleInfo, iCallID);
                foreach (VehicleCallInfo vehicle in listVehicleInfo)
                {
                    if (vehicle.HasData())
                        bRetVal &= myDB.InsertVehicleCallRecord(vehicle);
                }
                foreach (EMSCallInfo patient in listQuickEMSPatients)
                {
                    bRetVal &= myDB.InsertEMSCallInfoRecord(patient, iCallID);
                }
                foreach (DataGridViewRow row in dgvInvoiceLineItems.Rows)
                {
                    // Line items are matched to the grid by description, so a row whose
                    // description is in no item is skipped and, with duplicate descriptions, the
                    // first item is used.
                    InvoiceLineItem item = listInvoiceLineItems.Find(i => i.Description == Convert.ToString(row.Cells["Description"].Value));
                    if (item != null)
                        bRetVal &= myDB.SaveCallInvoiceLineItem(iCallID, item.ID, ConvertStringToNumber(Convert.ToString(row.Cells["Quantity"].Value)));
                }

                // The NFIRS module keeps the actions by their NFIRS numbers, the call by their IDs.
                basic.iPrimaryActionTaken = GetActionCode(basic.iPrimaryActionTaken);
                basic.iSecondaryActionTaken = GetActionCode(basic.iSecondaryActionTaken);
                basic.iOtherActionTaken = GetActionCode(basic.iOtherActionTaken);
                bRetVal &= myDB.SaveNFIRSBasicInfo(iCallID, basic);
                bRetVal &= myDB.SaveNFIRSBasicContInfo(iCallID, basicCont);
                bRetVal &= myDB.SaveInvolvedPersons(iCallID, listInvolvedPersons);

                // A module is written only while its tab is shown on the tab control.
                if (tabControl1.TabPages.Contains(tpFire))
                {
                    NFIRSFire fire = new NFIRSFire();
                    GetFireInfo(ref fire);
                    if (fire.HasData())
                        bRetVal &= myDB.SaveFireInfo(iCallID, fire);
                }
                if (tabControl1.TabPages.Contains(tpStructureFire))
                {
                    NFIRSStructureFire structureFire = new NFIRSStructureFire();
                    GetStructureFireInfo(ref structureFire);
                    // A structure fire with no structure type is not written.
                    if (structureFire.sStructureType.Length > 0)
                        bRetVal &= myDB.SaveStructureFireInfo(iCallID, structureFire);
                }
                bRetVal &= myDB.SaveCivilianCasualties(iCallID, listCivilianCasualties);
                bRetVal &= myDB.SaveFFCasualties(iCallID, listFFCasualties);
                bRetVal &= myDB.SaveEMSRecords(iCallID, listEMSPatients);
                if (tabControl1.TabPages.Contains(tpHazMat))
                {
                    NFIRSHazMatInfo hazMat = new NFIRSHazMatInfo();
                    GetHazMatInfo(ref hazMat);
                    bRetVal &= myDB.SaveHazMatInfo(iCallID, hazMat, listHazMatChemicalsReleased);
                }
                if (tabControl1.TabPages.Contains(tpWildlandFire))
                {
                    NFIRSWildlandFireInfo wildland = new NFIRSWildlandFireInfo();
                    GetWildlandFireInfo(ref wildland);
                    bRetVal &= myDB.SaveWildlandFireInfo(iCallID, wildland);
                }
                bRetVal &= SaveApparatusPersonnel(iCallID);
                if (tabControl1.TabPages.Contains(tpArson))
                {
                    NFIRSArsonInfo arson = new NFIRSArsonInfo();
                    GetArsonInfo(ref arson);
                    bRetVal &= myDB.SaveArsonInfo(iCallID, arson, listNFIRSJuvenileFiresetters);
                }

                // This must come before m_iCallRecordID is set to the new ID, or a new call would
                // be audited as an edit.
                myDB.InsertAuditRecord(myCall.m_iCallRecordID == -1 ? "Enter NFIRS Call" : "Edit NFIRS Call", call.GetDisplayName(), iFFIDLoggedIn);
                // From here on the control holds a saved call, so the next save deletes and
                // rewrites this ID instead of taking a new one, and keeps the first preparer and
                // date.
                myCall.m_iCallRecordID = iCallID;
                myCall.m_iPreparedBy = call.iPreparedBy;
                myCall.m_dtPreparedate = call.dtPreparedDate;
                lblID2.Text = iCallID.ToString();
                // The date in the description always has the MM/dd/yyyy pattern.
                lblCallDescription.Text = cbCallTypes.Text + " - " + dtpAlarm.Value.ToString("MM/dd/yyyy");
                lblIncidentNumber.Text = mtbIncidentNumber.Text;

                // The ID and labels are updated even when some writes failed, because the Calls
                // row may already be under this ID; a later save deletes and rewrites it whole.
                if (!bRetVal)
                {
                    LogFile.WriteLog(m_sCWD, myDB.GetError());
                    MessageBox.Show("An error occurred saving the call: " + myDB.GetError(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception ex)
            {
                LogFile.WriteLog(m_sCWD, ex.ToString());
                MessageBox.Show("An error occurred saving the call: " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                bRetVal = false;
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
            return bRetVal;
        }

        /// <summary>
        /// The Calls row of the call as the Basic tab shows it; what the tab does not show (its
        /// description, county, billing party, when and by whom it was first entered) is kept.
        /// </summary>
        private NonNFIRSCall GetCallInfo(int iCallID, NFIRSBasic basic)
        {
            NonNFIRSCall call = new NonNFIRSCall();
            call.iCallID = iCallID;
            // Only the date part is kept; each time is stored apart as HHMM.
            call.dtAlarmDate = dtpAlarm.Value.Date;
            call.iAlarmTime = GetTime(mtbAlarmHour.Text, mtbAlarmMinute.Text);
            call.dtEnRouteDate = dtpEnRoute.Value.Date;
            call.iEnRouteTime = GetTime(mtbEnRouteHour.Text, mtbEnRouteMinute.Text);
            call.dtArrivalDate = dtpArrival.Value.Date;
            call.iArrivalTime = GetTime(mtbArrivalHour.Text, mtbArrivalMinute.Text);
            call.dtInServiceDate = dtpInService.Value.Date;
            call.iInServiceTime = GetTime(mtbInServiceHour.Text, mtbInServiceMinute.Text);
            // In Quarters has no field on the tab: the loaded value is kept, or In Service stands
            // in when it was never set.
            call.dtInQuartersDate = myCall.m_dtInQuartersDate == DateTime.MinValue ? dtpInService.Value.Date : myCall.m_dtInQuartersDate;
            call.iInQuartersTime = myCall.m_iInQuartersTime == -1 ? call.iInServiceTime : myCall.m_iInQuartersTime;
            CallType callType = listCallTypes.Find(ct => ct.m_sType == cbCallTypes.Text);
            // A call type typed in but not in the list is written as -1.
            call.iCallTypeID = callType == null ? -1 : callType.m_iCallTypeID;
            call.sCallType = cbCallTypes.Text;
            call.iCallIncidentNumber = basic.iIncidentNumber;
            // The incident type is found by the NFIRS number in basic, while the text written
            // beside it is the combo box text.
            IncidentType incidentType = listIncidentTypes.Find(it => it.m_sIncidentTypeNumber == basic.sNFIRSIncidentType);
            call.iIncidentTypeID = incidentType == null ? -1 : incidentType.m_iIncidentTypeID;
            call.sNFIRSIncidentType = cbIncidentTypes.Text;
            call.sDescription = myCall.m_sDescription;
            call.iLocationID = basic.iLocationID;
            StationAssignment station = listStationAssignments.Find(sa => sa.sAssignment == cbPrimaryStation.Text);
            call.iStationAssignmentID = station == null ? -1 : station.iID;
            call.sStreetNumber = tbILStreetNumber.Text;
            call.sStreetPrefix = basic.sStreetPrefix;
            call.sStreetName = cbStreetName.Text;
            call.sStreetType = basic.sStreetType;
            call.sStreetSuffix = basic.sStreetSuffix;
            call.sApt = tbILApt.Text;
            call.sCity = cbILCity.Text;
            call.sState = cbILState.Text;
            call.sZip = cbILZip.Text;
            call.sCounty = myCall.m_sCounty;
            call.dLatitude = dQuickLatitude;
            call.dLongitude = dQuickLongitude;
            call.iPrimaryAction = basic.iPrimaryActionTaken;
            call.iSecondaryAction = basic.iSecondaryActionTaken;
            call.iOtherAction1 = basic.iOtherActionTaken;
            call.iOtherAction2 = myCall.m_iOtherAction2;
            // The index of the selection is stored, -1 when nothing is selected.
            call.iMutualAid = cbAidGiven.SelectedIndex;
            // A new call, or one with no preparer or date, takes the logged-in firefighter and the
            // present time; otherwise the first ones are kept.
            call.dtPreparedDate = myCall.m_iCallRecordID == -1 || myCall.m_dtPreparedate == DateTime.MinValue ? DateTime.Now : myCall.m_dtPreparedate;
            call.iPreparedBy = myCall.m_iCallRecordID == -1 || myCall.m_iPreparedBy == -1 ? iFFIDLoggedIn : myCall.m_iPreparedBy;
            call.iOfficerInChargeID = GetFFID(cbAuthOICSignature.Text);
            call.iBillingPartyID = myCall.m_iBillingPartyID;
            call.sAlarmBoxZone = cbAlarmBoxZone.Text;
            call.sLegalDescription = myCall.m_sLegalDescription;
            call.iMutualAidDepartments = iNumMutualAidDepartments;
            call.iMutualAidApparatus = iNumMutualAidApparatus;
            call.iMutualAidPersonnel = iNumMutualAidPersonnel;
            return call;
        }

        /// <summary>
        /// A time as HHMM (14 and 15 give 1415), -1 when the hour is blank.
        /// </summary>
        private int GetTime(string sHour, string sMinute)
        {
            int iHour = ConvertStringToNumber(sHour);
            int iMinute = ConvertStringToNumber(sMinute);
            // A minute below 0, as an unset one, counts as 0: hour 9 with an unset minute gives
            // 900.
            return iHour == -1 ? -1 : iHour * 100 + Math.Max(0, iMinute);
        }

        /// <summary>
        /// The call's attendees: the personnel of each apparatus on the Apparatus tab, keeping the
        /// role, SCBA and bottles they had, and the attendees who were on no apparatus.
        /// </summary>
        private bool SaveAttendees(int iCallID)
        {
            bool bRetVal = true;
            foreach (NFIRSApparatus apparatus in listNFIRSApparatus)
            {
                foreach (NFIRSPersonnel personnel in apparatus.listPersonnel)
                {
                    // Attendees are matched by firefighter and apparatus. Someone newly put on an
                    // apparatus gets role -1, apparatus hours equal to their hours, no SCBA and 0
                    // bottles.
                    CallAttendee before = myCall.m_listAttendees.Find(a => a.FFID == personnel.iFFID && a.ApparatusID == apparatus.iApparatusID);
                    bRetVal &= myDB.InsertCallHistoryRecord(iCallID, personnel.iFFID, apparatus.iApparatusID, personnel.dHours,
                        before == null ? -1 : before.RoleID, before == null ? personnel.dHours : before.ApparatusHours, before != null && before.SCBA, before == null ? 0 : before.Bottles);
                }
            }
            // Only attendees on no apparatus are taken from the loaded call; one whose apparatus
            // is no longer on the Apparatus tab is not written again.
            foreach (CallAttendee attendee in myCall.m_listAttendees)
            {
                if (attendee.ApparatusID == -1)
                    bRetVal &= myDB.InsertCallHistoryRecord(iCallID, attendee.FFID, -1, attendee.Hours, attendee.RoleID, attendee.ApparatusHours, attendee.SCBA, attendee.Bottles);
            }
            return bRetVal;
        }

        /// <summary>
        /// The apparatus module (each apparatus with its times and actions) and the personnel
        /// module (each person on it with rank and actions).
        /// </summary>
        private bool SaveApparatusPersonnel(int iCallID)
        {
            bool bRetVal = true;
            foreach (NFIRSApparatus apparatus in listNFIRSApparatus)
            {
                // An unset date gives DateTime.MinValue, and time parts below 0 count as 0: hour
                // 14, minute 5 and an unset second give 14:05:00 on that date.
                DateTime dtDispatch = apparatus.dtAlarm == DateTime.MinValue ? DateTime.MinValue : apparatus.dtAlarm.Date.AddHours(Math.Max(0, apparatus.iAlarmHour)).AddMinutes(Math.Max(0, apparatus.iAlarmMinute)).AddSeconds(Math.Max(0, apparatus.iAlarmSecond));
                DateTime dtArrival = apparatus.dtArrival == DateTime.MinValue ? DateTime.MinValue : apparatus.dtArrival.Date.AddHours(Math.Max(0, apparatus.iArrivalHour)).AddMinutes(Math.Max(0, apparatus.iArrivalMinute)).AddSeconds(Math.Max(0, apparatus.iArrivalSecond));
                DateTime dtClear = apparatus.dtInService == DateTime.MinValue ? DateTime.MinValue : apparatus.dtInService.Date.AddHours(Math.Max(0, apparatus.iInServiceHour)).AddMinutes(Math.Max(0, apparatus.iInServiceMinute)).AddSeconds(Math.Max(0, apparatus.iInServiceSecond));
                // A use of -1 is written as an empty string.
                bRetVal &= myDB.SaveNFIRSApparatus(iCallID, apparatus.iApparatusNumber, GetApparatusNFIRSID(apparatus.iApparatusID), apparatus.sType,
                    apparatus.iUse == -1 ? string.Empty : apparatus.iUse.ToString(), dtDispatch, dtArrival, dtClear, apparatus.listPersonnel.Count,
                    GetActionCodes(apparatus.iActionID1, apparatus.iActionID2, apparatus.iActionID3, apparatus.iActionID4));
                foreach (NFIRSPersonnel personnel in apparatus.listPersonnel)
                {
                    Firefighter ff = listFFs.Find(f => f.FFID == personnel.iFFID);
                    bRetVal &= myDB.SaveNFIRSPersonnel(iCallID, apparatus.iApparatusNumber, personnel.iPersonnelNumber, personnel.iFFID, ff == null ? string.Empty : GetText(ff.DeptID, 9),
                        ff == null ? string.Empty : GetText(ff.FirstName, 15), ff == null ? string.Empty : GetText(ff.MI, 1), ff == null ? string.Empty : GetText(ff.LastName, 25),
                        GetText(GetRank(personnel.iFFID), 10), GetActionCodes(personnel.iActionID1, personnel.iActionID2, personnel.iActionID3, personnel.iActionID4));
                }
            }
            return bRetVal;
        }

        /// <summary>
        /// The actions taken as one list of action numbers ("11;12;"), the unset ones (-1) left out.
        /// </summary>
        private string GetActionCodes(params int[] iActionCodes)
        {
            StringBuilder sb = new StringBuilder();
            foreach (int iCode in iActionCodes)
            {
                // Codes are padded to two digits: 1, -1 and 32 give "01;32;".
                if (iCode != -1)
                    sb.AppendFormat("{0};", iCode.ToString().PadLeft(2, '0'));
            }
            return sb.ToString();
        }

        /// <summary>
        /// The rank of the firefighter shown in a personnel list as department ID and name.
        /// </summary>
        private string GetRank(string sFFName)
        {
            return GetRank(GetFFID(sFFName));
        }

        /// <summary>
        /// The department ID of the firefighter shown in a personnel list as department ID and name.
        /// </summary>
        private string GetFFDeptID(string sFFName)
        {
            return GetFFDeptID(GetFFID(sFFName));
        }

        /// <summary>
        /// Writes the call's NFIRS modules as XML, the file sent to Fire Recovery USA, into the
        /// working folder, and returns its path: {FDID}_{date}_{incident number}_{exposure}.xml.
        /// </summary>
        private string CreateXMLFile()
        {
            NFIRSIncidentXml incident = new NFIRSIncidentXml();
            incident.FDID = myAppSettings.FDID;
            incident.State = myAppSettings.State;
            incident.Department = myAppSettings.TitleBarText;
            // Every module is read back from the database by the call ID, so the file holds what
            // was last saved, not edits made since.
            myDB.GetNFIRSBasicInfo(ref incident.Basic, myCall.m_iCallRecordID);
            myDB.GetNFIRSBasicContInfo(ref incident.BasicCont, myCall.m_iCallRecordID);
            myDB.GetIncidentInvolvedPersonsRecords(ref incident.PersonsInvolved, myCall.m_iCallRecordID);
            myDB.GetFireRecord(ref incident.Fire, myCall.m_iCallRecordID);
            myDB.GetStructureFireRecord(ref incident.StructureFire, myCall.m_iCallRecordID);
            myDB.GetCivCasualtyRecords(ref incident.CivilianCasualties, myCall.m_iCallRecordID);
            myDB.GetFFCasualtyRecords(ref incident.FireServiceCasualties, myCall.m_iCallRecordID);
            myDB.GetEMSRecords(ref incident.EMSPatients, myCall.m_iCallRecordID);
            myDB.GetIncidentApparatusRecords(ref incident.Apparatus, myCall.m_iCallRecordID);
            myDB.GetVehicleCallInfo(ref incident.Vehicles, myCall.m_iCallRecordID);

            // The same incident and exposure always give the same name, and StreamWriter replaces
            // an existing file, so a second export overwrites the first.
            string sFileName = string.Format("{0}_{1}_{2}_{3}.xml", myAppSettings.FDID, incident.Basic.dtIncidentDate.ToString("yyyyMMdd"), incident.Basic.iIncidentNumber, incident.Basic.iExposure);
            string sPath = Path.Combine(m_sCWD, sFileName);
            XmlSerializer serializer = new XmlSerializer(typeof(NFIRSIncidentXml));
            using (StreamWriter sw = new StreamWriter(sPath))
            {
                serializer.Serialize(sw, incident);
            }
            LogFile.WriteLog(m_sCWD, "Created incident XML: " + sPath);
            return sPath;
        }
    }

    /// <summary>
    /// One incident as the XML file sent to Fire Recovery USA holds it: the department and the
    /// call's NFIRS modules.
    /// </summary>
    public class NFIRSIncidentXml
    {
        /// <summary>
        /// XmlSerializer writes these public fields as elements named after them, so renaming a
        /// field changes the file that is sent.
        /// </summary>
        public string FDID = string.Empty;
        public string State = string.Empty;
        public string Department = string.Empty;
        public NFIRSBasic Basic = new NFIRSBasic();
        public NFIRSBasicCont BasicCont = new NFIRSBasicCont();
        public List<InvolvedPerson> PersonsInvolved = new List<InvolvedPerson>();
        public NFIRSFire Fire = new NFIRSFire();
        public NFIRSStructureFireRecord StructureFire = new NFIRSStructureFireRecord();
        public List<CivilianCasualty> CivilianCasualties = new List<CivilianCasualty>();
        public List<FFCasualty> FireServiceCasualties = new List<FFCasualty>();
        public List<EMSPatient> EMSPatients = new List<EMSPatient>();
        public List<NFIRSIncidentApparatusRecord> Apparatus = new List<NFIRSIncidentApparatusRecord>();
        public List<VehicleCallInfo> Vehicles = new List<VehicleCallInfo>();
    }
}
