/*
 * Lets the user edit one saved incident call in a tabbed user control. The constructor only stores
 * the database handle, settings, lookup lists and permission flags; all real work waits for the
 * Load handler. Load builds the helpers (email sender, spell checker, thumbnail list), works out
 * the incident-files folder and fills the lookup combos. It then clears the tabs with the Reset
 * methods, reads the call and its related records from the database, and pushes them into the tabs
 * with the Populate methods. Application settings show or hide optional tabs, and the permission
 * flags hide or disable toolbar buttons.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using Microsoft.Win32;
using NetSpell;
using iTextSharp.text;
using FentaRen.PlugIns.PrePlanning;
using FentaRen.Emailsender;

namespace FentaRen.PlugIns.Incentives
{
    public partial class EditNFIRSCallControl : UserControl
    {
        #region Private Members

        #region NFIRS Incentives Specific
        /// <summary>
        /// Record ID of the call to edit, copied from the constructor argument; -1 until then.
        /// </summary>
        private int iCallID = -1;
        private string m_sFFNameLoggedIn = String.Empty;
        private string m_sCWD = String.Empty;
        /// <summary>
        /// These three empty lists are replaced by the caller's lists in the constructor, so the
        /// control shares those list instances rather than owning copies.
        /// </summary>
        private List<IncidentFileCaption> listIncidentFileCaptions = new List<IncidentFileCaption>();
        private List<string> listAlarmBoxZones = new List<string>();
        private List<Role> listRoles = new List<Role>();
        private bool bFirstOpenedDialog = true;
        private String sLastOpenedFileDir = String.Empty;
        private int iFFIDLoggedIn = -1;
        #endregion

        /// <summary>
        /// Per-call collections filled by the database getters during Load; each getter takes the
        /// list by ref, so it may refill or reassign it.
        /// </summary>
        private List<CivilianCasualty> listCivilianCasualties = new List<CivilianCasualty>();
        private List<EMSPatient> listEMSPatients = new List<EMSPatient>();
        private List<FFCasualtyEquipment> listFFCasualtyEquipment = new List<FFCasualtyEquipment>();
        private List<InvolvedPerson> listInvolvedPersons = new List<InvolvedPerson>();
        private List<NFIRSApparatus> listNFIRSApparatus = new List<NFIRSApparatus>();
        private List<NFIRSPersonnel> listNFIRSPersonnel = new List<NFIRSPersonnel>();
        private List<NFIRSJuvenileFiresetter> listNFIRSJuvenileFiresetters = new List<NFIRSJuvenileFiresetter>();
        private List<FFCasualty> listFFCasualties = new List<FFCasualty>();
        private List<HazMatChemicalReleased> listHazMatChemicalsReleased = new List<HazMatChemicalReleased>();
        private List<EMSCallInfo> listQuickEMSPatients = new List<EMSCallInfo>();
        private List<VehicleCallInfo> listvehicles = new List<VehicleCallInfo>();
        private List<NFIRSIncidentApparatusRecord> listIncidentApparatusRecords = new List<NFIRSIncidentApparatusRecord>();
        private string sOldIncidentImageFolder = String.Empty;
        /// <summary>
        /// Starts at DateTime.MinValue, the usual "never set" marker for timestamps in this
        /// control.
        /// </summary>
        private DateTime dtTimeElapsedSinceTextChanged = System.DateTime.MinValue;
        /// <summary>
        /// Built once in Load with the resolved incident-files folder path; other members read it
        /// with ToString().
        /// </summary>
        private StringBuilder sbIncidentFilesDirectory = new StringBuilder();
        /// <summary>
        /// Created here with default settings but only configured and placed in panel6 by
        /// InitThumbnail.
        /// </summary>
        private FentaRen.ThumbnailList m_ThumbnailList = new FentaRen.ThumbnailList();
        /// <summary>
        /// Address lists for autocomplete, filled together by GetAddressData before
        /// PopulateStreets, PopulateCities and PopulateZips read them.
        /// </summary>
        private List<Street> listStreets = new List<Street>();
        private List<string> listCities = new List<string>();
        private List<string> listZips = new List<string>();
        private int iAdjustTop = 20;
        /// <summary>
        /// Shared iTextSharp fonts, created once per control instance for building PDF output.
        /// </summary>
        private iTextSharp.text.Font fontBold8 = FontFactory.GetFont("Helvetica", 8f, iTextSharp.text.Font.BOLD, new BaseColor(0, 0, 0));
        private iTextSharp.text.Font fontBold10 = FontFactory.GetFont("Helvetica", 10f, iTextSharp.text.Font.BOLD, new BaseColor(0, 0, 0));
        private iTextSharp.text.Font fontBold12 = FontFactory.GetFont("Helvetica", 10f, iTextSharp.text.Font.BOLD, new BaseColor(0, 0, 0));
        private iTextSharp.text.Font font6 = FontFactory.GetFont("Helvetica", 4f);
        private iTextSharp.text.Font font8 = FontFactory.GetFont("Helvetica", 8f);
        private iTextSharp.text.Font font10 = FontFactory.GetFont("Helvetica", 10f);
        private iTextSharp.text.Font font12 = FontFactory.GetFont("Helvetica", 12f);
        private iTextSharp.text.Font fontSymbol = FontFactory.GetFont("ZapfDingbats", 10f, new BaseColor(0, 0, 0));
        private List<float> listColumnWidths = new List<float>();
        private List<string> listValues = new List<string>();
        private List<string> listTitles = new List<string>();
        /// <summary>
        /// Stays empty unless the registry lookup in Load succeeds.
        /// </summary>
        private string sAdobeExe = String.Empty;
        #endregion

        #region NFIRS Incentives Specific
        /// <summary>
        /// Only copies arguments into fields. Nothing touches the database or the controls'
        /// contents until the Load event, so the lookup lists must be ready before the control is
        /// first shown, not merely when it is built.
        /// </summary>
        public EditNFIRSCallControl(SQL myDB,
            int iCallID,
            NFIRSDepartmentRecord deptRec,
            FentaRen.AppSettings.Settings myAppSettings,
            String sFFLoggedIn,
            bool bPrePlanningInstalled,
            List<Firefighter> listFFs,
            String sCWD,
            List<HazMatChemical> listHazMatChemicals,
            List<CallType> listCallTypes,
            List<FFRank> listRanks,
            List<FentaRen.PlugIns.PrePlanning.Location> listLocations,
            List<Apparatus> listApparatus,
            List<StationAssignment> listStationAssignments,
            List<Action> listActions,
            List<IncidentType> listIncidentTypes,
            DataSet dsNFIRSSettings,
            List<IncidentType> listTopTenIncidentTypes,
            List<Action> listTopTenActions,
            EnterNFIRSIncidentFrm NFIRSEnterFrm,
            List<InvoiceLineItem> listInvoiceLineItems,
            List<BillingParty> listBillingParties,
            List<IncidentFileCaption> listIncidentFileCaptions,
            List<string> listAlarmBoxZones,
            List<Role> listRoles,
            bool bCanDelete,
            bool bCanSubmitToCoventant,
            bool bCanSubmitToFireRescueBilling,
            bool bCanSubmitToFireRecoveryUSA,
            bool bCanOnlyViewIncidents)
        {
            // Must run first so the designer-created controls exist before any field that Load
            // later uses is set.
            InitializeComponent();

            #region NFIRS Incentives Specific
            this.myDB = myDB;
            this.iCallID = iCallID;
            this.deptRec = deptRec;
            this.myAppSettings = myAppSettings;
            this.m_sFFNameLoggedIn = sFFLoggedIn;
            this.m_bPrePlanningInstalled = bPrePlanningInstalled;
            this.listFFs = listFFs;
            this.m_sCWD = sCWD;
            this.listHazMatChemicals = listHazMatChemicals;
            this.listCallTypes = listCallTypes;
            this.listRanks = listRanks;
            this.listLocations = listLocations;
            this.listApparatus = listApparatus;
            this.listStationAssignments = listStationAssignments;
            this.listActions = listActions;
            this.listIncidentTypes = listIncidentTypes;
            this.dsNFIRSSettings = dsNFIRSSettings;
            this.listTopTenIncidentTypes = listTopTenIncidentTypes;
            this.listTopTenActions = listTopTenActions;
            this.NFIRSEnterFrm = NFIRSEnterFrm;
            this.listInvoiceLineItems = listInvoiceLineItems;
            this.listBillingParties = listBillingParties;
            this.listIncidentFileCaptions = listIncidentFileCaptions;
            this.listAlarmBoxZones = listAlarmBoxZones;
            this.listRoles = listRoles;
            // Permission flags are only stored here; Load applies them to the toolbar buttons.
            m_bCanDelete = bCanDelete;
            m_bCanSubmitToCovenant = bCanSubmitToCoventant;
            m_bCanSubmitToFireRescueBilling = bCanSubmitToFireRescueBilling;
            m_bCanSubmitToFireRecoveryUSA = bCanSubmitToFireRecoveryUSA;
            m_bCanOnlyViewIncidents = bCanOnlyViewIncidents;
            #endregion
        }
        #endregion

        #region NFIRS Incentives Specific
        /// <summary>
        /// Order matters here: lookup combos are filled before any call data is loaded, the tabs
        /// are reset before they are populated, and the save button is disabled for view-only users
        /// only at the very end.
        /// </summary>
        private void EditNFIRSCallControl_Load(object sender, EventArgs e)
        {
            // A fresh sender is built from the current SMTP settings each time the control loads.
            myEmail = new EmailSender(m_sCWD, myAppSettings.SMTPServerIPAddress, myAppSettings.SMTPPort, myAppSettings.SMTPUseSSL, myAppSettings.SMTPUsername, myAppSettings.SMTPPassword, myAppSettings.FromEmailAddress);

            //some defaults for autocomplete
            GetAddressData();

            // The three handlers must be attached before any spell check runs, or misspelled-word,
            // doubled-word and end-of-text events would go unhandled.
            this.SpellChecker = new NetSpell.SpellChecker.Spelling();

            this.SpellChecker.MisspelledWord += new NetSpell.SpellChecker.Spelling.MisspelledWordEventHandler(this.SpellChecker_MisspelledWord);
            this.SpellChecker.EndOfText += new NetSpell.SpellChecker.Spelling.EndOfTextEventHandler(this.SpellChecker_EndOfText);
            this.SpellChecker.DoubledWord += new NetSpell.SpellChecker.Spelling.DoubledWordEventHandler(this.SpellChecker_DoubledWord);

            // InitThumbnail runs here, well before LoadIncidentFiles near the end of Load, so the
            // thumbnail list is already docked in panel6 when files are added to it.
            PopulateHazMatChemicals();
            InitThumbnail();

            try
            {
                // If the key is missing, OpenSubKey returns null and the GetValue call throws. The
                // empty catch swallows that, leaving sAdobeExe empty.
                RegistryKey keyAdobe = Registry.ClassesRoot.OpenSubKey("SOFTWARE\\Adobe\\Acrobat\\Exe");
                sAdobeExe = keyAdobe.GetValue("").ToString();
            }
            catch (Exception)
            {
            }

            // Prefers SharedFilesPath\IncidentFiles when that shared folder exists. Otherwise it
            // appends "IncidentFiles" straight onto m_sCWD with no separator, so m_sCWD must
            // already end in one: a working folder of `C:\App\` gives `C:\App\IncidentFiles`.
            if (!myAppSettings.SharedFilesPath.Equals(String.Empty))
            {
                if (Directory.Exists(myAppSettings.SharedFilesPath))
                {
                    sbIncidentFilesDirectory.AppendFormat("{0}", Path.Combine(myAppSettings.SharedFilesPath, "IncidentFiles"));
                }
                else
                {
                    //Directory does not exists
                    sbIncidentFilesDirectory.AppendFormat("{0}IncidentFiles", m_sCWD);
                }
            }
            else
            {
                //No shared files path
                sbIncidentFilesDirectory.AppendFormat("{0}IncidentFiles", m_sCWD);
            }

            // The folder is created on demand, so the later file code can assume it exists.
            if (!Directory.Exists(sbIncidentFilesDirectory.ToString()))
            {
                //If directory does not exist create it
                Directory.CreateDirectory(sbIncidentFilesDirectory.ToString());
            }

            // Looks up the logged-in firefighter's ID by the name passed to the constructor.
            iFFIDLoggedIn = GetLoggedInFFID(m_sFFNameLoggedIn);

            PopulateCallTypes();
            PopulatePersonnel();
            PopulateApparatus();
            PopulateLocations();
            PopulateIncidentTypes();
            PopulateTopTenIncidentTypes();
            PopulateActions();
            PopulateTopTenActions();
            // The Canadian setting decides which list fills the state combo boxes.
            PopulateStateComboBoxes(myAppSettings.Canadian);
            PopulateInvoiceLineItems();
            PopulateStreets();
            PopulateCities();
            PopulateZips();
            PopulateAlarmBoxZone();

            // When no NFIRS email is set, the toolbar keeps its designer text.
            if (myAppSettings.NFIRSEmail.Length > 0)
            {
                tsbEmailAddress.Text = myAppSettings.NFIRSEmail;
            }

            // Canadian is tested first, so if Canadian and NewZealand or Australia are all set,
            // the Canadian relabelling wins and the state boxes stay visible.
            if (myAppSettings.Canadian)
            {
                lblState.Text = "Province";
                lblZip.Text = "Postal Code";
                lblState2.Text = "Province";
                lblZip2.Text = "Postal Code";
                lblState3.Text = "Province";
                lblZip3.Text = "Postal Code";
            }
            else if (myAppSettings.NewZealand || myAppSettings.Australia)
            {
                lblState.Visible = false;
                lblZip.Text = "Post Code";
                cbILState.Visible = false;
                lblState2.Visible = false;
                lblZip2.Text = "Post Code";
                cbPersonState.Visible = false;
                lblState3.Visible = false;
                lblZip3.Text = "Post Code";
                cbArsonAgencyState.Visible = false;
                tblblPatientState.Visible = false;
                tblblPatientZip.Text = "Post Code:";
                cbPatientState.Visible = false;
            }
            if (myAppSettings.CustomURL.Length == 0)
            {
                lnklblCustomURL.Visible = false;
            }
            // Delete is only disabled, while the billing-submission buttons below are hidden
            // together with their separators so no stray divider is left behind.
            if (m_bCanDelete == false)
            {
                tsbDelete.Enabled = false;
            }
            if (m_bCanSubmitToCovenant == false)
            {
                tsbCovenant.Visible = false;
                tsbCovenantSeparator.Visible = false;
            }
            if (m_bCanSubmitToFireRescueBilling == false)
            {
                tsbFireRescueBilling.Visible = false;
                tsbFireRescueBillingSeparator.Visible = false;
            }
            if (m_bCanSubmitToFireRecoveryUSA == false)
            {
                tsbFireRecoveryUSA.Visible = false;
                tsbFireRecoveryUSASeparator.Visible = false;
            }

            // NFIRS settings are applied before the call is read, so the populate steps below see
            // them in place.
            PopulateNFIRSSettings();

            if (myAppSettings.Canadian)
            {
                btnNFIRSCodes.Visible = false;
            }

            // Fills myCall from iCallID. Every later fetch is keyed by myCall.m_iCallRecordID
            // instead.
            bool bRetVal = myDB.GetCall(ref myCall, iCallID, myAppSettings.Canadian);
            // Each tab is reset to its blank state first, so a section with no saved data shows
            // defaults rather than leftovers.
            ResetBasic();
            ResetBasicCont();
            ResetFire();
            ResetStructureFire();
            ResetCivilianFireCasualties();
            ResetFireServiceCasualties();
            ResetEMSPatients();
            ResetHazMat();
            ResetWildlandFire();
            ResetApparatus();
            ResetArson();
            ResetQuickEMS();
            ResetVehicleInfo(true);
            ResetOtherInfo();

            NFIRSBasic myNFIRSBasic = new NFIRSBasic();
            NFIRSBasicCont myNFIRSBasicCont = new NFIRSBasicCont();
            bool bNFIRSRetVal = myDB.GetNFIRSBasicInfo(ref myNFIRSBasic, myCall.m_iCallRecordID);
            // The alarm box zone is stored on the call, not in the basic NFIRS record, so it is
            // copied across before PopulateBasic shows it.
            myNFIRSBasic.sAlarmBoxZone = myCall.m_sAlarmBoxZone;
            bNFIRSRetVal = myDB.GetNFIRSBasicContInfo(ref myNFIRSBasicCont, myCall.m_iCallRecordID);
            bNFIRSRetVal = myDB.GetIncidentInvolvedPersonsRecords(ref listInvolvedPersons, myCall.m_iCallRecordID);
            NFIRSWildlandRecord myWildland = new NFIRSWildlandRecord();
            bNFIRSRetVal = myDB.GetWildlandRecord(ref myWildland, myCall.m_iCallRecordID);
            NFIRSFire myFire = new NFIRSFire();
            bNFIRSRetVal = myDB.GetFireRecord(ref myFire, myCall.m_iCallRecordID);
            NFIRSStructureFireRecord myStructureFire = new NFIRSStructureFireRecord();
            bNFIRSRetVal = myDB.GetStructureFireRecord(ref myStructureFire, myCall.m_iCallRecordID);
            myDB.GetCivCasualtyRecords(ref listCivilianCasualties, myCall.m_iCallRecordID);
            myDB.GetFFCasualtyRecords(ref listFFCasualties, myCall.m_iCallRecordID);
            myDB.GetEMSRecords(ref listEMSPatients, myCall.m_iCallRecordID);
            NFIRSHazMatRecord myHazMat = new NFIRSHazMatRecord();
            // Its result is kept, unlike the other fetches, because the HazMat None checkboxes
            // below are only set when a record was actually found.
            bool bHazMatSaved = myDB.GetHazMatRecord(ref myHazMat, myCall.m_iCallRecordID);
            bNFIRSRetVal = myDB.GetIncidentApparatusRecords(ref listIncidentApparatusRecords, myCall.m_iCallRecordID);
            NFIRSArsonRecord myArson = new NFIRSArsonRecord();
            bNFIRSRetVal = myDB.GetArsonRecord(ref myArson, myCall.m_iCallRecordID);
            ArsonAgencyReferralRecord myArsonAgency = new ArsonAgencyReferralRecord();
            bNFIRSRetVal = myDB.GetArsonAgencyReferralRecord(ref myArsonAgency, myCall.m_iCallRecordID);
            List<ArsonJuvenileRecord> listArsonJuvenile = new List<ArsonJuvenileRecord>();
            bNFIRSRetVal = myDB.GetArsonJuvenileRecords(ref listArsonJuvenile, myCall.m_iCallRecordID);
            List<InvoiceLineItemForCall> listInvoiceLineItemsForCall = new List<InvoiceLineItemForCall>();
            bNFIRSRetVal = myDB.GetInvoiceLineItemsForCall(ref listInvoiceLineItemsForCall, myCall.m_iCallRecordID);
            bNFIRSRetVal = myDB.GetEMSPatients(ref listQuickEMSPatients, myCall.m_iCallRecordID);
            bNFIRSRetVal = myDB.GetVehicleCallInfo(ref listvehicles, myCall.m_iCallRecordID);

            lblID2.Text = myCall.m_iCallRecordID.ToString();
            // Gives, for example, "Fire - 03/07/2024" for a call type of Fire alarmed on that
            // date.
            lblCallDescription.Text = myCall.m_sCallType + " - " + myCall.m_dtAlarmDate.ToString("MM/dd/yyyy");
            // An incident number of 0, a prepare date of DateTime.MinValue and a preparer of -1
            // each mean "not set" and show as blank labels.
            if (myCall.m_iIncidentNumber != 0)
            {
                lblIncidentNumber.Text = myCall.m_iIncidentNumber.ToString();
            }
            else
            {
                lblIncidentNumber.Text = String.Empty;
            }
            if (myCall.m_dtPreparedate != DateTime.MinValue)
            {
                lblEnteredOn.Text = myCall.m_dtPreparedate.ToString("MM/dd/yyyy");
            }
            else
            {
                lblEnteredOn.Text = String.Empty;
            }
            if (myCall.m_iPreparedBy != -1)
            {
                lblEnteredBy.Text = GetFFDeptIDAndName(myCall.m_iPreparedBy);
            }
            else
            {
                lblEnteredBy.Text = String.Empty;
            }
            
            tsbPrintNFIRS.Enabled = true;

            // The location combo and its search button need the PrePlanning plug-in, so they are
            // hidden when it is absent.
            if (!m_bPrePlanningInstalled)
            {
                tblblLocation.Visible = false;
                cbLocation.Visible = false;
                btnSearchLocation.Visible = false;
            }

            // Mutual aid counts and coordinates are kept in fields for the other members of the
            // partial class rather than shown here.
            iNumMutualAidDepartments = myCall.m_iMutualAidDepartments;
            iNumMutualAidApparatus = myCall.m_iMutualAidApparatus;
            iNumMutualAidPersonnel = myCall.m_iMutualAidPersonnel;
            
            dQuickLatitude = myCall.m_dLatitude;
            dQuickLongitude = myCall.m_dLongitude;

            PopulateBasic(myNFIRSBasic);
            PopulateBasicCont(myNFIRSBasicCont);

            // Fire and structure fire tabs are only populated when their records hold data;
            // otherwise they keep what ResetFire and ResetStructureFire set.
            if (myFire.HasData())
            {
                PopulateFire(myFire);
            }
            if (myStructureFire.HasData())
            {
                PopulateStructureFire(myStructureFire);
            }

            PopulateCivilianFireCasualties();
            PopulateFireServiceCasualties();
            PopulateEMS();
            PopulateHazMat(myHazMat);
            // A saved HazMat record keeps its two None boxes as involved flags; without one,
            // the boxes stay as ResetHazMat leaves them.
            if (bHazMatSaved)
            {
                cbHazMatEquipmentNone.Checked = !myHazMat.bEquipmentInvolved;
                cbHazMatMobileInvolvedNone.Checked = !myHazMat.bMobilePropertyInvolved;
            }
            PopulateWildland(myWildland);

            PopulateApparatusPersonnel();

            PopulateArson(myArsonAgency, myArson, listArsonJuvenile);

            // Each optional tab is hidden when its setting is off and shown and populated when it
            // is on. The result is that a tab is visible exactly when its setting is true.
            if (myAppSettings.ShowEMSTabNFIRS == false)
            {
                HideTabPage(tpQuickEMS);
            }
            if (myAppSettings.ShowVehiclesTabNFIRS == false)
            {
                HideTabPage(tpVehicle);
            }
            if (myAppSettings.ShowOtherTabNFIRS == false)
            {
                HideTabPage(tpOther);
            }

            // The invoice and files tabs are always hidden, but the invoice tab is still filled
            // below, so its controls hold the call's line items.
            HideTabPage(tpInvoiceLineItems);

            HideTabPage(tpFiles);

            if (myAppSettings.ShowEMSTabNFIRS)
            {
                ShowTabPage(tpQuickEMS);
                PopulateQuickEMSPatients();
            }
            if (myAppSettings.ShowVehiclesTabNFIRS)
            {
                ShowTabPage(tpVehicle);
                PopulateVehicles();
            }
            PopulateInvoiceLineItemsTab(listInvoiceLineItemsForCall);

            if (myAppSettings.ShowOtherTabNFIRS)
            {
                ShowTabPage(tpOther);
                // Other-tab data is fetched only when that tab is enabled.
                OtherCallInfo myOtherCallInfo = myDB.GetOtherCallInfo(myCall.m_iCallRecordID);

                tbOtherAgent.Text = myOtherCallInfo.sAgent;
                tbOtherEstLoss.Text = myOtherCallInfo.sEstimatedLoss;
                tbOtherInsuranceCo.Text = myOtherCallInfo.sInsuranceCo;
                tbOtherNumHoseLines.Text = myOtherCallInfo.sNumHoseLines;
                tbOtherOccAddress.Text = myOtherCallInfo.sOccAddress;
                tbOtherOccCity.Text = myOtherCallInfo.sOccCity;
                tbOtherOccFireNum.Text = myOtherCallInfo.sOccFireNum;
                tbOtherOccName.Text = myOtherCallInfo.sOccName;
                tbOtherOccPhone.Text = myOtherCallInfo.sOccPhone;
                tbOtherOccZip.Text = myOtherCallInfo.sOccZip;
                tbOtherOwnerAddress.Text = myOtherCallInfo.sOwnerAddress;
                tbOtherOwnerCity.Text = myOtherCallInfo.sOwnerCity;
                tbOtherOwnerName.Text = myOtherCallInfo.sOwnerName;
                tbOtherOwnerPhone.Text = myOtherCallInfo.sOwnerPhone;
                tbOtherOwnerZip.Text = myOtherCallInfo.sOwnerZip;
                tbOtherWhoCalled.Text = myOtherCallInfo.sWhoCalled;

                // The stored value is used directly as a combo index. It must be -1 or lie within
                // the combo's item count, or WinForms throws ArgumentOutOfRangeException.
                cbOtherOccupancyType.SelectedIndex = myOtherCallInfo.iOccupancyType;

                cbOtherSmokeDetPresent.Checked = myOtherCallInfo.bSmokeDetectorPresent;
                cbOtherSmokeDetSounded.Checked = myOtherCallInfo.bSmokeDetectorSounded;
                cbOtherCODetectorPresent.Checked = myOtherCallInfo.bCODetectorPresent;
                cbOtherCODetectorSounded.Checked = myOtherCallInfo.bCODetectorSounded;

                // Integer acreage and usage values go into masked text boxes as plain digits, so a
                // stored 0 shows as "0", not blank.
                mtbFieldAcres.Text = myOtherCallInfo.iFieldAcres.ToString();
                mtbLotAcres.Text = myOtherCallInfo.iLotAcres.ToString();
                mtbOtherAcres.Text = myOtherCallInfo.iOtherAcres.ToString();
                mtbSwampAcres.Text = myOtherCallInfo.iSwampAcres.ToString();
                mtbTotalAcres.Text = myOtherCallInfo.iTotalAcres.ToString();
                mtbWoodsAcres.Text = myOtherCallInfo.iWoodsAcres.ToString();
                mtbGallonsUsed.Text = myOtherCallInfo.iGallonsUsed.ToString();
                mtbFoamUsed.Text = myOtherCallInfo.iFoamUsed.ToString();

                cbEMSResponded.Checked = myOtherCallInfo.bEMSResponded;
                cbUtilitiesResponded.Checked = myOtherCallInfo.bUtilitiesResponded;
            }

            // Files are loaded once the thumbnail list exists and the incident-files folder has
            // been resolved above.
            LoadIncidentFiles();
            
            // Opens on the Basic tab with focus in groupBox1 and scrolls it into view, so the form
            // always starts at the top.
            tabControl1.SelectedTab = tpBasic;
            groupBox1.Select();
            tpBasic.ScrollControlIntoView(groupBox1);
            
            // The street name text is saved before the tab control is made visible and written
            // back after, so the combo ends with the loaded value whatever showing the tabs does
            // to it.
            string sTempStreeTypeIndicator = cbStreetName.Text;
            tabControl1.Visible = true;
            cbStreetName.Text = sTempStreeTypeIndicator;


            // Applied after all loading, so view-only users still see every value but cannot save.
            if (m_bCanOnlyViewIncidents)
            {
                tsbSave.Enabled = false;
            }
        }

        /// <summary>
        /// All three address lists are filled in one database call, by ref.
        /// </summary>
        private void GetAddressData()
        {
            myDB.GetAddresses(ref listStreets, ref listCities, ref listZips);
        }
        #endregion

        /// <summary>
        /// A SelectedIndex of -1 means nothing is selected; the preview and labels are then left as
        /// they were.
        /// </summary>
        private void ThumbnailList_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (m_ThumbnailList.SelectedIndex != -1)
            {
                // Labels are cleared first so a failure while loading the new image does not leave
                // the previous file's caption showing.
                lblCaption.Text = String.Empty;
                lblFileName.Text = String.Empty;
                // Shows the image from the thumbnail's FileName but labels it with RealFileName,
                // so the previewed path and the displayed name can differ.
                pictureBox1.ImageLocation = m_ThumbnailList.Thumbnails[m_ThumbnailList.SelectedIndex].FileName;
                lblCaption.Text = m_ThumbnailList.Thumbnails[m_ThumbnailList.SelectedIndex].Caption;
                lblFileName.Text = m_ThumbnailList.Thumbnails[m_ThumbnailList.SelectedIndex].RealFileName;
            }
        }

        /// <summary>
        /// Sets the thumbnail list's look, starting it with no selection, then hooks its selection
        /// event and docks it to fill panel6. The 10×10 size is only an initial size, since Fill
        /// docking resizes it to the panel.
        /// </summary>
        private void InitThumbnail()
        {
            m_ThumbnailList.BorderStyle = BorderStyle.Fixed3D;
            m_ThumbnailList.Dock = System.Windows.Forms.DockStyle.Fill;
            m_ThumbnailList.Location = new System.Drawing.Point(0, 0);
            m_ThumbnailList.MouseWheelClicksPerPage = 8;
            m_ThumbnailList.Name = "m_ThumbnailList";
            m_ThumbnailList.SelectedIndex = -1;
            m_ThumbnailList.Size = new System.Drawing.Size(10, 10);
            m_ThumbnailList.Dock = DockStyle.Fill;
            m_ThumbnailList.TabIndex = 0;
            m_ThumbnailList.ThumbnailCaptionColor = Color.Black;
            m_ThumbnailList.ThumbnailCaptionFont = new System.Drawing.Font("Tahoma", 8); ;
            m_ThumbnailList.ThumbnailCurrentSelectionColor = Color.Black;
            m_ThumbnailList.ThumbnailFrameColor = Color.Gainsboro;
            m_ThumbnailList.ThumbnailFrameSize = new System.Drawing.Size(80, 100);
            m_ThumbnailList.ThumbnailJustifyHorizontal = ImageJustifyHorz.Right;
            m_ThumbnailList.ThumbnailJustifyVertical = ImageJustifyVert.Top;
            m_ThumbnailList.ThumbnailLeftMin = 10;
            m_ThumbnailList.ThumbnailStatusColorBandSize = 5;
            m_ThumbnailList.ThumbnailStatusHandledColor = Color.FromArgb(0, 192, 0);
            m_ThumbnailList.ThumbnailStatusUnhandledColor = Color.Red;
            m_ThumbnailList.ThumbnailVerticalSeparation = 10;
            m_ThumbnailList.ThumbnailHorizontalSeparation = 20;
            // Subscribed once here, so InitThumbnail must run only once per control or the handler
            // would fire more than once per selection.
            m_ThumbnailList.SelectedIndexChanged += ThumbnailList_SelectedIndexChanged;
            panel6.Controls.Add(m_ThumbnailList);
        }
    }
}
