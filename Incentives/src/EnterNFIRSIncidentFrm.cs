using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using FentaRen.Logging;
using FentaRen.PlugIns.PrePlanning;

namespace FentaRen.PlugIns.Incentives
{
    /// <summary>
    /// Enter New Call: a new NFIRS incident typed into the incident editor (EditNFIRSCallControl)
    /// and saved from its toolbar. It also reads the NFIRS code lists back into their text for
    /// the reports (GetItem and the Get... lookups), which is what the report screens make it for.
    /// </summary>
    public partial class EnterNFIRSIncidentFrm : Form
    {
        /// <summary>
        /// Only the connection passed to the constructor is set; the other two stay null.
        /// </summary>
        OleDbConnection m_dbconn;
        SqlConnection m_dbSQLconn;
        MySqlConnection m_MySQLconn;
        SQL myDB;
        private string m_sCWD = string.Empty;
        private bool m_bPrePlanningInstalled;
        private string m_sFFNameLoggedIn = string.Empty;
        private FentaRen.AppSettings.Settings myAppSettings;
        private NFIRSDepartmentRecord deptRec = new NFIRSDepartmentRecord();

        private List<Firefighter> listFFs = new List<Firefighter>();
        private List<HazMatChemical> listHazMatChemicals = new List<HazMatChemical>();
        private List<CallType> listCallTypes = new List<CallType>();
        private List<FFRank> listRanks = new List<FFRank>();
        private List<Location> listLocations = new List<Location>();
        private List<Apparatus> listApparatus = new List<Apparatus>();
        private List<StationAssignment> listStationAssignments = new List<StationAssignment>();
        private List<Action> listActions = new List<Action>();
        private List<IncidentType> listIncidentTypes = new List<IncidentType>();
        private DataSet dsNFIRSSettings = new DataSet("NFIRSSettings");
        private List<IncidentType> listTopTenIncidentTypes = new List<IncidentType>();
        private List<Action> listTopTenActions = new List<Action>();
        private List<InvoiceLineItem> listInvoiceLineItems = new List<InvoiceLineItem>();
        private List<BillingParty> listBillingParties = new List<BillingParty>();
        private List<IncidentFileCaption> listIncidentFileCaptions = new List<IncidentFileCaption>();
        private List<string> listAlarmBoxZones = new List<string>();
        private List<Role> listRoles = new List<Role>();

        public EnterNFIRSIncidentFrm(OleDbConnection dbconn, string sCWD, bool bPrePlanningInstalled, string sFFNameLoggedIn)
        {
            InitializeComponent();
            m_dbconn = dbconn;
            myDB = new SQL(m_dbconn);
            myAppSettings = new FentaRen.AppSettings.Settings(m_dbconn);
            Init(sCWD, bPrePlanningInstalled, sFFNameLoggedIn);
        }
        public EnterNFIRSIncidentFrm(SqlConnection dbSQLconn, string sCWD, bool bPrePlanningInstalled, string sFFNameLoggedIn)
        {
            InitializeComponent();
            m_dbSQLconn = dbSQLconn;
            myDB = new SQL(m_dbSQLconn);
            myAppSettings = new FentaRen.AppSettings.Settings(m_dbSQLconn);
            Init(sCWD, bPrePlanningInstalled, sFFNameLoggedIn);
        }
        public EnterNFIRSIncidentFrm(MySqlConnection mySQLconn, string sCWD, bool bPrePlanningInstalled, string sFFNameLoggedIn)
        {
            InitializeComponent();
            m_MySQLconn = mySQLconn;
            myDB = new SQL(m_MySQLconn);
            myAppSettings = new FentaRen.AppSettings.Settings(m_MySQLconn);
            Init(sCWD, bPrePlanningInstalled, sFFNameLoggedIn);
        }

        /// <summary>
        /// Reads the lists the editor offers and puts an editor for a new call on the form. The
        /// user entering the call may delete it and send it to the billing services; a new call
        /// is never view-only.
        /// </summary>
        private void Init(string sCWD, bool bPrePlanningInstalled, string sFFNameLoggedIn)
        {
            m_sCWD = sCWD;
            m_bPrePlanningInstalled = bPrePlanningInstalled;
            m_sFFNameLoggedIn = sFFNameLoggedIn;
            // All reads share one try. A failure skips the reads after it and leaves those lists
            // empty. It is logged and shown, and the editor is still built on what was read.
            try
            {
                myDB.GetFirefightersByRank(ref listFFs, false, myAppSettings.PersonnelSortBy, false, false);
                myDB.GetHazMatChemicals(ref listHazMatChemicals);
                myDB.GetCallTypes(ref listCallTypes);
                myDB.GetApparatusData(ref listApparatus, true);
                myDB.GetStationAssignments(ref listStationAssignments);
                myDB.GetActions(ref listActions);
                // Which incident types are read depends on the Canadian setting.
                myDB.GetIncidentTypes(ref listIncidentTypes, myAppSettings.Canadian);
                myDB.GetNFIRSSettings(ref dsNFIRSSettings);
                // The top-ten lists are picked from the full lists, so they must be read after the
                // full lists.
                myDB.GetTopTenIncidentTypes(ref listTopTenIncidentTypes, listIncidentTypes);
                myDB.GetTopTenActions(ref listTopTenActions, listActions);
                myDB.GetInvoiceLineItems(ref listInvoiceLineItems);
                myDB.GetBillingParties(ref listBillingParties);
                myDB.GetIncidentFileCaptions(ref listIncidentFileCaptions, -1);
                myDB.GetAlarmBoxZones(ref listAlarmBoxZones);
                myDB.GetRoles(ref listRoles);
                myDB.GetNFIRSStationInfo(ref deptRec);
                // Without pre-planning the location list stays empty.
                if (m_bPrePlanningInstalled)
                    myDB.GetLocations(ref listLocations, false, myAppSettings.SortLocationsByName);
                // This keeps one rank per distinct RankID, named from the first firefighter that
                // has it; the other rank fields stay zero or empty. Firefighters with RankIDs 2, 2
                // and 5 give two ranks.
                foreach (Firefighter ff in listFFs)
                {
                    if (!listRanks.Exists(r => r.RankID == ff.RankID))
                        listRanks.Add(new FFRank(ff.RankID, ff.Rank, 0, 0, false, 0, string.Empty));
                }
            }
            catch (Exception ex)
            {
                LogFile.WriteLog(m_sCWD, ex.ToString());
                MessageBox.Show(ex.Message);
            }

            // -1 marks a new call. The editor may delete and submit to all three billing services,
            // and it is not view-only.
            editNFIRSCallControl1 = NewCallControl(-1, true, true, true, true, false);
            this.Controls.Add(editNFIRSCallControl1);
            // Docking follows z-order, so bringing the fill-docked editor to the front makes it
            // take only the space the toolbar leaves.
            editNFIRSCallControl1.BringToFront();
        }

        /// <summary>
        /// An incident editor for the call (-1 for a new one), with what it may do, on the lists
        /// this screen read.
        /// </summary>
        internal EditNFIRSCallControl NewCallControl(int iCallID, bool bCanDelete, bool bCanSubmitToCovenant, bool bCanSubmitToFireRescueBilling,
            bool bCanSubmitToFireRecoveryUSA, bool bCanOnlyViewIncidents)
        {
            EditNFIRSCallControl control = new EditNFIRSCallControl(myDB, iCallID, deptRec, myAppSettings, m_sFFNameLoggedIn, m_bPrePlanningInstalled, listFFs,
                m_sCWD, listHazMatChemicals, listCallTypes, listRanks, listLocations, listApparatus, listStationAssignments, listActions, listIncidentTypes,
                dsNFIRSSettings, listTopTenIncidentTypes, listTopTenActions, this, listInvoiceLineItems, listBillingParties, listIncidentFileCaptions,
                listAlarmBoxZones, listRoles, bCanDelete, bCanSubmitToCovenant, bCanSubmitToFireRescueBilling, bCanSubmitToFireRecoveryUSA, bCanOnlyViewIncidents);
            control.Dock = DockStyle.Fill;
            // Every replacement editor gets the same name as the first.
            control.Name = "editNFIRSCallControl1";
            return control;
        }

        /// <summary>
        /// After the new call is saved the screen starts over with a blank one.
        /// </summary>
        private void editNFIRSCallControl1_RePopulateTree(object sender, CallArgs myArgs)
        {
            // -1 means nothing was saved, so the current editor stays.
            if (myArgs.iCallID != -1)
            {
                // The old editor is removed from the form before it is disposed.
                this.Controls.Remove(editNFIRSCallControl1);
                editNFIRSCallControl1.Dispose();
                editNFIRSCallControl1 = NewCallControl(-1, true, true, true, true, false);
                // The Load handler wired only the first editor, so every replacement must be wired
                // here or its saves would not start a new call.
                editNFIRSCallControl1.RePopulateTree += new EditNFIRSCallControl.RePopulateHandler(this.editNFIRSCallControl1_RePopulateTree);
                this.Controls.Add(editNFIRSCallControl1);
                editNFIRSCallControl1.BringToFront();
            }
        }

        private void EnterNFIRSIncidentFrm_Load(object sender, EventArgs e)
        {
            // This is wired here and not in Init, and it reaches only the editor Init created.
            editNFIRSCallControl1.RePopulateTree += new EditNFIRSCallControl.RePopulateHandler(this.editNFIRSCallControl1_RePopulateTree);
        }

        /// <summary>
        /// A call entered as a quick call, not yet as an NFIRS incident, picked in
        /// ChooseQuickIncident and completed in the editor; saving it starts over with a new call.
        /// </summary>
        private void tsbCompleteQuickCall_Click(object sender, EventArgs e)
        {
            List<SimpleCallRecord> listSimpleCalls = new List<SimpleCallRecord>();
            List<CallRecord> listQuickCalls = new List<CallRecord>();
            myDB.GetSimpleCallRecords(ref listSimpleCalls, 0, true, myAppSettings.Canadian);
            // An NFIRS value of -1 marks a call that has no NFIRS incident yet. Only the fields
            // the chooser lists are copied.
            foreach (SimpleCallRecord simpleCall in listSimpleCalls.FindAll(c => c.m_iNFIRS == -1))
            {
                CallRecord call = new CallRecord();
                call.m_iCallRecordID = simpleCall.m_iCallRecordID;
                call.m_dtAlarmDate = simpleCall.m_dtAlarmDate;
                call.m_iAlarmTime = simpleCall.m_iAlarmTime;
                call.m_sCallType = simpleCall.m_sCallType;
                call.m_sAlarmBoxZone = simpleCall.m_sAlarmBoxZone;
                call.m_iStationAssignmentID = simpleCall.m_iStationAssignmentID;
                call.m_iIncidentNumber = simpleCall.m_iIncidentNumber;
                listQuickCalls.Add(call);
            }
            using (ChooseQuickIncident dlg = new ChooseQuickIncident(listQuickCalls, listStationAssignments, string.Empty))
            {
                // An IncidentID of -1 means no call was picked.
                if (dlg.ShowDialog(this) == DialogResult.OK && dlg.IncidentID != -1)
                {
                    this.Controls.Remove(editNFIRSCallControl1);
                    editNFIRSCallControl1.Dispose();
                    // The editor opens on the picked call's ID instead of -1.
                    editNFIRSCallControl1 = NewCallControl(dlg.IncidentID, true, true, true, true, false);
                    editNFIRSCallControl1.RePopulateTree += new EditNFIRSCallControl.RePopulateHandler(this.editNFIRSCallControl1_RePopulateTree);
                    this.Controls.Add(editNFIRSCallControl1);
                    editNFIRSCallControl1.BringToFront();
                }
            }
        }

        #region Code lists as text
        /// <summary>
        /// The entry of the editor's code list sControlName whose code is sCode, e.g.
        /// GetItem("cbCivGender", "ComboBox", "1") gives "1 Male"; sCode when there is none.
        /// </summary>
        public string GetItem(string sControlName, string sControlType, string sCode)
        {
            // Lookups go to whichever editor is on the form at the time, so they still work after
            // it is replaced.
            return editNFIRSCallControl1.GetItem(sControlName, sControlType, sCode);
        }

        /// <summary>
        /// Each lookup names a control in EditNFIRSCallControl and its type. Renaming or retyping
        /// that control there breaks the matching lookup.
        /// </summary>
        public string GetNFIRSMutualAid(string sCode) { return GetItem("cbAidGiven", "ComboBox", sCode); }
        public string GetDetector(string sCode) { return GetItem("cbDetector", "ComboBox", sCode); }
        public string GetHazMat(string sCode) { return GetItem("cbHazMatRelease", "ComboBox", sCode); }
        public string GetMixedUse(string sCode) { return GetItem("cbMixedUse", "ComboBox", sCode); }
        public string GetPropertyUse(string sCode) { return GetItem("cbPropertyUse", "ComboBox", sCode); }
        /// <summary>
        /// Only the first of the numbered boxes is used for the lookup.
        /// </summary>
        public string GetOnSiteMaterial(string sCode) { return GetItem("cbOnSiteMaterial1", "ComboBox", sCode); }
        public string GetOnSiteStorageUse(string sCode) { return GetItem("cbOnSiteStorage1", "ComboBox", sCode); }
        public string GetAreaOfFireOrigin(string sCode) { return GetItem("cbAreaOfOrigin", "ComboBox", sCode); }
        public string GetHeatSource(string sCode) { return GetItem("cbHeatSource", "ComboBox", sCode); }
        public string GetItemFirstIgnited(string sCode) { return GetItem("cbItemFirstIgnited", "ComboBox", sCode); }
        public string GetTypeOfMaterialFirstIgnited(string sCode) { return GetItem("cbTypeFirstIgnited", "ComboBox", sCode); }
        public string GetCauseOfIgnition(string sCode) { return GetItem("cbCauseOfIgnition", "ComboBox", sCode); }
        /// <summary>
        /// Factor lists that allow several choices are CheckedListBoxes, not ComboBoxes.
        /// </summary>
        public string GetFactorContributingToIgnition(string sCode) { return GetItem("clbFireFactors", "CheckedListBox", sCode); }
        public string GetHumanFactorContributingToIgnition(string sCode) { return GetItem("clbFireHumanFactors", "CheckedListBox", sCode); }
        public string GetEquipmentInvolved(string sCode) { return GetItem("cbEquipmentInvolved", "ComboBox", sCode); }
        public string GetEquipmentPowerSource(string sCode) { return GetItem("cbEquipmentPowerSource", "ComboBox", sCode); }
        public string GetFireSuppressionFactor(string sCode) { return GetItem("clbFireSuppressionFactors", "CheckedListBox", sCode); }
        public string GetMobilePropertyInvolved(string sCode) { return GetItem("cbMobilePropertyInvolved", "ComboBox", sCode); }
        public string GetMobileType(string sCode) { return GetItem("cbMobilePropertyType", "ComboBox", sCode); }
        public string GetMobileMake(string sCode) { return GetItem("cbMobilePropertyMake", "ComboBox", sCode); }
        public string GetStructureType(string sCode) { return GetItem("cbStructureType", "ComboBox", sCode); }
        public string GetBuildingStatus(string sCode) { return GetItem("cbBuildingStatus", "ComboBox", sCode); }
        public string GetFireSpread(string sCode) { return GetItem("cbFireSpread", "ComboBox", sCode); }
        public string GetItemContributing(string sCode) { return GetItem("cbItemContributingMost", "ComboBox", sCode); }
        public string GetMaterialContributing(string sCode) { return GetItem("cbTypeOfMaterial", "ComboBox", sCode); }
        public string GetDetectorPresence(string sCode) { return GetItem("cbPresenceOfDetectors", "ComboBox", sCode); }
        public string GetDetectorType(string sCode) { return GetItem("cbDetectorType", "ComboBox", sCode); }
        public string GetDetectorPower(string sCode) { return GetItem("cbDetectorPowerSupply", "ComboBox", sCode); }
        public string GetDetectorOperation(string sCode) { return GetItem("cbDetectorOperation", "ComboBox", sCode); }
        public string GetDetectorEffectiveness(string sCode) { return GetItem("cbDetectorEffectiveness", "ComboBox", sCode); }
        public string GetDetectorFailureReason(string sCode) { return GetItem("cbDetectorFailureReason", "ComboBox", sCode); }
        public string GetPresenceOfAES(string sCode) { return GetItem("cbExtPresence", "ComboBox", sCode); }
        public string GetTypeOfAES(string sCode) { return GetItem("cbExtType", "ComboBox", sCode); }
        public string GetOperationOfAES(string sCode) { return GetItem("cbExtOperation", "ComboBox", sCode); }
        public string GetAESFailureReason(string sCode) { return GetItem("cbExtFailureReason", "ComboBox", sCode); }
        public string GetCivCasRace(string sCode) { return GetItem("cbCivRace", "ComboBox", sCode); }
        public string GetCivCasEthnicity(string sCode) { return GetItem("cbCivEthnicity", "ComboBox", sCode); }
        public string GetCivCasAffiliation(string sCode) { return GetItem("cbCivAffiliation", "ComboBox", sCode); }
        public string GetCivCasSeverity(string sCode) { return GetItem("cbCivSeverity", "ComboBox", sCode); }
        public string GetCivCasCause(string sCode) { return GetItem("cbCivCause", "ComboBox", sCode); }
        public string GetCivCasHumanFactor(string sCode) { return GetItem("clbCivCasHumanFactors", "CheckedListBox", sCode); }
        public string GetCivCasFactorCont(string sCode) { return GetItem("clbCivCasOtherFactors", "CheckedListBox", sCode); }
        public string GetCivCasActivity(string sCode) { return GetItem("cbCivActivityWhenInjured", "ComboBox", sCode); }
        public string GetCivCasLocationAtTime(string sCode) { return GetItem("cbCivLocationAtTimeOfIncident", "ComboBox", sCode); }
        public string GetCivCasGeneralLocation(string sCode) { return GetItem("cbCivGeneralLocation", "ComboBox", sCode); }
        public string GetCivCasSpecificLocation(string sCode) { return GetItem("cbCivSpecificLocation", "ComboBox", sCode); }
        public string GetCivCasPrimaryApparentSymptom(string sCode) { return GetItem("cbCivPrimaryApparentSymptom", "ComboBox", sCode); }
        public string GetCivCasPrimaryArea(string sCode) { return GetItem("cbCivPrimaryAreaOfBodyInjured", "ComboBox", sCode); }
        #endregion
    }
}
