using System.Drawing;
using System.Windows.Forms;

namespace FentaRen.PlugIns.Incentives
{
    partial class EditNFIRSCallControl
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary>
        /// The report's tabs, one per NFIRS module, with the toolbar and the call's header above them.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.btnAdd = new Button();
            this.btnAddCivilianCasualty = new Button();
            this.btnAddInvoiceLineItem = new Button();
            this.btnAddMultiple = new Button();
            this.btnAddPatient = new Button();
            this.btnAddVS = new Button();
            this.btnAddVehicle = new Button();
            this.btnApparatusAddApparatus = new Button();
            this.btnApparatusAddPersonnel = new Button();
            this.btnApparatusSearchApparatusOtherAction1 = new Button();
            this.btnApparatusSearchApparatusOtherAction2 = new Button();
            this.btnApparatusSearchApparatusPrimaryAction = new Button();
            this.btnApparatusSearchApparatusSecondaryAction = new Button();
            this.btnApparatusSearchPersonnelOtherAction1 = new Button();
            this.btnApparatusSearchPersonnelOtherAction2 = new Button();
            this.btnApparatusSearchPersonnelPrimaryAction = new Button();
            this.btnApparatusSearchPersonnelSecondaryAction = new Button();
            this.btnApparatusTabBack = new Button();
            this.btnApparatusTabNext = new Button();
            this.btnArsonAddJuvenile = new Button();
            this.btnAutoNarrative = new Button();
            this.btnBackBasicCont = new Button();
            this.btnBackFire = new Button();
            this.btnBrowseIncident = new Button();
            this.btnCivCasualtyBack = new Button();
            this.btnCivCasualtyNext = new Button();
            this.btnClear = new Button();
            this.btnClearArson = new Button();
            this.btnClearBasic = new Button();
            this.btnClearBasicCont = new Button();
            this.btnClearOnSiteMaterials = new Button();
            this.btnEMSAdd = new Button();
            this.btnEMSBack = new Button();
            this.btnEMSNext = new Button();
            this.btnFFCasualtyAdd = new Button();
            this.btnFFCasualtyEquipAdd = new Button();
            this.btnFireCasualtyNext = new Button();
            this.btnFireCausualtyBack = new Button();
            this.btnHazMatAdd = new Button();
            this.btnHazMatBack = new Button();
            this.btnHazMatNext = new Button();
            this.btnHazMatSearchChemicalName = new Button();
            this.btnHazMatSearchEquipment = new Button();
            this.btnMutualAid = new Button();
            this.btnNFIRSCodes = new Button();
            this.btnNextBasic = new Button();
            this.btnNextBasicCont = new Button();
            this.btnNextFire = new Button();
            this.btnNextIncidentNumber = new Button();
            this.btnOtherAction1 = new Button();
            this.btnOtherActionClear = new Button();
            this.btnPrimaryAction = new Button();
            this.btnResetApparatus = new Button();
            this.btnResetCivCasualty = new Button();
            this.btnResetEMS = new Button();
            this.btnResetFFCasualty = new Button();
            this.btnResetFire = new Button();
            this.btnResetHazMat = new Button();
            this.btnResetStructureFire = new Button();
            this.btnResetWildland = new Button();
            this.btnSearchAreaOfOrigin = new Button();
            this.btnSearchCivPrimaryApparentSymptom = new Button();
            this.btnSearchCivSpecificLocation = new Button();
            this.btnSearchEquipmentInvolved = new Button();
            this.btnSearchFFCasualtyBodyPart = new Button();
            this.btnSearchFFCasualtyEquipItem = new Button();
            this.btnSearchFFCasualtyEquipMainProblem = new Button();
            this.btnSearchFFCasualtyFactor = new Button();
            this.btnSearchFFCasualtyObject = new Button();
            this.btnSearchFFCasualtyPrimarySymptom = new Button();
            this.btnSearchHeatSource = new Button();
            this.btnSearchItemContributingMost = new Button();
            this.btnSearchItemFirstIgnited = new Button();
            this.btnSearchLocation = new Button();
            this.btnSearchOnSiteMaterial1 = new Button();
            this.btnSearchOnSiteMaterial2 = new Button();
            this.btnSearchOnSiteMaterial3 = new Button();
            this.btnSearchPropertyUse = new Button();
            this.btnSearchTypeFirstIgnited = new Button();
            this.btnSearchTypeOfMaterial = new Button();
            this.btnSecondaryAction = new Button();
            this.btnSecondaryActionClear = new Button();
            this.btnSpellCheck = new Button();
            this.btnStructureFireBack = new Button();
            this.btnStructureFireNext = new Button();
            this.btnValidateBasic = new Button();
            this.btnValidateBasicCont = new Button();
            this.btnValidateCivCasualty = new Button();
            this.btnValidateEMS = new Button();
            this.btnValidateFFCasualty = new Button();
            this.btnValidateFire = new Button();
            this.btnValidateHazMat = new Button();
            this.btnValidateStructureFire = new Button();
            this.btnValidateWildland = new Button();
            this.btnWildlandBack = new Button();
            this.btnWildlandNext = new Button();
            this.btnWildlandSearchEquipmentInvolved = new Button();
            this.cbAcresBurnedLessThanOne = new CheckBox();
            this.cbAcresBurnedNone = new CheckBox();
            this.cbAidGivenNone = new CheckBox();
            this.cbApparatusApparatusSameAsBasic = new CheckBox();
            this.cbApparatusApparatusSent = new CheckBox();
            this.cbApparatusModuleUsed = new CheckBox();
            this.cbApparatusPersonnelActionsSameAsApparatus = new CheckBox();
            this.cbArsonAgencyNone = new CheckBox();
            this.cbArsonContainerNone = new CheckBox();
            this.cbArsonFuelNone = new CheckBox();
            this.cbArsonIgnitionDelayDeviceNone = new CheckBox();
            this.cbAssessedOrTreated = new CheckBox();
            this.cbAuthSameAsOIC = new CheckBox();
            this.cbBasicContCasualtiesNone = new CheckBox();
            this.cbBasicContHazMatNone = new CheckBox();
            this.cbBasicContNotMixed = new CheckBox();
            this.cbBasicContentsLossesNone = new CheckBox();
            this.cbBasicPreIncidentContentsNone = new CheckBox();
            this.cbBasicPreIncidentPropertyNone = new CheckBox();
            this.cbBasicPropertyLossesNone = new CheckBox();
            this.cbBuildingsNotInvolved = new CheckBox();
            this.cbCivCasualtyHumanFactorsNone = new CheckBox();
            this.cbCivStoryInjuryBelow = new CheckBox();
            this.cbCivStoryStartBelow = new CheckBox();
            this.cbCivTransported = new CheckBox();
            this.cbEMSCardiacArrestBystander = new CheckBox();
            this.cbEMSCardiacArrestWitness = new CheckBox();
            this.cbEMSHumanFactorsNone = new CheckBox();
            this.cbEMSMonths = new CheckBox();
            this.cbEMSOtherFactorsNone = new CheckBox();
            this.cbEMSResponded = new CheckBox();
            this.cbEMSSafetyEquipmentNone = new CheckBox();
            this.cbEMSTimeArrivedSame = new CheckBox();
            this.cbEMSTimeTransferSame = new CheckBox();
            this.cbEquipmentInvolvedNone = new CheckBox();
            this.cbExposureReport = new CheckBox();
            this.cbFFCasualtyBelow = new CheckBox();
            this.cbFFCasualtyBodyPartNone = new CheckBox();
            this.cbFFCasualtyNotTransported = new CheckBox();
            this.cbFFCasualtyObjectNone = new CheckBox();
            this.cbFireFactorsNone = new CheckBox();
            this.cbFireFireSuppressionFactorsNone = new CheckBox();
            this.cbFireHumanFactorsNone = new CheckBox();
            this.cbFireOriginBelowGrade = new CheckBox();
            this.cbFireSpreadContained = new CheckBox();
            this.cbHazMatAreaEvacuatedNone = new CheckBox();
            this.cbHazMatBelowGrade = new CheckBox();
            this.cbHazMatEquipmentNone = new CheckBox();
            this.cbHazMatFactorsAffectingMitigationNone = new CheckBox();
            this.cbHazMatMobileInvolvedNone = new CheckBox();
            this.cbMobileNone = new CheckBox();
            this.cbNoFlameSpread = new CheckBox();
            this.cbNotResidential = new CheckBox();
            this.cbOnSiteNone = new CheckBox();
            this.cbOtherCODetectorPresent = new CheckBox();
            this.cbOtherCODetectorSounded = new CheckBox();
            this.cbOtherSmokeDetPresent = new CheckBox();
            this.cbOtherSmokeDetSounded = new CheckBox();
            this.cbPatientTransported = new CheckBox();
            this.cbPersonAddressSameAsIncident = new CheckBox();
            this.cbPropertyUseNone = new CheckBox();
            this.cbResourceCounts = new CheckBox();
            this.cbSameAsDriver = new CheckBox();
            this.cbTransported = new CheckBox();
            this.cbUtilitiesResponded = new CheckBox();
            this.cbWildland = new CheckBox();
            this.cbWildlandAirTempNegative = new CheckBox();
            this.cbWildlandEast = new CheckBox();
            this.cbWildlandEquipmentInvolvedNone = new CheckBox();
            this.cbWildlandFactorsContToIgnitionNone = new CheckBox();
            this.cbWildlandFireSuppressionFactorsNone = new CheckBox();
            this.cbWildlandHorizontalDistanceNone = new CheckBox();
            this.cbWildlandHumanFactorsNone = new CheckBox();
            this.cbWildlandMobilePropertyNone = new CheckBox();
            this.cbWildlandNorth = new CheckBox();
            this.cbWildlandNumBuildingsIgnitedNone = new CheckBox();
            this.cbWildlandNumBuildingsThreatenedNone = new CheckBox();
            this.cbWildlandSouth = new CheckBox();
            this.cbWildlandWest = new CheckBox();
            this.clbArsonApparentGroupInvolvement = new CheckedListBox();
            this.clbArsonInitialObservations = new CheckedListBox();
            this.clbArsonJuvenileRiskFactors = new CheckedListBox();
            this.clbArsonLabUsed = new CheckedListBox();
            this.clbArsonOtherInvestigativeInfo = new CheckedListBox();
            this.clbArsonSuspectedMotivationFactors = new CheckedListBox();
            this.clbCardiacArrest = new CheckedListBox();
            this.clbCivCasHumanFactors = new CheckedListBox();
            this.clbCivCasOtherFactors = new CheckedListBox();
            this.clbEMSHumanFactors = new CheckedListBox();
            this.clbEMSProceduresUsed = new CheckedListBox();
            this.clbEMSSafetyEquip = new CheckedListBox();
            this.clbFireFactors = new CheckedListBox();
            this.clbFireHumanFactors = new CheckedListBox();
            this.clbFireSuppressionFactors = new CheckedListBox();
            this.clbHazMatActions = new CheckedListBox();
            this.clbHazMatFactorsAffectingMitigation = new CheckedListBox();
            this.clbHazMatFactorsContributing = new CheckedListBox();
            this.clbWildlandFactorsContributingToIgnition = new CheckedListBox();
            this.clbWildlandFireSuppressionFactors = new CheckedListBox();
            this.clbWildlandHumanFactors = new CheckedListBox();
            this.clbWildlandPrimaryCropsBurned = new CheckedListBox();
            this.cbAidGiven = new ComboBox();
            this.cbAlarmBoxZone = new ComboBox();
            this.cbAlarmType = new ComboBox();
            this.cbApparatusApparatusName = new ComboBox();
            this.cbApparatusApparatusOtherAction1 = new ComboBox();
            this.cbApparatusApparatusOtherAction2 = new ComboBox();
            this.cbApparatusApparatusPrimaryAction = new ComboBox();
            this.cbApparatusApparatusSecondaryAction = new ComboBox();
            this.cbApparatusApparatusType = new ComboBox();
            this.cbApparatusApparatusUse = new ComboBox();
            this.cbApparatusPersonnelName = new ComboBox();
            this.cbApparatusPersonnelOtherAction1 = new ComboBox();
            this.cbApparatusPersonnelOtherAction2 = new ComboBox();
            this.cbApparatusPersonnelPrimaryAction = new ComboBox();
            this.cbApparatusPersonnelSecondaryAction = new ComboBox();
            this.cbAreaOfOrigin = new ComboBox();
            this.cbArsonAgencyState = new ComboBox();
            this.cbArsonAgencyStreetPrefix = new ComboBox();
            this.cbArsonAgencyStreetSuffix = new ComboBox();
            this.cbArsonAgencyStreetType = new ComboBox();
            this.cbArsonAvailabilityofMaterialFirstIgnited = new ComboBox();
            this.cbArsonCaseStatus = new ComboBox();
            this.cbArsonContainer = new ComboBox();
            this.cbArsonEntryMethod = new ComboBox();
            this.cbArsonExtentOfFireInvolvmentOnArrival = new ComboBox();
            this.cbArsonFuel = new ComboBox();
            this.cbArsonIgnitionDelayDevice = new ComboBox();
            this.cbArsonJuvenileDisposition = new ComboBox();
            this.cbArsonJuvenileEthnicity = new ComboBox();
            this.cbArsonJuvenileFamilyType = new ComboBox();
            this.cbArsonJuvenileGender = new ComboBox();
            this.cbArsonJuvenileMotivationFactor = new ComboBox();
            this.cbArsonJuvenileRace = new ComboBox();
            this.cbArsonPropertyOwnership = new ComboBox();
            this.cbAuthMemberSignature = new ComboBox();
            this.cbAuthOICSignature = new ComboBox();
            this.cbBasicTheirState = new ComboBox();
            this.cbBuildingStatus = new ComboBox();
            this.cbCallTypes = new ComboBox();
            this.cbCauseOfIgnition = new ComboBox();
            this.cbCivActivityWhenInjured = new ComboBox();
            this.cbCivAffiliation = new ComboBox();
            this.cbCivCasualtySuffix = new ComboBox();
            this.cbCivCause = new ComboBox();
            this.cbCivEthnicity = new ComboBox();
            this.cbCivGender = new ComboBox();
            this.cbCivGeneralLocation = new ComboBox();
            this.cbCivLocationAtTimeOfIncident = new ComboBox();
            this.cbCivPrimaryApparentSymptom = new ComboBox();
            this.cbCivPrimaryAreaOfBodyInjured = new ComboBox();
            this.cbCivRace = new ComboBox();
            this.cbCivSeverity = new ComboBox();
            this.cbCivSpecificLocation = new ComboBox();
            this.cbDetector = new ComboBox();
            this.cbDetectorEffectiveness = new ComboBox();
            this.cbDetectorFailureReason = new ComboBox();
            this.cbDetectorOperation = new ComboBox();
            this.cbDetectorPowerSupply = new ComboBox();
            this.cbDetectorType = new ComboBox();
            this.cbDistrict = new ComboBox();
            this.cbDriverLicenseState = new ComboBox();
            this.cbEMSBodySite1 = new ComboBox();
            this.cbEMSBodySite2 = new ComboBox();
            this.cbEMSBodySite3 = new ComboBox();
            this.cbEMSBodySite4 = new ComboBox();
            this.cbEMSBodySite5 = new ComboBox();
            this.cbEMSCauseOfInjury = new ComboBox();
            this.cbEMSDisposition = new ComboBox();
            this.cbEMSEthnicity = new ComboBox();
            this.cbEMSGender = new ComboBox();
            this.cbEMSHighestLevel = new ComboBox();
            this.cbEMSInitialArrestRhythm = new ComboBox();
            this.cbEMSInitialLevel = new ComboBox();
            this.cbEMSInjuryType1 = new ComboBox();
            this.cbEMSInjuryType2 = new ComboBox();
            this.cbEMSInjuryType3 = new ComboBox();
            this.cbEMSInjuryType4 = new ComboBox();
            this.cbEMSInjuryType5 = new ComboBox();
            this.cbEMSOtherFactors = new ComboBox();
            this.cbEMSPatientStatus = new ComboBox();
            this.cbEMSProviderImpression = new ComboBox();
            this.cbEMSPulseOnTransfer = new ComboBox();
            this.cbEMSRace = new ComboBox();
            this.cbEntityType = new ComboBox();
            this.cbEquipmentInvolved = new ComboBox();
            this.cbEquipmentPowerSource = new ComboBox();
            this.cbExtFailureReason = new ComboBox();
            this.cbExtOperation = new ComboBox();
            this.cbExtPresence = new ComboBox();
            this.cbExtType = new ComboBox();
            this.cbFFCasualtyActivity = new ComboBox();
            this.cbFFCasualtyCauseOfInjury = new ComboBox();
            this.cbFFCasualtyEquipItem = new ComboBox();
            this.cbFFCasualtyEquipMainProblem = new ComboBox();
            this.cbFFCasualtyFactor = new ComboBox();
            this.cbFFCasualtyFireServiceType = new ComboBox();
            this.cbFFCasualtyGender = new ComboBox();
            this.cbFFCasualtyInjuryRelationshipToStructure = new ComboBox();
            this.cbFFCasualtyObject = new ComboBox();
            this.cbFFCasualtyPhysicalCondition = new ComboBox();
            this.cbFFCasualtyPrimaryBodyPart = new ComboBox();
            this.cbFFCasualtyPrimarySymptom = new ComboBox();
            this.cbFFCasualtySeverity = new ComboBox();
            this.cbFFCasualtySpecific = new ComboBox();
            this.cbFFCasualtySuffix = new ComboBox();
            this.cbFFCasualtyTakenTo = new ComboBox();
            this.cbFFCasualtyUsualAssignment = new ComboBox();
            this.cbFFCasualtyVehicleType = new ComboBox();
            this.cbFFCasualtyWhere = new ComboBox();
            this.cbFireSpread = new ComboBox();
            this.cbHazMatAreaAffected = new ComboBox();
            this.cbHazMatAreaEvacuated = new ComboBox();
            this.cbHazMatCauseOfRelease = new ComboBox();
            this.cbHazMatChemUnits = new ComboBox();
            this.cbHazMatChemicalName = new ComboBox();
            this.cbHazMatContainerType = new ComboBox();
            this.cbHazMatDOTHazClass = new ComboBox();
            this.cbHazMatDisposition = new ComboBox();
            this.cbHazMatEquipment = new ComboBox();
            this.cbHazMatEstAmtReleasedUnits = new ComboBox();
            this.cbHazMatFireReleaseOccuredFirst = new ComboBox();
            this.cbHazMatMobilePropertyMake = new ComboBox();
            this.cbHazMatMobilePropertyType = new ComboBox();
            this.cbHazMatMobileState = new ComboBox();
            this.cbHazMatPhysicalState = new ComboBox();
            this.cbHazMatPopulationDensity = new ComboBox();
            this.cbHazMatRelease = new ComboBox();
            this.cbHazMatReleasedFrom = new ComboBox();
            this.cbHazMatReleasedInto = new ComboBox();
            this.cbHeatSource = new ComboBox();
            this.cbILCity = new ComboBox();
            this.cbILState = new ComboBox();
            this.cbILStreetPrefix = new ComboBox();
            this.cbILStreetSuffix = new ComboBox();
            this.cbILStreetType = new ComboBox();
            this.cbILZip = new ComboBox();
            this.cbIncidentTypes = new ComboBox();
            this.cbInvoiceLineItems = new ComboBox();
            this.cbItemContributingMost = new ComboBox();
            this.cbItemFirstIgnited = new ComboBox();
            this.cbLocation = new ComboBox();
            this.cbLocationType = new ComboBox();
            this.cbMemberAssignment = new ComboBox();
            this.cbMixedUse = new ComboBox();
            this.cbMobilePropertyInvolved = new ComboBox();
            this.cbMobilePropertyMake = new ComboBox();
            this.cbMobilePropertyType = new ComboBox();
            this.cbMobileState = new ComboBox();
            this.cbOICAssignment = new ComboBox();
            this.cbOnSiteMaterial1 = new ComboBox();
            this.cbOnSiteMaterial2 = new ComboBox();
            this.cbOnSiteMaterial3 = new ComboBox();
            this.cbOnSiteStorage1 = new ComboBox();
            this.cbOnSiteStorage2 = new ComboBox();
            this.cbOnSiteStorage3 = new ComboBox();
            this.cbOtherAction1 = new ComboBox();
            this.cbOtherOccupancyType = new ComboBox();
            this.cbPatientState = new ComboBox();
            this.cbPersonState = new ComboBox();
            this.cbPersonStreetPrefix = new ComboBox();
            this.cbPersonStreetSuffix = new ComboBox();
            this.cbPersonStreetType = new ComboBox();
            this.cbPersonSuffix = new ComboBox();
            this.cbPersonTitle = new ComboBox();
            this.cbPresenceOfDetectors = new ComboBox();
            this.cbPrimaryAction = new ComboBox();
            this.cbPrimaryStation = new ComboBox();
            this.cbPropertyUse = new ComboBox();
            this.cbSecondaryAction = new ComboBox();
            this.cbStreetName = new ComboBox();
            this.cbStructureType = new ComboBox();
            this.cbTypeFirstIgnited = new ComboBox();
            this.cbTypeOfMaterial = new ComboBox();
            this.cbVSAVPU = new ComboBox();
            this.cbVSPupils = new ComboBox();
            this.cbVSSkin = new ComboBox();
            this.cbVehicleIssuedByState = new ComboBox();
            this.cbVehicleMake = new ComboBox();
            this.cbVehicleType = new ComboBox();
            this.cbWildlandActivity = new ComboBox();
            this.cbWildlandAreaType = new ComboBox();
            this.cbWildlandAspect = new ComboBox();
            this.cbWildlandEquipmentInvolved = new ComboBox();
            this.cbWildlandFireCause = new ComboBox();
            this.cbWildlandFireDangerRating = new ComboBox();
            this.cbWildlandGender = new ComboBox();
            this.cbWildlandHeatSource = new ComboBox();
            this.cbWildlandMeridian = new ComboBox();
            this.cbWildlandMobilePropertyType = new ComboBox();
            this.cbWildlandNFDRSFuelModel = new ComboBox();
            this.cbWildlandPersonResponsible = new ComboBox();
            this.cbWildlandRelativePosition = new ComboBox();
            this.cbWildlandSubsection = new ComboBox();
            this.cbWildlandTypeOfRightOfWay = new ComboBox();
            this.cbWildlandWeatherType = new ComboBox();
            this.cbWildlandWindDirection = new ComboBox();
            this.dgvApparatusApparatus = new DataGridView();
            this.dgvApparatusPersonnel = new DataGridView();
            this.dgvArsonJuvenile = new DataGridView();
            this.dgvCivilianCasualties = new DataGridView();
            this.dgvEMSPatients = new DataGridView();
            this.dgvEntitiesInvolved = new DataGridView();
            this.dgvFFCasualties = new DataGridView();
            this.dgvFFCasualtyEquip = new DataGridView();
            this.dgvHazMats = new DataGridView();
            this.dgvInvoiceLineItems = new DataGridView();
            this.dgvQuickEMSPatients = new DataGridView();
            this.dgvVehicles = new DataGridView();
            this.dgvVitals = new DataGridView();
            this.dtAuthMember = new DateTimePicker();
            this.dtAuthOIC = new DateTimePicker();
            this.dtpAlarm = new DateTimePicker();
            this.dtpApparatusApparatusAlarmDate = new DateTimePicker();
            this.dtpApparatusApparatusArrivalDate = new DateTimePicker();
            this.dtpApparatusApparatusInServiceDate = new DateTimePicker();
            this.dtpArrival = new DateTimePicker();
            this.dtpArriveHospital = new DateTimePicker();
            this.dtpArsonJuvenileDOB = new DateTimePicker();
            this.dtpCivCasualtyInjuredDate = new DateTimePicker();
            this.dtpCivDOB = new DateTimePicker();
            this.dtpControlled = new DateTimePicker();
            this.dtpEMSDOB = new DateTimePicker();
            this.dtpEMSPatientDOB = new DateTimePicker();
            this.dtpEMSTimeArrivedDate = new DateTimePicker();
            this.dtpEMSTimeTransferDate = new DateTimePicker();
            this.dtpEnRoute = new DateTimePicker();
            this.dtpEnRouteHospital = new DateTimePicker();
            this.dtpFFCasualtyDOB = new DateTimePicker();
            this.dtpFFCasualtyDateOfInjury = new DateTimePicker();
            this.dtpInService = new DateTimePicker();
            this.dtpIncidentDate = new DateTimePicker();
            this.dtpLastUnitCleared = new DateTimePicker();
            this.dtpWildlandDOB = new DateTimePicker();
            this.gbArsonBlockB = new GroupBox();
            this.gbArsonBlockC = new GroupBox();
            this.gbArsonBlockF = new GroupBox();
            this.gbArsonBlockH = new GroupBox();
            this.gbArsonBlockJ = new GroupBox();
            this.gbEMSCardiacArrest = new GroupBox();
            this.gbTimes = new GroupBox();
            this.groupBox1 = new GroupBox();
            this.groupBox14 = new GroupBox();
            this.groupBox21 = new GroupBox();
            this.groupBox26 = new GroupBox();
            this.groupBox31 = new GroupBox();
            this.groupBox39 = new GroupBox();
            this.groupBox47 = new GroupBox();
            this.groupBox61 = new GroupBox();
            this.groupBox8 = new GroupBox();
            this.groupBox9 = new GroupBox();
            this.lblCallDescription = new Label();
            this.lblCaption = new Label();
            this.lblEnteredBy = new Label();
            this.lblEnteredOn = new Label();
            this.lblFedAgencyCode1 = new Label();
            this.lblFedAgencyCode2 = new Label();
            this.lblFedAgencyCode3 = new Label();
            this.lblFileName = new Label();
            this.lblID2 = new Label();
            this.lblIncidentNumber = new Label();
            this.lblState = new Label();
            this.lblState2 = new Label();
            this.lblState3 = new Label();
            this.lblZip = new Label();
            this.lblZip2 = new Label();
            this.lblZip3 = new Label();
            this.tblblHealthCareNumber = new Label();
            this.tblblLocation = new Label();
            this.tblblPatientState = new Label();
            this.tblblPatientTransported = new Label();
            this.tblblPatientZip = new Label();
            this.tblblVehicleType = new Label();
            this.lnklblCustomURL = new LinkLabel();
            this.lnklblSameDate = new LinkLabel();
            this.mtbAcresBurned = new MaskedTextBox.MaskedTextBox();
            this.mtbAlarmHour = new MaskedTextBox.MaskedTextBox();
            this.mtbAlarmMinute = new MaskedTextBox.MaskedTextBox();
            this.mtbAlarmSecond = new MaskedTextBox.MaskedTextBox();
            this.mtbApparatusApparatusAlarmHour = new MaskedTextBox.MaskedTextBox();
            this.mtbApparatusApparatusAlarmMinute = new MaskedTextBox.MaskedTextBox();
            this.mtbApparatusApparatusArrivalHour = new MaskedTextBox.MaskedTextBox();
            this.mtbApparatusApparatusArrivalMinute = new MaskedTextBox.MaskedTextBox();
            this.mtbApparatusApparatusInServiceHour = new MaskedTextBox.MaskedTextBox();
            this.mtbApparatusApparatusInServiceMinute = new MaskedTextBox.MaskedTextBox();
            this.mtbApparatusArrivalSeconds = new MaskedTextBox.MaskedTextBox();
            this.mtbApparatusClearSeconds = new MaskedTextBox.MaskedTextBox();
            this.mtbApparatusDispatchSeconds = new MaskedTextBox.MaskedTextBox();
            this.mtbArrivalHour = new MaskedTextBox.MaskedTextBox();
            this.mtbArrivalMinute = new MaskedTextBox.MaskedTextBox();
            this.mtbArrivalSecond = new MaskedTextBox.MaskedTextBox();
            this.mtbArriveHospitalHour = new MaskedTextBox.MaskedTextBox();
            this.mtbArriveHospitalMinute = new MaskedTextBox.MaskedTextBox();
            this.mtbArsonAgencyPhone = new MaskedTextBox.MaskedTextBox();
            this.mtbArsonAgencyZip = new MaskedTextBox.MaskedTextBox();
            this.mtbArsonJuvenileAgeInYears = new MaskedTextBox.MaskedTextBox();
            this.mtbBasicTheirIncidentNum = new MaskedTextBox.MaskedTextBox();
            this.mtbCivAge = new MaskedTextBox.MaskedTextBox();
            this.mtbCivCasualtyInjuredHour = new MaskedTextBox.MaskedTextBox();
            this.mtbCivCasualtyInjuredMinute = new MaskedTextBox.MaskedTextBox();
            this.mtbCivStoryAtStartOfIncident = new MaskedTextBox.MaskedTextBox();
            this.mtbCivStoryInjury = new MaskedTextBox.MaskedTextBox();
            this.mtbCivilianDeaths = new MaskedTextBox.MaskedTextBox();
            this.mtbCivilianInjuries = new MaskedTextBox.MaskedTextBox();
            this.mtbContentsLosses = new MaskedTextBox.MaskedTextBox();
            this.mtbContentsValue = new MaskedTextBox.MaskedTextBox();
            this.mtbControlledHour = new MaskedTextBox.MaskedTextBox();
            this.mtbControlledMinute = new MaskedTextBox.MaskedTextBox();
            this.mtbControlledSecond = new MaskedTextBox.MaskedTextBox();
            this.mtbEMSAge = new MaskedTextBox.MaskedTextBox();
            this.mtbEMSApparatusCount = new MaskedTextBox.MaskedTextBox();
            this.mtbEMSNumPatients = new MaskedTextBox.MaskedTextBox();
            this.mtbEMSPersonnelCount = new MaskedTextBox.MaskedTextBox();
            this.mtbEMSTimeArrivedHour = new MaskedTextBox.MaskedTextBox();
            this.mtbEMSTimeArrivedMinute = new MaskedTextBox.MaskedTextBox();
            this.mtbEMSTimeTransferHour = new MaskedTextBox.MaskedTextBox();
            this.mtbEMSTimeTransferMinute = new MaskedTextBox.MaskedTextBox();
            this.mtbEnRouteHospitalHour = new MaskedTextBox.MaskedTextBox();
            this.mtbEnRouteHospitalMinute = new MaskedTextBox.MaskedTextBox();
            this.mtbEnRouteHour = new MaskedTextBox.MaskedTextBox();
            this.mtbEnRouteMinute = new MaskedTextBox.MaskedTextBox();
            this.mtbEnRouteSecond = new MaskedTextBox.MaskedTextBox();
            this.mtbEquipmentYear = new MaskedTextBox.MaskedTextBox();
            this.mtbEstimatedAge = new MaskedTextBox.MaskedTextBox();
            this.mtbExposure = new MaskedTextBox.MaskedTextBox();
            this.mtbFFCasualtyAge = new MaskedTextBox.MaskedTextBox();
            this.mtbFFCasualtyInjuryHour = new MaskedTextBox.MaskedTextBox();
            this.mtbFFCasualtyInjuryMinute = new MaskedTextBox.MaskedTextBox();
            this.mtbFFCasualtyNumPriorResponses = new MaskedTextBox.MaskedTextBox();
            this.mtbFFCasualtyStoryOfInjury = new MaskedTextBox.MaskedTextBox();
            this.mtbFieldAcres = new MaskedTextBox.MaskedTextBox();
            this.mtbFireServiceDeaths = new MaskedTextBox.MaskedTextBox();
            this.mtbFireServiceInjuries = new MaskedTextBox.MaskedTextBox();
            this.mtbFoamUsed = new MaskedTextBox.MaskedTextBox();
            this.mtbGallonsUsed = new MaskedTextBox.MaskedTextBox();
            this.mtbHazMatAreaAffectedMeasurement = new MaskedTextBox.MaskedTextBox();
            this.mtbHazMatAreaEvacuatedMeasurement = new MaskedTextBox.MaskedTextBox();
            this.mtbHazMatDeaths = new MaskedTextBox.MaskedTextBox();
            this.mtbHazMatEquipmentYear = new MaskedTextBox.MaskedTextBox();
            this.mtbHazMatEstAmtReleased = new MaskedTextBox.MaskedTextBox();
            this.mtbHazMatEstCapacity = new MaskedTextBox.MaskedTextBox();
            this.mtbHazMatEstNumBldgsEvacuated = new MaskedTextBox.MaskedTextBox();
            this.mtbHazMatEstNumPeopleEvacuated = new MaskedTextBox.MaskedTextBox();
            this.mtbHazMatInjuries = new MaskedTextBox.MaskedTextBox();
            this.mtbHazMatMobileYear = new MaskedTextBox.MaskedTextBox();
            this.mtbHazMatStoryOfRelease = new MaskedTextBox.MaskedTextBox();
            this.mtbInServiceHour = new MaskedTextBox.MaskedTextBox();
            this.mtbInServiceMinute = new MaskedTextBox.MaskedTextBox();
            this.mtbInServiceSecond = new MaskedTextBox.MaskedTextBox();
            this.mtbIncidentNumber = new MaskedTextBox.MaskedTextBox();
            this.mtbInvoiceLineItemQuantity = new MaskedTextBox.MaskedTextBox();
            this.mtbLastUnitClearedSecond = new MaskedTextBox.MaskedTextBox();
            this.mtbLastUnitHour = new MaskedTextBox.MaskedTextBox();
            this.mtbLastUnitMinute = new MaskedTextBox.MaskedTextBox();
            this.mtbLength = new MaskedTextBox.MaskedTextBox();
            this.mtbLotAcres = new MaskedTextBox.MaskedTextBox();
            this.mtbMobileYear = new MaskedTextBox.MaskedTextBox();
            this.mtbNumBuildingsInvolved = new MaskedTextBox.MaskedTextBox();
            this.mtbNumBuildingsThreatened = new MaskedTextBox.MaskedTextBox();
            this.mtbNumResidentialUnits = new MaskedTextBox.MaskedTextBox();
            this.mtbNumSprinklerHeadsOperating = new MaskedTextBox.MaskedTextBox();
            this.mtbNumStoriesAtOrAboveGrade = new MaskedTextBox.MaskedTextBox();
            this.mtbNumStoriesBelowGrade = new MaskedTextBox.MaskedTextBox();
            this.mtbNumStoriesExtremeDamage = new MaskedTextBox.MaskedTextBox();
            this.mtbNumStoriesHeavyDamage = new MaskedTextBox.MaskedTextBox();
            this.mtbNumStoriesMinorDamage = new MaskedTextBox.MaskedTextBox();
            this.mtbNumStoriesSignificantDamage = new MaskedTextBox.MaskedTextBox();
            this.mtbOtherAcres = new MaskedTextBox.MaskedTextBox();
            this.mtbOtherApparatusCount = new MaskedTextBox.MaskedTextBox();
            this.mtbOtherPersonnelCount = new MaskedTextBox.MaskedTextBox();
            this.mtbPersonZip = new MaskedTextBox.MaskedTextBox();
            this.mtbPropertyLosses = new MaskedTextBox.MaskedTextBox();
            this.mtbPropertyValue = new MaskedTextBox.MaskedTextBox();
            this.mtbStoryOfFireOrigin = new MaskedTextBox.MaskedTextBox();
            this.mtbSuppresionApparatusCount = new MaskedTextBox.MaskedTextBox();
            this.mtbSuppressionPersonnelCount = new MaskedTextBox.MaskedTextBox();
            this.mtbSwampAcres = new MaskedTextBox.MaskedTextBox();
            this.mtbTotalAcres = new MaskedTextBox.MaskedTextBox();
            this.mtbTotalSqFeet = new MaskedTextBox.MaskedTextBox();
            this.mtbVSHour = new MaskedTextBox.MaskedTextBox();
            this.mtbVSMinute = new MaskedTextBox.MaskedTextBox();
            this.mtbVehicleYear = new MaskedTextBox.MaskedTextBox();
            this.mtbWidth = new MaskedTextBox.MaskedTextBox();
            this.mtbWildlandAge = new MaskedTextBox.MaskedTextBox();
            this.mtbWildlandAirTemp = new MaskedTextBox.MaskedTextBox();
            this.mtbWildlandCityTownVillagePercent = new MaskedTextBox.MaskedTextBox();
            this.mtbWildlandCountyParishPercent = new MaskedTextBox.MaskedTextBox();
            this.mtbWildlandElevation = new MaskedTextBox.MaskedTextBox();
            this.mtbWildlandFederalPercent = new MaskedTextBox.MaskedTextBox();
            this.mtbWildlandFlameLength = new MaskedTextBox.MaskedTextBox();
            this.mtbWildlandForeignPercent = new MaskedTextBox.MaskedTextBox();
            this.mtbWildlandFuelMoisture = new MaskedTextBox.MaskedTextBox();
            this.mtbWildlandHorizontalDistance = new MaskedTextBox.MaskedTextBox();
            this.mtbWildlandMilitaryPercent = new MaskedTextBox.MaskedTextBox();
            this.mtbWildlandNonTaxPayingPercent = new MaskedTextBox.MaskedTextBox();
            this.mtbWildlandNumBuildingsIgnited = new MaskedTextBox.MaskedTextBox();
            this.mtbWildlandOtherPercent = new MaskedTextBox.MaskedTextBox();
            this.mtbWildlandRange = new MaskedTextBox.MaskedTextBox();
            this.mtbWildlandRateOfSpread = new MaskedTextBox.MaskedTextBox();
            this.mtbWildlandRelativeHumidity = new MaskedTextBox.MaskedTextBox();
            this.mtbWildlandSection = new MaskedTextBox.MaskedTextBox();
            this.mtbWildlandStateProvincePercent = new MaskedTextBox.MaskedTextBox();
            this.mtbWildlandTaxPayingPercent = new MaskedTextBox.MaskedTextBox();
            this.mtbWildlandUndeterminedPercent = new MaskedTextBox.MaskedTextBox();
            this.mtbWildlandWindSpeed = new MaskedTextBox.MaskedTextBox();
            this.mtbWoodsAcres = new MaskedTextBox.MaskedTextBox();
            this.nudHours = new NumericUpDown();
            this.openFileDialog1 = new OpenFileDialog();
            this.panel6 = new Panel();
            this.pictureBox1 = new PictureBox();
            this.rbEMSPatientFemale = new RadioButton();
            this.rbEMSPatientMale = new RadioButton();
            this.rbFFCasualtyEquipFailNo = new RadioButton();
            this.rbFFCasualtyEquipFailYes = new RadioButton();
            this.rbFemale = new RadioButton();
            this.rbMale = new RadioButton();
            this.rbPortable = new RadioButton();
            this.rbStationary = new RadioButton();
            this.rbWildlandCityTownVillage = new RadioButton();
            this.rbWildlandCountyParish = new RadioButton();
            this.rbWildlandFederal = new RadioButton();
            this.rbWildlandForeign = new RadioButton();
            this.rbWildlandMilitary = new RadioButton();
            this.rbWildlandNonTaxPaying = new RadioButton();
            this.rbWildlandOther = new RadioButton();
            this.rbWildlandStateProvince = new RadioButton();
            this.rbWildlandTaxPaying = new RadioButton();
            this.rbWildlandUndetermined = new RadioButton();
            this.rtbAllergies = new RichTextBox();
            this.rtbArsonJuvenileRemarks = new RichTextBox();
            this.rtbCivRemarks = new RichTextBox();
            this.rtbComments = new RichTextBox();
            this.rtbDirections = new RichTextBox();
            this.rtbEquipmentUsed = new RichTextBox();
            this.rtbFFCasualtyRemarks = new RichTextBox();
            this.rtbHistory = new RichTextBox();
            this.rtbMedications = new RichTextBox();
            this.rtbRemarks = new RichTextBox();
            this.rtbTreatmentGiven = new RichTextBox();
            this.tabControl1 = new TabControl();
            this.tpApparatus = new TabPage();
            this.tpArson = new TabPage();
            this.tpBasic = new TabPage();
            this.tpBasicCont = new TabPage();
            this.tpCivFireCasualty = new TabPage();
            this.tpEMS = new TabPage();
            this.tpFiles = new TabPage();
            this.tpFire = new TabPage();
            this.tpFireServiceCasualty = new TabPage();
            this.tpHazMat = new TabPage();
            this.tpInvoiceLineItems = new TabPage();
            this.tpOther = new TabPage();
            this.tpQuickEMS = new TabPage();
            this.tpStructureFire = new TabPage();
            this.tpVehicle = new TabPage();
            this.tpWildlandFire = new TabPage();
            this.tbAlarms = new TextBox();
            this.tbArsonAgencyApt = new TextBox();
            this.tbArsonAgencyCity = new TextBox();
            this.tbArsonAgencyFID = new TextBox();
            this.tbArsonAgencyName = new TextBox();
            this.tbArsonAgencyStreetName = new TextBox();
            this.tbArsonAgencyStreetNumber = new TextBox();
            this.tbArsonAgencyTheirCaseNumber = new TextBox();
            this.tbArsonAgencyTheirFDID = new TextBox();
            this.tbArsonAgencyTheirORI = new TextBox();
            this.tbAuthMember = new TextBox();
            this.tbAuthMemberPosition = new TextBox();
            this.tbAuthOIC = new TextBox();
            this.tbAuthOICPosition = new TextBox();
            this.tbBasicTheirFDID = new TextBox();
            this.tbCensusTract = new TextBox();
            this.tbCivFirstName = new TextBox();
            this.tbCivLastName = new TextBox();
            this.tbCivMI = new TextBox();
            this.tbCrossStreet = new TextBox();
            this.tbDriverAddressCityStateZip = new TextBox();
            this.tbDriversLicenceNumber = new TextBox();
            this.tbDriversName = new TextBox();
            this.tbEquipmentBrand = new TextBox();
            this.tbEquipmentModel = new TextBox();
            this.tbEquipmentSerial = new TextBox();
            this.tbFFCasualtyEquipManufacturer = new TextBox();
            this.tbFFCasualtyEquipModel = new TextBox();
            this.tbFFCasualtyEquipSerial = new TextBox();
            this.tbFFCasualtyFirstName = new TextBox();
            this.tbFFCasualtyIDNumber = new TextBox();
            this.tbFFCasualtyLastName = new TextBox();
            this.tbFFCasualtyMI = new TextBox();
            this.tbGlucose = new TextBox();
            this.tbHazMatCASNumber = new TextBox();
            this.tbHazMatEquipmentBrand = new TextBox();
            this.tbHazMatEquipmentModel = new TextBox();
            this.tbHazMatEquipmentSerialNumber = new TextBox();
            this.tbHazMatMobileDOTNumber = new TextBox();
            this.tbHazMatMobileLicensePlateNumber = new TextBox();
            this.tbHazMatMobileModel = new TextBox();
            this.tbHazMatUNNumber = new TextBox();
            this.tbHealthCareNumber = new TextBox();
            this.tbILApt = new TextBox();
            this.tbILStreetNumber = new TextBox();
            this.tbInsuranceCompany = new TextBox();
            this.tbInsurancePolicyHolderName = new TextBox();
            this.tbInsurancePolicyNumber = new TextBox();
            this.tbLicensePlate = new TextBox();
            this.tbLineItemAmount = new TextBox();
            this.tbMobilePropertyModel = new TextBox();
            this.tbMobileVIN = new TextBox();
            this.tbNOKAddressPhone = new TextBox();
            this.tbNOKRelationship = new TextBox();
            this.tbNextOfKin = new TextBox();
            this.tbOtherAgent = new TextBox();
            this.tbOtherEstLoss = new TextBox();
            this.tbOtherInsuranceCo = new TextBox();
            this.tbOtherNumHoseLines = new TextBox();
            this.tbOtherOccAddress = new TextBox();
            this.tbOtherOccCity = new TextBox();
            this.tbOtherOccFireNum = new TextBox();
            this.tbOtherOccName = new TextBox();
            this.tbOtherOccPhone = new TextBox();
            this.tbOtherOccZip = new TextBox();
            this.tbOtherOwnerAddress = new TextBox();
            this.tbOtherOwnerCity = new TextBox();
            this.tbOtherOwnerName = new TextBox();
            this.tbOtherOwnerPhone = new TextBox();
            this.tbOtherOwnerZip = new TextBox();
            this.tbOtherWhoCalled = new TextBox();
            this.tbOwnersName = new TextBox();
            this.tbPatientAddress = new TextBox();
            this.tbPatientCity = new TextBox();
            this.tbPatientDestination = new TextBox();
            this.tbPatientName = new TextBox();
            this.tbPatientPhone = new TextBox();
            this.tbPatientZip = new TextBox();
            this.tbPersonApt = new TextBox();
            this.tbPersonBusName = new TextBox();
            this.tbPersonCity = new TextBox();
            this.tbPersonFirstName = new TextBox();
            this.tbPersonLastName = new TextBox();
            this.tbPersonMI = new TextBox();
            this.tbPersonPOBox = new TextBox();
            this.tbPersonPhone = new TextBox();
            this.tbPersonStreetName = new TextBox();
            this.tbPersonStreetNumber = new TextBox();
            this.tbPrimaryInsurance = new TextBox();
            this.tbSPO2 = new TextBox();
            this.tbSecondaryInsurance = new TextBox();
            this.tbServicesProvided = new TextBox();
            this.tbShift = new TextBox();
            this.tbSuppliesUsed = new TextBox();
            this.tbTruckingCompany = new TextBox();
            this.tbTruckingCompanyAddress = new TextBox();
            this.tbTruckingDOTNumber = new TextBox();
            this.tbVSBPDias = new TextBox();
            this.tbVSBPSys = new TextBox();
            this.tbVSPulse = new TextBox();
            this.tbVSRespiratory = new TextBox();
            this.tbVehicleLicensePlateNumber = new TextBox();
            this.tbVehicleMobileVIN = new TextBox();
            this.tbVehicleModel = new TextBox();
            this.tbWildlandFederalAgencyCode = new TextBox();
            this.tbWildlandLatitude = new TextBox();
            this.tbWildlandLongitude = new TextBox();
            this.tbWildlandNFDRSStationID = new TextBox();
            this.tbWildlandTotalAcresBurned = new TextBox();
            this.tbWildlandTownship = new TextBox();
            this.timer1 = new Timer(this.components);
            this.tsbBrowse = new ToolStripButton();
            this.tsbCovenant = new ToolStripButton();
            this.tsbDelete = new ToolStripButton();
            this.tsbEmail = new ToolStripButton();
            this.tsbFireRecoveryUSA = new ToolStripButton();
            this.tsbFireRescueBilling = new ToolStripButton();
            this.tsbPrint = new ToolStripButton();
            this.tsbPrintInvoice = new ToolStripButton();
            this.tsbPrintNFIRS = new ToolStripButton();
            this.tsbSave = new ToolStripButton();
            this.tsbValidate = new ToolStripButton();
            this.tsbViewFolder = new ToolStripButton();
            this.tsmiPaste = new ToolStripMenuItem();
            this.tsbCovenantSeparator = new ToolStripSeparator();
            this.tsbFireRecoveryUSASeparator = new ToolStripSeparator();
            this.tsbFireRescueBillingSeparator = new ToolStripSeparator();
            this.tsbEmailAddress = new ToolStripTextBox();
            this.toolTip1 = new ToolTip(this.components);
            this.toolStrip1 = new ToolStrip();
            this.panelHeader = new Panel();
            this.contextMenuStrip1 = new ContextMenuStrip(this.components);
            this.label1 = new Label();
            this.label2 = new Label();
            this.label3 = new Label();
            this.label4 = new Label();
            this.label5 = new Label();
            this.label6 = new Label();
            this.label7 = new Label();
            this.label8 = new Label();
            this.label9 = new Label();
            this.label10 = new Label();
            this.label11 = new Label();
            this.label12 = new Label();
            this.label13 = new Label();
            this.label14 = new Label();
            this.label15 = new Label();
            this.label16 = new Label();
            this.label17 = new Label();
            this.label18 = new Label();
            this.label19 = new Label();
            this.label20 = new Label();
            this.label21 = new Label();
            this.label22 = new Label();
            this.label23 = new Label();
            this.label24 = new Label();
            this.label25 = new Label();
            this.label26 = new Label();
            this.label27 = new Label();
            this.label28 = new Label();
            this.label29 = new Label();
            this.label30 = new Label();
            this.label31 = new Label();
            this.label32 = new Label();
            this.label33 = new Label();
            this.label34 = new Label();
            this.label35 = new Label();
            this.label36 = new Label();
            this.label37 = new Label();
            this.label38 = new Label();
            this.label39 = new Label();
            this.label40 = new Label();
            this.label41 = new Label();
            this.label42 = new Label();
            this.label43 = new Label();
            this.label44 = new Label();
            this.label45 = new Label();
            this.label46 = new Label();
            this.label47 = new Label();
            this.label48 = new Label();
            this.label49 = new Label();
            this.label50 = new Label();
            this.label51 = new Label();
            this.label52 = new Label();
            this.label53 = new Label();
            this.label54 = new Label();
            this.label55 = new Label();
            this.label56 = new Label();
            this.label57 = new Label();
            this.label58 = new Label();
            this.label59 = new Label();
            this.label60 = new Label();
            this.label61 = new Label();
            this.label62 = new Label();
            this.label63 = new Label();
            this.label64 = new Label();
            this.label65 = new Label();
            this.label66 = new Label();
            this.label67 = new Label();
            this.label68 = new Label();
            this.label69 = new Label();
            this.label70 = new Label();
            this.label71 = new Label();
            this.label72 = new Label();
            this.label73 = new Label();
            this.label74 = new Label();
            this.label75 = new Label();
            this.label76 = new Label();
            this.label77 = new Label();
            this.label78 = new Label();
            this.label79 = new Label();
            this.label80 = new Label();
            this.label81 = new Label();
            this.label82 = new Label();
            this.label83 = new Label();
            this.label84 = new Label();
            this.label85 = new Label();
            this.label86 = new Label();
            this.label87 = new Label();
            this.label88 = new Label();
            this.label89 = new Label();
            this.label90 = new Label();
            this.label91 = new Label();
            this.label92 = new Label();
            this.label93 = new Label();
            this.label94 = new Label();
            this.label95 = new Label();
            this.label96 = new Label();
            this.label97 = new Label();
            this.label98 = new Label();
            this.label99 = new Label();
            this.label100 = new Label();
            this.panelRbGender = new Panel();
            this.label101 = new Label();
            this.label102 = new Label();
            this.label103 = new Label();
            this.label104 = new Label();
            this.label105 = new Label();
            this.label106 = new Label();
            this.panelRbPortability = new Panel();
            this.label107 = new Label();
            this.label108 = new Label();
            this.label109 = new Label();
            this.label110 = new Label();
            this.label111 = new Label();
            this.label112 = new Label();
            this.label113 = new Label();
            this.label114 = new Label();
            this.label115 = new Label();
            this.label116 = new Label();
            this.label117 = new Label();
            this.label118 = new Label();
            this.label119 = new Label();
            this.label120 = new Label();
            this.label121 = new Label();
            this.label122 = new Label();
            this.label123 = new Label();
            this.label124 = new Label();
            this.label125 = new Label();
            this.label126 = new Label();
            this.label127 = new Label();
            this.label128 = new Label();
            this.label129 = new Label();
            this.label130 = new Label();
            this.label131 = new Label();
            this.label132 = new Label();
            this.label133 = new Label();
            this.label134 = new Label();
            this.label135 = new Label();
            this.label136 = new Label();
            this.label137 = new Label();
            this.label138 = new Label();
            this.label139 = new Label();
            this.label140 = new Label();
            this.label141 = new Label();
            this.label142 = new Label();
            this.label143 = new Label();
            this.label144 = new Label();
            this.label145 = new Label();
            this.label146 = new Label();
            this.label147 = new Label();
            this.label148 = new Label();
            this.label149 = new Label();
            this.label150 = new Label();
            this.label151 = new Label();
            this.label152 = new Label();
            this.label153 = new Label();
            this.label154 = new Label();
            this.label155 = new Label();
            this.label156 = new Label();
            this.label157 = new Label();
            this.label158 = new Label();
            this.label159 = new Label();
            this.label160 = new Label();
            this.label161 = new Label();
            this.label162 = new Label();
            this.label163 = new Label();
            this.label164 = new Label();
            this.label165 = new Label();
            this.label166 = new Label();
            this.label167 = new Label();
            this.label168 = new Label();
            this.label169 = new Label();
            this.label170 = new Label();
            this.label171 = new Label();
            this.label172 = new Label();
            this.label173 = new Label();
            this.label174 = new Label();
            this.label175 = new Label();
            this.label176 = new Label();
            this.label177 = new Label();
            this.label178 = new Label();
            this.label179 = new Label();
            this.label180 = new Label();
            this.label181 = new Label();
            this.label182 = new Label();
            this.label183 = new Label();
            this.label184 = new Label();
            this.label185 = new Label();
            this.label186 = new Label();
            this.label187 = new Label();
            this.label188 = new Label();
            this.label189 = new Label();
            this.label190 = new Label();
            this.label191 = new Label();
            this.label192 = new Label();
            this.panelRbFFCasualtyEquipFail = new Panel();
            this.label193 = new Label();
            this.label194 = new Label();
            this.label195 = new Label();
            this.label196 = new Label();
            this.label197 = new Label();
            this.label198 = new Label();
            this.label199 = new Label();
            this.label200 = new Label();
            this.label201 = new Label();
            this.label202 = new Label();
            this.label203 = new Label();
            this.label204 = new Label();
            this.label205 = new Label();
            this.label206 = new Label();
            this.label207 = new Label();
            this.label208 = new Label();
            this.label209 = new Label();
            this.label210 = new Label();
            this.label211 = new Label();
            this.label212 = new Label();
            this.label213 = new Label();
            this.label214 = new Label();
            this.label215 = new Label();
            this.label216 = new Label();
            this.label217 = new Label();
            this.label218 = new Label();
            this.label219 = new Label();
            this.label220 = new Label();
            this.label221 = new Label();
            this.label222 = new Label();
            this.label223 = new Label();
            this.label224 = new Label();
            this.label225 = new Label();
            this.label226 = new Label();
            this.label227 = new Label();
            this.label228 = new Label();
            this.label229 = new Label();
            this.label230 = new Label();
            this.label231 = new Label();
            this.label232 = new Label();
            this.label233 = new Label();
            this.label234 = new Label();
            this.label235 = new Label();
            this.label236 = new Label();
            this.label237 = new Label();
            this.label238 = new Label();
            this.label239 = new Label();
            this.label240 = new Label();
            this.label241 = new Label();
            this.label242 = new Label();
            this.label243 = new Label();
            this.label244 = new Label();
            this.label245 = new Label();
            this.label246 = new Label();
            this.label247 = new Label();
            this.label248 = new Label();
            this.label249 = new Label();
            this.label250 = new Label();
            this.label251 = new Label();
            this.label252 = new Label();
            this.label253 = new Label();
            this.label254 = new Label();
            this.label255 = new Label();
            this.label256 = new Label();
            this.label257 = new Label();
            this.label258 = new Label();
            this.label259 = new Label();
            this.label260 = new Label();
            this.label261 = new Label();
            this.label262 = new Label();
            this.label263 = new Label();
            this.label264 = new Label();
            this.label265 = new Label();
            this.label266 = new Label();
            this.label267 = new Label();
            this.label268 = new Label();
            this.label269 = new Label();
            this.label270 = new Label();
            this.label271 = new Label();
            this.label272 = new Label();
            this.label273 = new Label();
            this.label274 = new Label();
            this.label275 = new Label();
            this.label276 = new Label();
            this.label277 = new Label();
            this.label278 = new Label();
            this.label279 = new Label();
            this.label280 = new Label();
            this.label281 = new Label();
            this.label282 = new Label();
            this.label283 = new Label();
            this.label284 = new Label();
            this.label285 = new Label();
            this.label286 = new Label();
            this.label287 = new Label();
            this.label288 = new Label();
            this.label289 = new Label();
            this.label290 = new Label();
            this.label291 = new Label();
            this.label292 = new Label();
            this.label293 = new Label();
            this.label294 = new Label();
            this.label295 = new Label();
            this.label296 = new Label();
            this.label297 = new Label();
            this.label298 = new Label();
            this.label299 = new Label();
            this.label300 = new Label();
            this.label301 = new Label();
            this.label302 = new Label();
            this.label303 = new Label();
            this.label304 = new Label();
            this.label305 = new Label();
            this.label306 = new Label();
            this.panelRbWildland = new Panel();
            this.label307 = new Label();
            this.label308 = new Label();
            this.label309 = new Label();
            this.label310 = new Label();
            this.label311 = new Label();
            this.label312 = new Label();
            this.label313 = new Label();
            this.label314 = new Label();
            this.label315 = new Label();
            this.label316 = new Label();
            this.label317 = new Label();
            this.label318 = new Label();
            this.label319 = new Label();
            this.label320 = new Label();
            this.label321 = new Label();
            this.label322 = new Label();
            this.label323 = new Label();
            this.label324 = new Label();
            this.label325 = new Label();
            this.label326 = new Label();
            this.label327 = new Label();
            this.label328 = new Label();
            this.label329 = new Label();
            this.label330 = new Label();
            this.label331 = new Label();
            this.label332 = new Label();
            this.label333 = new Label();
            this.label334 = new Label();
            this.label335 = new Label();
            this.label336 = new Label();
            this.label337 = new Label();
            this.label338 = new Label();
            this.label339 = new Label();
            this.label340 = new Label();
            this.label341 = new Label();
            this.label342 = new Label();
            this.label343 = new Label();
            this.label344 = new Label();
            this.label345 = new Label();
            this.label346 = new Label();
            this.label347 = new Label();
            this.label348 = new Label();
            this.label349 = new Label();
            this.label350 = new Label();
            this.label351 = new Label();
            this.label352 = new Label();
            this.label353 = new Label();
            this.label354 = new Label();
            this.label355 = new Label();
            this.label356 = new Label();
            this.label357 = new Label();
            this.label358 = new Label();
            this.label359 = new Label();
            this.label360 = new Label();
            this.label361 = new Label();
            this.label362 = new Label();
            this.label363 = new Label();
            this.label364 = new Label();
            this.label365 = new Label();
            this.label366 = new Label();
            this.label367 = new Label();
            this.label368 = new Label();
            this.label369 = new Label();
            this.label370 = new Label();
            this.label371 = new Label();
            this.label372 = new Label();
            this.label373 = new Label();
            this.label374 = new Label();
            this.label375 = new Label();
            this.label376 = new Label();
            this.label377 = new Label();
            this.label378 = new Label();
            this.label379 = new Label();
            this.label380 = new Label();
            this.label381 = new Label();
            this.label382 = new Label();
            this.label383 = new Label();
            this.label384 = new Label();
            this.label385 = new Label();
            this.label386 = new Label();
            this.label387 = new Label();
            this.label388 = new Label();
            this.label389 = new Label();
            this.label390 = new Label();
            this.label391 = new Label();
            this.label392 = new Label();
            this.label393 = new Label();
            this.label394 = new Label();
            this.label395 = new Label();
            this.label396 = new Label();
            this.label397 = new Label();
            this.label398 = new Label();
            this.label399 = new Label();
            this.panelRbEMSPatient = new Panel();
            this.label400 = new Label();
            this.label401 = new Label();
            this.label402 = new Label();
            this.label403 = new Label();
            this.label404 = new Label();
            this.label405 = new Label();
            this.label406 = new Label();
            this.label407 = new Label();
            this.label408 = new Label();
            this.label409 = new Label();
            this.label410 = new Label();
            this.label411 = new Label();
            this.label412 = new Label();
            this.label413 = new Label();
            this.label414 = new Label();
            this.label415 = new Label();
            this.label416 = new Label();
            this.label417 = new Label();
            this.label418 = new Label();
            this.label419 = new Label();
            this.label420 = new Label();
            this.label421 = new Label();
            this.label422 = new Label();
            this.label423 = new Label();
            this.label424 = new Label();
            this.label425 = new Label();
            this.label426 = new Label();
            this.label427 = new Label();
            this.label428 = new Label();
            this.label429 = new Label();
            this.label430 = new Label();
            this.label431 = new Label();
            this.label432 = new Label();
            this.label433 = new Label();
            this.label434 = new Label();
            this.label435 = new Label();
            this.label436 = new Label();
            this.label437 = new Label();
            this.label438 = new Label();
            this.label439 = new Label();
            this.label440 = new Label();
            this.label441 = new Label();
            this.label442 = new Label();
            this.label443 = new Label();
            this.label444 = new Label();
            this.label445 = new Label();
            this.label446 = new Label();
            this.label447 = new Label();
            this.label448 = new Label();
            this.label449 = new Label();
            this.label450 = new Label();
            this.label451 = new Label();
            this.label452 = new Label();
            this.label453 = new Label();
            this.label454 = new Label();
            this.label455 = new Label();
            this.label456 = new Label();
            this.label457 = new Label();
            this.label458 = new Label();
            this.label459 = new Label();
            this.label460 = new Label();
            this.label461 = new Label();
            this.label462 = new Label();
            this.label463 = new Label();
            this.label464 = new Label();
            this.label465 = new Label();
            this.label466 = new Label();
            this.label467 = new Label();
            this.toolStrip1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.SuspendLayout();
            // btnClearBasic
            this.btnClearBasic.Location = new Point(10, 18); this.btnClearBasic.Size = new Size(75, 23); this.btnClearBasic.Name = "btnClearBasic";
            this.btnClearBasic.Text = "Clear";
            this.groupBox1.Controls.Add(this.btnClearBasic);
            // btnNextBasic
            this.btnNextBasic.Location = new Point(93, 18); this.btnNextBasic.Size = new Size(75, 23); this.btnNextBasic.Name = "btnNextBasic";
            this.btnNextBasic.Text = "Next >";
            this.groupBox1.Controls.Add(this.btnNextBasic);
            // btnValidateBasic
            this.btnValidateBasic.Location = new Point(176, 18); this.btnValidateBasic.Size = new Size(80, 23); this.btnValidateBasic.Name = "btnValidateBasic";
            this.btnValidateBasic.Text = "Validate";
            this.groupBox1.Controls.Add(this.btnValidateBasic);
            this.groupBox1.Location = new Point(5, 5); this.groupBox1.Size = new Size(1130, 48); this.groupBox1.Name = "groupBox1"; this.groupBox1.Text = "1 - Basic";
            this.tpBasic.Controls.Add(this.groupBox1);
            this.label1.Location = new Point(10, 61); this.label1.Size = new Size(190, 21); this.label1.Text = "Call Type";
            this.tpBasic.Controls.Add(this.label1);
            // cbCallTypes
            this.cbCallTypes.Location = new Point(205, 58); this.cbCallTypes.Size = new Size(300, 21); this.cbCallTypes.Name = "cbCallTypes";
            this.cbCallTypes.DropDownWidth = 500;
            this.tpBasic.Controls.Add(this.cbCallTypes);
            this.label2.Location = new Point(580, 61); this.label2.Size = new Size(190, 21); this.label2.Text = "Incident Number";
            this.tpBasic.Controls.Add(this.label2);
            // mtbIncidentNumber
            this.mtbIncidentNumber.Location = new Point(775, 58); this.mtbIncidentNumber.Size = new Size(80, 20); this.mtbIncidentNumber.Name = "mtbIncidentNumber";
            this.mtbIncidentNumber.Masked = MaskedTextBox.Mask.Digit;
            this.tpBasic.Controls.Add(this.mtbIncidentNumber);
            // btnNextIncidentNumber
            this.btnNextIncidentNumber.Location = new Point(861, 58); this.btnNextIncidentNumber.Size = new Size(75, 23); this.btnNextIncidentNumber.Name = "btnNextIncidentNumber";
            this.btnNextIncidentNumber.Text = "Next #";
            this.tpBasic.Controls.Add(this.btnNextIncidentNumber);
            this.label3.Location = new Point(10, 86); this.label3.Size = new Size(190, 21); this.label3.Text = "Alarm";
            this.tpBasic.Controls.Add(this.label3);
            // dtpAlarm
            this.dtpAlarm.Location = new Point(205, 83); this.dtpAlarm.Size = new Size(100, 20); this.dtpAlarm.Name = "dtpAlarm";
            this.dtpAlarm.Format = DateTimePickerFormat.Short;
            this.tpBasic.Controls.Add(this.dtpAlarm);
            // mtbAlarmHour
            this.mtbAlarmHour.Location = new Point(311, 83); this.mtbAlarmHour.Size = new Size(28, 20); this.mtbAlarmHour.Name = "mtbAlarmHour";
            this.mtbAlarmHour.Masked = MaskedTextBox.Mask.Digit;
            this.mtbAlarmHour.MaxLength = 2;
            this.tpBasic.Controls.Add(this.mtbAlarmHour);
            // mtbAlarmMinute
            this.mtbAlarmMinute.Location = new Point(345, 83); this.mtbAlarmMinute.Size = new Size(28, 20); this.mtbAlarmMinute.Name = "mtbAlarmMinute";
            this.mtbAlarmMinute.Masked = MaskedTextBox.Mask.Digit;
            this.mtbAlarmMinute.MaxLength = 2;
            this.tpBasic.Controls.Add(this.mtbAlarmMinute);
            // mtbAlarmSecond
            this.mtbAlarmSecond.Location = new Point(379, 83); this.mtbAlarmSecond.Size = new Size(28, 20); this.mtbAlarmSecond.Name = "mtbAlarmSecond";
            this.mtbAlarmSecond.Masked = MaskedTextBox.Mask.Digit;
            this.mtbAlarmSecond.MaxLength = 2;
            this.tpBasic.Controls.Add(this.mtbAlarmSecond);
            // lnklblSameDate
            this.lnklblSameDate.Location = new Point(413, 83); this.lnklblSameDate.Size = new Size(90, 21); this.lnklblSameDate.Name = "lnklblSameDate";
            this.lnklblSameDate.Text = "Same Date";
            this.tpBasic.Controls.Add(this.lnklblSameDate);
            this.label4.Location = new Point(580, 86); this.label4.Size = new Size(190, 21); this.label4.Text = "Alarm/Box/Zone";
            this.tpBasic.Controls.Add(this.label4);
            // cbAlarmBoxZone
            this.cbAlarmBoxZone.Location = new Point(775, 83); this.cbAlarmBoxZone.Size = new Size(300, 21); this.cbAlarmBoxZone.Name = "cbAlarmBoxZone";
            this.cbAlarmBoxZone.DropDownWidth = 500;
            this.tpBasic.Controls.Add(this.cbAlarmBoxZone);
            this.label5.Location = new Point(10, 111); this.label5.Size = new Size(190, 21); this.label5.Text = "Station";
            this.tpBasic.Controls.Add(this.label5);
            // cbPrimaryStation
            this.cbPrimaryStation.Location = new Point(205, 108); this.cbPrimaryStation.Size = new Size(300, 21); this.cbPrimaryStation.Name = "cbPrimaryStation";
            this.cbPrimaryStation.DropDownWidth = 500;
            this.tpBasic.Controls.Add(this.cbPrimaryStation);
            this.label6.Location = new Point(580, 111); this.label6.Size = new Size(190, 21); this.label6.Text = "Arrival";
            this.tpBasic.Controls.Add(this.label6);
            // dtpArrival
            this.dtpArrival.Location = new Point(775, 108); this.dtpArrival.Size = new Size(100, 20); this.dtpArrival.Name = "dtpArrival";
            this.dtpArrival.Format = DateTimePickerFormat.Short;
            this.tpBasic.Controls.Add(this.dtpArrival);
            // mtbArrivalHour
            this.mtbArrivalHour.Location = new Point(881, 108); this.mtbArrivalHour.Size = new Size(28, 20); this.mtbArrivalHour.Name = "mtbArrivalHour";
            this.mtbArrivalHour.Masked = MaskedTextBox.Mask.Digit;
            this.mtbArrivalHour.MaxLength = 2;
            this.tpBasic.Controls.Add(this.mtbArrivalHour);
            // mtbArrivalMinute
            this.mtbArrivalMinute.Location = new Point(915, 108); this.mtbArrivalMinute.Size = new Size(28, 20); this.mtbArrivalMinute.Name = "mtbArrivalMinute";
            this.mtbArrivalMinute.Masked = MaskedTextBox.Mask.Digit;
            this.mtbArrivalMinute.MaxLength = 2;
            this.tpBasic.Controls.Add(this.mtbArrivalMinute);
            // mtbArrivalSecond
            this.mtbArrivalSecond.Location = new Point(949, 108); this.mtbArrivalSecond.Size = new Size(28, 20); this.mtbArrivalSecond.Name = "mtbArrivalSecond";
            this.mtbArrivalSecond.Masked = MaskedTextBox.Mask.Digit;
            this.mtbArrivalSecond.MaxLength = 2;
            this.tpBasic.Controls.Add(this.mtbArrivalSecond);
            this.label7.Location = new Point(10, 136); this.label7.Size = new Size(190, 21); this.label7.Text = "In Service";
            this.tpBasic.Controls.Add(this.label7);
            // dtpInService
            this.dtpInService.Location = new Point(205, 133); this.dtpInService.Size = new Size(100, 20); this.dtpInService.Name = "dtpInService";
            this.dtpInService.Format = DateTimePickerFormat.Short;
            this.tpBasic.Controls.Add(this.dtpInService);
            // mtbInServiceHour
            this.mtbInServiceHour.Location = new Point(311, 133); this.mtbInServiceHour.Size = new Size(28, 20); this.mtbInServiceHour.Name = "mtbInServiceHour";
            this.mtbInServiceHour.Masked = MaskedTextBox.Mask.Digit;
            this.mtbInServiceHour.MaxLength = 2;
            this.tpBasic.Controls.Add(this.mtbInServiceHour);
            // mtbInServiceMinute
            this.mtbInServiceMinute.Location = new Point(345, 133); this.mtbInServiceMinute.Size = new Size(28, 20); this.mtbInServiceMinute.Name = "mtbInServiceMinute";
            this.mtbInServiceMinute.Masked = MaskedTextBox.Mask.Digit;
            this.mtbInServiceMinute.MaxLength = 2;
            this.tpBasic.Controls.Add(this.mtbInServiceMinute);
            // mtbInServiceSecond
            this.mtbInServiceSecond.Location = new Point(379, 133); this.mtbInServiceSecond.Size = new Size(28, 20); this.mtbInServiceSecond.Name = "mtbInServiceSecond";
            this.mtbInServiceSecond.Masked = MaskedTextBox.Mask.Digit;
            this.mtbInServiceSecond.MaxLength = 2;
            this.tpBasic.Controls.Add(this.mtbInServiceSecond);
            this.label8.Location = new Point(580, 136); this.label8.Size = new Size(190, 21); this.label8.Text = "Incident Date";
            this.tpBasic.Controls.Add(this.label8);
            // dtpIncidentDate
            this.dtpIncidentDate.Location = new Point(775, 133); this.dtpIncidentDate.Size = new Size(100, 20); this.dtpIncidentDate.Name = "dtpIncidentDate";
            this.dtpIncidentDate.Format = DateTimePickerFormat.Short;
            this.tpBasic.Controls.Add(this.dtpIncidentDate);
            this.label9.Location = new Point(10, 160); this.label9.Size = new Size(190, 21); this.label9.Text = "Exposure";
            this.tpBasic.Controls.Add(this.label9);
            // mtbExposure
            this.mtbExposure.Location = new Point(205, 157); this.mtbExposure.Size = new Size(80, 20); this.mtbExposure.Name = "mtbExposure";
            this.mtbExposure.Masked = MaskedTextBox.Mask.Digit;
            this.tpBasic.Controls.Add(this.mtbExposure);
            this.tblblLocation.Location = new Point(580, 160); this.tblblLocation.Size = new Size(190, 21); this.tblblLocation.Name = "tblblLocation"; this.tblblLocation.Text = "Location";
            this.tpBasic.Controls.Add(this.tblblLocation);
            // cbLocation
            this.cbLocation.Location = new Point(775, 157); this.cbLocation.Size = new Size(300, 21); this.cbLocation.Name = "cbLocation";
            this.cbLocation.DropDownWidth = 500;
            this.tpBasic.Controls.Add(this.cbLocation);
            // btnSearchLocation
            this.btnSearchLocation.Location = new Point(1081, 157); this.btnSearchLocation.Size = new Size(30, 23); this.btnSearchLocation.Name = "btnSearchLocation";
            this.btnSearchLocation.Text = "...";
            this.tpBasic.Controls.Add(this.btnSearchLocation);
            // cbWildland
            this.cbWildland.Location = new Point(205, 182); this.cbWildland.Size = new Size(88, 21); this.cbWildland.Name = "cbWildland";
            this.cbWildland.Text = "Wildland";
            this.tpBasic.Controls.Add(this.cbWildland);
            this.label10.Location = new Point(580, 185); this.label10.Size = new Size(190, 21); this.label10.Text = "Location Type";
            this.tpBasic.Controls.Add(this.label10);
            // cbLocationType
            this.cbLocationType.Location = new Point(775, 182); this.cbLocationType.Size = new Size(300, 21); this.cbLocationType.Name = "cbLocationType";
            this.cbLocationType.DropDownWidth = 500;
            this.cbLocationType.Items.AddRange(new object[] { "1 Street address", "2 Intersection", "3 In front of", "4 Rear of", "5 Adjacent to", "6 Directions", "7 U.S. National Grid" });
            this.tpBasic.Controls.Add(this.cbLocationType);
            this.label11.Location = new Point(10, 210); this.label11.Size = new Size(190, 21); this.label11.Text = "Census Tract";
            this.tpBasic.Controls.Add(this.label11);
            // tbCensusTract
            this.tbCensusTract.Location = new Point(205, 207); this.tbCensusTract.Size = new Size(300, 20); this.tbCensusTract.Name = "tbCensusTract";
            this.tpBasic.Controls.Add(this.tbCensusTract);
            this.label12.Location = new Point(580, 210); this.label12.Size = new Size(190, 21); this.label12.Text = "Number/Milepost";
            this.tpBasic.Controls.Add(this.label12);
            // tbILStreetNumber
            this.tbILStreetNumber.Location = new Point(775, 207); this.tbILStreetNumber.Size = new Size(300, 20); this.tbILStreetNumber.Name = "tbILStreetNumber";
            this.tpBasic.Controls.Add(this.tbILStreetNumber);
            this.label13.Location = new Point(10, 234); this.label13.Size = new Size(190, 21); this.label13.Text = "Prefix";
            this.tpBasic.Controls.Add(this.label13);
            // cbILStreetPrefix
            this.cbILStreetPrefix.Location = new Point(205, 231); this.cbILStreetPrefix.Size = new Size(300, 21); this.cbILStreetPrefix.Name = "cbILStreetPrefix";
            this.cbILStreetPrefix.DropDownWidth = 500;
            this.cbILStreetPrefix.Items.AddRange(new object[] { "N North", "NE Northeast", "E East", "SE Southeast", "S South", "SW Southwest", "W West", "NW Northwest" });
            this.tpBasic.Controls.Add(this.cbILStreetPrefix);
            this.label14.Location = new Point(580, 234); this.label14.Size = new Size(190, 21); this.label14.Text = "Street or Highway";
            this.tpBasic.Controls.Add(this.label14);
            // cbStreetName
            this.cbStreetName.Location = new Point(775, 231); this.cbStreetName.Size = new Size(300, 21); this.cbStreetName.Name = "cbStreetName";
            this.cbStreetName.DropDownWidth = 500;
            this.tpBasic.Controls.Add(this.cbStreetName);
            this.label15.Location = new Point(10, 259); this.label15.Size = new Size(190, 21); this.label15.Text = "Street Type";
            this.tpBasic.Controls.Add(this.label15);
            // cbILStreetType
            this.cbILStreetType.Location = new Point(205, 256); this.cbILStreetType.Size = new Size(300, 21); this.cbILStreetType.Name = "cbILStreetType";
            this.cbILStreetType.DropDownWidth = 500;
            this.cbILStreetType.Items.AddRange(new object[] { "ALY Alley", "AVE Avenue", "BLVD Boulevard", "BRG Bridge", "BYP Bypass", "CIR Circle", "CT Court", "CTR Center", "CV Cove", "CRES Crescent", "DR Drive", "EXPY Expressway", "EXT Extension", "FWY Freeway", "HWY Highway", "LN Lane", "LOOP Loop", "MALL Mall", "PARK Park", "PASS Pass", "PATH Path", "PIKE Pike", "PKWY Parkway", "PL Place", "PLZ Plaza", "RAMP Ramp", "RD Road", "ROW Row", "RUN Run", "SQ Square", "ST Street", "TER Terrace", "TPKE Turnpike", "TRL Trail", "WALK Walk", "WAY Way", "XING Crossing" });
            this.tpBasic.Controls.Add(this.cbILStreetType);
            this.label16.Location = new Point(580, 259); this.label16.Size = new Size(190, 21); this.label16.Text = "Suffix";
            this.tpBasic.Controls.Add(this.label16);
            // cbILStreetSuffix
            this.cbILStreetSuffix.Location = new Point(775, 256); this.cbILStreetSuffix.Size = new Size(300, 21); this.cbILStreetSuffix.Name = "cbILStreetSuffix";
            this.cbILStreetSuffix.DropDownWidth = 500;
            this.cbILStreetSuffix.Items.AddRange(new object[] { "N North", "NE Northeast", "E East", "SE Southeast", "S South", "SW Southwest", "W West", "NW Northwest" });
            this.tpBasic.Controls.Add(this.cbILStreetSuffix);
            this.label17.Location = new Point(10, 284); this.label17.Size = new Size(190, 21); this.label17.Text = "Apt./Suite/Room";
            this.tpBasic.Controls.Add(this.label17);
            // tbILApt
            this.tbILApt.Location = new Point(205, 281); this.tbILApt.Size = new Size(300, 20); this.tbILApt.Name = "tbILApt";
            this.tpBasic.Controls.Add(this.tbILApt);
            this.label18.Location = new Point(580, 284); this.label18.Size = new Size(190, 21); this.label18.Text = "Cross Street";
            this.tpBasic.Controls.Add(this.label18);
            // tbCrossStreet
            this.tbCrossStreet.Location = new Point(775, 281); this.tbCrossStreet.Size = new Size(300, 20); this.tbCrossStreet.Name = "tbCrossStreet";
            this.tpBasic.Controls.Add(this.tbCrossStreet);
            this.label19.Location = new Point(10, 308); this.label19.Size = new Size(500, 21); this.label19.Text = "Directions";
            this.tpBasic.Controls.Add(this.label19);
            // rtbDirections
            this.rtbDirections.Location = new Point(10, 327); this.rtbDirections.Size = new Size(1100, 80); this.rtbDirections.Name = "rtbDirections";
            this.tpBasic.Controls.Add(this.rtbDirections);
            this.label20.Location = new Point(10, 416); this.label20.Size = new Size(190, 21); this.label20.Text = "City";
            this.tpBasic.Controls.Add(this.label20);
            // cbILCity
            this.cbILCity.Location = new Point(205, 413); this.cbILCity.Size = new Size(300, 21); this.cbILCity.Name = "cbILCity";
            this.cbILCity.DropDownWidth = 500;
            this.tpBasic.Controls.Add(this.cbILCity);
            this.lblState.Location = new Point(580, 416); this.lblState.Size = new Size(190, 21); this.lblState.Name = "lblState"; this.lblState.Text = "State";
            this.tpBasic.Controls.Add(this.lblState);
            // cbILState
            this.cbILState.Location = new Point(775, 413); this.cbILState.Size = new Size(300, 21); this.cbILState.Name = "cbILState";
            this.cbILState.DropDownWidth = 500;
            this.tpBasic.Controls.Add(this.cbILState);
            this.lblZip.Location = new Point(10, 441); this.lblZip.Size = new Size(190, 21); this.lblZip.Name = "lblZip"; this.lblZip.Text = "ZIP Code";
            this.tpBasic.Controls.Add(this.lblZip);
            // cbILZip
            this.cbILZip.Location = new Point(205, 438); this.cbILZip.Size = new Size(300, 21); this.cbILZip.Name = "cbILZip";
            this.cbILZip.DropDownWidth = 500;
            this.tpBasic.Controls.Add(this.cbILZip);
            this.label21.Location = new Point(580, 441); this.label21.Size = new Size(190, 21); this.label21.Text = "Incident Type";
            this.tpBasic.Controls.Add(this.label21);
            // cbIncidentTypes
            this.cbIncidentTypes.Location = new Point(775, 438); this.cbIncidentTypes.Size = new Size(300, 21); this.cbIncidentTypes.Name = "cbIncidentTypes";
            this.cbIncidentTypes.DropDownWidth = 500;
            this.tpBasic.Controls.Add(this.cbIncidentTypes);
            // btnNFIRSCodes
            this.btnNFIRSCodes.Location = new Point(1081, 438); this.btnNFIRSCodes.Size = new Size(104, 23); this.btnNFIRSCodes.Name = "btnNFIRSCodes";
            this.btnNFIRSCodes.Text = "NFIRS Codes";
            this.tpBasic.Controls.Add(this.btnNFIRSCodes);
            // btnBrowseIncident
            this.btnBrowseIncident.Location = new Point(1191, 438); this.btnBrowseIncident.Size = new Size(30, 23); this.btnBrowseIncident.Name = "btnBrowseIncident";
            this.btnBrowseIncident.Text = "...";
            this.tpBasic.Controls.Add(this.btnBrowseIncident);
            this.label22.Location = new Point(10, 466); this.label22.Size = new Size(190, 21); this.label22.Text = "Aid Given or Received";
            this.tpBasic.Controls.Add(this.label22);
            // cbAidGiven
            this.cbAidGiven.Location = new Point(205, 463); this.cbAidGiven.Size = new Size(300, 21); this.cbAidGiven.Name = "cbAidGiven";
            this.cbAidGiven.DropDownWidth = 500;
            this.cbAidGiven.Items.AddRange(new object[] { "1 Mutual aid received", "2 Automatic aid received", "3 Mutual aid given", "4 Automatic aid given", "5 Other aid given", "N None" });
            this.tpBasic.Controls.Add(this.cbAidGiven);
            // cbAidGivenNone
            this.cbAidGivenNone.Location = new Point(511, 463); this.cbAidGivenNone.Size = new Size(60, 21); this.cbAidGivenNone.Name = "cbAidGivenNone";
            this.cbAidGivenNone.Text = "None";
            this.tpBasic.Controls.Add(this.cbAidGivenNone);
            // btnMutualAid
            this.btnMutualAid.Location = new Point(577, 463); this.btnMutualAid.Size = new Size(120, 23); this.btnMutualAid.Name = "btnMutualAid";
            this.btnMutualAid.Text = "Mutual Aid...";
            this.tpBasic.Controls.Add(this.btnMutualAid);
            this.label23.Location = new Point(10, 491); this.label23.Size = new Size(190, 21); this.label23.Text = "Their FDID";
            this.tpBasic.Controls.Add(this.label23);
            // tbBasicTheirFDID
            this.tbBasicTheirFDID.Location = new Point(205, 488); this.tbBasicTheirFDID.Size = new Size(300, 20); this.tbBasicTheirFDID.Name = "tbBasicTheirFDID";
            this.tpBasic.Controls.Add(this.tbBasicTheirFDID);
            this.label24.Location = new Point(580, 491); this.label24.Size = new Size(190, 21); this.label24.Text = "Their State";
            this.tpBasic.Controls.Add(this.label24);
            // cbBasicTheirState
            this.cbBasicTheirState.Location = new Point(775, 488); this.cbBasicTheirState.Size = new Size(300, 21); this.cbBasicTheirState.Name = "cbBasicTheirState";
            this.cbBasicTheirState.DropDownWidth = 500;
            this.cbBasicTheirState.Items.AddRange(new object[] { "AL", "AK", "AZ", "AR", "CA", "CO", "CT", "DE", "DC", "FL", "GA", "HI", "ID", "IL", "IN", "IA", "KS", "KY", "LA", "ME", "MD", "MA", "MI", "MN", "MS", "MO", "MT", "NE", "NV", "NH", "NJ", "NM", "NY", "NC", "ND", "OH", "OK", "OR", "PA", "RI", "SC", "SD", "TN", "TX", "UT", "VT", "VA", "WA", "WV", "WI", "WY", "PR", "VI", "GU", "AS", "MP" });
            this.tpBasic.Controls.Add(this.cbBasicTheirState);
            this.label25.Location = new Point(10, 516); this.label25.Size = new Size(190, 21); this.label25.Text = "Their Incident Number";
            this.tpBasic.Controls.Add(this.label25);
            // mtbBasicTheirIncidentNum
            this.mtbBasicTheirIncidentNum.Location = new Point(205, 513); this.mtbBasicTheirIncidentNum.Size = new Size(80, 20); this.mtbBasicTheirIncidentNum.Name = "mtbBasicTheirIncidentNum";
            this.mtbBasicTheirIncidentNum.Masked = MaskedTextBox.Mask.Digit;
            this.tpBasic.Controls.Add(this.mtbBasicTheirIncidentNum);
            this.label26.Location = new Point(580, 516); this.label26.Size = new Size(190, 21); this.label26.Text = "En Route";
            this.tpBasic.Controls.Add(this.label26);
            // dtpEnRoute
            this.dtpEnRoute.Location = new Point(775, 513); this.dtpEnRoute.Size = new Size(100, 20); this.dtpEnRoute.Name = "dtpEnRoute";
            this.dtpEnRoute.Format = DateTimePickerFormat.Short;
            this.tpBasic.Controls.Add(this.dtpEnRoute);
            // mtbEnRouteHour
            this.mtbEnRouteHour.Location = new Point(881, 513); this.mtbEnRouteHour.Size = new Size(28, 20); this.mtbEnRouteHour.Name = "mtbEnRouteHour";
            this.mtbEnRouteHour.Masked = MaskedTextBox.Mask.Digit;
            this.mtbEnRouteHour.MaxLength = 2;
            this.tpBasic.Controls.Add(this.mtbEnRouteHour);
            // mtbEnRouteMinute
            this.mtbEnRouteMinute.Location = new Point(915, 513); this.mtbEnRouteMinute.Size = new Size(28, 20); this.mtbEnRouteMinute.Name = "mtbEnRouteMinute";
            this.mtbEnRouteMinute.Masked = MaskedTextBox.Mask.Digit;
            this.mtbEnRouteMinute.MaxLength = 2;
            this.tpBasic.Controls.Add(this.mtbEnRouteMinute);
            // mtbEnRouteSecond
            this.mtbEnRouteSecond.Location = new Point(949, 513); this.mtbEnRouteSecond.Size = new Size(28, 20); this.mtbEnRouteSecond.Name = "mtbEnRouteSecond";
            this.mtbEnRouteSecond.Masked = MaskedTextBox.Mask.Digit;
            this.mtbEnRouteSecond.MaxLength = 2;
            this.tpBasic.Controls.Add(this.mtbEnRouteSecond);
            this.label27.Location = new Point(10, 540); this.label27.Size = new Size(190, 21); this.label27.Text = "Controlled";
            this.tpBasic.Controls.Add(this.label27);
            // dtpControlled
            this.dtpControlled.Location = new Point(205, 537); this.dtpControlled.Size = new Size(100, 20); this.dtpControlled.Name = "dtpControlled";
            this.dtpControlled.Format = DateTimePickerFormat.Short;
            this.tpBasic.Controls.Add(this.dtpControlled);
            // mtbControlledHour
            this.mtbControlledHour.Location = new Point(311, 537); this.mtbControlledHour.Size = new Size(28, 20); this.mtbControlledHour.Name = "mtbControlledHour";
            this.mtbControlledHour.Masked = MaskedTextBox.Mask.Digit;
            this.mtbControlledHour.MaxLength = 2;
            this.tpBasic.Controls.Add(this.mtbControlledHour);
            // mtbControlledMinute
            this.mtbControlledMinute.Location = new Point(345, 537); this.mtbControlledMinute.Size = new Size(28, 20); this.mtbControlledMinute.Name = "mtbControlledMinute";
            this.mtbControlledMinute.Masked = MaskedTextBox.Mask.Digit;
            this.mtbControlledMinute.MaxLength = 2;
            this.tpBasic.Controls.Add(this.mtbControlledMinute);
            // mtbControlledSecond
            this.mtbControlledSecond.Location = new Point(379, 537); this.mtbControlledSecond.Size = new Size(28, 20); this.mtbControlledSecond.Name = "mtbControlledSecond";
            this.mtbControlledSecond.Masked = MaskedTextBox.Mask.Digit;
            this.mtbControlledSecond.MaxLength = 2;
            this.tpBasic.Controls.Add(this.mtbControlledSecond);
            this.label28.Location = new Point(580, 540); this.label28.Size = new Size(190, 21); this.label28.Text = "Last Unit Cleared";
            this.tpBasic.Controls.Add(this.label28);
            // dtpLastUnitCleared
            this.dtpLastUnitCleared.Location = new Point(775, 537); this.dtpLastUnitCleared.Size = new Size(100, 20); this.dtpLastUnitCleared.Name = "dtpLastUnitCleared";
            this.dtpLastUnitCleared.Format = DateTimePickerFormat.Short;
            this.tpBasic.Controls.Add(this.dtpLastUnitCleared);
            // mtbLastUnitHour
            this.mtbLastUnitHour.Location = new Point(881, 537); this.mtbLastUnitHour.Size = new Size(28, 20); this.mtbLastUnitHour.Name = "mtbLastUnitHour";
            this.mtbLastUnitHour.Masked = MaskedTextBox.Mask.Digit;
            this.mtbLastUnitHour.MaxLength = 2;
            this.tpBasic.Controls.Add(this.mtbLastUnitHour);
            // mtbLastUnitMinute
            this.mtbLastUnitMinute.Location = new Point(915, 537); this.mtbLastUnitMinute.Size = new Size(28, 20); this.mtbLastUnitMinute.Name = "mtbLastUnitMinute";
            this.mtbLastUnitMinute.Masked = MaskedTextBox.Mask.Digit;
            this.mtbLastUnitMinute.MaxLength = 2;
            this.tpBasic.Controls.Add(this.mtbLastUnitMinute);
            // mtbLastUnitClearedSecond
            this.mtbLastUnitClearedSecond.Location = new Point(949, 537); this.mtbLastUnitClearedSecond.Size = new Size(28, 20); this.mtbLastUnitClearedSecond.Name = "mtbLastUnitClearedSecond";
            this.mtbLastUnitClearedSecond.Masked = MaskedTextBox.Mask.Digit;
            this.mtbLastUnitClearedSecond.MaxLength = 2;
            this.tpBasic.Controls.Add(this.mtbLastUnitClearedSecond);
            this.label29.Location = new Point(10, 564); this.label29.Size = new Size(190, 21); this.label29.Text = "Shift";
            this.tpBasic.Controls.Add(this.label29);
            // tbShift
            this.tbShift.Location = new Point(205, 561); this.tbShift.Size = new Size(300, 20); this.tbShift.Name = "tbShift";
            this.tpBasic.Controls.Add(this.tbShift);
            this.label30.Location = new Point(580, 564); this.label30.Size = new Size(190, 21); this.label30.Text = "Alarms";
            this.tpBasic.Controls.Add(this.label30);
            // tbAlarms
            this.tbAlarms.Location = new Point(775, 561); this.tbAlarms.Size = new Size(300, 20); this.tbAlarms.Name = "tbAlarms";
            this.tpBasic.Controls.Add(this.tbAlarms);
            this.label31.Location = new Point(10, 588); this.label31.Size = new Size(190, 21); this.label31.Text = "District";
            this.tpBasic.Controls.Add(this.label31);
            // cbDistrict
            this.cbDistrict.Location = new Point(205, 585); this.cbDistrict.Size = new Size(300, 21); this.cbDistrict.Name = "cbDistrict";
            this.cbDistrict.DropDownWidth = 500;
            this.tpBasic.Controls.Add(this.cbDistrict);
            this.label32.Location = new Point(580, 588); this.label32.Size = new Size(190, 21); this.label32.Text = "Alarm Type";
            this.tpBasic.Controls.Add(this.label32);
            // cbAlarmType
            this.cbAlarmType.Location = new Point(775, 585); this.cbAlarmType.Size = new Size(300, 21); this.cbAlarmType.Name = "cbAlarmType";
            this.cbAlarmType.DropDownWidth = 500;
            this.tpBasic.Controls.Add(this.cbAlarmType);
            this.label33.Location = new Point(10, 613); this.label33.Size = new Size(190, 21); this.label33.Text = "Primary Action Taken";
            this.tpBasic.Controls.Add(this.label33);
            // cbPrimaryAction
            this.cbPrimaryAction.Location = new Point(205, 610); this.cbPrimaryAction.Size = new Size(300, 21); this.cbPrimaryAction.Name = "cbPrimaryAction";
            this.cbPrimaryAction.DropDownWidth = 500;
            this.tpBasic.Controls.Add(this.cbPrimaryAction);
            // btnPrimaryAction
            this.btnPrimaryAction.Location = new Point(511, 610); this.btnPrimaryAction.Size = new Size(30, 23); this.btnPrimaryAction.Name = "btnPrimaryAction";
            this.btnPrimaryAction.Text = "...";
            this.tpBasic.Controls.Add(this.btnPrimaryAction);
            this.label34.Location = new Point(580, 613); this.label34.Size = new Size(190, 21); this.label34.Text = "Secondary Action Taken";
            this.tpBasic.Controls.Add(this.label34);
            // cbSecondaryAction
            this.cbSecondaryAction.Location = new Point(775, 610); this.cbSecondaryAction.Size = new Size(300, 21); this.cbSecondaryAction.Name = "cbSecondaryAction";
            this.cbSecondaryAction.DropDownWidth = 500;
            this.tpBasic.Controls.Add(this.cbSecondaryAction);
            // btnSecondaryAction
            this.btnSecondaryAction.Location = new Point(1081, 610); this.btnSecondaryAction.Size = new Size(30, 23); this.btnSecondaryAction.Name = "btnSecondaryAction";
            this.btnSecondaryAction.Text = "...";
            this.tpBasic.Controls.Add(this.btnSecondaryAction);
            // btnSecondaryActionClear
            this.btnSecondaryActionClear.Location = new Point(1117, 610); this.btnSecondaryActionClear.Size = new Size(75, 23); this.btnSecondaryActionClear.Name = "btnSecondaryActionClear";
            this.btnSecondaryActionClear.Text = "Clear";
            this.tpBasic.Controls.Add(this.btnSecondaryActionClear);
            this.label35.Location = new Point(10, 638); this.label35.Size = new Size(190, 21); this.label35.Text = "Other Action Taken";
            this.tpBasic.Controls.Add(this.label35);
            // cbOtherAction1
            this.cbOtherAction1.Location = new Point(205, 635); this.cbOtherAction1.Size = new Size(300, 21); this.cbOtherAction1.Name = "cbOtherAction1";
            this.cbOtherAction1.DropDownWidth = 500;
            this.tpBasic.Controls.Add(this.cbOtherAction1);
            // btnOtherAction1
            this.btnOtherAction1.Location = new Point(511, 635); this.btnOtherAction1.Size = new Size(30, 23); this.btnOtherAction1.Name = "btnOtherAction1";
            this.btnOtherAction1.Text = "...";
            this.tpBasic.Controls.Add(this.btnOtherAction1);
            // btnOtherActionClear
            this.btnOtherActionClear.Location = new Point(547, 635); this.btnOtherActionClear.Size = new Size(75, 23); this.btnOtherActionClear.Name = "btnOtherActionClear";
            this.btnOtherActionClear.Text = "Clear";
            this.tpBasic.Controls.Add(this.btnOtherActionClear);
            // cbApparatusModuleUsed
            this.cbApparatusModuleUsed.Location = new Point(205, 660); this.cbApparatusModuleUsed.Size = new Size(192, 21); this.cbApparatusModuleUsed.Name = "cbApparatusModuleUsed";
            this.cbApparatusModuleUsed.Text = "Apparatus Module Used";
            this.tpBasic.Controls.Add(this.cbApparatusModuleUsed);
            this.label36.Location = new Point(580, 663); this.label36.Size = new Size(190, 21); this.label36.Text = "Suppresion Apparatus Count";
            this.tpBasic.Controls.Add(this.label36);
            // mtbSuppresionApparatusCount
            this.mtbSuppresionApparatusCount.Location = new Point(775, 660); this.mtbSuppresionApparatusCount.Size = new Size(80, 20); this.mtbSuppresionApparatusCount.Name = "mtbSuppresionApparatusCount";
            this.mtbSuppresionApparatusCount.Masked = MaskedTextBox.Mask.Digit;
            this.tpBasic.Controls.Add(this.mtbSuppresionApparatusCount);
            this.label37.Location = new Point(10, 688); this.label37.Size = new Size(190, 21); this.label37.Text = "Suppression Personnel Count";
            this.tpBasic.Controls.Add(this.label37);
            // mtbSuppressionPersonnelCount
            this.mtbSuppressionPersonnelCount.Location = new Point(205, 685); this.mtbSuppressionPersonnelCount.Size = new Size(80, 20); this.mtbSuppressionPersonnelCount.Name = "mtbSuppressionPersonnelCount";
            this.mtbSuppressionPersonnelCount.Masked = MaskedTextBox.Mask.Digit;
            this.tpBasic.Controls.Add(this.mtbSuppressionPersonnelCount);
            this.label38.Location = new Point(580, 688); this.label38.Size = new Size(190, 21); this.label38.Text = "EMS Apparatus Count";
            this.tpBasic.Controls.Add(this.label38);
            // mtbEMSApparatusCount
            this.mtbEMSApparatusCount.Location = new Point(775, 685); this.mtbEMSApparatusCount.Size = new Size(80, 20); this.mtbEMSApparatusCount.Name = "mtbEMSApparatusCount";
            this.mtbEMSApparatusCount.Masked = MaskedTextBox.Mask.Digit;
            this.tpBasic.Controls.Add(this.mtbEMSApparatusCount);
            this.label39.Location = new Point(10, 712); this.label39.Size = new Size(190, 21); this.label39.Text = "EMS Personnel Count";
            this.tpBasic.Controls.Add(this.label39);
            // mtbEMSPersonnelCount
            this.mtbEMSPersonnelCount.Location = new Point(205, 709); this.mtbEMSPersonnelCount.Size = new Size(80, 20); this.mtbEMSPersonnelCount.Name = "mtbEMSPersonnelCount";
            this.mtbEMSPersonnelCount.Masked = MaskedTextBox.Mask.Digit;
            this.tpBasic.Controls.Add(this.mtbEMSPersonnelCount);
            this.label40.Location = new Point(580, 712); this.label40.Size = new Size(190, 21); this.label40.Text = "Other Apparatus Count";
            this.tpBasic.Controls.Add(this.label40);
            // mtbOtherApparatusCount
            this.mtbOtherApparatusCount.Location = new Point(775, 709); this.mtbOtherApparatusCount.Size = new Size(80, 20); this.mtbOtherApparatusCount.Name = "mtbOtherApparatusCount";
            this.mtbOtherApparatusCount.Masked = MaskedTextBox.Mask.Digit;
            this.tpBasic.Controls.Add(this.mtbOtherApparatusCount);
            this.label41.Location = new Point(10, 736); this.label41.Size = new Size(190, 21); this.label41.Text = "Other Personnel Count";
            this.tpBasic.Controls.Add(this.label41);
            // mtbOtherPersonnelCount
            this.mtbOtherPersonnelCount.Location = new Point(205, 733); this.mtbOtherPersonnelCount.Size = new Size(80, 20); this.mtbOtherPersonnelCount.Name = "mtbOtherPersonnelCount";
            this.mtbOtherPersonnelCount.Masked = MaskedTextBox.Mask.Digit;
            this.tpBasic.Controls.Add(this.mtbOtherPersonnelCount);
            this.label42.Location = new Point(580, 736); this.label42.Size = new Size(190, 21); this.label42.Text = "Property Losses";
            this.tpBasic.Controls.Add(this.label42);
            // mtbPropertyLosses
            this.mtbPropertyLosses.Location = new Point(775, 733); this.mtbPropertyLosses.Size = new Size(80, 20); this.mtbPropertyLosses.Name = "mtbPropertyLosses";
            this.mtbPropertyLosses.Masked = MaskedTextBox.Mask.Digit;
            this.tpBasic.Controls.Add(this.mtbPropertyLosses);
            // cbBasicPropertyLossesNone
            this.cbBasicPropertyLossesNone.Location = new Point(861, 733); this.cbBasicPropertyLossesNone.Size = new Size(60, 21); this.cbBasicPropertyLossesNone.Name = "cbBasicPropertyLossesNone";
            this.cbBasicPropertyLossesNone.Text = "None";
            this.tpBasic.Controls.Add(this.cbBasicPropertyLossesNone);
            this.label43.Location = new Point(10, 760); this.label43.Size = new Size(190, 21); this.label43.Text = "Contents Losses";
            this.tpBasic.Controls.Add(this.label43);
            // mtbContentsLosses
            this.mtbContentsLosses.Location = new Point(205, 757); this.mtbContentsLosses.Size = new Size(80, 20); this.mtbContentsLosses.Name = "mtbContentsLosses";
            this.mtbContentsLosses.Masked = MaskedTextBox.Mask.Digit;
            this.tpBasic.Controls.Add(this.mtbContentsLosses);
            // cbBasicContentsLossesNone
            this.cbBasicContentsLossesNone.Location = new Point(291, 757); this.cbBasicContentsLossesNone.Size = new Size(60, 21); this.cbBasicContentsLossesNone.Name = "cbBasicContentsLossesNone";
            this.cbBasicContentsLossesNone.Text = "None";
            this.tpBasic.Controls.Add(this.cbBasicContentsLossesNone);
            this.label44.Location = new Point(580, 760); this.label44.Size = new Size(190, 21); this.label44.Text = "Property Value";
            this.tpBasic.Controls.Add(this.label44);
            // mtbPropertyValue
            this.mtbPropertyValue.Location = new Point(775, 757); this.mtbPropertyValue.Size = new Size(80, 20); this.mtbPropertyValue.Name = "mtbPropertyValue";
            this.mtbPropertyValue.Masked = MaskedTextBox.Mask.Digit;
            this.tpBasic.Controls.Add(this.mtbPropertyValue);
            // cbBasicPreIncidentPropertyNone
            this.cbBasicPreIncidentPropertyNone.Location = new Point(861, 757); this.cbBasicPreIncidentPropertyNone.Size = new Size(60, 21); this.cbBasicPreIncidentPropertyNone.Name = "cbBasicPreIncidentPropertyNone";
            this.cbBasicPreIncidentPropertyNone.Text = "None";
            this.tpBasic.Controls.Add(this.cbBasicPreIncidentPropertyNone);
            this.label45.Location = new Point(10, 784); this.label45.Size = new Size(190, 21); this.label45.Text = "Contents Value";
            this.tpBasic.Controls.Add(this.label45);
            // mtbContentsValue
            this.mtbContentsValue.Location = new Point(205, 781); this.mtbContentsValue.Size = new Size(80, 20); this.mtbContentsValue.Name = "mtbContentsValue";
            this.mtbContentsValue.Masked = MaskedTextBox.Mask.Digit;
            this.tpBasic.Controls.Add(this.mtbContentsValue);
            // cbBasicPreIncidentContentsNone
            this.cbBasicPreIncidentContentsNone.Location = new Point(291, 781); this.cbBasicPreIncidentContentsNone.Size = new Size(60, 21); this.cbBasicPreIncidentContentsNone.Name = "cbBasicPreIncidentContentsNone";
            this.cbBasicPreIncidentContentsNone.Text = "None";
            this.tpBasic.Controls.Add(this.cbBasicPreIncidentContentsNone);
            // cbResourceCounts
            this.cbResourceCounts.Location = new Point(775, 781); this.cbResourceCounts.Size = new Size(144, 21); this.cbResourceCounts.Name = "cbResourceCounts";
            this.cbResourceCounts.Text = "Resource Counts";
            this.tpBasic.Controls.Add(this.cbResourceCounts);
            this.tpBasic.Name = "tpBasic"; this.tpBasic.Text = "1 - Basic"; this.tpBasic.AutoScroll = true; this.tpBasic.UseVisualStyleBackColor = true;
            this.tabControl1.TabPages.Add(this.tpBasic);
            // btnBackBasicCont
            this.btnBackBasicCont.Location = new Point(10, 18); this.btnBackBasicCont.Size = new Size(75, 23); this.btnBackBasicCont.Name = "btnBackBasicCont";
            this.btnBackBasicCont.Text = "< Back";
            this.groupBox9.Controls.Add(this.btnBackBasicCont);
            // btnClearBasicCont
            this.btnClearBasicCont.Location = new Point(93, 18); this.btnClearBasicCont.Size = new Size(75, 23); this.btnClearBasicCont.Name = "btnClearBasicCont";
            this.btnClearBasicCont.Text = "Clear";
            this.groupBox9.Controls.Add(this.btnClearBasicCont);
            // btnNextBasicCont
            this.btnNextBasicCont.Location = new Point(176, 18); this.btnNextBasicCont.Size = new Size(75, 23); this.btnNextBasicCont.Name = "btnNextBasicCont";
            this.btnNextBasicCont.Text = "Next >";
            this.groupBox9.Controls.Add(this.btnNextBasicCont);
            // btnValidateBasicCont
            this.btnValidateBasicCont.Location = new Point(259, 18); this.btnValidateBasicCont.Size = new Size(80, 23); this.btnValidateBasicCont.Name = "btnValidateBasicCont";
            this.btnValidateBasicCont.Text = "Validate";
            this.groupBox9.Controls.Add(this.btnValidateBasicCont);
            this.groupBox9.Location = new Point(5, 5); this.groupBox9.Size = new Size(1130, 48); this.groupBox9.Name = "groupBox9"; this.groupBox9.Text = "1 - Basic (cont.)";
            this.tpBasicCont.Controls.Add(this.groupBox9);
            this.label46.Location = new Point(10, 61); this.label46.Size = new Size(190, 21); this.label46.Text = "Fire Service Deaths";
            this.tpBasicCont.Controls.Add(this.label46);
            // mtbFireServiceDeaths
            this.mtbFireServiceDeaths.Location = new Point(205, 58); this.mtbFireServiceDeaths.Size = new Size(80, 20); this.mtbFireServiceDeaths.Name = "mtbFireServiceDeaths";
            this.mtbFireServiceDeaths.Masked = MaskedTextBox.Mask.Digit;
            this.tpBasicCont.Controls.Add(this.mtbFireServiceDeaths);
            // cbBasicContCasualtiesNone
            this.cbBasicContCasualtiesNone.Location = new Point(291, 58); this.cbBasicContCasualtiesNone.Size = new Size(60, 21); this.cbBasicContCasualtiesNone.Name = "cbBasicContCasualtiesNone";
            this.cbBasicContCasualtiesNone.Text = "None";
            this.tpBasicCont.Controls.Add(this.cbBasicContCasualtiesNone);
            this.label47.Location = new Point(580, 61); this.label47.Size = new Size(190, 21); this.label47.Text = "Fire Service Injuries";
            this.tpBasicCont.Controls.Add(this.label47);
            // mtbFireServiceInjuries
            this.mtbFireServiceInjuries.Location = new Point(775, 58); this.mtbFireServiceInjuries.Size = new Size(80, 20); this.mtbFireServiceInjuries.Name = "mtbFireServiceInjuries";
            this.mtbFireServiceInjuries.Masked = MaskedTextBox.Mask.Digit;
            this.tpBasicCont.Controls.Add(this.mtbFireServiceInjuries);
            this.label48.Location = new Point(10, 85); this.label48.Size = new Size(190, 21); this.label48.Text = "Civilian Deaths";
            this.tpBasicCont.Controls.Add(this.label48);
            // mtbCivilianDeaths
            this.mtbCivilianDeaths.Location = new Point(205, 82); this.mtbCivilianDeaths.Size = new Size(80, 20); this.mtbCivilianDeaths.Name = "mtbCivilianDeaths";
            this.mtbCivilianDeaths.Masked = MaskedTextBox.Mask.Digit;
            this.tpBasicCont.Controls.Add(this.mtbCivilianDeaths);
            this.label49.Location = new Point(580, 85); this.label49.Size = new Size(190, 21); this.label49.Text = "Civilian Injuries";
            this.tpBasicCont.Controls.Add(this.label49);
            // mtbCivilianInjuries
            this.mtbCivilianInjuries.Location = new Point(775, 82); this.mtbCivilianInjuries.Size = new Size(80, 20); this.mtbCivilianInjuries.Name = "mtbCivilianInjuries";
            this.mtbCivilianInjuries.Masked = MaskedTextBox.Mask.Digit;
            this.tpBasicCont.Controls.Add(this.mtbCivilianInjuries);
            this.label50.Location = new Point(10, 109); this.label50.Size = new Size(190, 21); this.label50.Text = "Detector Alerted Occupants";
            this.tpBasicCont.Controls.Add(this.label50);
            // cbDetector
            this.cbDetector.Location = new Point(205, 106); this.cbDetector.Size = new Size(300, 21); this.cbDetector.Name = "cbDetector";
            this.cbDetector.DropDownWidth = 500;
            this.cbDetector.Items.AddRange(new object[] { "1 Detector alerted occupants, occupants responded", "2 Detector alerted occupants, occupants failed to respond", "3 No occupants", "4 Occupants failed to respond", "5 Other", "U Unknown" });
            this.tpBasicCont.Controls.Add(this.cbDetector);
            this.label51.Location = new Point(580, 109); this.label51.Size = new Size(190, 21); this.label51.Text = "Hazardous Materials Release";
            this.tpBasicCont.Controls.Add(this.label51);
            // cbHazMatRelease
            this.cbHazMatRelease.Location = new Point(775, 106); this.cbHazMatRelease.Size = new Size(300, 21); this.cbHazMatRelease.Name = "cbHazMatRelease";
            this.cbHazMatRelease.DropDownWidth = 500;
            this.cbHazMatRelease.Items.AddRange(new object[] { "1 Natural gas: slow leak, no evacuation or HazMat actions", "2 Propane gas: < 21-lb tank (as in home BBQ grill)", "3 Gasoline: vehicle fuel tank or portable container", "4 Kerosene: fuel burning appliance or portable storage", "5 Diesel fuel/fuel oil: vehicle fuel tank or portable storage", "6 Household solvents: home/office spill, cleanup only", "7 Motor oil: from engine or portable container", "8 Paint: from paint cans totaling < 55 gallons", "0 Special HazMat actions required or spill >= 55 gal", "N None" });
            this.tpBasicCont.Controls.Add(this.cbHazMatRelease);
            // cbBasicContHazMatNone
            this.cbBasicContHazMatNone.Location = new Point(1081, 106); this.cbBasicContHazMatNone.Size = new Size(60, 21); this.cbBasicContHazMatNone.Name = "cbBasicContHazMatNone";
            this.cbBasicContHazMatNone.Text = "None";
            this.tpBasicCont.Controls.Add(this.cbBasicContHazMatNone);
            this.label52.Location = new Point(10, 134); this.label52.Size = new Size(190, 21); this.label52.Text = "Mixed Use Property";
            this.tpBasicCont.Controls.Add(this.label52);
            // cbMixedUse
            this.cbMixedUse.Location = new Point(205, 131); this.cbMixedUse.Size = new Size(300, 21); this.cbMixedUse.Name = "cbMixedUse";
            this.cbMixedUse.DropDownWidth = 500;
            this.cbMixedUse.Items.AddRange(new object[] { "10 Assembly use", "20 Education use", "33 Medical use", "40 Residential use", "51 Row of stores", "53 Enclosed mall", "58 Business and residential", "59 Office use", "60 Industrial use", "63 Military use", "65 Farm use", "00 Mixed use, other", "NN Not mixed use" });
            this.tpBasicCont.Controls.Add(this.cbMixedUse);
            this.label53.Location = new Point(580, 134); this.label53.Size = new Size(190, 21); this.label53.Text = "Property Use";
            this.tpBasicCont.Controls.Add(this.label53);
            // cbPropertyUse
            this.cbPropertyUse.Location = new Point(775, 131); this.cbPropertyUse.Size = new Size(300, 21); this.cbPropertyUse.Name = "cbPropertyUse";
            this.cbPropertyUse.DropDownWidth = 500;
            this.cbPropertyUse.Items.AddRange(new object[] { "100 Assembly, other", "110 Fixed-use recreation places, other", "111 Bowling establishment", "112 Billiard center, pool hall", "113 Electronic amusement center", "114 Ice rink: indoor, outdoor", "115 Roller rink: indoor or outdoor", "116 Swimming facility: indoor or outdoor", "120 Variable-use amusement, recreation places", "121 Ballroom, gymnasium", "122 Convention center, exhibition hall", "123 Stadium, arena", "124 Playground", "129 Amusement center: indoor/outdoor", "130 Places of worship, funeral parlors", "131 Church, mosque, synagogue, temple, chapel", "134 Funeral parlor", "140 Clubs, other", "141 Athletic/health club", "142 Clubhouse", "143 Yacht club", "144 Casino, gambling clubs", "150 Public or government, other", "151 Library", "152 Museum", "154 Memorial structure, including monuments & statues", "155 Courthouse", "160 Eating, drinking places", "161 Restaurant or cafeteria", "162 Bar or nightclub", "170 Passenger terminal, other", "171 Airport passenger terminal", "173 Bus station", "174 Rapid transit station", "180 Studio/theater, other", "181 Live performance theater", "182 Auditorium, concert hall", "183 Movie theater", "185 Radio, television studio", "200 Educational, other", "210 Schools, non-adult, other", "211 Preschool", "213 Elementary school, including kindergarten", "215 High school/junior high school/middle school", "241 Adult education center, college classroom", "250 Day care, other (conversion only)", "254 Day care, in commercial property", "255 Day care, in residence, licensed", "256 Day care, in residence, unlicensed", "300 Health care, detention, & correction, other", "311 24-hour care Nursing homes, 4 or more persons", "321 Mental retardation/development disability facility", "322 Alcohol or substance abuse recovery center", "323 Asylum, mental institution", "331 Hospital - medical or psychiatric", "332 Hospices", "340 Clinics, doctors offices, hemodialysis centers, other", "341 Clinic, clinic-type infirmary", "342 Doctor, dentist or oral surgeon office", "343 Hemodialysis unit", "361 Jail, prison (not juvenile)", "363 Reformatory, juvenile detention center", "365 Police station", "400 Residential, other", "419 1 or 2 family dwelling", "429 Multifamily dwelling", "439 Boarding/rooming house, residential hotels", "449 Hotel/motel, commercial", "459 Residential board and care", "460 Dormitory-type residence, other", "462 Sorority house, fraternity house", "464 Barracks, dormitory", "500 Mercantile, business, other", "511 Convenience store", "519 Food and beverage sales, grocery store", "529 Textile, wearing apparel sales", "539 Household goods, sales, repairs", "549 Specialty shop", "557 Personal service, including barber & beauty shops", "559 Recreational, hobby, home repair sales, pet store", "564 Laundry, dry cleaning", "569 Professional supplies, services", "571 Service station, gas station", "579 Motor vehicle or boat sales, services, repair", "580 General retail, other", "581 Department or discount store", "592 Bank", "593 Office: veterinary or research", "596 Post office or mailing firms", "599 Business office", "600 Utility, defense, agriculture, mining, other", "610 Energy production plant, other", "614 Steam or heat-generating plant", "615 Electric-generating plant", "629 Laboratory or science laboratory", "631 Defense, military installation", "635 Computer center", "639 Communications center", "640 Utility or Distribution system, other", "642 Electrical distribution", "644 Gas distribution, gas pipeline", "645 Flammable liquid distribution, F.L. pipeline", "647 Water utility", "648 Sanitation utility", "655 Crops or orchard", "659 Livestock production", "669 Forest, timberland, woodland", "679 Mine, quarry", "700 Manufacturing, processing", "800 Storage, other", "807 Outside material storage area", "808 Outbuilding or shed", "816 Grain elevator, silo", "819 Livestock, poultry storage", "839 Refrigerated storage", "849 Outside storage tank", "880 Vehicle storage, other", "881 Parking garage, (detached residential garage)", "882 Parking garage, general vehicle", "888 Fire station", "891 Warehouse", "898 Dock, marina, pier, wharf", "899 Residential or self-storage units", "900 Outside or special property, other", "919 Dump, sanitary landfill", "921 Bridge, trestle", "922 Tunnel", "926 Outbuilding, protective shelter", "931 Open land or field", "935 Campsite with utilities", "936 Vacant lot", "937 Beach", "938 Graded and cared-for plots of land", "940 Water area, other", "941 Open ocean, sea or tidal waters", "946 Lake, river, stream", "951 Railroad right-of-way", "952 Railroad yard", "960 Street, other", "961 Highway or divided highway", "962 Residential street, road or residential driveway", "963 Street or road in commercial area", "965 Vehicle parking area", "972 Aircraft runway", "973 Aircraft taxi-way", "974 Aircraft loading area", "981 Construction site", "982 Oil or gas field", "983 Pipeline, power line or other utility right-of-way", "984 Industrial plant yard - area", "UUU Undetermined", "NNN None" });
            this.tpBasicCont.Controls.Add(this.cbPropertyUse);
            // cbPropertyUseNone
            this.cbPropertyUseNone.Location = new Point(1081, 131); this.cbPropertyUseNone.Size = new Size(60, 21); this.cbPropertyUseNone.Name = "cbPropertyUseNone";
            this.cbPropertyUseNone.Text = "None";
            this.tpBasicCont.Controls.Add(this.cbPropertyUseNone);
            // btnSearchPropertyUse
            this.btnSearchPropertyUse.Location = new Point(1147, 131); this.btnSearchPropertyUse.Size = new Size(30, 23); this.btnSearchPropertyUse.Name = "btnSearchPropertyUse";
            this.btnSearchPropertyUse.Text = "...";
            this.tpBasicCont.Controls.Add(this.btnSearchPropertyUse);
            this.label54.Location = new Point(10, 159); this.label54.Size = new Size(500, 21); this.label54.Text = "Remarks";
            this.tpBasicCont.Controls.Add(this.label54);
            // rtbRemarks
            this.rtbRemarks.Location = new Point(10, 178); this.rtbRemarks.Size = new Size(1100, 80); this.rtbRemarks.Name = "rtbRemarks";
            this.tpBasicCont.Controls.Add(this.rtbRemarks);
            this.label55.Location = new Point(10, 267); this.label55.Size = new Size(190, 21); this.label55.Text = "Auth OIC";
            this.tpBasicCont.Controls.Add(this.label55);
            // tbAuthOIC
            this.tbAuthOIC.Location = new Point(205, 264); this.tbAuthOIC.Size = new Size(300, 20); this.tbAuthOIC.Name = "tbAuthOIC";
            this.tpBasicCont.Controls.Add(this.tbAuthOIC);
            this.label56.Location = new Point(580, 267); this.label56.Size = new Size(190, 21); this.label56.Text = "Auth OIC Signature";
            this.tpBasicCont.Controls.Add(this.label56);
            // cbAuthOICSignature
            this.cbAuthOICSignature.Location = new Point(775, 264); this.cbAuthOICSignature.Size = new Size(300, 21); this.cbAuthOICSignature.Name = "cbAuthOICSignature";
            this.cbAuthOICSignature.DropDownWidth = 500;
            this.tpBasicCont.Controls.Add(this.cbAuthOICSignature);
            this.label57.Location = new Point(10, 292); this.label57.Size = new Size(190, 21); this.label57.Text = "Auth OIC Position";
            this.tpBasicCont.Controls.Add(this.label57);
            // tbAuthOICPosition
            this.tbAuthOICPosition.Location = new Point(205, 289); this.tbAuthOICPosition.Size = new Size(300, 20); this.tbAuthOICPosition.Name = "tbAuthOICPosition";
            this.tpBasicCont.Controls.Add(this.tbAuthOICPosition);
            this.label58.Location = new Point(580, 292); this.label58.Size = new Size(190, 21); this.label58.Text = "OIC Assignment";
            this.tpBasicCont.Controls.Add(this.label58);
            // cbOICAssignment
            this.cbOICAssignment.Location = new Point(775, 289); this.cbOICAssignment.Size = new Size(300, 21); this.cbOICAssignment.Name = "cbOICAssignment";
            this.cbOICAssignment.DropDownWidth = 500;
            this.tpBasicCont.Controls.Add(this.cbOICAssignment);
            this.label59.Location = new Point(10, 317); this.label59.Size = new Size(190, 21); this.label59.Text = "Auth OIC";
            this.tpBasicCont.Controls.Add(this.label59);
            // dtAuthOIC
            this.dtAuthOIC.Location = new Point(205, 314); this.dtAuthOIC.Size = new Size(100, 20); this.dtAuthOIC.Name = "dtAuthOIC";
            this.dtAuthOIC.Format = DateTimePickerFormat.Short;
            this.tpBasicCont.Controls.Add(this.dtAuthOIC);
            this.label60.Location = new Point(580, 317); this.label60.Size = new Size(190, 21); this.label60.Text = "Auth Member";
            this.tpBasicCont.Controls.Add(this.label60);
            // tbAuthMember
            this.tbAuthMember.Location = new Point(775, 314); this.tbAuthMember.Size = new Size(300, 20); this.tbAuthMember.Name = "tbAuthMember";
            this.tpBasicCont.Controls.Add(this.tbAuthMember);
            this.label61.Location = new Point(10, 341); this.label61.Size = new Size(190, 21); this.label61.Text = "Auth Member Signature";
            this.tpBasicCont.Controls.Add(this.label61);
            // cbAuthMemberSignature
            this.cbAuthMemberSignature.Location = new Point(205, 338); this.cbAuthMemberSignature.Size = new Size(300, 21); this.cbAuthMemberSignature.Name = "cbAuthMemberSignature";
            this.cbAuthMemberSignature.DropDownWidth = 500;
            this.tpBasicCont.Controls.Add(this.cbAuthMemberSignature);
            // cbAuthSameAsOIC
            this.cbAuthSameAsOIC.Location = new Point(511, 338); this.cbAuthSameAsOIC.Size = new Size(152, 21); this.cbAuthSameAsOIC.Name = "cbAuthSameAsOIC";
            this.cbAuthSameAsOIC.Text = "Auth Same As OIC";
            this.tpBasicCont.Controls.Add(this.cbAuthSameAsOIC);
            this.label62.Location = new Point(10, 366); this.label62.Size = new Size(190, 21); this.label62.Text = "Auth Member Position";
            this.tpBasicCont.Controls.Add(this.label62);
            // tbAuthMemberPosition
            this.tbAuthMemberPosition.Location = new Point(205, 363); this.tbAuthMemberPosition.Size = new Size(300, 20); this.tbAuthMemberPosition.Name = "tbAuthMemberPosition";
            this.tpBasicCont.Controls.Add(this.tbAuthMemberPosition);
            this.label63.Location = new Point(580, 366); this.label63.Size = new Size(190, 21); this.label63.Text = "Member Assignment";
            this.tpBasicCont.Controls.Add(this.label63);
            // cbMemberAssignment
            this.cbMemberAssignment.Location = new Point(775, 363); this.cbMemberAssignment.Size = new Size(300, 21); this.cbMemberAssignment.Name = "cbMemberAssignment";
            this.cbMemberAssignment.DropDownWidth = 500;
            this.tpBasicCont.Controls.Add(this.cbMemberAssignment);
            this.label64.Location = new Point(10, 391); this.label64.Size = new Size(190, 21); this.label64.Text = "Auth Member";
            this.tpBasicCont.Controls.Add(this.label64);
            // dtAuthMember
            this.dtAuthMember.Location = new Point(205, 388); this.dtAuthMember.Size = new Size(100, 20); this.dtAuthMember.Name = "dtAuthMember";
            this.dtAuthMember.Format = DateTimePickerFormat.Short;
            this.tpBasicCont.Controls.Add(this.dtAuthMember);
            this.label65.Location = new Point(10, 415); this.label65.Size = new Size(500, 21); this.label65.Text = "Entities Involved";
            this.tpBasicCont.Controls.Add(this.label65);
            // dgvEntitiesInvolved
            this.dgvEntitiesInvolved.Location = new Point(10, 434); this.dgvEntitiesInvolved.Size = new Size(1100, 150); this.dgvEntitiesInvolved.Name = "dgvEntitiesInvolved";
            this.dgvEntitiesInvolved.AllowUserToAddRows = false; this.dgvEntitiesInvolved.AllowUserToDeleteRows = false; this.dgvEntitiesInvolved.ReadOnly = true; this.dgvEntitiesInvolved.RowHeadersVisible = false;
            this.dgvEntitiesInvolved.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            this.dgvEntitiesInvolved.Columns.Add(new DataGridViewButtonColumn() { Name = "Delete", HeaderText = "", Width = 25 });
            this.dgvEntitiesInvolved.Columns.Add("ID", "ID");
            this.dgvEntitiesInvolved.Columns.Add("BusinessName", "Business Name");
            this.dgvEntitiesInvolved.Columns.Add("Type", "Type");
            this.dgvEntitiesInvolved.Columns.Add("FirstName", "First Name");
            this.dgvEntitiesInvolved.Columns.Add("MI", "MI");
            this.dgvEntitiesInvolved.Columns.Add("LastName", "Last Name");
            this.dgvEntitiesInvolved.Columns.Add("City", "City");
            this.dgvEntitiesInvolved.Columns.Add("State", "State");
            this.dgvEntitiesInvolved.Columns.Add("Zip", "Zip");
            this.tpBasicCont.Controls.Add(this.dgvEntitiesInvolved);
            // cbBasicContNotMixed
            this.cbBasicContNotMixed.Location = new Point(205, 590); this.cbBasicContNotMixed.Size = new Size(184, 21); this.cbBasicContNotMixed.Name = "cbBasicContNotMixed";
            this.cbBasicContNotMixed.Text = "Basic Cont Not Mixed";
            this.tpBasicCont.Controls.Add(this.cbBasicContNotMixed);
            this.label66.Location = new Point(580, 593); this.label66.Size = new Size(190, 21); this.label66.Text = "Person Bus Name";
            this.tpBasicCont.Controls.Add(this.label66);
            // tbPersonBusName
            this.tbPersonBusName.Location = new Point(775, 590); this.tbPersonBusName.Size = new Size(300, 20); this.tbPersonBusName.Name = "tbPersonBusName";
            this.tpBasicCont.Controls.Add(this.tbPersonBusName);
            this.label67.Location = new Point(10, 618); this.label67.Size = new Size(190, 21); this.label67.Text = "Person First Name";
            this.tpBasicCont.Controls.Add(this.label67);
            // tbPersonFirstName
            this.tbPersonFirstName.Location = new Point(205, 615); this.tbPersonFirstName.Size = new Size(300, 20); this.tbPersonFirstName.Name = "tbPersonFirstName";
            this.tpBasicCont.Controls.Add(this.tbPersonFirstName);
            this.label68.Location = new Point(580, 618); this.label68.Size = new Size(190, 21); this.label68.Text = "Person Last Name";
            this.tpBasicCont.Controls.Add(this.label68);
            // tbPersonLastName
            this.tbPersonLastName.Location = new Point(775, 615); this.tbPersonLastName.Size = new Size(300, 20); this.tbPersonLastName.Name = "tbPersonLastName";
            this.tpBasicCont.Controls.Add(this.tbPersonLastName);
            this.label69.Location = new Point(10, 642); this.label69.Size = new Size(190, 21); this.label69.Text = "Person/Entity Type";
            this.tpBasicCont.Controls.Add(this.label69);
            // cbEntityType
            this.cbEntityType.Location = new Point(205, 639); this.cbEntityType.Size = new Size(300, 21); this.cbEntityType.Name = "cbEntityType";
            this.cbEntityType.DropDownWidth = 500;
            this.cbEntityType.Items.AddRange(new object[] { "1 Person", "2 Business", "3 Owner" });
            this.tpBasicCont.Controls.Add(this.cbEntityType);
            this.label70.Location = new Point(580, 642); this.label70.Size = new Size(190, 21); this.label70.Text = "Person Phone";
            this.tpBasicCont.Controls.Add(this.label70);
            // tbPersonPhone
            this.tbPersonPhone.Location = new Point(775, 639); this.tbPersonPhone.Size = new Size(300, 20); this.tbPersonPhone.Name = "tbPersonPhone";
            this.tpBasicCont.Controls.Add(this.tbPersonPhone);
            this.label71.Location = new Point(10, 667); this.label71.Size = new Size(190, 21); this.label71.Text = "Person Title";
            this.tpBasicCont.Controls.Add(this.label71);
            // cbPersonTitle
            this.cbPersonTitle.Location = new Point(205, 664); this.cbPersonTitle.Size = new Size(300, 21); this.cbPersonTitle.Name = "cbPersonTitle";
            this.cbPersonTitle.DropDownWidth = 500;
            this.cbPersonTitle.Items.AddRange(new object[] { "Mr.", "Mrs.", "Ms.", "Miss", "Dr.", "Rev." });
            this.tpBasicCont.Controls.Add(this.cbPersonTitle);
            this.label72.Location = new Point(580, 667); this.label72.Size = new Size(190, 21); this.label72.Text = "Person MI";
            this.tpBasicCont.Controls.Add(this.label72);
            // tbPersonMI
            this.tbPersonMI.Location = new Point(775, 664); this.tbPersonMI.Size = new Size(300, 20); this.tbPersonMI.Name = "tbPersonMI";
            this.tpBasicCont.Controls.Add(this.tbPersonMI);
            this.label73.Location = new Point(10, 692); this.label73.Size = new Size(190, 21); this.label73.Text = "Person Suffix";
            this.tpBasicCont.Controls.Add(this.label73);
            // cbPersonSuffix
            this.cbPersonSuffix.Location = new Point(205, 689); this.cbPersonSuffix.Size = new Size(300, 21); this.cbPersonSuffix.Name = "cbPersonSuffix";
            this.cbPersonSuffix.DropDownWidth = 500;
            this.cbPersonSuffix.Items.AddRange(new object[] { "Jr.", "Sr.", "II", "III", "IV" });
            this.tpBasicCont.Controls.Add(this.cbPersonSuffix);
            this.label74.Location = new Point(580, 692); this.label74.Size = new Size(190, 21); this.label74.Text = "Person Street Number";
            this.tpBasicCont.Controls.Add(this.label74);
            // tbPersonStreetNumber
            this.tbPersonStreetNumber.Location = new Point(775, 689); this.tbPersonStreetNumber.Size = new Size(300, 20); this.tbPersonStreetNumber.Name = "tbPersonStreetNumber";
            this.tpBasicCont.Controls.Add(this.tbPersonStreetNumber);
            // cbPersonAddressSameAsIncident
            this.cbPersonAddressSameAsIncident.Location = new Point(1081, 689); this.cbPersonAddressSameAsIncident.Size = new Size(272, 21); this.cbPersonAddressSameAsIncident.Name = "cbPersonAddressSameAsIncident";
            this.cbPersonAddressSameAsIncident.Text = "Person Address Same As Incident";
            this.tpBasicCont.Controls.Add(this.cbPersonAddressSameAsIncident);
            this.label75.Location = new Point(10, 717); this.label75.Size = new Size(190, 21); this.label75.Text = "Person Street Prefix";
            this.tpBasicCont.Controls.Add(this.label75);
            // cbPersonStreetPrefix
            this.cbPersonStreetPrefix.Location = new Point(205, 714); this.cbPersonStreetPrefix.Size = new Size(300, 21); this.cbPersonStreetPrefix.Name = "cbPersonStreetPrefix";
            this.cbPersonStreetPrefix.DropDownWidth = 500;
            this.cbPersonStreetPrefix.Items.AddRange(new object[] { "N North", "NE Northeast", "E East", "SE Southeast", "S South", "SW Southwest", "W West", "NW Northwest" });
            this.tpBasicCont.Controls.Add(this.cbPersonStreetPrefix);
            this.label76.Location = new Point(580, 717); this.label76.Size = new Size(190, 21); this.label76.Text = "Person Street Name";
            this.tpBasicCont.Controls.Add(this.label76);
            // tbPersonStreetName
            this.tbPersonStreetName.Location = new Point(775, 714); this.tbPersonStreetName.Size = new Size(300, 20); this.tbPersonStreetName.Name = "tbPersonStreetName";
            this.tpBasicCont.Controls.Add(this.tbPersonStreetName);
            this.label77.Location = new Point(10, 742); this.label77.Size = new Size(190, 21); this.label77.Text = "Person Street Type";
            this.tpBasicCont.Controls.Add(this.label77);
            // cbPersonStreetType
            this.cbPersonStreetType.Location = new Point(205, 739); this.cbPersonStreetType.Size = new Size(300, 21); this.cbPersonStreetType.Name = "cbPersonStreetType";
            this.cbPersonStreetType.DropDownWidth = 500;
            this.cbPersonStreetType.Items.AddRange(new object[] { "ALY Alley", "AVE Avenue", "BLVD Boulevard", "BRG Bridge", "BYP Bypass", "CIR Circle", "CT Court", "CTR Center", "CV Cove", "CRES Crescent", "DR Drive", "EXPY Expressway", "EXT Extension", "FWY Freeway", "HWY Highway", "LN Lane", "LOOP Loop", "MALL Mall", "PARK Park", "PASS Pass", "PATH Path", "PIKE Pike", "PKWY Parkway", "PL Place", "PLZ Plaza", "RAMP Ramp", "RD Road", "ROW Row", "RUN Run", "SQ Square", "ST Street", "TER Terrace", "TPKE Turnpike", "TRL Trail", "WALK Walk", "WAY Way", "XING Crossing" });
            this.tpBasicCont.Controls.Add(this.cbPersonStreetType);
            this.label78.Location = new Point(580, 742); this.label78.Size = new Size(190, 21); this.label78.Text = "Person Street Suffix";
            this.tpBasicCont.Controls.Add(this.label78);
            // cbPersonStreetSuffix
            this.cbPersonStreetSuffix.Location = new Point(775, 739); this.cbPersonStreetSuffix.Size = new Size(300, 21); this.cbPersonStreetSuffix.Name = "cbPersonStreetSuffix";
            this.cbPersonStreetSuffix.DropDownWidth = 500;
            this.cbPersonStreetSuffix.Items.AddRange(new object[] { "N North", "NE Northeast", "E East", "SE Southeast", "S South", "SW Southwest", "W West", "NW Northwest" });
            this.tpBasicCont.Controls.Add(this.cbPersonStreetSuffix);
            this.label79.Location = new Point(10, 767); this.label79.Size = new Size(190, 21); this.label79.Text = "Person Apt";
            this.tpBasicCont.Controls.Add(this.label79);
            // tbPersonApt
            this.tbPersonApt.Location = new Point(205, 764); this.tbPersonApt.Size = new Size(300, 20); this.tbPersonApt.Name = "tbPersonApt";
            this.tpBasicCont.Controls.Add(this.tbPersonApt);
            this.label80.Location = new Point(580, 767); this.label80.Size = new Size(190, 21); this.label80.Text = "Person City";
            this.tpBasicCont.Controls.Add(this.label80);
            // tbPersonCity
            this.tbPersonCity.Location = new Point(775, 764); this.tbPersonCity.Size = new Size(300, 20); this.tbPersonCity.Name = "tbPersonCity";
            this.tpBasicCont.Controls.Add(this.tbPersonCity);
            this.lblState2.Location = new Point(10, 791); this.lblState2.Size = new Size(190, 21); this.lblState2.Name = "lblState2"; this.lblState2.Text = "State";
            this.tpBasicCont.Controls.Add(this.lblState2);
            // cbPersonState
            this.cbPersonState.Location = new Point(205, 788); this.cbPersonState.Size = new Size(300, 21); this.cbPersonState.Name = "cbPersonState";
            this.cbPersonState.DropDownWidth = 500;
            this.tpBasicCont.Controls.Add(this.cbPersonState);
            this.lblZip2.Location = new Point(580, 791); this.lblZip2.Size = new Size(190, 21); this.lblZip2.Name = "lblZip2"; this.lblZip2.Text = "ZIP Code";
            this.tpBasicCont.Controls.Add(this.lblZip2);
            // mtbPersonZip
            this.mtbPersonZip.Location = new Point(775, 788); this.mtbPersonZip.Size = new Size(80, 20); this.mtbPersonZip.Name = "mtbPersonZip";
            this.mtbPersonZip.Masked = MaskedTextBox.Mask.Digit;
            this.tpBasicCont.Controls.Add(this.mtbPersonZip);
            this.label81.Location = new Point(10, 816); this.label81.Size = new Size(190, 21); this.label81.Text = "Person PO Box";
            this.tpBasicCont.Controls.Add(this.label81);
            // tbPersonPOBox
            this.tbPersonPOBox.Location = new Point(205, 813); this.tbPersonPOBox.Size = new Size(300, 20); this.tbPersonPOBox.Name = "tbPersonPOBox";
            this.tpBasicCont.Controls.Add(this.tbPersonPOBox);
            // btnAdd
            this.btnAdd.Location = new Point(775, 813); this.btnAdd.Size = new Size(75, 23); this.btnAdd.Name = "btnAdd";
            this.btnAdd.Text = "Add";
            this.tpBasicCont.Controls.Add(this.btnAdd);
            // btnAutoNarrative
            this.btnAutoNarrative.Location = new Point(205, 840); this.btnAutoNarrative.Size = new Size(128, 23); this.btnAutoNarrative.Name = "btnAutoNarrative";
            this.btnAutoNarrative.Text = "Auto Narrative";
            this.tpBasicCont.Controls.Add(this.btnAutoNarrative);
            // btnSpellCheck
            this.btnSpellCheck.Location = new Point(775, 840); this.btnSpellCheck.Size = new Size(104, 23); this.btnSpellCheck.Name = "btnSpellCheck";
            this.btnSpellCheck.Text = "Spell Check";
            this.tpBasicCont.Controls.Add(this.btnSpellCheck);
            this.tpBasicCont.Name = "tpBasicCont"; this.tpBasicCont.Text = "1 - Basic (cont.)"; this.tpBasicCont.AutoScroll = true; this.tpBasicCont.UseVisualStyleBackColor = true;
            this.tabControl1.TabPages.Add(this.tpBasicCont);
            // btnBackFire
            this.btnBackFire.Location = new Point(10, 18); this.btnBackFire.Size = new Size(75, 23); this.btnBackFire.Name = "btnBackFire";
            this.btnBackFire.Text = "< Back";
            this.groupBox14.Controls.Add(this.btnBackFire);
            // btnNextFire
            this.btnNextFire.Location = new Point(93, 18); this.btnNextFire.Size = new Size(75, 23); this.btnNextFire.Name = "btnNextFire";
            this.btnNextFire.Text = "Next >";
            this.groupBox14.Controls.Add(this.btnNextFire);
            // btnResetFire
            this.btnResetFire.Location = new Point(176, 18); this.btnResetFire.Size = new Size(75, 23); this.btnResetFire.Name = "btnResetFire";
            this.btnResetFire.Text = "Reset";
            this.groupBox14.Controls.Add(this.btnResetFire);
            // btnValidateFire
            this.btnValidateFire.Location = new Point(259, 18); this.btnValidateFire.Size = new Size(80, 23); this.btnValidateFire.Name = "btnValidateFire";
            this.btnValidateFire.Text = "Validate";
            this.groupBox14.Controls.Add(this.btnValidateFire);
            this.groupBox14.Location = new Point(5, 5); this.groupBox14.Size = new Size(1130, 48); this.groupBox14.Name = "groupBox14"; this.groupBox14.Text = "2 - Fire";
            this.tpFire.Controls.Add(this.groupBox14);
            this.label82.Location = new Point(10, 61); this.label82.Size = new Size(190, 21); this.label82.Text = "Mobile Property Type";
            this.tpFire.Controls.Add(this.label82);
            // cbMobilePropertyType
            this.cbMobilePropertyType.Location = new Point(205, 58); this.cbMobilePropertyType.Size = new Size(300, 21); this.cbMobilePropertyType.Name = "cbMobilePropertyType";
            this.cbMobilePropertyType.DropDownWidth = 500;
            this.cbMobilePropertyType.Items.AddRange(new object[] { "10 Passenger road vehicle, other", "11 Automobile, station wagon", "12 Bus, school bus", "13 Motor home, camper, bus conversion", "14 Motorcycle, motor scooter", "15 Off-road vehicle", "16 Trailer, camping", "17 Pickup truck, van, SUV", "20 Freight road vehicle, other", "21 Truck, general freight", "22 Tank truck", "23 Garbage, waste, refuse truck", "24 Truck-tractor, semi-trailer", "25 Trailer", "30 Rail transport vehicle, other", "31 Passenger train", "32 Freight train", "33 Locomotive", "40 Water vessel, other", "41 Boat, personal watercraft", "42 Ship", "43 Barge", "50 Air vehicle, other", "51 Airplane, personal", "52 Airplane, commercial", "53 Helicopter", "54 Glider, balloon", "60 Industrial, construction vehicle, other", "61 Construction vehicle", "62 Forklift", "63 Crane", "70 Agricultural vehicle, other", "71 Tractor", "72 Harvester, combine", "80 Other mobile property", "00 Mobile property type, other", "UU Undetermined", "NN None" });
            this.tpFire.Controls.Add(this.cbMobilePropertyType);
            this.label83.Location = new Point(580, 61); this.label83.Size = new Size(190, 21); this.label83.Text = "Mobile Property Make";
            this.tpFire.Controls.Add(this.label83);
            // cbMobilePropertyMake
            this.cbMobilePropertyMake.Location = new Point(775, 58); this.cbMobilePropertyMake.Size = new Size(300, 21); this.cbMobilePropertyMake.Name = "cbMobilePropertyMake";
            this.cbMobilePropertyMake.DropDownWidth = 500;
            this.cbMobilePropertyMake.Items.AddRange(new object[] { "AC Acura", "AM AMC", "AU Audi", "BM BMW", "BU Buick", "CA Cadillac", "CH Chevrolet", "CR Chrysler", "DA Daewoo", "DO Dodge", "FE Ferrari", "FO Ford", "FR Freightliner", "GM GMC", "HO Honda", "HY Hyundai", "IN Infiniti", "IS Isuzu", "JA Jaguar", "JE Jeep", "KI Kia", "KW Kenworth", "LA Land Rover", "LE Lexus", "LI Lincoln", "MA Mack", "MZ Mazda", "ME Mercedes-Benz", "MR Mercury", "MI Mitsubishi", "NI Nissan", "OL Oldsmobile", "PE Peterbilt", "PL Plymouth", "PO Pontiac", "PR Porsche", "SA Saab", "SN Saturn", "SU Subaru", "SZ Suzuki", "TO Toyota", "VW Volkswagen", "VO Volvo", "WS Western Star", "HD Harley-Davidson", "KA Kawasaki", "YA Yamaha", "OT Other make", "UU Undetermined" });
            this.tpFire.Controls.Add(this.cbMobilePropertyMake);
            this.label84.Location = new Point(10, 86); this.label84.Size = new Size(190, 21); this.label84.Text = "Num Residential Units";
            this.tpFire.Controls.Add(this.label84);
            // mtbNumResidentialUnits
            this.mtbNumResidentialUnits.Location = new Point(205, 83); this.mtbNumResidentialUnits.Size = new Size(80, 20); this.mtbNumResidentialUnits.Name = "mtbNumResidentialUnits";
            this.mtbNumResidentialUnits.Masked = MaskedTextBox.Mask.Digit;
            this.tpFire.Controls.Add(this.mtbNumResidentialUnits);
            // cbNotResidential
            this.cbNotResidential.Location = new Point(291, 83); this.cbNotResidential.Size = new Size(144, 21); this.cbNotResidential.Name = "cbNotResidential";
            this.cbNotResidential.Text = "Not Residential";
            this.tpFire.Controls.Add(this.cbNotResidential);
            this.label85.Location = new Point(580, 86); this.label85.Size = new Size(190, 21); this.label85.Text = "Acres Burned";
            this.tpFire.Controls.Add(this.label85);
            // mtbAcresBurned
            this.mtbAcresBurned.Location = new Point(775, 83); this.mtbAcresBurned.Size = new Size(80, 20); this.mtbAcresBurned.Name = "mtbAcresBurned";
            this.mtbAcresBurned.Masked = MaskedTextBox.Mask.Digit;
            this.tpFire.Controls.Add(this.mtbAcresBurned);
            // cbAcresBurnedLessThanOne
            this.cbAcresBurnedLessThanOne.Location = new Point(861, 83); this.cbAcresBurnedLessThanOne.Size = new Size(232, 21); this.cbAcresBurnedLessThanOne.Name = "cbAcresBurnedLessThanOne";
            this.cbAcresBurnedLessThanOne.Text = "Acres Burned Less Than One";
            this.tpFire.Controls.Add(this.cbAcresBurnedLessThanOne);
            // cbAcresBurnedNone
            this.cbAcresBurnedNone.Location = new Point(1099, 83); this.cbAcresBurnedNone.Size = new Size(60, 21); this.cbAcresBurnedNone.Name = "cbAcresBurnedNone";
            this.cbAcresBurnedNone.Text = "None";
            this.tpFire.Controls.Add(this.cbAcresBurnedNone);
            this.label86.Location = new Point(10, 110); this.label86.Size = new Size(190, 21); this.label86.Text = "Num Buildings Involved";
            this.tpFire.Controls.Add(this.label86);
            // mtbNumBuildingsInvolved
            this.mtbNumBuildingsInvolved.Location = new Point(205, 107); this.mtbNumBuildingsInvolved.Size = new Size(80, 20); this.mtbNumBuildingsInvolved.Name = "mtbNumBuildingsInvolved";
            this.mtbNumBuildingsInvolved.Masked = MaskedTextBox.Mask.Digit;
            this.tpFire.Controls.Add(this.mtbNumBuildingsInvolved);
            // cbBuildingsNotInvolved
            this.cbBuildingsNotInvolved.Location = new Point(291, 107); this.cbBuildingsNotInvolved.Size = new Size(200, 21); this.cbBuildingsNotInvolved.Name = "cbBuildingsNotInvolved";
            this.cbBuildingsNotInvolved.Text = "Buildings Not Involved";
            this.tpFire.Controls.Add(this.cbBuildingsNotInvolved);
            this.label87.Location = new Point(580, 110); this.label87.Size = new Size(190, 21); this.label87.Text = "On Site Material1";
            this.tpFire.Controls.Add(this.label87);
            // cbOnSiteMaterial1
            this.cbOnSiteMaterial1.Location = new Point(775, 107); this.cbOnSiteMaterial1.Size = new Size(300, 21); this.cbOnSiteMaterial1.Name = "cbOnSiteMaterial1";
            this.cbOnSiteMaterial1.DropDownWidth = 500;
            this.cbOnSiteMaterial1.Items.AddRange(new object[] { "100 Food, beverages, agriculture, other", "111 Baked goods", "114 Meat products", "117 Fresh vegetables, fruits", "121 Beverages, nonalcoholic", "124 Alcoholic beverages", "131 Grain, natural fiber (pre-process)", "132 Feed, grain, seed", "135 Hay, straw", "142 Fertilizers", "143 Pesticides, herbicides", "200 Personal & home products, other", "211 Cosmetics", "221 Clothing", "231 Luggage", "241 Linen", "251 Furniture", "261 Appliances", "300 Raw materials, other", "311 Lumber, sawn wood", "312 Timber, logs", "321 Fibers", "331 Plastics", "341 Ores", "351 Metal", "361 Glass", "371 Paper", "400 Petroleum products, other", "411 Gasoline", "412 Diesel fuel, fuel oil", "421 Asphalt", "431 Lubricating oil, grease", "441 Liquefied petroleum gas", "500 Industrial, medical, scientific, other", "511 Chemicals", "521 Medical supplies", "531 Explosives", "541 Industrial machinery", "551 Electrical equipment", "600 Business supplies, other", "611 Office supplies", "621 Documents, records", "700 Tools, hardware, other", "711 Building materials", "800 Vehicles, other", "811 Automobiles", "821 Boats", "831 Aircraft", "900 Other, miscellaneous", "UUU Undetermined", "NNN None" });
            this.tpFire.Controls.Add(this.cbOnSiteMaterial1);
            // cbOnSiteNone
            this.cbOnSiteNone.Location = new Point(1081, 107); this.cbOnSiteNone.Size = new Size(60, 21); this.cbOnSiteNone.Name = "cbOnSiteNone";
            this.cbOnSiteNone.Text = "None";
            this.tpFire.Controls.Add(this.cbOnSiteNone);
            // btnSearchOnSiteMaterial1
            this.btnSearchOnSiteMaterial1.Location = new Point(1147, 107); this.btnSearchOnSiteMaterial1.Size = new Size(30, 23); this.btnSearchOnSiteMaterial1.Name = "btnSearchOnSiteMaterial1";
            this.btnSearchOnSiteMaterial1.Text = "...";
            this.tpFire.Controls.Add(this.btnSearchOnSiteMaterial1);
            this.label88.Location = new Point(10, 135); this.label88.Size = new Size(190, 21); this.label88.Text = "On Site Material2";
            this.tpFire.Controls.Add(this.label88);
            // cbOnSiteMaterial2
            this.cbOnSiteMaterial2.Location = new Point(205, 132); this.cbOnSiteMaterial2.Size = new Size(300, 21); this.cbOnSiteMaterial2.Name = "cbOnSiteMaterial2";
            this.cbOnSiteMaterial2.DropDownWidth = 500;
            this.cbOnSiteMaterial2.Items.AddRange(new object[] { "100 Food, beverages, agriculture, other", "111 Baked goods", "114 Meat products", "117 Fresh vegetables, fruits", "121 Beverages, nonalcoholic", "124 Alcoholic beverages", "131 Grain, natural fiber (pre-process)", "132 Feed, grain, seed", "135 Hay, straw", "142 Fertilizers", "143 Pesticides, herbicides", "200 Personal & home products, other", "211 Cosmetics", "221 Clothing", "231 Luggage", "241 Linen", "251 Furniture", "261 Appliances", "300 Raw materials, other", "311 Lumber, sawn wood", "312 Timber, logs", "321 Fibers", "331 Plastics", "341 Ores", "351 Metal", "361 Glass", "371 Paper", "400 Petroleum products, other", "411 Gasoline", "412 Diesel fuel, fuel oil", "421 Asphalt", "431 Lubricating oil, grease", "441 Liquefied petroleum gas", "500 Industrial, medical, scientific, other", "511 Chemicals", "521 Medical supplies", "531 Explosives", "541 Industrial machinery", "551 Electrical equipment", "600 Business supplies, other", "611 Office supplies", "621 Documents, records", "700 Tools, hardware, other", "711 Building materials", "800 Vehicles, other", "811 Automobiles", "821 Boats", "831 Aircraft", "900 Other, miscellaneous", "UUU Undetermined", "NNN None" });
            this.tpFire.Controls.Add(this.cbOnSiteMaterial2);
            // btnSearchOnSiteMaterial2
            this.btnSearchOnSiteMaterial2.Location = new Point(511, 132); this.btnSearchOnSiteMaterial2.Size = new Size(30, 23); this.btnSearchOnSiteMaterial2.Name = "btnSearchOnSiteMaterial2";
            this.btnSearchOnSiteMaterial2.Text = "...";
            this.tpFire.Controls.Add(this.btnSearchOnSiteMaterial2);
            this.label89.Location = new Point(580, 135); this.label89.Size = new Size(190, 21); this.label89.Text = "On Site Material3";
            this.tpFire.Controls.Add(this.label89);
            // cbOnSiteMaterial3
            this.cbOnSiteMaterial3.Location = new Point(775, 132); this.cbOnSiteMaterial3.Size = new Size(300, 21); this.cbOnSiteMaterial3.Name = "cbOnSiteMaterial3";
            this.cbOnSiteMaterial3.DropDownWidth = 500;
            this.cbOnSiteMaterial3.Items.AddRange(new object[] { "100 Food, beverages, agriculture, other", "111 Baked goods", "114 Meat products", "117 Fresh vegetables, fruits", "121 Beverages, nonalcoholic", "124 Alcoholic beverages", "131 Grain, natural fiber (pre-process)", "132 Feed, grain, seed", "135 Hay, straw", "142 Fertilizers", "143 Pesticides, herbicides", "200 Personal & home products, other", "211 Cosmetics", "221 Clothing", "231 Luggage", "241 Linen", "251 Furniture", "261 Appliances", "300 Raw materials, other", "311 Lumber, sawn wood", "312 Timber, logs", "321 Fibers", "331 Plastics", "341 Ores", "351 Metal", "361 Glass", "371 Paper", "400 Petroleum products, other", "411 Gasoline", "412 Diesel fuel, fuel oil", "421 Asphalt", "431 Lubricating oil, grease", "441 Liquefied petroleum gas", "500 Industrial, medical, scientific, other", "511 Chemicals", "521 Medical supplies", "531 Explosives", "541 Industrial machinery", "551 Electrical equipment", "600 Business supplies, other", "611 Office supplies", "621 Documents, records", "700 Tools, hardware, other", "711 Building materials", "800 Vehicles, other", "811 Automobiles", "821 Boats", "831 Aircraft", "900 Other, miscellaneous", "UUU Undetermined", "NNN None" });
            this.tpFire.Controls.Add(this.cbOnSiteMaterial3);
            // btnSearchOnSiteMaterial3
            this.btnSearchOnSiteMaterial3.Location = new Point(1081, 132); this.btnSearchOnSiteMaterial3.Size = new Size(30, 23); this.btnSearchOnSiteMaterial3.Name = "btnSearchOnSiteMaterial3";
            this.btnSearchOnSiteMaterial3.Text = "...";
            this.tpFire.Controls.Add(this.btnSearchOnSiteMaterial3);
            this.label90.Location = new Point(10, 160); this.label90.Size = new Size(190, 21); this.label90.Text = "On Site Storage1";
            this.tpFire.Controls.Add(this.label90);
            // cbOnSiteStorage1
            this.cbOnSiteStorage1.Location = new Point(205, 157); this.cbOnSiteStorage1.Size = new Size(300, 21); this.cbOnSiteStorage1.Name = "cbOnSiteStorage1";
            this.cbOnSiteStorage1.DropDownWidth = 500;
            this.cbOnSiteStorage1.Items.AddRange(new object[] { "1 Bulk storage or warehousing", "2 Processing or manufacturing", "3 Packaged goods for sale", "4 Repair or service", "0 Other", "U Undetermined", "N None" });
            this.tpFire.Controls.Add(this.cbOnSiteStorage1);
            this.label91.Location = new Point(580, 160); this.label91.Size = new Size(190, 21); this.label91.Text = "On Site Storage2";
            this.tpFire.Controls.Add(this.label91);
            // cbOnSiteStorage2
            this.cbOnSiteStorage2.Location = new Point(775, 157); this.cbOnSiteStorage2.Size = new Size(300, 21); this.cbOnSiteStorage2.Name = "cbOnSiteStorage2";
            this.cbOnSiteStorage2.DropDownWidth = 500;
            this.cbOnSiteStorage2.Items.AddRange(new object[] { "1 Bulk storage or warehousing", "2 Processing or manufacturing", "3 Packaged goods for sale", "4 Repair or service", "0 Other", "U Undetermined", "N None" });
            this.tpFire.Controls.Add(this.cbOnSiteStorage2);
            this.label92.Location = new Point(10, 185); this.label92.Size = new Size(190, 21); this.label92.Text = "On Site Storage3";
            this.tpFire.Controls.Add(this.label92);
            // cbOnSiteStorage3
            this.cbOnSiteStorage3.Location = new Point(205, 182); this.cbOnSiteStorage3.Size = new Size(300, 21); this.cbOnSiteStorage3.Name = "cbOnSiteStorage3";
            this.cbOnSiteStorage3.DropDownWidth = 500;
            this.cbOnSiteStorage3.Items.AddRange(new object[] { "1 Bulk storage or warehousing", "2 Processing or manufacturing", "3 Packaged goods for sale", "4 Repair or service", "0 Other", "U Undetermined", "N None" });
            this.tpFire.Controls.Add(this.cbOnSiteStorage3);
            this.label93.Location = new Point(580, 185); this.label93.Size = new Size(190, 21); this.label93.Text = "Area Of Origin";
            this.tpFire.Controls.Add(this.label93);
            // cbAreaOfOrigin
            this.cbAreaOfOrigin.Location = new Point(775, 182); this.cbAreaOfOrigin.Size = new Size(300, 21); this.cbAreaOfOrigin.Name = "cbAreaOfOrigin";
            this.cbAreaOfOrigin.DropDownWidth = 500;
            this.cbAreaOfOrigin.Items.AddRange(new object[] { "00 Other area of fire origin", "01 Hallway corridor, mall", "02 Exterior stairway, ramp, or fire escape", "03 Interior stairway or ramp", "04 Escalator - general area, not inside mechanism", "05 Entrance way, lobby", "09 Egress/exit, other", "10 Assembly area, other", "11 Arena, assembly area with fixed seats - 100 or more", "12 Assembly area without fixed seats - 100 or more", "13 Assembly area - less than 100 persons", "14 Common room, den, family room, living room, lounge", "15 Sales area, showroom", "16 Art gallery, exhibit hall, library", "17 Swimming pool", "20 Function areas, other", "21 Bedroom - < 5 persons", "22 Bedroom - 5+ persons, including barrack/dormitory", "23 Dining room, cafeteria, bar area, beverage service", "24 Cooking area, kitchen", "25 Bathroom, checkroom, lavatory, locker room", "26 Laundry area, wash house (laundry)", "27 Office", "28 Personal service area, barber/beauty salon area", "29 Laboratory", "30 Technical processing areas, other", "31 Laboratory", "32 Operating room, treatment or procedure room", "33 Computer room, control room or center", "34 Projection room, spotlight area", "35 Processing/manufacturing area, workroom", "40 Storage area, other", "41 Storage room, area, tank, or bin", "42 Closet", "43 Storage: supplies or tools; dead storage", "44 Records storage room, storage vault", "45 Shipping/receiving area; loading area, dock or bay, mail room", "46 Chute/container - trash, rubbish, waste", "47 Vehicle storage area; garage, carport", "48 Display/storage area for products", "50 Service facilities, other", "51 Elevator or dumbwaiter", "52 Conduit, pipe, utility, or ventilation shaft", "53 Light shaft", "54 Chute; laundry or mail, excluding trash chutes", "55 Duct for HVAC, cable, exhaust, heating, or AC", "56 Incinerator room", "57 Chimney", "58 Conveyor", "60 Equipment or service area, other", "61 Machinery room or area; elevator machinery room", "62 Heating room or area, water heater area", "63 Switchgear area, transformer vault", "64 Electrical panel area", "65 Telephone room", "66 Transfer area", "70 Structural areas, other", "71 Substructure area or space, crawl space", "72 Exterior balcony, unenclosed porch", "73 Ceiling & floor assembly, crawl space between stories", "74 Attic: vacant, crawl space above top story", "75 Wall assembly, concealed wall space", "76 Wall surface: exterior", "77 Roof surface: exterior", "78 Awning", "80 Transportation, vehicle areas, other", "81 Operator/passenger area of transportation equipment", "82 Cargo/trunk area - all vehicles", "83 Engine area, running gear, wheel area", "84 Fuel tank, fuel line", "85 Separate operator/control area of transportation equipment", "86 Exterior, exposed surface", "90 Outside area, other", "91 Lawn, field, or open area", "92 Courtyard, patio, porch, terrace", "93 Wildland, woods", "94 Storage area, outside", "95 Vacant structural area", "96 Vehicle parking area", "97 Trash, rubbish area (outside)", "98 Construction/renovation area", "UU Undetermined" });
            this.tpFire.Controls.Add(this.cbAreaOfOrigin);
            // btnSearchAreaOfOrigin
            this.btnSearchAreaOfOrigin.Location = new Point(1081, 182); this.btnSearchAreaOfOrigin.Size = new Size(30, 23); this.btnSearchAreaOfOrigin.Name = "btnSearchAreaOfOrigin";
            this.btnSearchAreaOfOrigin.Text = "...";
            this.tpFire.Controls.Add(this.btnSearchAreaOfOrigin);
            this.label94.Location = new Point(10, 210); this.label94.Size = new Size(190, 21); this.label94.Text = "Item First Ignited";
            this.tpFire.Controls.Add(this.label94);
            // cbItemFirstIgnited
            this.cbItemFirstIgnited.Location = new Point(205, 207); this.cbItemFirstIgnited.Size = new Size(300, 21); this.cbItemFirstIgnited.Name = "cbItemFirstIgnited";
            this.cbItemFirstIgnited.DropDownWidth = 500;
            this.cbItemFirstIgnited.Items.AddRange(new object[] { "10 Structural component, finish, other", "11 Exterior roof covering or finish", "12 Exterior sidewall covering, surface, finish", "13 Exterior trim, including doors", "14 Floor covering or rug/carpet/mat, surface", "15 Interior wall covering excluding drapes, etc.", "16 Interior ceiling covering or finish", "17 Structural member or framing", "18 Thermal, acoustical insulation within wall, partition or floor/ceiling space", "20 Furniture, utensils, other", "21 Upholstered sofa, chair, vehicle seats", "22 Non-upholstered chair, bench", "23 Cabinetry", "24 Ironing board", "25 Appliance housing or casing", "26 Household utensils", "30 Soft goods, wearing apparel, other", "31 Mattress, pillow", "32 Bedding; blanket, sheet, comforter", "33 Linen; other than bedding", "34 Wearing apparel not on a person", "35 Wearing apparel on a person", "36 Curtains, blinds, drapery, tapestry", "37 Goods not made up, including fabrics and yard goods", "38 Luggage", "40 Adornment, recreational material, signs, other", "41 Christmas tree", "42 Decorations", "43 Sign, including outdoor signs such as billboards", "44 Chips, including wood chips", "45 Toy, game", "46 Awning, canopy", "47 Tarpaulin, tent", "50 Storage supplies, other", "51 Box, carton, bag, basket, barrel", "52 Material being used to make a product", "53 Pallet, skid (empty)", "54 Cord, rope, twine, yarn", "55 Packing, wrapping material", "56 Baled goods or material", "57 Bulk storage", "58 Film, residue, including paint & resin", "59 Rolled, wound material (paper and fabrics)", "60 Liquids, piping, filters, other", "61 Atomized liquid, vaporized liquid, aerosol", "62 Flammable liquid/gas - in/from engine or burner", "63 Flammable liquid/gas - in container or pipe", "64 Flammable liquid/gas - uncontained", "65 Flammable liquid/gas - in/from final container", "66 Pipe, duct, conduit, hose", "67 Pipe, duct, conduit or hose covering", "68 Filter, including evaporative cooler pads", "70 Organic materials, other", "71 Agricultural crop, including fruits and vegetables", "72 Light vegetation - not crop, including grass", "73 Heavy vegetation - not crop, including trees", "74 Animal, living or dead", "75 Human, living or dead", "76 Cooking materials, including edible materials", "77 Feathers or fur, not on bird or animal", "78 Cooking materials (conversion only)", "80 General materials, other", "81 Electrical wire, cable insulation", "82 Transformer, including transformer fluids", "83 Conveyor belt, drive belt, V-belt", "84 Tire", "85 Book", "86 Magazine, newspaper, writing paper", "87 Adhesive", "88 Dust, fiber, lint, including sawdust and excelsior", "91 Oily rags", "92 Rubbish, trash, or waste", "93 Oily rags (conversion only)", "94 Trash, rubbish, waste (conversion only)", "95 Transformer", "96 Multiple items first ignited", "97 Multiple items first ignited (conversion only)", "00 Item first ignited, other", "UU Undetermined" });
            this.tpFire.Controls.Add(this.cbItemFirstIgnited);
            // btnSearchItemFirstIgnited
            this.btnSearchItemFirstIgnited.Location = new Point(511, 207); this.btnSearchItemFirstIgnited.Size = new Size(30, 23); this.btnSearchItemFirstIgnited.Name = "btnSearchItemFirstIgnited";
            this.btnSearchItemFirstIgnited.Text = "...";
            this.tpFire.Controls.Add(this.btnSearchItemFirstIgnited);
            this.label95.Location = new Point(580, 210); this.label95.Size = new Size(190, 21); this.label95.Text = "Heat Source";
            this.tpFire.Controls.Add(this.label95);
            // cbHeatSource
            this.cbHeatSource.Location = new Point(775, 207); this.cbHeatSource.Size = new Size(300, 21); this.cbHeatSource.Name = "cbHeatSource";
            this.cbHeatSource.DropDownWidth = 500;
            this.cbHeatSource.Items.AddRange(new object[] { "10 Operating equipment, other", "11 Spark, ember, or flame from operating equipment", "12 Radiated, conducted heat from operating equipment", "13 Electrical arcing", "20 Hot or smoldering object, other", "40 Hot embers or ashes", "41 Heat, spark from friction", "42 Molten, hot material", "43 Hot ember or ash", "50 Explosive, fireworks, other", "51 Munitions", "53 Blasting agent, primer cord, black powder fuse", "54 Fireworks", "55 Model and amateur rockets", "56 Incendiary device", "60 Other open flame or smoking materials, other", "61 Cigarette", "62 Pipe or cigar", "63 Heat from undetermined smoking material", "64 Match", "65 Lighter: cigarette lighter, cigar lighter", "66 Candle", "67 Warning or road flare; fusee", "68 Backfire from internal combustion engine", "69 Flame/torch used for lighting", "70 Chemical, natural heat source, other", "71 Sunlight", "72 Spontaneous combustion, chemical reaction", "73 Lightning discharge", "74 Other static discharge", "80 Heat spread from another fire, other", "81 Heat from direct flame, convection currents", "82 Radiated heat from another fire", "83 Flying brand, ember, spark", "84 Conducted heat from another fire", "97 Multiple heat sources including multiple ignitions", "00 Heat source: other", "UU Undetermined" });
            this.tpFire.Controls.Add(this.cbHeatSource);
            // btnSearchHeatSource
            this.btnSearchHeatSource.Location = new Point(1081, 207); this.btnSearchHeatSource.Size = new Size(30, 23); this.btnSearchHeatSource.Name = "btnSearchHeatSource";
            this.btnSearchHeatSource.Text = "...";
            this.tpFire.Controls.Add(this.btnSearchHeatSource);
            this.label96.Location = new Point(10, 235); this.label96.Size = new Size(190, 21); this.label96.Text = "Type First Ignited";
            this.tpFire.Controls.Add(this.label96);
            // cbTypeFirstIgnited
            this.cbTypeFirstIgnited.Location = new Point(205, 232); this.cbTypeFirstIgnited.Size = new Size(300, 21); this.cbTypeFirstIgnited.Name = "cbTypeFirstIgnited";
            this.cbTypeFirstIgnited.DropDownWidth = 500;
            this.cbTypeFirstIgnited.Items.AddRange(new object[] { "10 Flammable gas, other", "11 Natural gas", "12 LP gas", "13 Anhydrous ammonia", "14 Hydrogen", "20 Flammable, combustible liquid, other", "21 Ether, pentane-type flammable liquid", "22 Acetone, alcohol, etc.", "23 Gasoline", "24 Household-type flammable liquid", "25 Kerosene, diesel fuel, fuel oil", "26 Cooking oil, transformer, or lubricating oil", "27 Creosote, petroleum jelly", "28 Turpentine, mineral spirits", "30 Volatile solid or chemical, other", "31 Fat, grease, butter, margarine, lard", "32 Petroleum jelly and non-food grease", "33 Polish, paraffin, wax", "34 Adhesive, resin, tar, glue, asphalt, pitch", "35 Paint, varnish - applied", "36 Combustible metals", "37 Fireworks, explosives", "38 Oxidizer, including nitrates, peroxide", "40 Plastics", "41 Plastic", "50 Natural product, other", "51 Rubber, excluding synthetic rubbers", "52 Cork", "53 Leather", "54 Hay, straw", "55 Grain, natural fiber", "56 Coal, coke, briquettes, peat", "57 Food, starch", "58 Tobacco", "60 Wood or paper - processed, other", "61 Wood chips, sawdust, shavings", "62 Round timber, including round posts, poles", "63 Sawn wood, including all finished lumber", "64 Plywood", "65 Fiberboard, particleboard, hardboard", "66 Wood pulp", "67 Paper, including cellulose, waxed paper", "68 Cardboard", "69 Newspaper, magazine", "70 Fabric, textile, fur, other", "71 Fabric, fiber, cotton, blends, rayon, wool", "72 Fur, silk, other fabric", "73 Synthetic fiber", "74 Wig", "75 Human hair", "76 Man-made fabric", "77 Feathers", "80 Material compounded with oil, other", "81 Linoleum", "82 Oilcloth", "83 Oil-based paint", "99 Multiple types of material", "00 Type of material, other", "UU Undetermined" });
            this.tpFire.Controls.Add(this.cbTypeFirstIgnited);
            // btnSearchTypeFirstIgnited
            this.btnSearchTypeFirstIgnited.Location = new Point(511, 232); this.btnSearchTypeFirstIgnited.Size = new Size(30, 23); this.btnSearchTypeFirstIgnited.Name = "btnSearchTypeFirstIgnited";
            this.btnSearchTypeFirstIgnited.Text = "...";
            this.tpFire.Controls.Add(this.btnSearchTypeFirstIgnited);
            // cbFireSpreadContained
            this.cbFireSpreadContained.Location = new Point(775, 232); this.cbFireSpreadContained.Size = new Size(192, 21); this.cbFireSpreadContained.Name = "cbFireSpreadContained";
            this.cbFireSpreadContained.Text = "Fire Spread Contained";
            this.tpFire.Controls.Add(this.cbFireSpreadContained);
            // cbExposureReport
            this.cbExposureReport.Location = new Point(205, 257); this.cbExposureReport.Size = new Size(144, 21); this.cbExposureReport.Name = "cbExposureReport";
            this.cbExposureReport.Text = "Exposure Report";
            this.tpFire.Controls.Add(this.cbExposureReport);
            this.label97.Location = new Point(580, 260); this.label97.Size = new Size(190, 21); this.label97.Text = "Cause Of Ignition";
            this.tpFire.Controls.Add(this.label97);
            // cbCauseOfIgnition
            this.cbCauseOfIgnition.Location = new Point(775, 257); this.cbCauseOfIgnition.Size = new Size(300, 21); this.cbCauseOfIgnition.Name = "cbCauseOfIgnition";
            this.cbCauseOfIgnition.DropDownWidth = 500;
            this.cbCauseOfIgnition.Items.AddRange(new object[] { "1 Intentional", "2 Unintentional", "3 Failure of equipment or heat source", "4 Act of nature", "5 Cause under investigation", "0 Cause, other", "U Cause undetermined after investigation" });
            this.tpFire.Controls.Add(this.cbCauseOfIgnition);
            this.label98.Location = new Point(10, 285); this.label98.Size = new Size(500, 21); this.label98.Text = "Fire Factors";
            this.tpFire.Controls.Add(this.label98);
            // clbFireFactors
            this.clbFireFactors.Location = new Point(10, 304); this.clbFireFactors.Size = new Size(540, 124); this.clbFireFactors.Name = "clbFireFactors";
            this.clbFireFactors.CheckOnClick = true;
            this.clbFireFactors.Items.AddRange(new object[] { "10 Misuse of material or product, other", "11 Abandoned or discarded materials or products", "12 Heat source too close to combustibles", "13 Cutting, welding too close to combustible", "14 Flammable liquid or gas spilled", "15 Improper fueling technique", "16 Flammable liquid used to kindle fire", "17 Washing part, painting with flammable liquid", "18 Improper container or storage", "19 Playing with heat source", "20 Mechanical failure, malfunction, other", "21 Automatic control failure", "22 Manual control failure", "23 Leak or break", "25 Worn out", "26 Backfire", "27 Improper fuel used", "30 Electrical failure, malfunction, other", "31 Water-caused short-circuit arc", "32 Short-circuit arc from mechanical damage", "33 Short-circuit arc from defective, worn insulation", "34 Unspecified short-circuit arc", "35 Arc from faulty contact, broken conductor", "36 Arc, spark from operating equipment", "37 Fluorescent light ballast", "40 Design, manufacture, installation deficiency, other", "41 Design deficiency", "42 Construction deficiency", "43 Installation deficiency", "44 Manufacturing deficiency", "50 Operational deficiency, other", "51 Collision, knock down, run over, turn over", "52 Accidentally turned on, not turned off", "53 Equipment unattended", "54 Equipment overloaded", "55 Failure to clean", "56 Improper startup or shutdown procedures", "57 Equipment used for not intended purpose", "58 Equipment not operated properly", "60 Natural condition, other", "61 High wind", "62 Storm", "63 High water including floods", "64 Earthquake", "65 Volcanic action", "66 Animal", "70 Fire spread or control, other", "71 Exposure fire", "72 Rekindle", "73 Outside/open fire for debris or waste disposal", "74 Outside/open fire for warming or cooking", "75 Agricultural burning", "00 Factors contributing to ignition, other", "UU Undetermined", "NN None" });
            this.tpFire.Controls.Add(this.clbFireFactors);
            // cbFireFactorsNone
            this.cbFireFactorsNone.Location = new Point(558, 304); this.cbFireFactorsNone.Size = new Size(60, 21); this.cbFireFactorsNone.Name = "cbFireFactorsNone";
            this.cbFireFactorsNone.Text = "None";
            this.tpFire.Controls.Add(this.cbFireFactorsNone);
            this.label99.Location = new Point(10, 437); this.label99.Size = new Size(500, 21); this.label99.Text = "Fire Human Factors";
            this.tpFire.Controls.Add(this.label99);
            // clbFireHumanFactors
            this.clbFireHumanFactors.Location = new Point(10, 456); this.clbFireHumanFactors.Size = new Size(540, 124); this.clbFireHumanFactors.Name = "clbFireHumanFactors";
            this.clbFireHumanFactors.CheckOnClick = true;
            this.clbFireHumanFactors.Items.AddRange(new object[] { "1 Asleep", "2 Possibly impaired by alcohol or drugs", "3 Unattended or unsupervised person", "4 Possibly mentally disabled", "5 Physically disabled", "6 Multiple persons involved", "7 Age was a factor", "N None" });
            this.tpFire.Controls.Add(this.clbFireHumanFactors);
            // cbFireHumanFactorsNone
            this.cbFireHumanFactorsNone.Location = new Point(558, 456); this.cbFireHumanFactorsNone.Size = new Size(60, 21); this.cbFireHumanFactorsNone.Name = "cbFireHumanFactorsNone";
            this.cbFireHumanFactorsNone.Text = "None";
            this.tpFire.Controls.Add(this.cbFireHumanFactorsNone);
            this.label100.Location = new Point(10, 589); this.label100.Size = new Size(190, 21); this.label100.Text = "Estimated Age";
            this.tpFire.Controls.Add(this.label100);
            // mtbEstimatedAge
            this.mtbEstimatedAge.Location = new Point(205, 586); this.mtbEstimatedAge.Size = new Size(80, 20); this.mtbEstimatedAge.Name = "mtbEstimatedAge";
            this.mtbEstimatedAge.Masked = MaskedTextBox.Mask.Digit;
            this.tpFire.Controls.Add(this.mtbEstimatedAge);
            // rbMale
            this.rbMale.Location = new Point(0, 0); this.rbMale.Size = new Size(60, 21); this.rbMale.Name = "rbMale";
            this.rbMale.Text = "Male";
            this.panelRbGender.Controls.Add(this.rbMale);
            // rbFemale
            this.rbFemale.Location = new Point(66, 0); this.rbFemale.Size = new Size(72, 21); this.rbFemale.Name = "rbFemale";
            this.rbFemale.Text = "Female";
            this.panelRbGender.Controls.Add(this.rbFemale);
            this.label101.Location = new Point(10, 613); this.label101.Size = new Size(190, 21); this.label101.Text = "Gender";
            this.tpFire.Controls.Add(this.label101);
            this.panelRbGender.Location = new Point(205, 610); this.panelRbGender.Size = new Size(920, 24); this.panelRbGender.Name = "panelRbGender";
            this.tpFire.Controls.Add(this.panelRbGender);
            this.label102.Location = new Point(10, 641); this.label102.Size = new Size(190, 21); this.label102.Text = "Equipment Involved";
            this.tpFire.Controls.Add(this.label102);
            // cbEquipmentInvolved
            this.cbEquipmentInvolved.Location = new Point(205, 638); this.cbEquipmentInvolved.Size = new Size(300, 21); this.cbEquipmentInvolved.Name = "cbEquipmentInvolved";
            this.cbEquipmentInvolved.DropDownWidth = 500;
            this.cbEquipmentInvolved.Items.AddRange(new object[] { "100 Heating, ventilation, and air conditioning, other", "111 Air conditioner", "112 Heat pump", "113 Fan", "114 Humidifier, non-heating", "115 Ion generator", "116 Dehumidifier, portable", "117 Evaporative cooler", "120 Fireplace, chimney, other", "121 Fireplace, masonry", "122 Fireplace, factory-built", "123 Fireplace, insert/stove", "124 Stove, heating", "125 Chimney connector, vent connector", "126 Chimney - brick, stone, masonry", "127 Chimney, metal", "131 Furnace, local heating unit, built-in", "132 Furnace, central heating unit", "133 Furnace, heating unit, central", "141 Heater, excluding catalytic and oil-filled", "142 Heater, catalytic", "143 Heater, oil-filled", "144 Heat lamp", "145 Heat tape", "151 Water heater", "152 Steam line, heat pipe, hot air duct", "200 Electrical distribution, lighting & power transfer, other", "210 Unclassified electrical wiring", "211 Electrical power or utility line", "212 Electrical service supply wires from utility", "213 Electric meter, meter box", "214 Wiring from meter box to circuit breaker", "215 Panel board, switch board, circuit breaker board", "216 Electrical branch circuit", "217 Outlet, receptacle", "218 Wall switch", "219 Ground fault interrupter", "221 Transformer, distribution type", "222 Overcurrent, disconnect equipment", "223 Low-voltage transformer", "224 Generator", "225 Inverter", "226 Uninterrupted power supply (UPS)", "227 Surge protector", "228 Battery charger, rectifier", "229 Battery, all types", "230 Lamp, light fixture, other", "231 Lamp - tabletop, floor, desk", "232 Lamp, lightbulb", "233 Incandescent lighting fixture", "234 Fluorescent light fixture, ballast", "235 Halogen light fixture", "236 Sodium, mercury vapor light fixture", "237 Work or trouble light", "238 Light bulb", "241 Nightlight", "242 Decorative lights - line voltage", "243 Decorative or landscape lighting - low voltage", "244 Sign", "251 Fence, electric", "260 Cord, plug, other", "261 Power cord, plug, detachable from appliance", "262 Power cord, plug, permanently attached", "263 Extension cord", "300 Shop tools and industrial equipment, other", "311 Power saw", "312 Power lathe", "313 Power shaper, router, jointer, planer", "314 Power cutting tool", "315 Power drill, screwdriver", "316 Sander, grinder, buffer, polisher", "317 Hydraulic equipment", "321 Painting equipment", "322 Compressor, gas or air", "331 Welding torch", "332 Cutting torch", "333 Burners", "334 Soldering equipment", "341 Air compressor", "342 Gas compressor", "343 Atomizing equipment", "344 Pump", "345 Wet/dry vacuum (shop vac)", "351 Hoist, lift", "352 Power transfer equipment", "353 Conveyor", "354 Printing press", "355 Casting, molding, forging equipment", "356 Heat-treating equipment", "357 Tar kettle", "358 Working or shaping machine", "361 Coating machine", "362 Chemical process equipment", "363 Waste recovery equipment", "364 Heat treating equipment", "365 Incinerator", "400 Commercial and medical equipment, other", "411 Dental, medical, or other powered bed, chair, wheelchair", "412 Medical imaging equipment", "413 Medical monitoring equipment", "414 Oxygen administration equipment", "415 Radiological equipment", "416 Therapeutic equipment", "417 Sterilizer, medical", "421 Electronic equipment, other", "422 Computer, monitor", "423 Printer, copier", "424 Fax machine", "425 Cash register", "426 Scanner", "431 Telephone", "432 Cellular telephone", "433 Radio, two-way", "441 Amusement ride", "442 Game equipment", "451 Vending machine", "452 Water cooler", "453 Ice maker", "500 Garden tools and agricultural equipment, other", "511 Lawn mower, riding", "512 Lawn mower", "513 Chain saw", "514 Leaf blower", "515 Trimmer, edger", "516 Snow blower", "521 Farm equipment", "522 Hay processing equipment", "523 Elevator, grain", "600 Kitchen and cooking equipment, other", "611 Blender, food processor, mixer", "612 Can opener", "613 Coffee maker or teapot", "614 Deep fryer", "615 Dishwasher", "616 Garbage disposer", "621 Range, cooktop", "622 Oven, rotisserie", "623 Microwave oven", "624 Toaster, toaster oven", "625 Grill, hibachi, barbecue", "626 Griddle", "627 Steam table, warming drawer", "631 Refrigerator, freezer", "632 Freezer", "633 Ice maker", "634 Water heater, instant", "641 Waffle iron, sandwich maker", "642 Slow cooker", "643 Hot plate", "644 Bread maker", "645 Electric skillet", "646 Popcorn maker", "647 Wok, frying pan", "651 Grease hood or duct exhaust fan", "652 Commercial cooking equipment", "700 Electronic and other electrical equipment, other", "711 Computer", "712 Computer device", "713 Telephone or answering machine", "714 Television", "715 Radio", "716 Stereo, record player, tape player", "717 Video game console", "718 Projector", "719 Camera", "721 Electric blanket, heating pad", "722 Electric bedding", "723 Hair dryer", "724 Hair curler, straightener", "725 Shaver", "726 Toothbrush", "727 Massage appliance", "731 Sewing machine", "732 Clothes iron", "741 Clothes dryer", "742 Washing machine", "743 Trash compactor", "744 Vacuum cleaner", "751 Aquarium", "752 Holiday lights", "753 Insect trap", "754 Timer", "755 Wireless device, charger", "800 Personal and household equipment, other", "811 Hearing aid", "812 Toy, powered", "813 Model vehicle", "814 Exercise equipment", "815 Musical instrument", "816 Hot tub, whirlpool, spa", "817 Swimming pool equipment", "818 Charcoal lighter", "821 Lighter", "822 Candle", "823 Torch", "824 Lantern", "825 Fireworks", "000 Equipment involved in ignition, other", "UUU Undetermined", "NNN No equipment" });
            this.tpFire.Controls.Add(this.cbEquipmentInvolved);
            // cbEquipmentInvolvedNone
            this.cbEquipmentInvolvedNone.Location = new Point(511, 638); this.cbEquipmentInvolvedNone.Size = new Size(60, 21); this.cbEquipmentInvolvedNone.Name = "cbEquipmentInvolvedNone";
            this.cbEquipmentInvolvedNone.Text = "None";
            this.tpFire.Controls.Add(this.cbEquipmentInvolvedNone);
            // btnSearchEquipmentInvolved
            this.btnSearchEquipmentInvolved.Location = new Point(577, 638); this.btnSearchEquipmentInvolved.Size = new Size(30, 23); this.btnSearchEquipmentInvolved.Name = "btnSearchEquipmentInvolved";
            this.btnSearchEquipmentInvolved.Text = "...";
            this.tpFire.Controls.Add(this.btnSearchEquipmentInvolved);
            this.label103.Location = new Point(10, 666); this.label103.Size = new Size(190, 21); this.label103.Text = "Equipment Brand";
            this.tpFire.Controls.Add(this.label103);
            // tbEquipmentBrand
            this.tbEquipmentBrand.Location = new Point(205, 663); this.tbEquipmentBrand.Size = new Size(300, 20); this.tbEquipmentBrand.Name = "tbEquipmentBrand";
            this.tpFire.Controls.Add(this.tbEquipmentBrand);
            this.label104.Location = new Point(580, 666); this.label104.Size = new Size(190, 21); this.label104.Text = "Equipment Model";
            this.tpFire.Controls.Add(this.label104);
            // tbEquipmentModel
            this.tbEquipmentModel.Location = new Point(775, 663); this.tbEquipmentModel.Size = new Size(300, 20); this.tbEquipmentModel.Name = "tbEquipmentModel";
            this.tpFire.Controls.Add(this.tbEquipmentModel);
            this.label105.Location = new Point(10, 690); this.label105.Size = new Size(190, 21); this.label105.Text = "Equipment Serial";
            this.tpFire.Controls.Add(this.label105);
            // tbEquipmentSerial
            this.tbEquipmentSerial.Location = new Point(205, 687); this.tbEquipmentSerial.Size = new Size(300, 20); this.tbEquipmentSerial.Name = "tbEquipmentSerial";
            this.tpFire.Controls.Add(this.tbEquipmentSerial);
            this.label106.Location = new Point(580, 690); this.label106.Size = new Size(190, 21); this.label106.Text = "Equipment Year";
            this.tpFire.Controls.Add(this.label106);
            // mtbEquipmentYear
            this.mtbEquipmentYear.Location = new Point(775, 687); this.mtbEquipmentYear.Size = new Size(80, 20); this.mtbEquipmentYear.Name = "mtbEquipmentYear";
            this.mtbEquipmentYear.Masked = MaskedTextBox.Mask.Digit;
            this.tpFire.Controls.Add(this.mtbEquipmentYear);
            // rbPortable
            this.rbPortable.Location = new Point(0, 0); this.rbPortable.Size = new Size(88, 21); this.rbPortable.Name = "rbPortable";
            this.rbPortable.Text = "Portable";
            this.panelRbPortability.Controls.Add(this.rbPortable);
            // rbStationary
            this.rbStationary.Location = new Point(94, 0); this.rbStationary.Size = new Size(104, 21); this.rbStationary.Name = "rbStationary";
            this.rbStationary.Text = "Stationary";
            this.panelRbPortability.Controls.Add(this.rbStationary);
            this.label107.Location = new Point(10, 714); this.label107.Size = new Size(190, 21); this.label107.Text = "Portability";
            this.tpFire.Controls.Add(this.label107);
            this.panelRbPortability.Location = new Point(205, 711); this.panelRbPortability.Size = new Size(920, 24); this.panelRbPortability.Name = "panelRbPortability";
            this.tpFire.Controls.Add(this.panelRbPortability);
            this.label108.Location = new Point(10, 742); this.label108.Size = new Size(190, 21); this.label108.Text = "Equipment Power Source";
            this.tpFire.Controls.Add(this.label108);
            // cbEquipmentPowerSource
            this.cbEquipmentPowerSource.Location = new Point(205, 739); this.cbEquipmentPowerSource.Size = new Size(300, 21); this.cbEquipmentPowerSource.Name = "cbEquipmentPowerSource";
            this.cbEquipmentPowerSource.DropDownWidth = 500;
            this.cbEquipmentPowerSource.Items.AddRange(new object[] { "10 Electrical, other", "11 Electrical line voltage (> 50 volts)", "12 Battery, low voltage (< 50 volts)", "20 Gas fuels, other", "21 Natural gas", "22 LP gas", "30 Liquid fuels, other", "31 Gasoline", "32 Diesel fuel", "33 Kerosene", "34 Fuel oil", "40 Solid fuel, other", "41 Wood, paper", "42 Coal, charcoal", "50 Chemical, other", "60 Mechanical, other", "70 Other power source", "00 Power source, other", "UU Undetermined" });
            this.tpFire.Controls.Add(this.cbEquipmentPowerSource);
            this.label109.Location = new Point(10, 767); this.label109.Size = new Size(500, 21); this.label109.Text = "Fire Suppression Factors";
            this.tpFire.Controls.Add(this.label109);
            // clbFireSuppressionFactors
            this.clbFireSuppressionFactors.Location = new Point(10, 786); this.clbFireSuppressionFactors.Size = new Size(540, 124); this.clbFireSuppressionFactors.Name = "clbFireSuppressionFactors";
            this.clbFireSuppressionFactors.CheckOnClick = true;
            this.clbFireSuppressionFactors.Items.AddRange(new object[] { "100 Building construction or design, other", "111 Roof collapse", "112 Roof assembly combustible", "113 Ceiling collapse", "114 Ceiling biscuit", "115 Floor collapse", "116 Floor assembly combustible", "121 Walls or partitions collapse", "122 Walls or partitions combustible", "123 Exterior wall collapse", "131 Interior finish", "141 Large undivided building", "151 Open shaft", "161 Lack of fire stops", "171 Lightweight construction", "200 Act or omission, other", "211 Delay in detection of fire", "212 Delay in reporting fire", "213 Incorrect information", "221 Inadequate water supply", "300 On-site materials, other", "311 Hazardous materials", "400 Delays, other", "411 Traffic congestion", "412 Road closed or obstructed", "500 Weather, other", "511 High winds", "600 Natural or physical barriers, other", "700 Equipment or personnel problems, other", "000 Fire suppression factors, other", "UUU Undetermined", "NNN None" });
            this.tpFire.Controls.Add(this.clbFireSuppressionFactors);
            // cbFireFireSuppressionFactorsNone
            this.cbFireFireSuppressionFactorsNone.Location = new Point(558, 786); this.cbFireFireSuppressionFactorsNone.Size = new Size(60, 21); this.cbFireFireSuppressionFactorsNone.Name = "cbFireFireSuppressionFactorsNone";
            this.cbFireFireSuppressionFactorsNone.Text = "None";
            this.tpFire.Controls.Add(this.cbFireFireSuppressionFactorsNone);
            this.label110.Location = new Point(10, 919); this.label110.Size = new Size(190, 21); this.label110.Text = "Mobile Property Involved";
            this.tpFire.Controls.Add(this.label110);
            // cbMobilePropertyInvolved
            this.cbMobilePropertyInvolved.Location = new Point(205, 916); this.cbMobilePropertyInvolved.Size = new Size(300, 21); this.cbMobilePropertyInvolved.Name = "cbMobilePropertyInvolved";
            this.cbMobilePropertyInvolved.DropDownWidth = 500;
            this.cbMobilePropertyInvolved.Items.AddRange(new object[] { "1 Not involved in ignition, but burned", "2 Involved in ignition, but did not burn", "3 Involved in ignition and burned", "N None" });
            this.tpFire.Controls.Add(this.cbMobilePropertyInvolved);
            // cbMobileNone
            this.cbMobileNone.Location = new Point(511, 916); this.cbMobileNone.Size = new Size(60, 21); this.cbMobileNone.Name = "cbMobileNone";
            this.cbMobileNone.Text = "None";
            this.tpFire.Controls.Add(this.cbMobileNone);
            this.label111.Location = new Point(10, 944); this.label111.Size = new Size(190, 21); this.label111.Text = "Mobile Property Model";
            this.tpFire.Controls.Add(this.label111);
            // tbMobilePropertyModel
            this.tbMobilePropertyModel.Location = new Point(205, 941); this.tbMobilePropertyModel.Size = new Size(300, 20); this.tbMobilePropertyModel.Name = "tbMobilePropertyModel";
            this.tpFire.Controls.Add(this.tbMobilePropertyModel);
            this.label112.Location = new Point(580, 944); this.label112.Size = new Size(190, 21); this.label112.Text = "Mobile Year";
            this.tpFire.Controls.Add(this.label112);
            // mtbMobileYear
            this.mtbMobileYear.Location = new Point(775, 941); this.mtbMobileYear.Size = new Size(80, 20); this.mtbMobileYear.Name = "mtbMobileYear";
            this.mtbMobileYear.Masked = MaskedTextBox.Mask.Digit;
            this.tpFire.Controls.Add(this.mtbMobileYear);
            this.label113.Location = new Point(10, 968); this.label113.Size = new Size(190, 21); this.label113.Text = "License Plate";
            this.tpFire.Controls.Add(this.label113);
            // tbLicensePlate
            this.tbLicensePlate.Location = new Point(205, 965); this.tbLicensePlate.Size = new Size(300, 20); this.tbLicensePlate.Name = "tbLicensePlate";
            this.tpFire.Controls.Add(this.tbLicensePlate);
            this.label114.Location = new Point(580, 968); this.label114.Size = new Size(190, 21); this.label114.Text = "Mobile State";
            this.tpFire.Controls.Add(this.label114);
            // cbMobileState
            this.cbMobileState.Location = new Point(775, 965); this.cbMobileState.Size = new Size(300, 21); this.cbMobileState.Name = "cbMobileState";
            this.cbMobileState.DropDownWidth = 500;
            this.cbMobileState.Items.AddRange(new object[] { "AL", "AK", "AZ", "AR", "CA", "CO", "CT", "DE", "DC", "FL", "GA", "HI", "ID", "IL", "IN", "IA", "KS", "KY", "LA", "ME", "MD", "MA", "MI", "MN", "MS", "MO", "MT", "NE", "NV", "NH", "NJ", "NM", "NY", "NC", "ND", "OH", "OK", "OR", "PA", "RI", "SC", "SD", "TN", "TX", "UT", "VT", "VA", "WA", "WV", "WI", "WY", "PR", "VI", "GU", "AS", "MP" });
            this.tpFire.Controls.Add(this.cbMobileState);
            this.label115.Location = new Point(10, 993); this.label115.Size = new Size(190, 21); this.label115.Text = "Mobile VIN";
            this.tpFire.Controls.Add(this.label115);
            // tbMobileVIN
            this.tbMobileVIN.Location = new Point(205, 990); this.tbMobileVIN.Size = new Size(300, 20); this.tbMobileVIN.Name = "tbMobileVIN";
            this.tpFire.Controls.Add(this.tbMobileVIN);
            // btnClearOnSiteMaterials
            this.btnClearOnSiteMaterials.Location = new Point(775, 990); this.btnClearOnSiteMaterials.Size = new Size(75, 23); this.btnClearOnSiteMaterials.Name = "btnClearOnSiteMaterials";
            this.btnClearOnSiteMaterials.Text = "Clear";
            this.tpFire.Controls.Add(this.btnClearOnSiteMaterials);
            this.tpFire.Name = "tpFire"; this.tpFire.Text = "2 - Fire"; this.tpFire.AutoScroll = true; this.tpFire.UseVisualStyleBackColor = true;
            this.tabControl1.TabPages.Add(this.tpFire);
            // btnResetStructureFire
            this.btnResetStructureFire.Location = new Point(10, 18); this.btnResetStructureFire.Size = new Size(75, 23); this.btnResetStructureFire.Name = "btnResetStructureFire";
            this.btnResetStructureFire.Text = "Reset";
            this.groupBox21.Controls.Add(this.btnResetStructureFire);
            // btnStructureFireBack
            this.btnStructureFireBack.Location = new Point(93, 18); this.btnStructureFireBack.Size = new Size(75, 23); this.btnStructureFireBack.Name = "btnStructureFireBack";
            this.btnStructureFireBack.Text = "< Back";
            this.groupBox21.Controls.Add(this.btnStructureFireBack);
            // btnStructureFireNext
            this.btnStructureFireNext.Location = new Point(176, 18); this.btnStructureFireNext.Size = new Size(75, 23); this.btnStructureFireNext.Name = "btnStructureFireNext";
            this.btnStructureFireNext.Text = "Next >";
            this.groupBox21.Controls.Add(this.btnStructureFireNext);
            // btnValidateStructureFire
            this.btnValidateStructureFire.Location = new Point(259, 18); this.btnValidateStructureFire.Size = new Size(80, 23); this.btnValidateStructureFire.Name = "btnValidateStructureFire";
            this.btnValidateStructureFire.Text = "Validate";
            this.groupBox21.Controls.Add(this.btnValidateStructureFire);
            this.groupBox21.Location = new Point(5, 5); this.groupBox21.Size = new Size(1130, 48); this.groupBox21.Name = "groupBox21"; this.groupBox21.Text = "3 - Structure Fire";
            this.tpStructureFire.Controls.Add(this.groupBox21);
            this.label116.Location = new Point(10, 61); this.label116.Size = new Size(190, 21); this.label116.Text = "Structure Type";
            this.tpStructureFire.Controls.Add(this.label116);
            // cbStructureType
            this.cbStructureType.Location = new Point(205, 58); this.cbStructureType.Size = new Size(300, 21); this.cbStructureType.Name = "cbStructureType";
            this.cbStructureType.DropDownWidth = 500;
            this.cbStructureType.Items.AddRange(new object[] { "1 Enclosed building", "2 Fixed portable or mobile structure", "3 Open structure", "4 Air-supported structure", "5 Tent", "6 Open platform (e.g., piers)", "7 Underground structure (work areas)", "8 Connective structure (e.g., fences)", "0 Structure type, other" });
            this.tpStructureFire.Controls.Add(this.cbStructureType);
            this.label117.Location = new Point(580, 61); this.label117.Size = new Size(190, 21); this.label117.Text = "Building Status";
            this.tpStructureFire.Controls.Add(this.label117);
            // cbBuildingStatus
            this.cbBuildingStatus.Location = new Point(775, 58); this.cbBuildingStatus.Size = new Size(300, 21); this.cbBuildingStatus.Name = "cbBuildingStatus";
            this.cbBuildingStatus.DropDownWidth = 500;
            this.cbBuildingStatus.Items.AddRange(new object[] { "1 Under construction", "2 Occupied and operating", "3 Idle, not routinely used", "4 Under major renovation", "5 Vacant and secured", "6 Vacant and unsecured", "7 Being demolished", "0 Other", "U Undetermined" });
            this.tpStructureFire.Controls.Add(this.cbBuildingStatus);
            this.label118.Location = new Point(10, 86); this.label118.Size = new Size(190, 21); this.label118.Text = "Num Stories At Or Above Grade";
            this.tpStructureFire.Controls.Add(this.label118);
            // mtbNumStoriesAtOrAboveGrade
            this.mtbNumStoriesAtOrAboveGrade.Location = new Point(205, 83); this.mtbNumStoriesAtOrAboveGrade.Size = new Size(80, 20); this.mtbNumStoriesAtOrAboveGrade.Name = "mtbNumStoriesAtOrAboveGrade";
            this.mtbNumStoriesAtOrAboveGrade.Masked = MaskedTextBox.Mask.Digit;
            this.tpStructureFire.Controls.Add(this.mtbNumStoriesAtOrAboveGrade);
            this.label119.Location = new Point(580, 86); this.label119.Size = new Size(190, 21); this.label119.Text = "Total Sq Feet";
            this.tpStructureFire.Controls.Add(this.label119);
            // mtbTotalSqFeet
            this.mtbTotalSqFeet.Location = new Point(775, 83); this.mtbTotalSqFeet.Size = new Size(80, 20); this.mtbTotalSqFeet.Name = "mtbTotalSqFeet";
            this.mtbTotalSqFeet.Masked = MaskedTextBox.Mask.Digit;
            this.tpStructureFire.Controls.Add(this.mtbTotalSqFeet);
            this.label120.Location = new Point(10, 110); this.label120.Size = new Size(190, 21); this.label120.Text = "Length";
            this.tpStructureFire.Controls.Add(this.label120);
            // mtbLength
            this.mtbLength.Location = new Point(205, 107); this.mtbLength.Size = new Size(80, 20); this.mtbLength.Name = "mtbLength";
            this.mtbLength.Masked = MaskedTextBox.Mask.Digit;
            this.tpStructureFire.Controls.Add(this.mtbLength);
            this.label121.Location = new Point(580, 110); this.label121.Size = new Size(190, 21); this.label121.Text = "Num Stories Below Grade";
            this.tpStructureFire.Controls.Add(this.label121);
            // mtbNumStoriesBelowGrade
            this.mtbNumStoriesBelowGrade.Location = new Point(775, 107); this.mtbNumStoriesBelowGrade.Size = new Size(80, 20); this.mtbNumStoriesBelowGrade.Name = "mtbNumStoriesBelowGrade";
            this.mtbNumStoriesBelowGrade.Masked = MaskedTextBox.Mask.Digit;
            this.tpStructureFire.Controls.Add(this.mtbNumStoriesBelowGrade);
            this.label122.Location = new Point(10, 134); this.label122.Size = new Size(190, 21); this.label122.Text = "Width";
            this.tpStructureFire.Controls.Add(this.label122);
            // mtbWidth
            this.mtbWidth.Location = new Point(205, 131); this.mtbWidth.Size = new Size(80, 20); this.mtbWidth.Name = "mtbWidth";
            this.mtbWidth.Masked = MaskedTextBox.Mask.Digit;
            this.tpStructureFire.Controls.Add(this.mtbWidth);
            this.label123.Location = new Point(580, 134); this.label123.Size = new Size(190, 21); this.label123.Text = "Story Of Fire Origin";
            this.tpStructureFire.Controls.Add(this.label123);
            // mtbStoryOfFireOrigin
            this.mtbStoryOfFireOrigin.Location = new Point(775, 131); this.mtbStoryOfFireOrigin.Size = new Size(80, 20); this.mtbStoryOfFireOrigin.Name = "mtbStoryOfFireOrigin";
            this.mtbStoryOfFireOrigin.Masked = MaskedTextBox.Mask.Digit;
            this.tpStructureFire.Controls.Add(this.mtbStoryOfFireOrigin);
            // cbFireOriginBelowGrade
            this.cbFireOriginBelowGrade.Location = new Point(205, 155); this.cbFireOriginBelowGrade.Size = new Size(208, 21); this.cbFireOriginBelowGrade.Name = "cbFireOriginBelowGrade";
            this.cbFireOriginBelowGrade.Text = "Fire Origin Below Grade";
            this.tpStructureFire.Controls.Add(this.cbFireOriginBelowGrade);
            this.label124.Location = new Point(580, 158); this.label124.Size = new Size(190, 21); this.label124.Text = "Fire Spread";
            this.tpStructureFire.Controls.Add(this.label124);
            // cbFireSpread
            this.cbFireSpread.Location = new Point(775, 155); this.cbFireSpread.Size = new Size(300, 21); this.cbFireSpread.Name = "cbFireSpread";
            this.cbFireSpread.DropDownWidth = 500;
            this.cbFireSpread.Items.AddRange(new object[] { "1 Confined to object of origin", "2 Confined to room of origin", "3 Confined to floor of origin", "4 Confined to building of origin", "5 Beyond building of origin" });
            this.tpStructureFire.Controls.Add(this.cbFireSpread);
            // cbNoFlameSpread
            this.cbNoFlameSpread.Location = new Point(1081, 155); this.cbNoFlameSpread.Size = new Size(144, 21); this.cbNoFlameSpread.Name = "cbNoFlameSpread";
            this.cbNoFlameSpread.Text = "No Flame Spread";
            this.tpStructureFire.Controls.Add(this.cbNoFlameSpread);
            this.label125.Location = new Point(10, 183); this.label125.Size = new Size(190, 21); this.label125.Text = "Num Stories Minor Damage";
            this.tpStructureFire.Controls.Add(this.label125);
            // mtbNumStoriesMinorDamage
            this.mtbNumStoriesMinorDamage.Location = new Point(205, 180); this.mtbNumStoriesMinorDamage.Size = new Size(80, 20); this.mtbNumStoriesMinorDamage.Name = "mtbNumStoriesMinorDamage";
            this.mtbNumStoriesMinorDamage.Masked = MaskedTextBox.Mask.Digit;
            this.tpStructureFire.Controls.Add(this.mtbNumStoriesMinorDamage);
            this.label126.Location = new Point(580, 183); this.label126.Size = new Size(190, 21); this.label126.Text = "Num Stories Heavy Damage";
            this.tpStructureFire.Controls.Add(this.label126);
            // mtbNumStoriesHeavyDamage
            this.mtbNumStoriesHeavyDamage.Location = new Point(775, 180); this.mtbNumStoriesHeavyDamage.Size = new Size(80, 20); this.mtbNumStoriesHeavyDamage.Name = "mtbNumStoriesHeavyDamage";
            this.mtbNumStoriesHeavyDamage.Masked = MaskedTextBox.Mask.Digit;
            this.tpStructureFire.Controls.Add(this.mtbNumStoriesHeavyDamage);
            this.label127.Location = new Point(10, 207); this.label127.Size = new Size(190, 21); this.label127.Text = "Num Stories Significant Damage";
            this.tpStructureFire.Controls.Add(this.label127);
            // mtbNumStoriesSignificantDamage
            this.mtbNumStoriesSignificantDamage.Location = new Point(205, 204); this.mtbNumStoriesSignificantDamage.Size = new Size(80, 20); this.mtbNumStoriesSignificantDamage.Name = "mtbNumStoriesSignificantDamage";
            this.mtbNumStoriesSignificantDamage.Masked = MaskedTextBox.Mask.Digit;
            this.tpStructureFire.Controls.Add(this.mtbNumStoriesSignificantDamage);
            this.label128.Location = new Point(580, 207); this.label128.Size = new Size(190, 21); this.label128.Text = "Num Stories Extreme Damage";
            this.tpStructureFire.Controls.Add(this.label128);
            // mtbNumStoriesExtremeDamage
            this.mtbNumStoriesExtremeDamage.Location = new Point(775, 204); this.mtbNumStoriesExtremeDamage.Size = new Size(80, 20); this.mtbNumStoriesExtremeDamage.Name = "mtbNumStoriesExtremeDamage";
            this.mtbNumStoriesExtremeDamage.Masked = MaskedTextBox.Mask.Digit;
            this.tpStructureFire.Controls.Add(this.mtbNumStoriesExtremeDamage);
            this.label129.Location = new Point(10, 231); this.label129.Size = new Size(190, 21); this.label129.Text = "Item Contributing Most";
            this.tpStructureFire.Controls.Add(this.label129);
            // cbItemContributingMost
            this.cbItemContributingMost.Location = new Point(205, 228); this.cbItemContributingMost.Size = new Size(300, 21); this.cbItemContributingMost.Name = "cbItemContributingMost";
            this.cbItemContributingMost.DropDownWidth = 500;
            this.cbItemContributingMost.Items.AddRange(new object[] { "10 Structural component, finish, other", "11 Exterior roof covering or finish", "12 Exterior sidewall covering, surface, finish", "13 Exterior trim, including doors", "14 Floor covering or rug/carpet/mat, surface", "15 Interior wall covering excluding drapes, etc.", "16 Interior ceiling covering or finish", "17 Structural member or framing", "18 Thermal, acoustical insulation within wall, partition or floor/ceiling space", "20 Furniture, utensils, other", "21 Upholstered sofa, chair, vehicle seats", "22 Non-upholstered chair, bench", "23 Cabinetry", "24 Ironing board", "25 Appliance housing or casing", "26 Household utensils", "30 Soft goods, wearing apparel, other", "31 Mattress, pillow", "32 Bedding; blanket, sheet, comforter", "33 Linen; other than bedding", "34 Wearing apparel not on a person", "35 Wearing apparel on a person", "36 Curtains, blinds, drapery, tapestry", "37 Goods not made up, including fabrics and yard goods", "38 Luggage", "40 Adornment, recreational material, signs, other", "41 Christmas tree", "42 Decorations", "43 Sign, including outdoor signs such as billboards", "44 Chips, including wood chips", "45 Toy, game", "46 Awning, canopy", "47 Tarpaulin, tent", "50 Storage supplies, other", "51 Box, carton, bag, basket, barrel", "52 Material being used to make a product", "53 Pallet, skid (empty)", "54 Cord, rope, twine, yarn", "55 Packing, wrapping material", "56 Baled goods or material", "57 Bulk storage", "58 Film, residue, including paint & resin", "59 Rolled, wound material (paper and fabrics)", "60 Liquids, piping, filters, other", "61 Atomized liquid, vaporized liquid, aerosol", "62 Flammable liquid/gas - in/from engine or burner", "63 Flammable liquid/gas - in container or pipe", "64 Flammable liquid/gas - uncontained", "65 Flammable liquid/gas - in/from final container", "66 Pipe, duct, conduit, hose", "67 Pipe, duct, conduit or hose covering", "68 Filter, including evaporative cooler pads", "70 Organic materials, other", "71 Agricultural crop, including fruits and vegetables", "72 Light vegetation - not crop, including grass", "73 Heavy vegetation - not crop, including trees", "74 Animal, living or dead", "75 Human, living or dead", "76 Cooking materials, including edible materials", "77 Feathers or fur, not on bird or animal", "78 Cooking materials (conversion only)", "80 General materials, other", "81 Electrical wire, cable insulation", "82 Transformer, including transformer fluids", "83 Conveyor belt, drive belt, V-belt", "84 Tire", "85 Book", "86 Magazine, newspaper, writing paper", "87 Adhesive", "88 Dust, fiber, lint, including sawdust and excelsior", "91 Oily rags", "92 Rubbish, trash, or waste", "93 Oily rags (conversion only)", "94 Trash, rubbish, waste (conversion only)", "95 Transformer", "96 Multiple items first ignited", "97 Multiple items first ignited (conversion only)", "00 Item first ignited, other", "UU Undetermined" });
            this.tpStructureFire.Controls.Add(this.cbItemContributingMost);
            // btnSearchItemContributingMost
            this.btnSearchItemContributingMost.Location = new Point(511, 228); this.btnSearchItemContributingMost.Size = new Size(30, 23); this.btnSearchItemContributingMost.Name = "btnSearchItemContributingMost";
            this.btnSearchItemContributingMost.Text = "...";
            this.tpStructureFire.Controls.Add(this.btnSearchItemContributingMost);
            this.label130.Location = new Point(580, 231); this.label130.Size = new Size(190, 21); this.label130.Text = "Type Of Material";
            this.tpStructureFire.Controls.Add(this.label130);
            // cbTypeOfMaterial
            this.cbTypeOfMaterial.Location = new Point(775, 228); this.cbTypeOfMaterial.Size = new Size(300, 21); this.cbTypeOfMaterial.Name = "cbTypeOfMaterial";
            this.cbTypeOfMaterial.DropDownWidth = 500;
            this.cbTypeOfMaterial.Items.AddRange(new object[] { "10 Flammable gas, other", "11 Natural gas", "12 LP gas", "13 Anhydrous ammonia", "14 Hydrogen", "20 Flammable, combustible liquid, other", "21 Ether, pentane-type flammable liquid", "22 Acetone, alcohol, etc.", "23 Gasoline", "24 Household-type flammable liquid", "25 Kerosene, diesel fuel, fuel oil", "26 Cooking oil, transformer, or lubricating oil", "27 Creosote, petroleum jelly", "28 Turpentine, mineral spirits", "30 Volatile solid or chemical, other", "31 Fat, grease, butter, margarine, lard", "32 Petroleum jelly and non-food grease", "33 Polish, paraffin, wax", "34 Adhesive, resin, tar, glue, asphalt, pitch", "35 Paint, varnish - applied", "36 Combustible metals", "37 Fireworks, explosives", "38 Oxidizer, including nitrates, peroxide", "40 Plastics", "41 Plastic", "50 Natural product, other", "51 Rubber, excluding synthetic rubbers", "52 Cork", "53 Leather", "54 Hay, straw", "55 Grain, natural fiber", "56 Coal, coke, briquettes, peat", "57 Food, starch", "58 Tobacco", "60 Wood or paper - processed, other", "61 Wood chips, sawdust, shavings", "62 Round timber, including round posts, poles", "63 Sawn wood, including all finished lumber", "64 Plywood", "65 Fiberboard, particleboard, hardboard", "66 Wood pulp", "67 Paper, including cellulose, waxed paper", "68 Cardboard", "69 Newspaper, magazine", "70 Fabric, textile, fur, other", "71 Fabric, fiber, cotton, blends, rayon, wool", "72 Fur, silk, other fabric", "73 Synthetic fiber", "74 Wig", "75 Human hair", "76 Man-made fabric", "77 Feathers", "80 Material compounded with oil, other", "81 Linoleum", "82 Oilcloth", "83 Oil-based paint", "99 Multiple types of material", "00 Type of material, other", "UU Undetermined" });
            this.tpStructureFire.Controls.Add(this.cbTypeOfMaterial);
            // btnSearchTypeOfMaterial
            this.btnSearchTypeOfMaterial.Location = new Point(1081, 228); this.btnSearchTypeOfMaterial.Size = new Size(30, 23); this.btnSearchTypeOfMaterial.Name = "btnSearchTypeOfMaterial";
            this.btnSearchTypeOfMaterial.Text = "...";
            this.tpStructureFire.Controls.Add(this.btnSearchTypeOfMaterial);
            this.label131.Location = new Point(10, 256); this.label131.Size = new Size(190, 21); this.label131.Text = "Presence Of Detectors";
            this.tpStructureFire.Controls.Add(this.label131);
            // cbPresenceOfDetectors
            this.cbPresenceOfDetectors.Location = new Point(205, 253); this.cbPresenceOfDetectors.Size = new Size(300, 21); this.cbPresenceOfDetectors.Name = "cbPresenceOfDetectors";
            this.cbPresenceOfDetectors.DropDownWidth = 500;
            this.cbPresenceOfDetectors.Items.AddRange(new object[] { "1 Present", "N None present", "U Undetermined" });
            this.tpStructureFire.Controls.Add(this.cbPresenceOfDetectors);
            this.label132.Location = new Point(580, 256); this.label132.Size = new Size(190, 21); this.label132.Text = "Detector Type";
            this.tpStructureFire.Controls.Add(this.label132);
            // cbDetectorType
            this.cbDetectorType.Location = new Point(775, 253); this.cbDetectorType.Size = new Size(300, 21); this.cbDetectorType.Name = "cbDetectorType";
            this.cbDetectorType.DropDownWidth = 500;
            this.cbDetectorType.Items.AddRange(new object[] { "1 Smoke", "2 Heat", "3 Combination of smoke and heat in a single unit", "4 Sprinkler, water flow detection", "5 More than 1 type present", "0 Other", "U Undetermined" });
            this.tpStructureFire.Controls.Add(this.cbDetectorType);
            this.label133.Location = new Point(10, 281); this.label133.Size = new Size(190, 21); this.label133.Text = "Detector Power Supply";
            this.tpStructureFire.Controls.Add(this.label133);
            // cbDetectorPowerSupply
            this.cbDetectorPowerSupply.Location = new Point(205, 278); this.cbDetectorPowerSupply.Size = new Size(300, 21); this.cbDetectorPowerSupply.Name = "cbDetectorPowerSupply";
            this.cbDetectorPowerSupply.DropDownWidth = 500;
            this.cbDetectorPowerSupply.Items.AddRange(new object[] { "1 Battery only", "2 Hardwire only", "3 Plug-in", "4 Hardwire with battery", "5 Plug-in with battery", "6 Mechanical", "7 Multiple detectors & power supplies", "0 Other", "U Undetermined" });
            this.tpStructureFire.Controls.Add(this.cbDetectorPowerSupply);
            this.label134.Location = new Point(580, 281); this.label134.Size = new Size(190, 21); this.label134.Text = "Detector Operation";
            this.tpStructureFire.Controls.Add(this.label134);
            // cbDetectorOperation
            this.cbDetectorOperation.Location = new Point(775, 278); this.cbDetectorOperation.Size = new Size(300, 21); this.cbDetectorOperation.Name = "cbDetectorOperation";
            this.cbDetectorOperation.DropDownWidth = 500;
            this.cbDetectorOperation.Items.AddRange(new object[] { "1 Fire too small to activate", "2 Operated", "3 Failed to operate", "U Undetermined" });
            this.tpStructureFire.Controls.Add(this.cbDetectorOperation);
            this.label135.Location = new Point(10, 306); this.label135.Size = new Size(190, 21); this.label135.Text = "Detector Effectiveness";
            this.tpStructureFire.Controls.Add(this.label135);
            // cbDetectorEffectiveness
            this.cbDetectorEffectiveness.Location = new Point(205, 303); this.cbDetectorEffectiveness.Size = new Size(300, 21); this.cbDetectorEffectiveness.Name = "cbDetectorEffectiveness";
            this.cbDetectorEffectiveness.DropDownWidth = 500;
            this.cbDetectorEffectiveness.Items.AddRange(new object[] { "1 Alerted occupants, occupants responded", "2 Occupants failed to respond", "3 There were no occupants", "4 Failed to alert occupants", "U Undetermined" });
            this.tpStructureFire.Controls.Add(this.cbDetectorEffectiveness);
            this.label136.Location = new Point(580, 306); this.label136.Size = new Size(190, 21); this.label136.Text = "Detector Failure Reason";
            this.tpStructureFire.Controls.Add(this.label136);
            // cbDetectorFailureReason
            this.cbDetectorFailureReason.Location = new Point(775, 303); this.cbDetectorFailureReason.Size = new Size(300, 21); this.cbDetectorFailureReason.Name = "cbDetectorFailureReason";
            this.cbDetectorFailureReason.DropDownWidth = 500;
            this.cbDetectorFailureReason.Items.AddRange(new object[] { "1 Power failure, shutoff, or disconnect", "2 Improper installation or placement", "3 Defective", "4 Lack of maintenance, including not cleaning", "5 Battery missing or disconnected", "6 Battery discharged or dead", "0 Other", "U Undetermined" });
            this.tpStructureFire.Controls.Add(this.cbDetectorFailureReason);
            this.label137.Location = new Point(10, 331); this.label137.Size = new Size(190, 21); this.label137.Text = "Ext Presence";
            this.tpStructureFire.Controls.Add(this.label137);
            // cbExtPresence
            this.cbExtPresence.Location = new Point(205, 328); this.cbExtPresence.Size = new Size(300, 21); this.cbExtPresence.Name = "cbExtPresence";
            this.cbExtPresence.DropDownWidth = 500;
            this.cbExtPresence.Items.AddRange(new object[] { "1 Present", "2 Partial system present", "N None present", "U Undetermined" });
            this.tpStructureFire.Controls.Add(this.cbExtPresence);
            this.label138.Location = new Point(580, 331); this.label138.Size = new Size(190, 21); this.label138.Text = "Ext Type";
            this.tpStructureFire.Controls.Add(this.label138);
            // cbExtType
            this.cbExtType.Location = new Point(775, 328); this.cbExtType.Size = new Size(300, 21); this.cbExtType.Name = "cbExtType";
            this.cbExtType.DropDownWidth = 500;
            this.cbExtType.Items.AddRange(new object[] { "1 Wet-pipe sprinkler", "2 Dry-pipe sprinkler", "3 Other sprinkler system", "4 Dry chemical system", "5 Foam system", "6 Halogen-type system", "7 Carbon dioxide (CO2) system", "0 Other special hazard system", "U Undetermined" });
            this.tpStructureFire.Controls.Add(this.cbExtType);
            this.label139.Location = new Point(10, 356); this.label139.Size = new Size(190, 21); this.label139.Text = "Ext Operation";
            this.tpStructureFire.Controls.Add(this.label139);
            // cbExtOperation
            this.cbExtOperation.Location = new Point(205, 353); this.cbExtOperation.Size = new Size(300, 21); this.cbExtOperation.Name = "cbExtOperation";
            this.cbExtOperation.DropDownWidth = 500;
            this.cbExtOperation.Items.AddRange(new object[] { "1 Operated and effective", "2 Operated and not effective", "3 Fire too small to activate", "4 Failed to operate", "0 Other", "U Undetermined" });
            this.tpStructureFire.Controls.Add(this.cbExtOperation);
            this.label140.Location = new Point(580, 356); this.label140.Size = new Size(190, 21); this.label140.Text = "Num Sprinkler Heads Operating";
            this.tpStructureFire.Controls.Add(this.label140);
            // mtbNumSprinklerHeadsOperating
            this.mtbNumSprinklerHeadsOperating.Location = new Point(775, 353); this.mtbNumSprinklerHeadsOperating.Size = new Size(80, 20); this.mtbNumSprinklerHeadsOperating.Name = "mtbNumSprinklerHeadsOperating";
            this.mtbNumSprinklerHeadsOperating.Masked = MaskedTextBox.Mask.Digit;
            this.tpStructureFire.Controls.Add(this.mtbNumSprinklerHeadsOperating);
            this.label141.Location = new Point(10, 381); this.label141.Size = new Size(190, 21); this.label141.Text = "Ext Failure Reason";
            this.tpStructureFire.Controls.Add(this.label141);
            // cbExtFailureReason
            this.cbExtFailureReason.Location = new Point(205, 378); this.cbExtFailureReason.Size = new Size(300, 21); this.cbExtFailureReason.Name = "cbExtFailureReason";
            this.cbExtFailureReason.DropDownWidth = 500;
            this.cbExtFailureReason.Items.AddRange(new object[] { "1 System shut off", "2 Not enough agent discharged", "3 Agent discharged but did not reach fire", "4 Wrong type of system", "5 Fire not in area protected", "6 System components damaged", "7 Lack of maintenance", "8 Manual intervention", "0 Other", "U Undetermined" });
            this.tpStructureFire.Controls.Add(this.cbExtFailureReason);
            this.tpStructureFire.Name = "tpStructureFire"; this.tpStructureFire.Text = "3 - Structure Fire"; this.tpStructureFire.AutoScroll = true; this.tpStructureFire.UseVisualStyleBackColor = true;
            this.tabControl1.TabPages.Add(this.tpStructureFire);
            // btnCivCasualtyBack
            this.btnCivCasualtyBack.Location = new Point(10, 18); this.btnCivCasualtyBack.Size = new Size(75, 23); this.btnCivCasualtyBack.Name = "btnCivCasualtyBack";
            this.btnCivCasualtyBack.Text = "< Back";
            this.groupBox26.Controls.Add(this.btnCivCasualtyBack);
            // btnCivCasualtyNext
            this.btnCivCasualtyNext.Location = new Point(93, 18); this.btnCivCasualtyNext.Size = new Size(75, 23); this.btnCivCasualtyNext.Name = "btnCivCasualtyNext";
            this.btnCivCasualtyNext.Text = "Next >";
            this.groupBox26.Controls.Add(this.btnCivCasualtyNext);
            // btnResetCivCasualty
            this.btnResetCivCasualty.Location = new Point(176, 18); this.btnResetCivCasualty.Size = new Size(75, 23); this.btnResetCivCasualty.Name = "btnResetCivCasualty";
            this.btnResetCivCasualty.Text = "Reset";
            this.groupBox26.Controls.Add(this.btnResetCivCasualty);
            // btnValidateCivCasualty
            this.btnValidateCivCasualty.Location = new Point(259, 18); this.btnValidateCivCasualty.Size = new Size(80, 23); this.btnValidateCivCasualty.Name = "btnValidateCivCasualty";
            this.btnValidateCivCasualty.Text = "Validate";
            this.groupBox26.Controls.Add(this.btnValidateCivCasualty);
            this.groupBox26.Location = new Point(5, 5); this.groupBox26.Size = new Size(1130, 48); this.groupBox26.Name = "groupBox26"; this.groupBox26.Text = "4 - Civilian Fire Casualty";
            this.tpCivFireCasualty.Controls.Add(this.groupBox26);
            this.label142.Location = new Point(10, 61); this.label142.Size = new Size(500, 21); this.label142.Text = "Civilian Casualties";
            this.tpCivFireCasualty.Controls.Add(this.label142);
            // dgvCivilianCasualties
            this.dgvCivilianCasualties.Location = new Point(10, 80); this.dgvCivilianCasualties.Size = new Size(1100, 150); this.dgvCivilianCasualties.Name = "dgvCivilianCasualties";
            this.dgvCivilianCasualties.AllowUserToAddRows = false; this.dgvCivilianCasualties.AllowUserToDeleteRows = false; this.dgvCivilianCasualties.ReadOnly = true; this.dgvCivilianCasualties.RowHeadersVisible = false;
            this.dgvCivilianCasualties.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            this.dgvCivilianCasualties.Columns.Add(new DataGridViewButtonColumn() { Name = "DeleteCivCasualty", HeaderText = "", Width = 25 });
            this.dgvCivilianCasualties.Columns.Add("CivCasualtyID", "Civ Casualty ID");
            this.dgvCivilianCasualties.Columns.Add("CivFirstName", "Civ First Name");
            this.dgvCivilianCasualties.Columns.Add("CivMI", "Civ MI");
            this.dgvCivilianCasualties.Columns.Add("CivLastName", "Civ Last Name");
            this.dgvCivilianCasualties.Columns.Add("CauseOfInjury", "Cause Of Injury");
            this.tpCivFireCasualty.Controls.Add(this.dgvCivilianCasualties);
            this.label143.Location = new Point(10, 239); this.label143.Size = new Size(190, 21); this.label143.Text = "Civ Cause";
            this.tpCivFireCasualty.Controls.Add(this.label143);
            // cbCivCause
            this.cbCivCause.Location = new Point(205, 236); this.cbCivCause.Size = new Size(300, 21); this.cbCivCause.Name = "cbCivCause";
            this.cbCivCause.DropDownWidth = 500;
            this.cbCivCause.Items.AddRange(new object[] { "1 Exposure to fire products", "2 Exposure to toxic fumes other than smoke", "3 Jumped in escape attempt", "4 Fell, slipped, or tripped", "5 Caught, trapped by structural components", "6 Collapse of structural components", "7 Struck by or contact with object", "8 Overexertion", "9 Multiple causes", "0 Other", "U Undetermined" });
            this.tpCivFireCasualty.Controls.Add(this.cbCivCause);
            this.label144.Location = new Point(580, 239); this.label144.Size = new Size(190, 21); this.label144.Text = "Civ First Name";
            this.tpCivFireCasualty.Controls.Add(this.label144);
            // tbCivFirstName
            this.tbCivFirstName.Location = new Point(775, 236); this.tbCivFirstName.Size = new Size(300, 20); this.tbCivFirstName.Name = "tbCivFirstName";
            this.tpCivFireCasualty.Controls.Add(this.tbCivFirstName);
            this.label145.Location = new Point(10, 264); this.label145.Size = new Size(190, 21); this.label145.Text = "Civ Last Name";
            this.tpCivFireCasualty.Controls.Add(this.label145);
            // tbCivLastName
            this.tbCivLastName.Location = new Point(205, 261); this.tbCivLastName.Size = new Size(300, 20); this.tbCivLastName.Name = "tbCivLastName";
            this.tpCivFireCasualty.Controls.Add(this.tbCivLastName);
            this.label146.Location = new Point(580, 264); this.label146.Size = new Size(190, 21); this.label146.Text = "Civ Gender";
            this.tpCivFireCasualty.Controls.Add(this.label146);
            // cbCivGender
            this.cbCivGender.Location = new Point(775, 261); this.cbCivGender.Size = new Size(300, 21); this.cbCivGender.Name = "cbCivGender";
            this.cbCivGender.DropDownWidth = 500;
            this.cbCivGender.Items.AddRange(new object[] { "1 Male", "2 Female", "U Unknown" });
            this.tpCivFireCasualty.Controls.Add(this.cbCivGender);
            this.label147.Location = new Point(10, 289); this.label147.Size = new Size(190, 21); this.label147.Text = "Civ Age";
            this.tpCivFireCasualty.Controls.Add(this.label147);
            // mtbCivAge
            this.mtbCivAge.Location = new Point(205, 286); this.mtbCivAge.Size = new Size(80, 20); this.mtbCivAge.Name = "mtbCivAge";
            this.mtbCivAge.Masked = MaskedTextBox.Mask.Digit;
            this.tpCivFireCasualty.Controls.Add(this.mtbCivAge);
            this.label148.Location = new Point(580, 289); this.label148.Size = new Size(190, 21); this.label148.Text = "Civ DOB";
            this.tpCivFireCasualty.Controls.Add(this.label148);
            // dtpCivDOB
            this.dtpCivDOB.Location = new Point(775, 286); this.dtpCivDOB.Size = new Size(100, 20); this.dtpCivDOB.Name = "dtpCivDOB";
            this.dtpCivDOB.Format = DateTimePickerFormat.Short;
            this.tpCivFireCasualty.Controls.Add(this.dtpCivDOB);
            this.label149.Location = new Point(10, 313); this.label149.Size = new Size(190, 21); this.label149.Text = "Civ Severity";
            this.tpCivFireCasualty.Controls.Add(this.label149);
            // cbCivSeverity
            this.cbCivSeverity.Location = new Point(205, 310); this.cbCivSeverity.Size = new Size(300, 21); this.cbCivSeverity.Name = "cbCivSeverity";
            this.cbCivSeverity.DropDownWidth = 500;
            this.cbCivSeverity.Items.AddRange(new object[] { "1 Minor", "2 Moderate", "3 Severe", "4 Life threatening", "5 Death", "U Undetermined" });
            this.tpCivFireCasualty.Controls.Add(this.cbCivSeverity);
            this.label150.Location = new Point(580, 313); this.label150.Size = new Size(190, 21); this.label150.Text = "Civ Casualty Injured Date";
            this.tpCivFireCasualty.Controls.Add(this.label150);
            // dtpCivCasualtyInjuredDate
            this.dtpCivCasualtyInjuredDate.Location = new Point(775, 310); this.dtpCivCasualtyInjuredDate.Size = new Size(100, 20); this.dtpCivCasualtyInjuredDate.Name = "dtpCivCasualtyInjuredDate";
            this.dtpCivCasualtyInjuredDate.Format = DateTimePickerFormat.Short;
            this.tpCivFireCasualty.Controls.Add(this.dtpCivCasualtyInjuredDate);
            // mtbCivCasualtyInjuredHour
            this.mtbCivCasualtyInjuredHour.Location = new Point(881, 310); this.mtbCivCasualtyInjuredHour.Size = new Size(28, 20); this.mtbCivCasualtyInjuredHour.Name = "mtbCivCasualtyInjuredHour";
            this.mtbCivCasualtyInjuredHour.Masked = MaskedTextBox.Mask.Digit;
            this.mtbCivCasualtyInjuredHour.MaxLength = 2;
            this.tpCivFireCasualty.Controls.Add(this.mtbCivCasualtyInjuredHour);
            // mtbCivCasualtyInjuredMinute
            this.mtbCivCasualtyInjuredMinute.Location = new Point(915, 310); this.mtbCivCasualtyInjuredMinute.Size = new Size(28, 20); this.mtbCivCasualtyInjuredMinute.Name = "mtbCivCasualtyInjuredMinute";
            this.mtbCivCasualtyInjuredMinute.Masked = MaskedTextBox.Mask.Digit;
            this.mtbCivCasualtyInjuredMinute.MaxLength = 2;
            this.tpCivFireCasualty.Controls.Add(this.mtbCivCasualtyInjuredMinute);
            this.label151.Location = new Point(10, 338); this.label151.Size = new Size(190, 21); this.label151.Text = "Civ General Location";
            this.tpCivFireCasualty.Controls.Add(this.label151);
            // cbCivGeneralLocation
            this.cbCivGeneralLocation.Location = new Point(205, 335); this.cbCivGeneralLocation.Size = new Size(300, 21); this.cbCivGeneralLocation.Name = "cbCivGeneralLocation";
            this.cbCivGeneralLocation.DropDownWidth = 500;
            this.cbCivGeneralLocation.Items.AddRange(new object[] { "1 In area of origin", "2 In building of origin, not in area of origin", "3 Outside building of origin", "U Undetermined" });
            this.tpCivFireCasualty.Controls.Add(this.cbCivGeneralLocation);
            this.label152.Location = new Point(580, 338); this.label152.Size = new Size(190, 21); this.label152.Text = "Civ Specific Location";
            this.tpCivFireCasualty.Controls.Add(this.label152);
            // cbCivSpecificLocation
            this.cbCivSpecificLocation.Location = new Point(775, 335); this.cbCivSpecificLocation.Size = new Size(300, 21); this.cbCivSpecificLocation.Name = "cbCivSpecificLocation";
            this.cbCivSpecificLocation.DropDownWidth = 500;
            this.cbCivSpecificLocation.Items.AddRange(new object[] { "00 Other area of fire origin", "01 Hallway corridor, mall", "02 Exterior stairway, ramp, or fire escape", "03 Interior stairway or ramp", "04 Escalator - general area, not inside mechanism", "05 Entrance way, lobby", "09 Egress/exit, other", "10 Assembly area, other", "11 Arena, assembly area with fixed seats - 100 or more", "12 Assembly area without fixed seats - 100 or more", "13 Assembly area - less than 100 persons", "14 Common room, den, family room, living room, lounge", "15 Sales area, showroom", "16 Art gallery, exhibit hall, library", "17 Swimming pool", "20 Function areas, other", "21 Bedroom - < 5 persons", "22 Bedroom - 5+ persons, including barrack/dormitory", "23 Dining room, cafeteria, bar area, beverage service", "24 Cooking area, kitchen", "25 Bathroom, checkroom, lavatory, locker room", "26 Laundry area, wash house (laundry)", "27 Office", "28 Personal service area, barber/beauty salon area", "29 Laboratory", "30 Technical processing areas, other", "31 Laboratory", "32 Operating room, treatment or procedure room", "33 Computer room, control room or center", "34 Projection room, spotlight area", "35 Processing/manufacturing area, workroom", "40 Storage area, other", "41 Storage room, area, tank, or bin", "42 Closet", "43 Storage: supplies or tools; dead storage", "44 Records storage room, storage vault", "45 Shipping/receiving area; loading area, dock or bay, mail room", "46 Chute/container - trash, rubbish, waste", "47 Vehicle storage area; garage, carport", "48 Display/storage area for products", "50 Service facilities, other", "51 Elevator or dumbwaiter", "52 Conduit, pipe, utility, or ventilation shaft", "53 Light shaft", "54 Chute; laundry or mail, excluding trash chutes", "55 Duct for HVAC, cable, exhaust, heating, or AC", "56 Incinerator room", "57 Chimney", "58 Conveyor", "60 Equipment or service area, other", "61 Machinery room or area; elevator machinery room", "62 Heating room or area, water heater area", "63 Switchgear area, transformer vault", "64 Electrical panel area", "65 Telephone room", "66 Transfer area", "70 Structural areas, other", "71 Substructure area or space, crawl space", "72 Exterior balcony, unenclosed porch", "73 Ceiling & floor assembly, crawl space between stories", "74 Attic: vacant, crawl space above top story", "75 Wall assembly, concealed wall space", "76 Wall surface: exterior", "77 Roof surface: exterior", "78 Awning", "80 Transportation, vehicle areas, other", "81 Operator/passenger area of transportation equipment", "82 Cargo/trunk area - all vehicles", "83 Engine area, running gear, wheel area", "84 Fuel tank, fuel line", "85 Separate operator/control area of transportation equipment", "86 Exterior, exposed surface", "90 Outside area, other", "91 Lawn, field, or open area", "92 Courtyard, patio, porch, terrace", "93 Wildland, woods", "94 Storage area, outside", "95 Vacant structural area", "96 Vehicle parking area", "97 Trash, rubbish area (outside)", "98 Construction/renovation area", "UU Undetermined" });
            this.tpCivFireCasualty.Controls.Add(this.cbCivSpecificLocation);
            // btnSearchCivSpecificLocation
            this.btnSearchCivSpecificLocation.Location = new Point(1081, 335); this.btnSearchCivSpecificLocation.Size = new Size(30, 23); this.btnSearchCivSpecificLocation.Name = "btnSearchCivSpecificLocation";
            this.btnSearchCivSpecificLocation.Text = "...";
            this.tpCivFireCasualty.Controls.Add(this.btnSearchCivSpecificLocation);
            this.label153.Location = new Point(10, 363); this.label153.Size = new Size(190, 21); this.label153.Text = "Civ Location At Time Of Incident";
            this.tpCivFireCasualty.Controls.Add(this.label153);
            // cbCivLocationAtTimeOfIncident
            this.cbCivLocationAtTimeOfIncident.Location = new Point(205, 360); this.cbCivLocationAtTimeOfIncident.Size = new Size(300, 21); this.cbCivLocationAtTimeOfIncident.Name = "cbCivLocationAtTimeOfIncident";
            this.cbCivLocationAtTimeOfIncident.DropDownWidth = 500;
            this.cbCivLocationAtTimeOfIncident.Items.AddRange(new object[] { "1 In area of origin", "2 In building of origin, not in area of origin", "3 Outside building of origin", "4 Outside of area of origin, in structure", "U Undetermined" });
            this.tpCivFireCasualty.Controls.Add(this.cbCivLocationAtTimeOfIncident);
            this.label154.Location = new Point(580, 363); this.label154.Size = new Size(190, 21); this.label154.Text = "Civ Story At Start Of Incident";
            this.tpCivFireCasualty.Controls.Add(this.label154);
            // mtbCivStoryAtStartOfIncident
            this.mtbCivStoryAtStartOfIncident.Location = new Point(775, 360); this.mtbCivStoryAtStartOfIncident.Size = new Size(80, 20); this.mtbCivStoryAtStartOfIncident.Name = "mtbCivStoryAtStartOfIncident";
            this.mtbCivStoryAtStartOfIncident.Masked = MaskedTextBox.Mask.Digit;
            this.tpCivFireCasualty.Controls.Add(this.mtbCivStoryAtStartOfIncident);
            this.label155.Location = new Point(10, 388); this.label155.Size = new Size(190, 21); this.label155.Text = "Civ Story Injury";
            this.tpCivFireCasualty.Controls.Add(this.label155);
            // mtbCivStoryInjury
            this.mtbCivStoryInjury.Location = new Point(205, 385); this.mtbCivStoryInjury.Size = new Size(80, 20); this.mtbCivStoryInjury.Name = "mtbCivStoryInjury";
            this.mtbCivStoryInjury.Masked = MaskedTextBox.Mask.Digit;
            this.tpCivFireCasualty.Controls.Add(this.mtbCivStoryInjury);
            this.label156.Location = new Point(580, 388); this.label156.Size = new Size(190, 21); this.label156.Text = "Civ MI";
            this.tpCivFireCasualty.Controls.Add(this.label156);
            // tbCivMI
            this.tbCivMI.Location = new Point(775, 385); this.tbCivMI.Size = new Size(300, 20); this.tbCivMI.Name = "tbCivMI";
            this.tpCivFireCasualty.Controls.Add(this.tbCivMI);
            this.label157.Location = new Point(10, 412); this.label157.Size = new Size(190, 21); this.label157.Text = "Civ Casualty Suffix";
            this.tpCivFireCasualty.Controls.Add(this.label157);
            // cbCivCasualtySuffix
            this.cbCivCasualtySuffix.Location = new Point(205, 409); this.cbCivCasualtySuffix.Size = new Size(300, 21); this.cbCivCasualtySuffix.Name = "cbCivCasualtySuffix";
            this.cbCivCasualtySuffix.DropDownWidth = 500;
            this.cbCivCasualtySuffix.Items.AddRange(new object[] { "Jr.", "Sr.", "II", "III", "IV" });
            this.tpCivFireCasualty.Controls.Add(this.cbCivCasualtySuffix);
            this.label158.Location = new Point(580, 412); this.label158.Size = new Size(190, 21); this.label158.Text = "Civ Ethnicity";
            this.tpCivFireCasualty.Controls.Add(this.label158);
            // cbCivEthnicity
            this.cbCivEthnicity.Location = new Point(775, 409); this.cbCivEthnicity.Size = new Size(300, 21); this.cbCivEthnicity.Name = "cbCivEthnicity";
            this.cbCivEthnicity.DropDownWidth = 500;
            this.cbCivEthnicity.Items.AddRange(new object[] { "1 Hispanic or Latino", "0 Non Hispanic or Latino", "U Undetermined" });
            this.tpCivFireCasualty.Controls.Add(this.cbCivEthnicity);
            this.label159.Location = new Point(10, 437); this.label159.Size = new Size(190, 21); this.label159.Text = "Civ Race";
            this.tpCivFireCasualty.Controls.Add(this.label159);
            // cbCivRace
            this.cbCivRace.Location = new Point(205, 434); this.cbCivRace.Size = new Size(300, 21); this.cbCivRace.Name = "cbCivRace";
            this.cbCivRace.DropDownWidth = 500;
            this.cbCivRace.Items.AddRange(new object[] { "1 White", "2 Black, African American", "3 American Indian, Alaska Native", "4 Asian", "5 Native Hawaiian, Other Pacific Islander", "0 Other, including multiracial", "U Undetermined" });
            this.tpCivFireCasualty.Controls.Add(this.cbCivRace);
            this.label160.Location = new Point(580, 437); this.label160.Size = new Size(190, 21); this.label160.Text = "Civ Affiliation";
            this.tpCivFireCasualty.Controls.Add(this.label160);
            // cbCivAffiliation
            this.cbCivAffiliation.Location = new Point(775, 434); this.cbCivAffiliation.Size = new Size(300, 21); this.cbCivAffiliation.Name = "cbCivAffiliation";
            this.cbCivAffiliation.DropDownWidth = 500;
            this.cbCivAffiliation.Items.AddRange(new object[] { "1 Civilian", "2 Emergency medical service personnel", "3 Police", "0 Other" });
            this.tpCivFireCasualty.Controls.Add(this.cbCivAffiliation);
            this.label161.Location = new Point(10, 462); this.label161.Size = new Size(500, 21); this.label161.Text = "Civ Cas Human Factors";
            this.tpCivFireCasualty.Controls.Add(this.label161);
            // clbCivCasHumanFactors
            this.clbCivCasHumanFactors.Location = new Point(10, 481); this.clbCivCasHumanFactors.Size = new Size(540, 124); this.clbCivCasHumanFactors.Name = "clbCivCasHumanFactors";
            this.clbCivCasHumanFactors.CheckOnClick = true;
            this.clbCivCasHumanFactors.Items.AddRange(new object[] { "1 Asleep", "2 Unconscious", "3 Possibly impaired by alcohol", "4 Possibly impaired by other drug or chemical", "5 Possibly mentally disabled", "6 Physically disabled", "7 Physically restrained", "8 Unattended or unsupervised person", "N None" });
            this.tpCivFireCasualty.Controls.Add(this.clbCivCasHumanFactors);
            // cbCivCasualtyHumanFactorsNone
            this.cbCivCasualtyHumanFactorsNone.Location = new Point(558, 481); this.cbCivCasualtyHumanFactorsNone.Size = new Size(60, 21); this.cbCivCasualtyHumanFactorsNone.Name = "cbCivCasualtyHumanFactorsNone";
            this.cbCivCasualtyHumanFactorsNone.Text = "None";
            this.tpCivFireCasualty.Controls.Add(this.cbCivCasualtyHumanFactorsNone);
            this.label162.Location = new Point(10, 614); this.label162.Size = new Size(500, 21); this.label162.Text = "Civ Cas Other Factors";
            this.tpCivFireCasualty.Controls.Add(this.label162);
            // clbCivCasOtherFactors
            this.clbCivCasOtherFactors.Location = new Point(10, 633); this.clbCivCasOtherFactors.Size = new Size(540, 124); this.clbCivCasOtherFactors.Name = "clbCivCasOtherFactors";
            this.clbCivCasOtherFactors.CheckOnClick = true;
            this.clbCivCasOtherFactors.Items.AddRange(new object[] { "1 Fire spread extremely rapidly", "2 Vision blocked by smoke", "3 Egress problem", "4 Unfamiliar with exits", "5 Exits blocked by flames", "6 Exits blocked by smoke", "7 Exits blocked by security devices", "8 Exits blocked by other than fire", "9 Clothing on fire", "10 Hazardous product", "11 Collapse of structure", "0 Other", "N None" });
            this.tpCivFireCasualty.Controls.Add(this.clbCivCasOtherFactors);
            this.label163.Location = new Point(10, 766); this.label163.Size = new Size(190, 21); this.label163.Text = "Civ Activity When Injured";
            this.tpCivFireCasualty.Controls.Add(this.label163);
            // cbCivActivityWhenInjured
            this.cbCivActivityWhenInjured.Location = new Point(205, 763); this.cbCivActivityWhenInjured.Size = new Size(300, 21); this.cbCivActivityWhenInjured.Name = "cbCivActivityWhenInjured";
            this.cbCivActivityWhenInjured.DropDownWidth = 500;
            this.cbCivActivityWhenInjured.Items.AddRange(new object[] { "1 Escaping", "2 Rescue attempt", "3 Fire control", "4 Return to vicinity of fire before control", "5 Return to vicinity of fire after control", "6 Sleeping", "7 Unable to act", "8 Irrational act", "0 Other", "U Undetermined" });
            this.tpCivFireCasualty.Controls.Add(this.cbCivActivityWhenInjured);
            // cbCivStoryStartBelow
            this.cbCivStoryStartBelow.Location = new Point(775, 763); this.cbCivStoryStartBelow.Size = new Size(192, 21); this.cbCivStoryStartBelow.Name = "cbCivStoryStartBelow";
            this.cbCivStoryStartBelow.Text = "Civ Story Start Below";
            this.tpCivFireCasualty.Controls.Add(this.cbCivStoryStartBelow);
            // cbCivStoryInjuryBelow
            this.cbCivStoryInjuryBelow.Location = new Point(205, 788); this.cbCivStoryInjuryBelow.Size = new Size(200, 21); this.cbCivStoryInjuryBelow.Name = "cbCivStoryInjuryBelow";
            this.cbCivStoryInjuryBelow.Text = "Civ Story Injury Below";
            this.tpCivFireCasualty.Controls.Add(this.cbCivStoryInjuryBelow);
            this.label164.Location = new Point(580, 791); this.label164.Size = new Size(190, 21); this.label164.Text = "Civ Primary Apparent Symptom";
            this.tpCivFireCasualty.Controls.Add(this.label164);
            // cbCivPrimaryApparentSymptom
            this.cbCivPrimaryApparentSymptom.Location = new Point(775, 788); this.cbCivPrimaryApparentSymptom.Size = new Size(300, 21); this.cbCivPrimaryApparentSymptom.Name = "cbCivPrimaryApparentSymptom";
            this.cbCivPrimaryApparentSymptom.DropDownWidth = 500;
            this.cbCivPrimaryApparentSymptom.Items.AddRange(new object[] { "11 Smoke inhalation", "12 Burns and smoke inhalation", "13 Burns only", "21 Asphyxiation", "22 Cardiac arrest", "23 Stroke", "24 Heart attack", "31 Cut or laceration", "32 Bruise or contusion", "33 Sprain, strain", "34 Fracture", "35 Dislocation", "36 Crushing", "37 Amputation", "41 Poisoning", "42 Shock", "43 Dizziness, fainting, weakness", "44 Exhaustion, fatigue", "45 Nausea", "46 Chest pains", "51 Hypothermia", "52 Hyperthermia", "53 Electric shock", "00 Other", "UU Undetermined" });
            this.tpCivFireCasualty.Controls.Add(this.cbCivPrimaryApparentSymptom);
            // btnSearchCivPrimaryApparentSymptom
            this.btnSearchCivPrimaryApparentSymptom.Location = new Point(1081, 788); this.btnSearchCivPrimaryApparentSymptom.Size = new Size(30, 23); this.btnSearchCivPrimaryApparentSymptom.Name = "btnSearchCivPrimaryApparentSymptom";
            this.btnSearchCivPrimaryApparentSymptom.Text = "...";
            this.tpCivFireCasualty.Controls.Add(this.btnSearchCivPrimaryApparentSymptom);
            this.label165.Location = new Point(10, 816); this.label165.Size = new Size(190, 21); this.label165.Text = "Civ Primary Area Of Body Injured";
            this.tpCivFireCasualty.Controls.Add(this.label165);
            // cbCivPrimaryAreaOfBodyInjured
            this.cbCivPrimaryAreaOfBodyInjured.Location = new Point(205, 813); this.cbCivPrimaryAreaOfBodyInjured.Size = new Size(300, 21); this.cbCivPrimaryAreaOfBodyInjured.Name = "cbCivPrimaryAreaOfBodyInjured";
            this.cbCivPrimaryAreaOfBodyInjured.DropDownWidth = 500;
            this.cbCivPrimaryAreaOfBodyInjured.Items.AddRange(new object[] { "1 Head", "2 Neck and shoulder", "3 Thorax", "4 Abdomen", "5 Upper extremities", "6 Lower extremities", "7 Internal", "8 Multiple body parts", "U Undetermined" });
            this.tpCivFireCasualty.Controls.Add(this.cbCivPrimaryAreaOfBodyInjured);
            // cbCivTransported
            this.cbCivTransported.Location = new Point(775, 813); this.cbCivTransported.Size = new Size(144, 21); this.cbCivTransported.Name = "cbCivTransported";
            this.cbCivTransported.Text = "Civ Transported";
            this.tpCivFireCasualty.Controls.Add(this.cbCivTransported);
            this.label166.Location = new Point(10, 841); this.label166.Size = new Size(500, 21); this.label166.Text = "Civ Remarks";
            this.tpCivFireCasualty.Controls.Add(this.label166);
            // rtbCivRemarks
            this.rtbCivRemarks.Location = new Point(10, 860); this.rtbCivRemarks.Size = new Size(1100, 80); this.rtbCivRemarks.Name = "rtbCivRemarks";
            this.tpCivFireCasualty.Controls.Add(this.rtbCivRemarks);
            // btnAddCivilianCasualty
            this.btnAddCivilianCasualty.Location = new Point(205, 946); this.btnAddCivilianCasualty.Size = new Size(184, 23); this.btnAddCivilianCasualty.Name = "btnAddCivilianCasualty";
            this.btnAddCivilianCasualty.Text = "Add Civilian Casualty";
            this.tpCivFireCasualty.Controls.Add(this.btnAddCivilianCasualty);
            this.tpCivFireCasualty.Name = "tpCivFireCasualty"; this.tpCivFireCasualty.Text = "4 - Civilian Fire Casualty"; this.tpCivFireCasualty.AutoScroll = true; this.tpCivFireCasualty.UseVisualStyleBackColor = true;
            this.tabControl1.TabPages.Add(this.tpCivFireCasualty);
            // btnFireCasualtyNext
            this.btnFireCasualtyNext.Location = new Point(10, 18); this.btnFireCasualtyNext.Size = new Size(75, 23); this.btnFireCasualtyNext.Name = "btnFireCasualtyNext";
            this.btnFireCasualtyNext.Text = "Next >";
            this.groupBox31.Controls.Add(this.btnFireCasualtyNext);
            // btnFireCausualtyBack
            this.btnFireCausualtyBack.Location = new Point(93, 18); this.btnFireCausualtyBack.Size = new Size(75, 23); this.btnFireCausualtyBack.Name = "btnFireCausualtyBack";
            this.btnFireCausualtyBack.Text = "< Back";
            this.groupBox31.Controls.Add(this.btnFireCausualtyBack);
            // btnResetFFCasualty
            this.btnResetFFCasualty.Location = new Point(176, 18); this.btnResetFFCasualty.Size = new Size(75, 23); this.btnResetFFCasualty.Name = "btnResetFFCasualty";
            this.btnResetFFCasualty.Text = "Reset";
            this.groupBox31.Controls.Add(this.btnResetFFCasualty);
            // btnValidateFFCasualty
            this.btnValidateFFCasualty.Location = new Point(259, 18); this.btnValidateFFCasualty.Size = new Size(80, 23); this.btnValidateFFCasualty.Name = "btnValidateFFCasualty";
            this.btnValidateFFCasualty.Text = "Validate";
            this.groupBox31.Controls.Add(this.btnValidateFFCasualty);
            this.groupBox31.Location = new Point(5, 5); this.groupBox31.Size = new Size(1130, 48); this.groupBox31.Name = "groupBox31"; this.groupBox31.Text = "5 - Fire Service Casualty";
            this.tpFireServiceCasualty.Controls.Add(this.groupBox31);
            this.label167.Location = new Point(10, 61); this.label167.Size = new Size(500, 21); this.label167.Text = "FF Casualties";
            this.tpFireServiceCasualty.Controls.Add(this.label167);
            // dgvFFCasualties
            this.dgvFFCasualties.Location = new Point(10, 80); this.dgvFFCasualties.Size = new Size(1100, 150); this.dgvFFCasualties.Name = "dgvFFCasualties";
            this.dgvFFCasualties.AllowUserToAddRows = false; this.dgvFFCasualties.AllowUserToDeleteRows = false; this.dgvFFCasualties.ReadOnly = true; this.dgvFFCasualties.RowHeadersVisible = false;
            this.dgvFFCasualties.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            this.dgvFFCasualties.Columns.Add(new DataGridViewButtonColumn() { Name = "FFCasualtyDelete", HeaderText = "", Width = 25 });
            this.dgvFFCasualties.Columns.Add("FFCasualtyID", "FF Casualty ID");
            this.dgvFFCasualties.Columns.Add("FFCasualtyFirstName", "FF Casualty First Name");
            this.dgvFFCasualties.Columns.Add("FFCasualtyMI", "FF Casualty MI");
            this.dgvFFCasualties.Columns.Add("FFCasualtyLastName", "FF Casualty Last Name");
            this.dgvFFCasualties.Columns.Add("FFCasualtyCause", "FF Casualty Cause");
            this.tpFireServiceCasualty.Controls.Add(this.dgvFFCasualties);
            this.label168.Location = new Point(10, 239); this.label168.Size = new Size(190, 21); this.label168.Text = "FF Casualty Cause Of Injury";
            this.tpFireServiceCasualty.Controls.Add(this.label168);
            // cbFFCasualtyCauseOfInjury
            this.cbFFCasualtyCauseOfInjury.Location = new Point(205, 236); this.cbFFCasualtyCauseOfInjury.Size = new Size(300, 21); this.cbFFCasualtyCauseOfInjury.Name = "cbFFCasualtyCauseOfInjury";
            this.cbFFCasualtyCauseOfInjury.DropDownWidth = 500;
            this.cbFFCasualtyCauseOfInjury.Items.AddRange(new object[] { "1 Fell, slipped, tripped", "2 Jumped", "3 Overexertion, strain", "4 Stress", "5 Exposure to fire products", "6 Exposure to hazard", "7 Struck or assaulted by person or animal", "8 Struck by or contact with object", "9 Extreme weather", "0 Other", "U Undetermined" });
            this.tpFireServiceCasualty.Controls.Add(this.cbFFCasualtyCauseOfInjury);
            this.label169.Location = new Point(580, 239); this.label169.Size = new Size(190, 21); this.label169.Text = "FF Casualty First Name";
            this.tpFireServiceCasualty.Controls.Add(this.label169);
            // tbFFCasualtyFirstName
            this.tbFFCasualtyFirstName.Location = new Point(775, 236); this.tbFFCasualtyFirstName.Size = new Size(300, 20); this.tbFFCasualtyFirstName.Name = "tbFFCasualtyFirstName";
            this.tpFireServiceCasualty.Controls.Add(this.tbFFCasualtyFirstName);
            this.label170.Location = new Point(10, 264); this.label170.Size = new Size(190, 21); this.label170.Text = "FF Casualty Last Name";
            this.tpFireServiceCasualty.Controls.Add(this.label170);
            // tbFFCasualtyLastName
            this.tbFFCasualtyLastName.Location = new Point(205, 261); this.tbFFCasualtyLastName.Size = new Size(300, 20); this.tbFFCasualtyLastName.Name = "tbFFCasualtyLastName";
            this.tpFireServiceCasualty.Controls.Add(this.tbFFCasualtyLastName);
            this.label171.Location = new Point(580, 264); this.label171.Size = new Size(190, 21); this.label171.Text = "FF Casualty Gender";
            this.tpFireServiceCasualty.Controls.Add(this.label171);
            // cbFFCasualtyGender
            this.cbFFCasualtyGender.Location = new Point(775, 261); this.cbFFCasualtyGender.Size = new Size(300, 21); this.cbFFCasualtyGender.Name = "cbFFCasualtyGender";
            this.cbFFCasualtyGender.DropDownWidth = 500;
            this.cbFFCasualtyGender.Items.AddRange(new object[] { "1 Male", "2 Female", "U Unknown" });
            this.tpFireServiceCasualty.Controls.Add(this.cbFFCasualtyGender);
            this.label172.Location = new Point(10, 289); this.label172.Size = new Size(190, 21); this.label172.Text = "FF Casualty Age";
            this.tpFireServiceCasualty.Controls.Add(this.label172);
            // mtbFFCasualtyAge
            this.mtbFFCasualtyAge.Location = new Point(205, 286); this.mtbFFCasualtyAge.Size = new Size(80, 20); this.mtbFFCasualtyAge.Name = "mtbFFCasualtyAge";
            this.mtbFFCasualtyAge.Masked = MaskedTextBox.Mask.Digit;
            this.tpFireServiceCasualty.Controls.Add(this.mtbFFCasualtyAge);
            this.label173.Location = new Point(580, 289); this.label173.Size = new Size(190, 21); this.label173.Text = "FF Casualty DOB";
            this.tpFireServiceCasualty.Controls.Add(this.label173);
            // dtpFFCasualtyDOB
            this.dtpFFCasualtyDOB.Location = new Point(775, 286); this.dtpFFCasualtyDOB.Size = new Size(100, 20); this.dtpFFCasualtyDOB.Name = "dtpFFCasualtyDOB";
            this.dtpFFCasualtyDOB.Format = DateTimePickerFormat.Short;
            this.tpFireServiceCasualty.Controls.Add(this.dtpFFCasualtyDOB);
            this.label174.Location = new Point(10, 313); this.label174.Size = new Size(190, 21); this.label174.Text = "FF Casualty Severity";
            this.tpFireServiceCasualty.Controls.Add(this.label174);
            // cbFFCasualtySeverity
            this.cbFFCasualtySeverity.Location = new Point(205, 310); this.cbFFCasualtySeverity.Size = new Size(300, 21); this.cbFFCasualtySeverity.Name = "cbFFCasualtySeverity";
            this.cbFFCasualtySeverity.DropDownWidth = 500;
            this.cbFFCasualtySeverity.Items.AddRange(new object[] { "1 Report only, including exposure", "2 First aid only", "3 Treated by physician", "4 Moderate", "5 Severe", "6 Life threatening", "7 Death", "U Undetermined" });
            this.tpFireServiceCasualty.Controls.Add(this.cbFFCasualtySeverity);
            this.label175.Location = new Point(580, 313); this.label175.Size = new Size(190, 21); this.label175.Text = "FF Casualty Date Of Injury";
            this.tpFireServiceCasualty.Controls.Add(this.label175);
            // dtpFFCasualtyDateOfInjury
            this.dtpFFCasualtyDateOfInjury.Location = new Point(775, 310); this.dtpFFCasualtyDateOfInjury.Size = new Size(100, 20); this.dtpFFCasualtyDateOfInjury.Name = "dtpFFCasualtyDateOfInjury";
            this.dtpFFCasualtyDateOfInjury.Format = DateTimePickerFormat.Short;
            this.tpFireServiceCasualty.Controls.Add(this.dtpFFCasualtyDateOfInjury);
            // mtbFFCasualtyInjuryHour
            this.mtbFFCasualtyInjuryHour.Location = new Point(881, 310); this.mtbFFCasualtyInjuryHour.Size = new Size(28, 20); this.mtbFFCasualtyInjuryHour.Name = "mtbFFCasualtyInjuryHour";
            this.mtbFFCasualtyInjuryHour.Masked = MaskedTextBox.Mask.Digit;
            this.mtbFFCasualtyInjuryHour.MaxLength = 2;
            this.tpFireServiceCasualty.Controls.Add(this.mtbFFCasualtyInjuryHour);
            // mtbFFCasualtyInjuryMinute
            this.mtbFFCasualtyInjuryMinute.Location = new Point(915, 310); this.mtbFFCasualtyInjuryMinute.Size = new Size(28, 20); this.mtbFFCasualtyInjuryMinute.Name = "mtbFFCasualtyInjuryMinute";
            this.mtbFFCasualtyInjuryMinute.Masked = MaskedTextBox.Mask.Digit;
            this.mtbFFCasualtyInjuryMinute.MaxLength = 2;
            this.tpFireServiceCasualty.Controls.Add(this.mtbFFCasualtyInjuryMinute);
            this.label176.Location = new Point(10, 338); this.label176.Size = new Size(190, 21); this.label176.Text = "FF Casualty Object";
            this.tpFireServiceCasualty.Controls.Add(this.label176);
            // cbFFCasualtyObject
            this.cbFFCasualtyObject.Location = new Point(205, 335); this.cbFFCasualtyObject.Size = new Size(300, 21); this.cbFFCasualtyObject.Name = "cbFFCasualtyObject";
            this.cbFFCasualtyObject.DropDownWidth = 500;
            this.cbFFCasualtyObject.Items.AddRange(new object[] { "10 Structure, other", "11 Floor", "12 Wall", "13 Roof", "14 Ceiling", "15 Stairs", "16 Door", "17 Window", "18 Ladder, fixed", "19 Fence", "20 Vehicle, other", "21 Apparatus", "22 Private vehicle", "23 Aircraft", "24 Boat", "30 Equipment, other", "31 Hose", "32 Nozzle", "33 Ladder, ground", "34 Aerial device", "35 Tools, hand", "36 Tools, power", "37 SCBA", "38 Protective clothing", "39 Rescue equipment", "40 Materials, other", "41 Debris", "42 Glass", "43 Nails", "44 Hazardous material", "45 Electrical wiring", "46 Water", "47 Ice", "48 Smoke", "49 Fire", "50 Hot material", "51 Person", "52 Animal", "60 Terrain, other", "61 Ground", "62 Curb", "63 Hole, excavation", "64 Vegetation", "65 Manhole, vault", "71 Apparatus step, tailboard", "72 Vehicle door", "73 Vehicle seat", "74 Seat belt", "75 Compartment", "00 Other", "UU Undetermined", "NN None" });
            this.tpFireServiceCasualty.Controls.Add(this.cbFFCasualtyObject);
            // cbFFCasualtyObjectNone
            this.cbFFCasualtyObjectNone.Location = new Point(511, 335); this.cbFFCasualtyObjectNone.Size = new Size(60, 21); this.cbFFCasualtyObjectNone.Name = "cbFFCasualtyObjectNone";
            this.cbFFCasualtyObjectNone.Text = "None";
            this.tpFireServiceCasualty.Controls.Add(this.cbFFCasualtyObjectNone);
            // btnSearchFFCasualtyObject
            this.btnSearchFFCasualtyObject.Location = new Point(577, 335); this.btnSearchFFCasualtyObject.Size = new Size(30, 23); this.btnSearchFFCasualtyObject.Name = "btnSearchFFCasualtyObject";
            this.btnSearchFFCasualtyObject.Text = "...";
            this.tpFireServiceCasualty.Controls.Add(this.btnSearchFFCasualtyObject);
            this.label177.Location = new Point(10, 363); this.label177.Size = new Size(190, 21); this.label177.Text = "FF Casualty Specific";
            this.tpFireServiceCasualty.Controls.Add(this.label177);
            // cbFFCasualtySpecific
            this.cbFFCasualtySpecific.Location = new Point(205, 360); this.cbFFCasualtySpecific.Size = new Size(300, 21); this.cbFFCasualtySpecific.Name = "cbFFCasualtySpecific";
            this.cbFFCasualtySpecific.DropDownWidth = 500;
            this.cbFFCasualtySpecific.Items.AddRange(new object[] { "00 Other area of fire origin", "01 Hallway corridor, mall", "02 Exterior stairway, ramp, or fire escape", "03 Interior stairway or ramp", "04 Escalator - general area, not inside mechanism", "05 Entrance way, lobby", "09 Egress/exit, other", "10 Assembly area, other", "11 Arena, assembly area with fixed seats - 100 or more", "12 Assembly area without fixed seats - 100 or more", "13 Assembly area - less than 100 persons", "14 Common room, den, family room, living room, lounge", "15 Sales area, showroom", "16 Art gallery, exhibit hall, library", "17 Swimming pool", "20 Function areas, other", "21 Bedroom - < 5 persons", "22 Bedroom - 5+ persons, including barrack/dormitory", "23 Dining room, cafeteria, bar area, beverage service", "24 Cooking area, kitchen", "25 Bathroom, checkroom, lavatory, locker room", "26 Laundry area, wash house (laundry)", "27 Office", "28 Personal service area, barber/beauty salon area", "29 Laboratory", "30 Technical processing areas, other", "31 Laboratory", "32 Operating room, treatment or procedure room", "33 Computer room, control room or center", "34 Projection room, spotlight area", "35 Processing/manufacturing area, workroom", "40 Storage area, other", "41 Storage room, area, tank, or bin", "42 Closet", "43 Storage: supplies or tools; dead storage", "44 Records storage room, storage vault", "45 Shipping/receiving area; loading area, dock or bay, mail room", "46 Chute/container - trash, rubbish, waste", "47 Vehicle storage area; garage, carport", "48 Display/storage area for products", "50 Service facilities, other", "51 Elevator or dumbwaiter", "52 Conduit, pipe, utility, or ventilation shaft", "53 Light shaft", "54 Chute; laundry or mail, excluding trash chutes", "55 Duct for HVAC, cable, exhaust, heating, or AC", "56 Incinerator room", "57 Chimney", "58 Conveyor", "60 Equipment or service area, other", "61 Machinery room or area; elevator machinery room", "62 Heating room or area, water heater area", "63 Switchgear area, transformer vault", "64 Electrical panel area", "65 Telephone room", "66 Transfer area", "70 Structural areas, other", "71 Substructure area or space, crawl space", "72 Exterior balcony, unenclosed porch", "73 Ceiling & floor assembly, crawl space between stories", "74 Attic: vacant, crawl space above top story", "75 Wall assembly, concealed wall space", "76 Wall surface: exterior", "77 Roof surface: exterior", "78 Awning", "80 Transportation, vehicle areas, other", "81 Operator/passenger area of transportation equipment", "82 Cargo/trunk area - all vehicles", "83 Engine area, running gear, wheel area", "84 Fuel tank, fuel line", "85 Separate operator/control area of transportation equipment", "86 Exterior, exposed surface", "90 Outside area, other", "91 Lawn, field, or open area", "92 Courtyard, patio, porch, terrace", "93 Wildland, woods", "94 Storage area, outside", "95 Vacant structural area", "96 Vehicle parking area", "97 Trash, rubbish area (outside)", "98 Construction/renovation area", "UU Undetermined" });
            this.tpFireServiceCasualty.Controls.Add(this.cbFFCasualtySpecific);
            this.tblblVehicleType.Location = new Point(580, 363); this.tblblVehicleType.Size = new Size(190, 21); this.tblblVehicleType.Name = "tblblVehicleType"; this.tblblVehicleType.Text = "Vehicle Type";
            this.tpFireServiceCasualty.Controls.Add(this.tblblVehicleType);
            // cbFFCasualtyVehicleType
            this.cbFFCasualtyVehicleType.Location = new Point(775, 360); this.cbFFCasualtyVehicleType.Size = new Size(300, 21); this.cbFFCasualtyVehicleType.Name = "cbFFCasualtyVehicleType";
            this.cbFFCasualtyVehicleType.DropDownWidth = 500;
            this.cbFFCasualtyVehicleType.Items.AddRange(new object[] { "1 Engine", "2 Truck or aerial", "3 Tanker", "4 Ambulance", "5 Brush truck", "6 Privately owned vehicle", "0 Other" });
            this.tpFireServiceCasualty.Controls.Add(this.cbFFCasualtyVehicleType);
            this.label178.Location = new Point(10, 388); this.label178.Size = new Size(190, 21); this.label178.Text = "FF Casualty MI";
            this.tpFireServiceCasualty.Controls.Add(this.label178);
            // tbFFCasualtyMI
            this.tbFFCasualtyMI.Location = new Point(205, 385); this.tbFFCasualtyMI.Size = new Size(300, 20); this.tbFFCasualtyMI.Name = "tbFFCasualtyMI";
            this.tpFireServiceCasualty.Controls.Add(this.tbFFCasualtyMI);
            this.label179.Location = new Point(580, 388); this.label179.Size = new Size(190, 21); this.label179.Text = "FF Casualty Suffix";
            this.tpFireServiceCasualty.Controls.Add(this.label179);
            // cbFFCasualtySuffix
            this.cbFFCasualtySuffix.Location = new Point(775, 385); this.cbFFCasualtySuffix.Size = new Size(300, 21); this.cbFFCasualtySuffix.Name = "cbFFCasualtySuffix";
            this.cbFFCasualtySuffix.DropDownWidth = 500;
            this.cbFFCasualtySuffix.Items.AddRange(new object[] { "Jr.", "Sr.", "II", "III", "IV" });
            this.tpFireServiceCasualty.Controls.Add(this.cbFFCasualtySuffix);
            this.label180.Location = new Point(10, 413); this.label180.Size = new Size(190, 21); this.label180.Text = "FF Casualty ID Number";
            this.tpFireServiceCasualty.Controls.Add(this.label180);
            // tbFFCasualtyIDNumber
            this.tbFFCasualtyIDNumber.Location = new Point(205, 410); this.tbFFCasualtyIDNumber.Size = new Size(300, 20); this.tbFFCasualtyIDNumber.Name = "tbFFCasualtyIDNumber";
            this.tpFireServiceCasualty.Controls.Add(this.tbFFCasualtyIDNumber);
            this.label181.Location = new Point(580, 413); this.label181.Size = new Size(190, 21); this.label181.Text = "FF Casualty Fire Service Type";
            this.tpFireServiceCasualty.Controls.Add(this.label181);
            // cbFFCasualtyFireServiceType
            this.cbFFCasualtyFireServiceType.Location = new Point(775, 410); this.cbFFCasualtyFireServiceType.Size = new Size(300, 21); this.cbFFCasualtyFireServiceType.Name = "cbFFCasualtyFireServiceType";
            this.cbFFCasualtyFireServiceType.DropDownWidth = 500;
            this.cbFFCasualtyFireServiceType.Items.AddRange(new object[] { "1 Career", "2 Volunteer", "U Unknown" });
            this.tpFireServiceCasualty.Controls.Add(this.cbFFCasualtyFireServiceType);
            this.label182.Location = new Point(10, 438); this.label182.Size = new Size(190, 21); this.label182.Text = "FF Casualty Num Prior Responses";
            this.tpFireServiceCasualty.Controls.Add(this.label182);
            // mtbFFCasualtyNumPriorResponses
            this.mtbFFCasualtyNumPriorResponses.Location = new Point(205, 435); this.mtbFFCasualtyNumPriorResponses.Size = new Size(80, 20); this.mtbFFCasualtyNumPriorResponses.Name = "mtbFFCasualtyNumPriorResponses";
            this.mtbFFCasualtyNumPriorResponses.Masked = MaskedTextBox.Mask.Digit;
            this.tpFireServiceCasualty.Controls.Add(this.mtbFFCasualtyNumPriorResponses);
            this.label183.Location = new Point(580, 438); this.label183.Size = new Size(190, 21); this.label183.Text = "FF Casualty Usual Assignment";
            this.tpFireServiceCasualty.Controls.Add(this.label183);
            // cbFFCasualtyUsualAssignment
            this.cbFFCasualtyUsualAssignment.Location = new Point(775, 435); this.cbFFCasualtyUsualAssignment.Size = new Size(300, 21); this.cbFFCasualtyUsualAssignment.Name = "cbFFCasualtyUsualAssignment";
            this.cbFFCasualtyUsualAssignment.DropDownWidth = 500;
            this.cbFFCasualtyUsualAssignment.Items.AddRange(new object[] { "1 Suppression", "2 EMS", "3 Prevention/inspection", "4 Training", "5 Maintenance", "6 Communications", "7 Administration", "0 Other", "U Undetermined" });
            this.tpFireServiceCasualty.Controls.Add(this.cbFFCasualtyUsualAssignment);
            this.label184.Location = new Point(10, 463); this.label184.Size = new Size(190, 21); this.label184.Text = "FF Casualty Activity";
            this.tpFireServiceCasualty.Controls.Add(this.label184);
            // cbFFCasualtyActivity
            this.cbFFCasualtyActivity.Location = new Point(205, 460); this.cbFFCasualtyActivity.Size = new Size(300, 21); this.cbFFCasualtyActivity.Name = "cbFFCasualtyActivity";
            this.cbFFCasualtyActivity.DropDownWidth = 500;
            this.cbFFCasualtyActivity.Items.AddRange(new object[] { "11 Driving or riding vehicle", "12 Responding to incident", "13 Returning from incident", "21 Advancing hose lines", "22 Handling charged hose lines", "23 Operating master stream", "24 Ventilation", "25 Forcible entry", "26 Search and rescue", "27 Salvage and overhaul", "31 Extrication", "32 EMS patient care", "33 Lifting, carrying patient", "41 Training", "42 Physical fitness", "51 Station maintenance", "52 Vehicle maintenance", "61 Inspection", "00 Other", "UU Undetermined" });
            this.tpFireServiceCasualty.Controls.Add(this.cbFFCasualtyActivity);
            this.label185.Location = new Point(580, 463); this.label185.Size = new Size(190, 21); this.label185.Text = "FF Casualty Physical Condition";
            this.tpFireServiceCasualty.Controls.Add(this.label185);
            // cbFFCasualtyPhysicalCondition
            this.cbFFCasualtyPhysicalCondition.Location = new Point(775, 460); this.cbFFCasualtyPhysicalCondition.Size = new Size(300, 21); this.cbFFCasualtyPhysicalCondition.Name = "cbFFCasualtyPhysicalCondition";
            this.cbFFCasualtyPhysicalCondition.DropDownWidth = 500;
            this.cbFFCasualtyPhysicalCondition.Items.AddRange(new object[] { "1 Rested", "2 Fatigued", "3 Ill or injured", "4 Impaired by drugs", "5 Impaired by alcohol", "0 Other", "U Undetermined" });
            this.tpFireServiceCasualty.Controls.Add(this.cbFFCasualtyPhysicalCondition);
            this.label186.Location = new Point(10, 488); this.label186.Size = new Size(190, 21); this.label186.Text = "FF Casualty Taken To";
            this.tpFireServiceCasualty.Controls.Add(this.label186);
            // cbFFCasualtyTakenTo
            this.cbFFCasualtyTakenTo.Location = new Point(205, 485); this.cbFFCasualtyTakenTo.Size = new Size(300, 21); this.cbFFCasualtyTakenTo.Name = "cbFFCasualtyTakenTo";
            this.cbFFCasualtyTakenTo.DropDownWidth = 500;
            this.cbFFCasualtyTakenTo.Items.AddRange(new object[] { "1 Hospital", "2 Doctor's office", "3 Morgue or funeral home", "4 Residence", "5 Station or quarters", "0 Other", "N Not transported", "U Undetermined" });
            this.tpFireServiceCasualty.Controls.Add(this.cbFFCasualtyTakenTo);
            // cbFFCasualtyNotTransported
            this.cbFFCasualtyNotTransported.Location = new Point(775, 485); this.cbFFCasualtyNotTransported.Size = new Size(240, 21); this.cbFFCasualtyNotTransported.Name = "cbFFCasualtyNotTransported";
            this.cbFFCasualtyNotTransported.Text = "FF Casualty Not Transported";
            this.tpFireServiceCasualty.Controls.Add(this.cbFFCasualtyNotTransported);
            this.label187.Location = new Point(10, 513); this.label187.Size = new Size(190, 21); this.label187.Text = "FF Casualty Primary Symptom";
            this.tpFireServiceCasualty.Controls.Add(this.label187);
            // cbFFCasualtyPrimarySymptom
            this.cbFFCasualtyPrimarySymptom.Location = new Point(205, 510); this.cbFFCasualtyPrimarySymptom.Size = new Size(300, 21); this.cbFFCasualtyPrimarySymptom.Name = "cbFFCasualtyPrimarySymptom";
            this.cbFFCasualtyPrimarySymptom.DropDownWidth = 500;
            this.cbFFCasualtyPrimarySymptom.Items.AddRange(new object[] { "11 Smoke inhalation", "12 Burns and smoke inhalation", "13 Burns only", "21 Asphyxiation", "22 Cardiac arrest", "23 Stroke", "24 Heart attack", "31 Cut or laceration", "32 Bruise or contusion", "33 Sprain, strain", "34 Fracture", "35 Dislocation", "36 Crushing", "37 Amputation", "41 Poisoning", "42 Shock", "43 Dizziness, fainting, weakness", "44 Exhaustion, fatigue", "45 Nausea", "46 Chest pains", "51 Hypothermia", "52 Hyperthermia", "53 Electric shock", "00 Other", "UU Undetermined" });
            this.tpFireServiceCasualty.Controls.Add(this.cbFFCasualtyPrimarySymptom);
            // btnSearchFFCasualtyPrimarySymptom
            this.btnSearchFFCasualtyPrimarySymptom.Location = new Point(511, 510); this.btnSearchFFCasualtyPrimarySymptom.Size = new Size(30, 23); this.btnSearchFFCasualtyPrimarySymptom.Name = "btnSearchFFCasualtyPrimarySymptom";
            this.btnSearchFFCasualtyPrimarySymptom.Text = "...";
            this.tpFireServiceCasualty.Controls.Add(this.btnSearchFFCasualtyPrimarySymptom);
            this.label188.Location = new Point(580, 513); this.label188.Size = new Size(190, 21); this.label188.Text = "FF Casualty Primary Body Part";
            this.tpFireServiceCasualty.Controls.Add(this.label188);
            // cbFFCasualtyPrimaryBodyPart
            this.cbFFCasualtyPrimaryBodyPart.Location = new Point(775, 510); this.cbFFCasualtyPrimaryBodyPart.Size = new Size(300, 21); this.cbFFCasualtyPrimaryBodyPart.Name = "cbFFCasualtyPrimaryBodyPart";
            this.cbFFCasualtyPrimaryBodyPart.DropDownWidth = 500;
            this.cbFFCasualtyPrimaryBodyPart.Items.AddRange(new object[] { "11 Head", "12 Eye", "13 Ear", "14 Nose", "15 Mouth", "16 Face", "17 Neck", "21 Shoulder", "22 Arm", "23 Elbow", "24 Wrist", "25 Hand", "26 Finger", "31 Chest", "32 Back", "33 Abdomen", "34 Pelvis", "35 Hip", "41 Leg", "42 Knee", "43 Ankle", "44 Foot", "45 Toe", "51 Internal - heart", "52 Internal - lungs", "53 Internal - other", "61 Multiple - head and trunk", "62 Multiple - upper extremities", "63 Multiple - lower extremities", "64 Multiple - extremities", "65 Multiple - whole body", "70 Skin", "80 Spine", "90 Body as a whole", "00 Other", "NN None", "UU Undetermined" });
            this.tpFireServiceCasualty.Controls.Add(this.cbFFCasualtyPrimaryBodyPart);
            // cbFFCasualtyBodyPartNone
            this.cbFFCasualtyBodyPartNone.Location = new Point(1081, 510); this.cbFFCasualtyBodyPartNone.Size = new Size(60, 21); this.cbFFCasualtyBodyPartNone.Name = "cbFFCasualtyBodyPartNone";
            this.cbFFCasualtyBodyPartNone.Text = "None";
            this.tpFireServiceCasualty.Controls.Add(this.cbFFCasualtyBodyPartNone);
            // btnSearchFFCasualtyBodyPart
            this.btnSearchFFCasualtyBodyPart.Location = new Point(1147, 510); this.btnSearchFFCasualtyBodyPart.Size = new Size(30, 23); this.btnSearchFFCasualtyBodyPart.Name = "btnSearchFFCasualtyBodyPart";
            this.btnSearchFFCasualtyBodyPart.Text = "...";
            this.tpFireServiceCasualty.Controls.Add(this.btnSearchFFCasualtyBodyPart);
            this.label189.Location = new Point(10, 538); this.label189.Size = new Size(190, 21); this.label189.Text = "FF Casualty Factor";
            this.tpFireServiceCasualty.Controls.Add(this.label189);
            // cbFFCasualtyFactor
            this.cbFFCasualtyFactor.Location = new Point(205, 535); this.cbFFCasualtyFactor.Size = new Size(300, 21); this.cbFFCasualtyFactor.Name = "cbFFCasualtyFactor";
            this.cbFFCasualtyFactor.DropDownWidth = 500;
            this.cbFFCasualtyFactor.Items.AddRange(new object[] { "10 Building or structure factor, other", "11 Collapse", "12 Floor gave way", "13 Roof gave way", "14 Stairs gave way", "20 Terrain or surface factor, other", "21 Slippery surface", "22 Uneven surface", "23 Debris", "30 Equipment factor, other", "31 Equipment failure", "32 Improper use of equipment", "33 Lack of equipment", "40 Fire or smoke factor, other", "41 Flashover", "42 Backdraft", "43 Rapid fire spread", "50 Weather factor, other", "51 Extreme heat", "52 Extreme cold", "53 Ice", "60 Personal factor, other", "61 Fatigue", "62 Lack of training", "63 Inattention", "70 Vehicle factor, other", "71 Vehicle collision", "00 Other", "UU Undetermined", "NN None" });
            this.tpFireServiceCasualty.Controls.Add(this.cbFFCasualtyFactor);
            // btnSearchFFCasualtyFactor
            this.btnSearchFFCasualtyFactor.Location = new Point(511, 535); this.btnSearchFFCasualtyFactor.Size = new Size(30, 23); this.btnSearchFFCasualtyFactor.Name = "btnSearchFFCasualtyFactor";
            this.btnSearchFFCasualtyFactor.Text = "...";
            this.tpFireServiceCasualty.Controls.Add(this.btnSearchFFCasualtyFactor);
            this.label190.Location = new Point(580, 538); this.label190.Size = new Size(190, 21); this.label190.Text = "FF Casualty Where";
            this.tpFireServiceCasualty.Controls.Add(this.label190);
            // cbFFCasualtyWhere
            this.cbFFCasualtyWhere.Location = new Point(775, 535); this.cbFFCasualtyWhere.Size = new Size(300, 21); this.cbFFCasualtyWhere.Name = "cbFFCasualtyWhere";
            this.cbFFCasualtyWhere.DropDownWidth = 500;
            this.cbFFCasualtyWhere.Items.AddRange(new object[] { "1 En route to incident", "2 At incident scene", "3 Returning from incident", "4 At station", "5 Other on-duty", "0 Other", "U Undetermined" });
            this.tpFireServiceCasualty.Controls.Add(this.cbFFCasualtyWhere);
            this.label191.Location = new Point(10, 563); this.label191.Size = new Size(190, 21); this.label191.Text = "FF Casualty Injury Relationship To Structure";
            this.tpFireServiceCasualty.Controls.Add(this.label191);
            // cbFFCasualtyInjuryRelationshipToStructure
            this.cbFFCasualtyInjuryRelationshipToStructure.Location = new Point(205, 560); this.cbFFCasualtyInjuryRelationshipToStructure.Size = new Size(300, 21); this.cbFFCasualtyInjuryRelationshipToStructure.Name = "cbFFCasualtyInjuryRelationshipToStructure";
            this.cbFFCasualtyInjuryRelationshipToStructure.DropDownWidth = 500;
            this.cbFFCasualtyInjuryRelationshipToStructure.Items.AddRange(new object[] { "1 Inside", "2 On roof", "3 Outside", "N Not structure related", "U Undetermined" });
            this.tpFireServiceCasualty.Controls.Add(this.cbFFCasualtyInjuryRelationshipToStructure);
            this.label192.Location = new Point(580, 563); this.label192.Size = new Size(190, 21); this.label192.Text = "FF Casualty Story Of Injury";
            this.tpFireServiceCasualty.Controls.Add(this.label192);
            // mtbFFCasualtyStoryOfInjury
            this.mtbFFCasualtyStoryOfInjury.Location = new Point(775, 560); this.mtbFFCasualtyStoryOfInjury.Size = new Size(80, 20); this.mtbFFCasualtyStoryOfInjury.Name = "mtbFFCasualtyStoryOfInjury";
            this.mtbFFCasualtyStoryOfInjury.Masked = MaskedTextBox.Mask.Digit;
            this.tpFireServiceCasualty.Controls.Add(this.mtbFFCasualtyStoryOfInjury);
            // cbFFCasualtyBelow
            this.cbFFCasualtyBelow.Location = new Point(205, 585); this.cbFFCasualtyBelow.Size = new Size(160, 21); this.cbFFCasualtyBelow.Name = "cbFFCasualtyBelow";
            this.cbFFCasualtyBelow.Text = "FF Casualty Below";
            this.tpFireServiceCasualty.Controls.Add(this.cbFFCasualtyBelow);
            // rbFFCasualtyEquipFailYes
            this.rbFFCasualtyEquipFailYes.Location = new Point(0, 0); this.rbFFCasualtyEquipFailYes.Size = new Size(232, 21); this.rbFFCasualtyEquipFailYes.Name = "rbFFCasualtyEquipFailYes";
            this.rbFFCasualtyEquipFailYes.Text = "FF Casualty Equip Fail Yes";
            this.panelRbFFCasualtyEquipFail.Controls.Add(this.rbFFCasualtyEquipFailYes);
            // rbFFCasualtyEquipFailNo
            this.rbFFCasualtyEquipFailNo.Location = new Point(238, 0); this.rbFFCasualtyEquipFailNo.Size = new Size(224, 21); this.rbFFCasualtyEquipFailNo.Name = "rbFFCasualtyEquipFailNo";
            this.rbFFCasualtyEquipFailNo.Text = "FF Casualty Equip Fail No";
            this.panelRbFFCasualtyEquipFail.Controls.Add(this.rbFFCasualtyEquipFailNo);
            this.label193.Location = new Point(10, 613); this.label193.Size = new Size(190, 21); this.label193.Text = "FF Casualty Equip Fail";
            this.tpFireServiceCasualty.Controls.Add(this.label193);
            this.panelRbFFCasualtyEquipFail.Location = new Point(205, 610); this.panelRbFFCasualtyEquipFail.Size = new Size(920, 24); this.panelRbFFCasualtyEquipFail.Name = "panelRbFFCasualtyEquipFail";
            this.tpFireServiceCasualty.Controls.Add(this.panelRbFFCasualtyEquipFail);
            this.label194.Location = new Point(10, 641); this.label194.Size = new Size(500, 21); this.label194.Text = "FF Casualty Remarks";
            this.tpFireServiceCasualty.Controls.Add(this.label194);
            // rtbFFCasualtyRemarks
            this.rtbFFCasualtyRemarks.Location = new Point(10, 660); this.rtbFFCasualtyRemarks.Size = new Size(1100, 80); this.rtbFFCasualtyRemarks.Name = "rtbFFCasualtyRemarks";
            this.tpFireServiceCasualty.Controls.Add(this.rtbFFCasualtyRemarks);
            this.label195.Location = new Point(10, 749); this.label195.Size = new Size(500, 21); this.label195.Text = "FF Casualty Equip";
            this.tpFireServiceCasualty.Controls.Add(this.label195);
            // dgvFFCasualtyEquip
            this.dgvFFCasualtyEquip.Location = new Point(10, 768); this.dgvFFCasualtyEquip.Size = new Size(1100, 150); this.dgvFFCasualtyEquip.Name = "dgvFFCasualtyEquip";
            this.dgvFFCasualtyEquip.AllowUserToAddRows = false; this.dgvFFCasualtyEquip.AllowUserToDeleteRows = false; this.dgvFFCasualtyEquip.ReadOnly = true; this.dgvFFCasualtyEquip.RowHeadersVisible = false;
            this.dgvFFCasualtyEquip.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            this.dgvFFCasualtyEquip.Columns.Add(new DataGridViewButtonColumn() { Name = "DeleteFFCasualtyEquip", HeaderText = "", Width = 25 });
            this.dgvFFCasualtyEquip.Columns.Add("EquipFailureNumber", "Equip Failure Number");
            this.dgvFFCasualtyEquip.Columns.Add("EquipFailureItem", "Equip Failure Item");
            this.dgvFFCasualtyEquip.Columns.Add("EquipFailureProblem", "Equip Failure Problem");
            this.dgvFFCasualtyEquip.Columns.Add("EquipFailureManufacturer", "Equip Failure Manufacturer");
            this.dgvFFCasualtyEquip.Columns.Add("EquipFailureModel", "Equip Failure Model");
            this.dgvFFCasualtyEquip.Columns.Add("EquipFailureSerialNumber", "Equip Failure Serial Number");
            this.tpFireServiceCasualty.Controls.Add(this.dgvFFCasualtyEquip);
            this.label196.Location = new Point(10, 927); this.label196.Size = new Size(190, 21); this.label196.Text = "FF Casualty Equip Main Problem";
            this.tpFireServiceCasualty.Controls.Add(this.label196);
            // cbFFCasualtyEquipMainProblem
            this.cbFFCasualtyEquipMainProblem.Location = new Point(205, 924); this.cbFFCasualtyEquipMainProblem.Size = new Size(300, 21); this.cbFFCasualtyEquipMainProblem.Name = "cbFFCasualtyEquipMainProblem";
            this.cbFFCasualtyEquipMainProblem.DropDownWidth = 500;
            this.cbFFCasualtyEquipMainProblem.Items.AddRange(new object[] { "10 Failed, other", "11 Melted", "12 Burned", "13 Torn", "14 Broken", "15 Leaked", "16 Did not function", "20 Improper fit", "30 Improper use", "00 Other", "UU Undetermined" });
            this.tpFireServiceCasualty.Controls.Add(this.cbFFCasualtyEquipMainProblem);
            // btnSearchFFCasualtyEquipMainProblem
            this.btnSearchFFCasualtyEquipMainProblem.Location = new Point(511, 924); this.btnSearchFFCasualtyEquipMainProblem.Size = new Size(30, 23); this.btnSearchFFCasualtyEquipMainProblem.Name = "btnSearchFFCasualtyEquipMainProblem";
            this.btnSearchFFCasualtyEquipMainProblem.Text = "...";
            this.tpFireServiceCasualty.Controls.Add(this.btnSearchFFCasualtyEquipMainProblem);
            this.label197.Location = new Point(580, 927); this.label197.Size = new Size(190, 21); this.label197.Text = "FF Casualty Equip Item";
            this.tpFireServiceCasualty.Controls.Add(this.label197);
            // cbFFCasualtyEquipItem
            this.cbFFCasualtyEquipItem.Location = new Point(775, 924); this.cbFFCasualtyEquipItem.Size = new Size(300, 21); this.cbFFCasualtyEquipItem.Name = "cbFFCasualtyEquipItem";
            this.cbFFCasualtyEquipItem.DropDownWidth = 500;
            this.cbFFCasualtyEquipItem.Items.AddRange(new object[] { "100 Protective clothing, other", "110 Helmet", "120 Coat", "130 Pants", "140 Boots", "150 Gloves", "160 Hood", "200 SCBA, other", "210 Facepiece", "220 Regulator", "230 Cylinder", "240 Harness", "250 PASS device", "300 Tools, other", "400 Hose, other", "500 Apparatus, other", "600 Ladder, other", "000 Other", "UUU Undetermined" });
            this.tpFireServiceCasualty.Controls.Add(this.cbFFCasualtyEquipItem);
            // btnSearchFFCasualtyEquipItem
            this.btnSearchFFCasualtyEquipItem.Location = new Point(1081, 924); this.btnSearchFFCasualtyEquipItem.Size = new Size(30, 23); this.btnSearchFFCasualtyEquipItem.Name = "btnSearchFFCasualtyEquipItem";
            this.btnSearchFFCasualtyEquipItem.Text = "...";
            this.tpFireServiceCasualty.Controls.Add(this.btnSearchFFCasualtyEquipItem);
            this.label198.Location = new Point(10, 952); this.label198.Size = new Size(190, 21); this.label198.Text = "FF Casualty Equip Manufacturer";
            this.tpFireServiceCasualty.Controls.Add(this.label198);
            // tbFFCasualtyEquipManufacturer
            this.tbFFCasualtyEquipManufacturer.Location = new Point(205, 949); this.tbFFCasualtyEquipManufacturer.Size = new Size(300, 20); this.tbFFCasualtyEquipManufacturer.Name = "tbFFCasualtyEquipManufacturer";
            this.tpFireServiceCasualty.Controls.Add(this.tbFFCasualtyEquipManufacturer);
            this.label199.Location = new Point(580, 952); this.label199.Size = new Size(190, 21); this.label199.Text = "FF Casualty Equip Model";
            this.tpFireServiceCasualty.Controls.Add(this.label199);
            // tbFFCasualtyEquipModel
            this.tbFFCasualtyEquipModel.Location = new Point(775, 949); this.tbFFCasualtyEquipModel.Size = new Size(300, 20); this.tbFFCasualtyEquipModel.Name = "tbFFCasualtyEquipModel";
            this.tpFireServiceCasualty.Controls.Add(this.tbFFCasualtyEquipModel);
            this.label200.Location = new Point(10, 976); this.label200.Size = new Size(190, 21); this.label200.Text = "FF Casualty Equip Serial";
            this.tpFireServiceCasualty.Controls.Add(this.label200);
            // tbFFCasualtyEquipSerial
            this.tbFFCasualtyEquipSerial.Location = new Point(205, 973); this.tbFFCasualtyEquipSerial.Size = new Size(300, 20); this.tbFFCasualtyEquipSerial.Name = "tbFFCasualtyEquipSerial";
            this.tpFireServiceCasualty.Controls.Add(this.tbFFCasualtyEquipSerial);
            // btnFFCasualtyEquipAdd
            this.btnFFCasualtyEquipAdd.Location = new Point(775, 973); this.btnFFCasualtyEquipAdd.Size = new Size(184, 23); this.btnFFCasualtyEquipAdd.Name = "btnFFCasualtyEquipAdd";
            this.btnFFCasualtyEquipAdd.Text = "FF Casualty Equip Add";
            this.tpFireServiceCasualty.Controls.Add(this.btnFFCasualtyEquipAdd);
            // btnFFCasualtyAdd
            this.btnFFCasualtyAdd.Location = new Point(205, 1000); this.btnFFCasualtyAdd.Size = new Size(136, 23); this.btnFFCasualtyAdd.Name = "btnFFCasualtyAdd";
            this.btnFFCasualtyAdd.Text = "FF Casualty Add";
            this.tpFireServiceCasualty.Controls.Add(this.btnFFCasualtyAdd);
            this.tpFireServiceCasualty.Name = "tpFireServiceCasualty"; this.tpFireServiceCasualty.Text = "5 - Fire Service Casualty"; this.tpFireServiceCasualty.AutoScroll = true; this.tpFireServiceCasualty.UseVisualStyleBackColor = true;
            this.tabControl1.TabPages.Add(this.tpFireServiceCasualty);
            // btnEMSBack
            this.btnEMSBack.Location = new Point(10, 18); this.btnEMSBack.Size = new Size(75, 23); this.btnEMSBack.Name = "btnEMSBack";
            this.btnEMSBack.Text = "< Back";
            this.groupBox39.Controls.Add(this.btnEMSBack);
            // btnEMSNext
            this.btnEMSNext.Location = new Point(93, 18); this.btnEMSNext.Size = new Size(75, 23); this.btnEMSNext.Name = "btnEMSNext";
            this.btnEMSNext.Text = "Next >";
            this.groupBox39.Controls.Add(this.btnEMSNext);
            // btnResetEMS
            this.btnResetEMS.Location = new Point(176, 18); this.btnResetEMS.Size = new Size(75, 23); this.btnResetEMS.Name = "btnResetEMS";
            this.btnResetEMS.Text = "Reset";
            this.groupBox39.Controls.Add(this.btnResetEMS);
            // btnValidateEMS
            this.btnValidateEMS.Location = new Point(259, 18); this.btnValidateEMS.Size = new Size(80, 23); this.btnValidateEMS.Name = "btnValidateEMS";
            this.btnValidateEMS.Text = "Validate";
            this.groupBox39.Controls.Add(this.btnValidateEMS);
            this.groupBox39.Location = new Point(5, 5); this.groupBox39.Size = new Size(1130, 48); this.groupBox39.Name = "groupBox39"; this.groupBox39.Text = "6 - EMS";
            this.tpEMS.Controls.Add(this.groupBox39);
            this.label201.Location = new Point(10, 61); this.label201.Size = new Size(190, 21); this.label201.Text = "EMS Body Site1";
            this.tpEMS.Controls.Add(this.label201);
            // cbEMSBodySite1
            this.cbEMSBodySite1.Location = new Point(205, 58); this.cbEMSBodySite1.Size = new Size(300, 21); this.cbEMSBodySite1.Name = "cbEMSBodySite1";
            this.cbEMSBodySite1.DropDownWidth = 500;
            this.cbEMSBodySite1.Items.AddRange(new object[] { "1 Head", "2 Neck", "3 Chest", "4 Abdomen", "5 Back", "6 Pelvis", "7 Upper extremities", "8 Lower extremities", "9 Internal", "0 Multiple", "U Undetermined" });
            this.tpEMS.Controls.Add(this.cbEMSBodySite1);
            this.label202.Location = new Point(580, 61); this.label202.Size = new Size(190, 21); this.label202.Text = "EMS Injury Type1";
            this.tpEMS.Controls.Add(this.label202);
            // cbEMSInjuryType1
            this.cbEMSInjuryType1.Location = new Point(775, 58); this.cbEMSInjuryType1.Size = new Size(300, 21); this.cbEMSInjuryType1.Name = "cbEMSInjuryType1";
            this.cbEMSInjuryType1.DropDownWidth = 500;
            this.cbEMSInjuryType1.Items.AddRange(new object[] { "1 Amputation", "2 Blunt injury", "3 Burn", "4 Crush", "5 Dislocation/fracture", "6 Gunshot", "7 Laceration", "8 Puncture/stab", "9 Soft tissue swelling, bruising", "0 Other", "U Undetermined" });
            this.tpEMS.Controls.Add(this.cbEMSInjuryType1);
            this.label203.Location = new Point(10, 86); this.label203.Size = new Size(190, 21); this.label203.Text = "EMS Cause Of Injury";
            this.tpEMS.Controls.Add(this.label203);
            // cbEMSCauseOfInjury
            this.cbEMSCauseOfInjury.Location = new Point(205, 83); this.cbEMSCauseOfInjury.Size = new Size(300, 21); this.cbEMSCauseOfInjury.Name = "cbEMSCauseOfInjury";
            this.cbEMSCauseOfInjury.DropDownWidth = 500;
            this.cbEMSCauseOfInjury.Items.AddRange(new object[] { "1 Chemical exposure", "2 Drowning", "3 Electrocution", "4 Excessive heat", "5 Excessive cold", "6 Fall", "7 Firearm", "8 Smoke inhalation", "9 Motor vehicle accident", "10 Bicycle accident", "11 Pedestrian struck", "12 Assault", "13 Bite/sting", "14 Machinery", "15 Fire or flames", "16 Sports injury", "00 Other", "UU Undetermined" });
            this.tpEMS.Controls.Add(this.cbEMSCauseOfInjury);
            this.label204.Location = new Point(10, 111); this.label204.Size = new Size(500, 21); this.label204.Text = "EMS Procedures Used";
            this.tpEMS.Controls.Add(this.label204);
            // clbEMSProceduresUsed
            this.clbEMSProceduresUsed.Location = new Point(10, 130); this.clbEMSProceduresUsed.Size = new Size(540, 124); this.clbEMSProceduresUsed.Name = "clbEMSProceduresUsed";
            this.clbEMSProceduresUsed.CheckOnClick = true;
            this.clbEMSProceduresUsed.Items.AddRange(new object[] { "01 Airway insertion", "02 Anti-shock trousers", "03 Assist ventilation", "04 Bleeding control", "05 Burn care", "06 Cardiac pacing", "07 Cardioversion (defib) manual", "08 Chest/abdominal thrust", "09 CPR", "10 Cricothyroidotomy", "11 Defibrillation by AED", "12 EKG monitoring", "13 Extrication", "14 Intubation (EGTA)", "15 Intubation (ET)", "16 IO/IV therapy", "17 Medications therapy", "18 Oxygen therapy", "19 OB care and delivery", "20 Prevent hypothermia", "21 Restrain patient", "22 Spinal immobilization", "23 Splint extremities", "24 Suction/aspirate", "00 Other", "NN None" });
            this.tpEMS.Controls.Add(this.clbEMSProceduresUsed);
            this.label205.Location = new Point(10, 263); this.label205.Size = new Size(500, 21); this.label205.Text = "EMS Safety Equip";
            this.tpEMS.Controls.Add(this.label205);
            // clbEMSSafetyEquip
            this.clbEMSSafetyEquip.Location = new Point(10, 282); this.clbEMSSafetyEquip.Size = new Size(540, 124); this.clbEMSSafetyEquip.Name = "clbEMSSafetyEquip";
            this.clbEMSSafetyEquip.CheckOnClick = true;
            this.clbEMSSafetyEquip.Items.AddRange(new object[] { "1 Safety belt", "2 Child safety seat", "3 Airbag", "4 Helmet", "5 Protective clothing", "6 Floatation device", "N None", "0 Other" });
            this.tpEMS.Controls.Add(this.clbEMSSafetyEquip);
            // cbEMSSafetyEquipmentNone
            this.cbEMSSafetyEquipmentNone.Location = new Point(558, 282); this.cbEMSSafetyEquipmentNone.Size = new Size(60, 21); this.cbEMSSafetyEquipmentNone.Name = "cbEMSSafetyEquipmentNone";
            this.cbEMSSafetyEquipmentNone.Text = "None";
            this.tpEMS.Controls.Add(this.cbEMSSafetyEquipmentNone);
            this.label206.Location = new Point(10, 21); this.label206.Size = new Size(500, 21); this.label206.Text = "Cardiac Arrest";
            this.gbEMSCardiacArrest.Controls.Add(this.label206);
            // clbCardiacArrest
            this.clbCardiacArrest.Location = new Point(10, 40); this.clbCardiacArrest.Size = new Size(540, 124); this.clbCardiacArrest.Name = "clbCardiacArrest";
            this.clbCardiacArrest.CheckOnClick = true;
            this.clbCardiacArrest.Items.AddRange(new object[] { "1 Pre-arrival arrest", "2 Post-arrival arrest" });
            this.gbEMSCardiacArrest.Controls.Add(this.clbCardiacArrest);
            this.label207.Location = new Point(10, 173); this.label207.Size = new Size(190, 21); this.label207.Text = "EMS Initial Arrest Rhythm";
            this.gbEMSCardiacArrest.Controls.Add(this.label207);
            // cbEMSInitialArrestRhythm
            this.cbEMSInitialArrestRhythm.Location = new Point(205, 170); this.cbEMSInitialArrestRhythm.Size = new Size(300, 21); this.cbEMSInitialArrestRhythm.Name = "cbEMSInitialArrestRhythm";
            this.cbEMSInitialArrestRhythm.DropDownWidth = 500;
            this.cbEMSInitialArrestRhythm.Items.AddRange(new object[] { "1 Ventricular fibrillation/ventricular tachycardia", "2 Other", "U Undetermined" });
            this.gbEMSCardiacArrest.Controls.Add(this.cbEMSInitialArrestRhythm);
            // cbEMSCardiacArrestWitness
            this.cbEMSCardiacArrestWitness.Location = new Point(775, 170); this.cbEMSCardiacArrestWitness.Size = new Size(232, 21); this.cbEMSCardiacArrestWitness.Name = "cbEMSCardiacArrestWitness";
            this.cbEMSCardiacArrestWitness.Text = "EMS Cardiac Arrest Witness";
            this.gbEMSCardiacArrest.Controls.Add(this.cbEMSCardiacArrestWitness);
            // cbEMSCardiacArrestBystander
            this.cbEMSCardiacArrestBystander.Location = new Point(205, 195); this.cbEMSCardiacArrestBystander.Size = new Size(248, 21); this.cbEMSCardiacArrestBystander.Name = "cbEMSCardiacArrestBystander";
            this.cbEMSCardiacArrestBystander.Text = "EMS Cardiac Arrest Bystander";
            this.gbEMSCardiacArrest.Controls.Add(this.cbEMSCardiacArrestBystander);
            this.gbEMSCardiacArrest.Location = new Point(5, 412); this.gbEMSCardiacArrest.Size = new Size(1130, 210); this.gbEMSCardiacArrest.Name = "gbEMSCardiacArrest"; this.gbEMSCardiacArrest.Text = "Cardiac Arrest";
            this.tpEMS.Controls.Add(this.gbEMSCardiacArrest);
            this.label208.Location = new Point(10, 631); this.label208.Size = new Size(190, 21); this.label208.Text = "EMS Initial Level";
            this.tpEMS.Controls.Add(this.label208);
            // cbEMSInitialLevel
            this.cbEMSInitialLevel.Location = new Point(205, 628); this.cbEMSInitialLevel.Size = new Size(300, 21); this.cbEMSInitialLevel.Name = "cbEMSInitialLevel";
            this.cbEMSInitialLevel.DropDownWidth = 500;
            this.cbEMSInitialLevel.Items.AddRange(new object[] { "1 First responder", "2 EMT-basic", "3 EMT-intermediate", "4 EMT-paramedic", "0 Other provider", "N No care" });
            this.tpEMS.Controls.Add(this.cbEMSInitialLevel);
            this.label209.Location = new Point(580, 631); this.label209.Size = new Size(190, 21); this.label209.Text = "EMS Highest Level";
            this.tpEMS.Controls.Add(this.label209);
            // cbEMSHighestLevel
            this.cbEMSHighestLevel.Location = new Point(775, 628); this.cbEMSHighestLevel.Size = new Size(300, 21); this.cbEMSHighestLevel.Name = "cbEMSHighestLevel";
            this.cbEMSHighestLevel.DropDownWidth = 500;
            this.cbEMSHighestLevel.Items.AddRange(new object[] { "1 First responder", "2 EMT-basic", "3 EMT-intermediate", "4 EMT-paramedic", "0 Other provider", "N No care" });
            this.tpEMS.Controls.Add(this.cbEMSHighestLevel);
            this.label210.Location = new Point(10, 656); this.label210.Size = new Size(190, 21); this.label210.Text = "EMS Patient Status";
            this.tpEMS.Controls.Add(this.label210);
            // cbEMSPatientStatus
            this.cbEMSPatientStatus.Location = new Point(205, 653); this.cbEMSPatientStatus.Size = new Size(300, 21); this.cbEMSPatientStatus.Name = "cbEMSPatientStatus";
            this.cbEMSPatientStatus.DropDownWidth = 500;
            this.cbEMSPatientStatus.Items.AddRange(new object[] { "1 Improved", "2 Remained same", "3 Worsened" });
            this.tpEMS.Controls.Add(this.cbEMSPatientStatus);
            this.label211.Location = new Point(580, 656); this.label211.Size = new Size(190, 21); this.label211.Text = "EMS Pulse On Transfer";
            this.tpEMS.Controls.Add(this.label211);
            // cbEMSPulseOnTransfer
            this.cbEMSPulseOnTransfer.Location = new Point(775, 653); this.cbEMSPulseOnTransfer.Size = new Size(300, 21); this.cbEMSPulseOnTransfer.Name = "cbEMSPulseOnTransfer";
            this.cbEMSPulseOnTransfer.DropDownWidth = 500;
            this.cbEMSPulseOnTransfer.Items.AddRange(new object[] { "1 Pulse on transfer", "2 No pulse on transfer" });
            this.tpEMS.Controls.Add(this.cbEMSPulseOnTransfer);
            this.label212.Location = new Point(10, 681); this.label212.Size = new Size(190, 21); this.label212.Text = "EMS Disposition";
            this.tpEMS.Controls.Add(this.label212);
            // cbEMSDisposition
            this.cbEMSDisposition.Location = new Point(205, 678); this.cbEMSDisposition.Size = new Size(300, 21); this.cbEMSDisposition.Name = "cbEMSDisposition";
            this.cbEMSDisposition.DropDownWidth = 500;
            this.cbEMSDisposition.Items.AddRange(new object[] { "A FD transport to ECF", "B Non-FD transport", "C Non-FD transport with FD attendant", "D Non-emergency transfer", "E Other", "F Refused care", "G Dead on arrival", "H No treatment/assessment required" });
            this.tpEMS.Controls.Add(this.cbEMSDisposition);
            this.label213.Location = new Point(10, 706); this.label213.Size = new Size(500, 21); this.label213.Text = "EMS Patients";
            this.tpEMS.Controls.Add(this.label213);
            // dgvEMSPatients
            this.dgvEMSPatients.Location = new Point(10, 725); this.dgvEMSPatients.Size = new Size(1100, 150); this.dgvEMSPatients.Name = "dgvEMSPatients";
            this.dgvEMSPatients.AllowUserToAddRows = false; this.dgvEMSPatients.AllowUserToDeleteRows = false; this.dgvEMSPatients.ReadOnly = true; this.dgvEMSPatients.RowHeadersVisible = false;
            this.dgvEMSPatients.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            this.dgvEMSPatients.Columns.Add(new DataGridViewButtonColumn() { Name = "EMSPatientDelete", HeaderText = "", Width = 25 });
            this.dgvEMSPatients.Columns.Add("EMSPatientID", "EMS Patient ID");
            this.dgvEMSPatients.Columns.Add("EMSPatientAge", "EMS Patient Age");
            this.dgvEMSPatients.Columns.Add("EMSPatientGender", "EMS Patient Gender");
            this.dgvEMSPatients.Columns.Add("EMSPatientCause", "EMS Patient Cause");
            this.tpEMS.Controls.Add(this.dgvEMSPatients);
            this.label214.Location = new Point(10, 884); this.label214.Size = new Size(190, 21); this.label214.Text = "EMS Num Patients";
            this.tpEMS.Controls.Add(this.label214);
            // mtbEMSNumPatients
            this.mtbEMSNumPatients.Location = new Point(205, 881); this.mtbEMSNumPatients.Size = new Size(80, 20); this.mtbEMSNumPatients.Name = "mtbEMSNumPatients";
            this.mtbEMSNumPatients.Masked = MaskedTextBox.Mask.Digit;
            this.tpEMS.Controls.Add(this.mtbEMSNumPatients);
            this.label215.Location = new Point(10, 908); this.label215.Size = new Size(500, 21); this.label215.Text = "EMS Human Factors";
            this.tpEMS.Controls.Add(this.label215);
            // clbEMSHumanFactors
            this.clbEMSHumanFactors.Location = new Point(10, 927); this.clbEMSHumanFactors.Size = new Size(540, 124); this.clbEMSHumanFactors.Name = "clbEMSHumanFactors";
            this.clbEMSHumanFactors.CheckOnClick = true;
            this.clbEMSHumanFactors.Items.AddRange(new object[] { "1 Asleep", "2 Unconscious", "3 Possibly impaired by alcohol", "4 Possibly impaired by other drug or chemical", "5 Possibly mentally disabled", "6 Physically disabled", "7 Physically restrained", "8 Unattended person", "N None" });
            this.tpEMS.Controls.Add(this.clbEMSHumanFactors);
            // cbEMSHumanFactorsNone
            this.cbEMSHumanFactorsNone.Location = new Point(558, 927); this.cbEMSHumanFactorsNone.Size = new Size(60, 21); this.cbEMSHumanFactorsNone.Name = "cbEMSHumanFactorsNone";
            this.cbEMSHumanFactorsNone.Text = "None";
            this.tpEMS.Controls.Add(this.cbEMSHumanFactorsNone);
            this.label216.Location = new Point(10, 1060); this.label216.Size = new Size(190, 21); this.label216.Text = "EMS Other Factors";
            this.tpEMS.Controls.Add(this.label216);
            // cbEMSOtherFactors
            this.cbEMSOtherFactors.Location = new Point(205, 1057); this.cbEMSOtherFactors.Size = new Size(300, 21); this.cbEMSOtherFactors.Name = "cbEMSOtherFactors";
            this.cbEMSOtherFactors.DropDownWidth = 500;
            this.cbEMSOtherFactors.Items.AddRange(new object[] { "1 Accompanied by person with impairment", "2 Physically restrained", "3 Unattended person", "N None" });
            this.tpEMS.Controls.Add(this.cbEMSOtherFactors);
            // cbEMSOtherFactorsNone
            this.cbEMSOtherFactorsNone.Location = new Point(511, 1057); this.cbEMSOtherFactorsNone.Size = new Size(60, 21); this.cbEMSOtherFactorsNone.Name = "cbEMSOtherFactorsNone";
            this.cbEMSOtherFactorsNone.Text = "None";
            this.tpEMS.Controls.Add(this.cbEMSOtherFactorsNone);
            this.label217.Location = new Point(10, 1085); this.label217.Size = new Size(190, 21); this.label217.Text = "EMS Age";
            this.tpEMS.Controls.Add(this.label217);
            // mtbEMSAge
            this.mtbEMSAge.Location = new Point(205, 1082); this.mtbEMSAge.Size = new Size(80, 20); this.mtbEMSAge.Name = "mtbEMSAge";
            this.mtbEMSAge.Masked = MaskedTextBox.Mask.Digit;
            this.tpEMS.Controls.Add(this.mtbEMSAge);
            this.label218.Location = new Point(580, 1085); this.label218.Size = new Size(190, 21); this.label218.Text = "EMSDOB";
            this.tpEMS.Controls.Add(this.label218);
            // dtpEMSDOB
            this.dtpEMSDOB.Location = new Point(775, 1082); this.dtpEMSDOB.Size = new Size(100, 20); this.dtpEMSDOB.Name = "dtpEMSDOB";
            this.dtpEMSDOB.Format = DateTimePickerFormat.Short;
            this.tpEMS.Controls.Add(this.dtpEMSDOB);
            // cbEMSMonths
            this.cbEMSMonths.Location = new Point(205, 1106); this.cbEMSMonths.Size = new Size(104, 21); this.cbEMSMonths.Name = "cbEMSMonths";
            this.cbEMSMonths.Text = "EMS Months";
            this.tpEMS.Controls.Add(this.cbEMSMonths);
            this.label219.Location = new Point(580, 1109); this.label219.Size = new Size(190, 21); this.label219.Text = "EMS Time Transfer Date";
            this.tpEMS.Controls.Add(this.label219);
            // dtpEMSTimeTransferDate
            this.dtpEMSTimeTransferDate.Location = new Point(775, 1106); this.dtpEMSTimeTransferDate.Size = new Size(100, 20); this.dtpEMSTimeTransferDate.Name = "dtpEMSTimeTransferDate";
            this.dtpEMSTimeTransferDate.Format = DateTimePickerFormat.Short;
            this.tpEMS.Controls.Add(this.dtpEMSTimeTransferDate);
            // mtbEMSTimeTransferHour
            this.mtbEMSTimeTransferHour.Location = new Point(881, 1106); this.mtbEMSTimeTransferHour.Size = new Size(28, 20); this.mtbEMSTimeTransferHour.Name = "mtbEMSTimeTransferHour";
            this.mtbEMSTimeTransferHour.Masked = MaskedTextBox.Mask.Digit;
            this.mtbEMSTimeTransferHour.MaxLength = 2;
            this.tpEMS.Controls.Add(this.mtbEMSTimeTransferHour);
            // mtbEMSTimeTransferMinute
            this.mtbEMSTimeTransferMinute.Location = new Point(915, 1106); this.mtbEMSTimeTransferMinute.Size = new Size(28, 20); this.mtbEMSTimeTransferMinute.Name = "mtbEMSTimeTransferMinute";
            this.mtbEMSTimeTransferMinute.Masked = MaskedTextBox.Mask.Digit;
            this.mtbEMSTimeTransferMinute.MaxLength = 2;
            this.tpEMS.Controls.Add(this.mtbEMSTimeTransferMinute);
            // cbEMSTimeTransferSame
            this.cbEMSTimeTransferSame.Location = new Point(949, 1106); this.cbEMSTimeTransferSame.Size = new Size(200, 21); this.cbEMSTimeTransferSame.Name = "cbEMSTimeTransferSame";
            this.cbEMSTimeTransferSame.Text = "EMS Time Transfer Same";
            this.tpEMS.Controls.Add(this.cbEMSTimeTransferSame);
            this.label220.Location = new Point(10, 1134); this.label220.Size = new Size(190, 21); this.label220.Text = "EMS Time Arrived Date";
            this.tpEMS.Controls.Add(this.label220);
            // dtpEMSTimeArrivedDate
            this.dtpEMSTimeArrivedDate.Location = new Point(205, 1131); this.dtpEMSTimeArrivedDate.Size = new Size(100, 20); this.dtpEMSTimeArrivedDate.Name = "dtpEMSTimeArrivedDate";
            this.dtpEMSTimeArrivedDate.Format = DateTimePickerFormat.Short;
            this.tpEMS.Controls.Add(this.dtpEMSTimeArrivedDate);
            // mtbEMSTimeArrivedHour
            this.mtbEMSTimeArrivedHour.Location = new Point(311, 1131); this.mtbEMSTimeArrivedHour.Size = new Size(28, 20); this.mtbEMSTimeArrivedHour.Name = "mtbEMSTimeArrivedHour";
            this.mtbEMSTimeArrivedHour.Masked = MaskedTextBox.Mask.Digit;
            this.mtbEMSTimeArrivedHour.MaxLength = 2;
            this.tpEMS.Controls.Add(this.mtbEMSTimeArrivedHour);
            // mtbEMSTimeArrivedMinute
            this.mtbEMSTimeArrivedMinute.Location = new Point(345, 1131); this.mtbEMSTimeArrivedMinute.Size = new Size(28, 20); this.mtbEMSTimeArrivedMinute.Name = "mtbEMSTimeArrivedMinute";
            this.mtbEMSTimeArrivedMinute.Masked = MaskedTextBox.Mask.Digit;
            this.mtbEMSTimeArrivedMinute.MaxLength = 2;
            this.tpEMS.Controls.Add(this.mtbEMSTimeArrivedMinute);
            // cbEMSTimeArrivedSame
            this.cbEMSTimeArrivedSame.Location = new Point(379, 1131); this.cbEMSTimeArrivedSame.Size = new Size(192, 21); this.cbEMSTimeArrivedSame.Name = "cbEMSTimeArrivedSame";
            this.cbEMSTimeArrivedSame.Text = "EMS Time Arrived Same";
            this.tpEMS.Controls.Add(this.cbEMSTimeArrivedSame);
            this.label221.Location = new Point(10, 1158); this.label221.Size = new Size(190, 21); this.label221.Text = "EMS Provider Impression";
            this.tpEMS.Controls.Add(this.label221);
            // cbEMSProviderImpression
            this.cbEMSProviderImpression.Location = new Point(205, 1155); this.cbEMSProviderImpression.Size = new Size(300, 21); this.cbEMSProviderImpression.Name = "cbEMSProviderImpression";
            this.cbEMSProviderImpression.DropDownWidth = 500;
            this.cbEMSProviderImpression.Items.AddRange(new object[] { "10 Abdominal pain", "11 Airway obstruction", "12 Allergic reaction, excludes stings & venomous bites", "13 Altered level of consciousness", "14 Behavioral/psychiatric disorder", "15 Burns", "16 Cardiac arrest", "17 Cardiac dysrhythmia", "18 Chest pain", "19 Diabetic symptom", "20 Do not resuscitate", "21 Electrocution", "22 General illness", "23 Hemorrhaging/bleeding", "24 Hyperthermia", "25 Hypothermia", "26 Hypovolemia", "27 Inhalation injury, toxic gas", "28 Motor vehicle accident", "29 Multiple trauma", "30 Obvious death", "31 Overdose/poisoning", "32 Pregnancy/childbirth", "33 Respiratory arrest", "34 Respiratory distress", "35 Seizure", "36 Sexual assault", "37 Sting/bite", "38 Stroke/CVA", "39 Syncope/fainting", "40 Trauma", "00 Other impression/assessment", "NN None/no patient or refused treatment" });
            this.tpEMS.Controls.Add(this.cbEMSProviderImpression);
            this.label222.Location = new Point(580, 1158); this.label222.Size = new Size(190, 21); this.label222.Text = "EMS Gender";
            this.tpEMS.Controls.Add(this.label222);
            // cbEMSGender
            this.cbEMSGender.Location = new Point(775, 1155); this.cbEMSGender.Size = new Size(300, 21); this.cbEMSGender.Name = "cbEMSGender";
            this.cbEMSGender.DropDownWidth = 500;
            this.cbEMSGender.Items.AddRange(new object[] { "1 Male", "2 Female", "U Unknown" });
            this.tpEMS.Controls.Add(this.cbEMSGender);
            this.label223.Location = new Point(10, 1183); this.label223.Size = new Size(190, 21); this.label223.Text = "EMS Body Site2";
            this.tpEMS.Controls.Add(this.label223);
            // cbEMSBodySite2
            this.cbEMSBodySite2.Location = new Point(205, 1180); this.cbEMSBodySite2.Size = new Size(300, 21); this.cbEMSBodySite2.Name = "cbEMSBodySite2";
            this.cbEMSBodySite2.DropDownWidth = 500;
            this.cbEMSBodySite2.Items.AddRange(new object[] { "1 Head", "2 Neck", "3 Chest", "4 Abdomen", "5 Back", "6 Pelvis", "7 Upper extremities", "8 Lower extremities", "9 Internal", "0 Multiple", "U Undetermined" });
            this.tpEMS.Controls.Add(this.cbEMSBodySite2);
            this.label224.Location = new Point(580, 1183); this.label224.Size = new Size(190, 21); this.label224.Text = "EMS Injury Type2";
            this.tpEMS.Controls.Add(this.label224);
            // cbEMSInjuryType2
            this.cbEMSInjuryType2.Location = new Point(775, 1180); this.cbEMSInjuryType2.Size = new Size(300, 21); this.cbEMSInjuryType2.Name = "cbEMSInjuryType2";
            this.cbEMSInjuryType2.DropDownWidth = 500;
            this.cbEMSInjuryType2.Items.AddRange(new object[] { "1 Amputation", "2 Blunt injury", "3 Burn", "4 Crush", "5 Dislocation/fracture", "6 Gunshot", "7 Laceration", "8 Puncture/stab", "9 Soft tissue swelling, bruising", "0 Other", "U Undetermined" });
            this.tpEMS.Controls.Add(this.cbEMSInjuryType2);
            this.label225.Location = new Point(10, 1208); this.label225.Size = new Size(190, 21); this.label225.Text = "EMS Body Site3";
            this.tpEMS.Controls.Add(this.label225);
            // cbEMSBodySite3
            this.cbEMSBodySite3.Location = new Point(205, 1205); this.cbEMSBodySite3.Size = new Size(300, 21); this.cbEMSBodySite3.Name = "cbEMSBodySite3";
            this.cbEMSBodySite3.DropDownWidth = 500;
            this.cbEMSBodySite3.Items.AddRange(new object[] { "1 Head", "2 Neck", "3 Chest", "4 Abdomen", "5 Back", "6 Pelvis", "7 Upper extremities", "8 Lower extremities", "9 Internal", "0 Multiple", "U Undetermined" });
            this.tpEMS.Controls.Add(this.cbEMSBodySite3);
            this.label226.Location = new Point(580, 1208); this.label226.Size = new Size(190, 21); this.label226.Text = "EMS Injury Type3";
            this.tpEMS.Controls.Add(this.label226);
            // cbEMSInjuryType3
            this.cbEMSInjuryType3.Location = new Point(775, 1205); this.cbEMSInjuryType3.Size = new Size(300, 21); this.cbEMSInjuryType3.Name = "cbEMSInjuryType3";
            this.cbEMSInjuryType3.DropDownWidth = 500;
            this.cbEMSInjuryType3.Items.AddRange(new object[] { "1 Amputation", "2 Blunt injury", "3 Burn", "4 Crush", "5 Dislocation/fracture", "6 Gunshot", "7 Laceration", "8 Puncture/stab", "9 Soft tissue swelling, bruising", "0 Other", "U Undetermined" });
            this.tpEMS.Controls.Add(this.cbEMSInjuryType3);
            this.label227.Location = new Point(10, 1233); this.label227.Size = new Size(190, 21); this.label227.Text = "EMS Body Site4";
            this.tpEMS.Controls.Add(this.label227);
            // cbEMSBodySite4
            this.cbEMSBodySite4.Location = new Point(205, 1230); this.cbEMSBodySite4.Size = new Size(300, 21); this.cbEMSBodySite4.Name = "cbEMSBodySite4";
            this.cbEMSBodySite4.DropDownWidth = 500;
            this.cbEMSBodySite4.Items.AddRange(new object[] { "1 Head", "2 Neck", "3 Chest", "4 Abdomen", "5 Back", "6 Pelvis", "7 Upper extremities", "8 Lower extremities", "9 Internal", "0 Multiple", "U Undetermined" });
            this.tpEMS.Controls.Add(this.cbEMSBodySite4);
            this.label228.Location = new Point(580, 1233); this.label228.Size = new Size(190, 21); this.label228.Text = "EMS Injury Type4";
            this.tpEMS.Controls.Add(this.label228);
            // cbEMSInjuryType4
            this.cbEMSInjuryType4.Location = new Point(775, 1230); this.cbEMSInjuryType4.Size = new Size(300, 21); this.cbEMSInjuryType4.Name = "cbEMSInjuryType4";
            this.cbEMSInjuryType4.DropDownWidth = 500;
            this.cbEMSInjuryType4.Items.AddRange(new object[] { "1 Amputation", "2 Blunt injury", "3 Burn", "4 Crush", "5 Dislocation/fracture", "6 Gunshot", "7 Laceration", "8 Puncture/stab", "9 Soft tissue swelling, bruising", "0 Other", "U Undetermined" });
            this.tpEMS.Controls.Add(this.cbEMSInjuryType4);
            this.label229.Location = new Point(10, 1258); this.label229.Size = new Size(190, 21); this.label229.Text = "EMS Body Site5";
            this.tpEMS.Controls.Add(this.label229);
            // cbEMSBodySite5
            this.cbEMSBodySite5.Location = new Point(205, 1255); this.cbEMSBodySite5.Size = new Size(300, 21); this.cbEMSBodySite5.Name = "cbEMSBodySite5";
            this.cbEMSBodySite5.DropDownWidth = 500;
            this.cbEMSBodySite5.Items.AddRange(new object[] { "1 Head", "2 Neck", "3 Chest", "4 Abdomen", "5 Back", "6 Pelvis", "7 Upper extremities", "8 Lower extremities", "9 Internal", "0 Multiple", "U Undetermined" });
            this.tpEMS.Controls.Add(this.cbEMSBodySite5);
            this.label230.Location = new Point(580, 1258); this.label230.Size = new Size(190, 21); this.label230.Text = "EMS Injury Type5";
            this.tpEMS.Controls.Add(this.label230);
            // cbEMSInjuryType5
            this.cbEMSInjuryType5.Location = new Point(775, 1255); this.cbEMSInjuryType5.Size = new Size(300, 21); this.cbEMSInjuryType5.Name = "cbEMSInjuryType5";
            this.cbEMSInjuryType5.DropDownWidth = 500;
            this.cbEMSInjuryType5.Items.AddRange(new object[] { "1 Amputation", "2 Blunt injury", "3 Burn", "4 Crush", "5 Dislocation/fracture", "6 Gunshot", "7 Laceration", "8 Puncture/stab", "9 Soft tissue swelling, bruising", "0 Other", "U Undetermined" });
            this.tpEMS.Controls.Add(this.cbEMSInjuryType5);
            this.label231.Location = new Point(10, 1283); this.label231.Size = new Size(190, 21); this.label231.Text = "EMS Ethnicity";
            this.tpEMS.Controls.Add(this.label231);
            // cbEMSEthnicity
            this.cbEMSEthnicity.Location = new Point(205, 1280); this.cbEMSEthnicity.Size = new Size(300, 21); this.cbEMSEthnicity.Name = "cbEMSEthnicity";
            this.cbEMSEthnicity.DropDownWidth = 500;
            this.cbEMSEthnicity.Items.AddRange(new object[] { "1 Hispanic or Latino", "0 Non Hispanic or Latino", "U Undetermined" });
            this.tpEMS.Controls.Add(this.cbEMSEthnicity);
            this.label232.Location = new Point(580, 1283); this.label232.Size = new Size(190, 21); this.label232.Text = "EMS Race";
            this.tpEMS.Controls.Add(this.label232);
            // cbEMSRace
            this.cbEMSRace.Location = new Point(775, 1280); this.cbEMSRace.Size = new Size(300, 21); this.cbEMSRace.Name = "cbEMSRace";
            this.cbEMSRace.DropDownWidth = 500;
            this.cbEMSRace.Items.AddRange(new object[] { "1 White", "2 Black, African American", "3 American Indian, Alaska Native", "4 Asian", "5 Native Hawaiian, Other Pacific Islander", "0 Other, including multiracial", "U Undetermined" });
            this.tpEMS.Controls.Add(this.cbEMSRace);
            // btnEMSAdd
            this.btnEMSAdd.Location = new Point(205, 1305); this.btnEMSAdd.Size = new Size(75, 23); this.btnEMSAdd.Name = "btnEMSAdd";
            this.btnEMSAdd.Text = "EMS Add";
            this.tpEMS.Controls.Add(this.btnEMSAdd);
            this.tpEMS.Name = "tpEMS"; this.tpEMS.Text = "6 - EMS"; this.tpEMS.AutoScroll = true; this.tpEMS.UseVisualStyleBackColor = true;
            this.tabControl1.TabPages.Add(this.tpEMS);
            // btnHazMatBack
            this.btnHazMatBack.Location = new Point(10, 18); this.btnHazMatBack.Size = new Size(75, 23); this.btnHazMatBack.Name = "btnHazMatBack";
            this.btnHazMatBack.Text = "< Back";
            this.groupBox47.Controls.Add(this.btnHazMatBack);
            // btnHazMatNext
            this.btnHazMatNext.Location = new Point(93, 18); this.btnHazMatNext.Size = new Size(75, 23); this.btnHazMatNext.Name = "btnHazMatNext";
            this.btnHazMatNext.Text = "Next >";
            this.groupBox47.Controls.Add(this.btnHazMatNext);
            // btnResetHazMat
            this.btnResetHazMat.Location = new Point(176, 18); this.btnResetHazMat.Size = new Size(75, 23); this.btnResetHazMat.Name = "btnResetHazMat";
            this.btnResetHazMat.Text = "Reset";
            this.groupBox47.Controls.Add(this.btnResetHazMat);
            // btnValidateHazMat
            this.btnValidateHazMat.Location = new Point(259, 18); this.btnValidateHazMat.Size = new Size(80, 23); this.btnValidateHazMat.Name = "btnValidateHazMat";
            this.btnValidateHazMat.Text = "Validate";
            this.groupBox47.Controls.Add(this.btnValidateHazMat);
            this.groupBox47.Location = new Point(5, 5); this.groupBox47.Size = new Size(1130, 48); this.groupBox47.Name = "groupBox47"; this.groupBox47.Text = "7 - HazMat";
            this.tpHazMat.Controls.Add(this.groupBox47);
            this.label233.Location = new Point(10, 61); this.label233.Size = new Size(190, 21); this.label233.Text = "Haz Mat DOT Haz Class";
            this.tpHazMat.Controls.Add(this.label233);
            // cbHazMatDOTHazClass
            this.cbHazMatDOTHazClass.Location = new Point(205, 58); this.cbHazMatDOTHazClass.Size = new Size(300, 21); this.cbHazMatDOTHazClass.Name = "cbHazMatDOTHazClass";
            this.cbHazMatDOTHazClass.DropDownWidth = 500;
            this.cbHazMatDOTHazClass.Items.AddRange(new object[] { "11 Explosives with a mass explosion hazard", "12 Explosives with a projection hazard", "13 Explosives with predominately a fire hazard", "14 Explosives with no significant blast hazard", "15 Very insensitive explosives", "16 Extremely insensitive detonating articles", "21 Flammable gas", "22 Nonflammable compressed gas", "23 Poisonous gas", "31 Flammable liquid", "32 Combustible liquid", "41 Flammable solid", "42 Spontaneously combustible material", "43 Dangerous when wet material", "51 Oxidizer", "52 Organic peroxide", "61 Poisonous material", "62 Infectious substance", "70 Radioactive material", "80 Corrosive material", "90 Miscellaneous dangerous goods", "00 Other", "UU Undetermined" });
            this.tpHazMat.Controls.Add(this.cbHazMatDOTHazClass);
            this.label234.Location = new Point(580, 61); this.label234.Size = new Size(190, 21); this.label234.Text = "Haz Mat Container Type";
            this.tpHazMat.Controls.Add(this.label234);
            // cbHazMatContainerType
            this.cbHazMatContainerType.Location = new Point(775, 58); this.cbHazMatContainerType.Size = new Size(300, 21); this.cbHazMatContainerType.Name = "cbHazMatContainerType";
            this.cbHazMatContainerType.DropDownWidth = 500;
            this.cbHazMatContainerType.Items.AddRange(new object[] { "10 Drum, other", "11 Drum, steel", "12 Drum, plastic", "20 Cylinder, other", "21 Cylinder, compressed gas", "30 Tank, other", "31 Tank, aboveground", "32 Tank, underground", "33 Tank truck", "34 Rail tank car", "40 Bag, sack", "50 Box, carton", "60 Bottle, jar", "70 Pipeline", "80 Intermodal container", "00 Other", "UU Undetermined" });
            this.tpHazMat.Controls.Add(this.cbHazMatContainerType);
            this.label235.Location = new Point(10, 86); this.label235.Size = new Size(190, 21); this.label235.Text = "Haz Mat Chem Units";
            this.tpHazMat.Controls.Add(this.label235);
            // cbHazMatChemUnits
            this.cbHazMatChemUnits.Location = new Point(205, 83); this.cbHazMatChemUnits.Size = new Size(300, 21); this.cbHazMatChemUnits.Name = "cbHazMatChemUnits";
            this.cbHazMatChemUnits.DropDownWidth = 500;
            this.cbHazMatChemUnits.Items.AddRange(new object[] { "1 Ounces", "2 Pounds", "3 Tons", "4 Fluid ounces", "5 Gallons", "6 Barrels", "7 Liters", "8 Cubic feet", "9 Cubic meters", "0 Other", "U Undetermined" });
            this.tpHazMat.Controls.Add(this.cbHazMatChemUnits);
            this.label236.Location = new Point(580, 86); this.label236.Size = new Size(190, 21); this.label236.Text = "Haz Mat Est Amt Released Units";
            this.tpHazMat.Controls.Add(this.label236);
            // cbHazMatEstAmtReleasedUnits
            this.cbHazMatEstAmtReleasedUnits.Location = new Point(775, 83); this.cbHazMatEstAmtReleasedUnits.Size = new Size(300, 21); this.cbHazMatEstAmtReleasedUnits.Name = "cbHazMatEstAmtReleasedUnits";
            this.cbHazMatEstAmtReleasedUnits.DropDownWidth = 500;
            this.cbHazMatEstAmtReleasedUnits.Items.AddRange(new object[] { "1 Ounces", "2 Pounds", "3 Tons", "4 Fluid ounces", "5 Gallons", "6 Barrels", "7 Liters", "8 Cubic feet", "9 Cubic meters", "0 Other", "U Undetermined" });
            this.tpHazMat.Controls.Add(this.cbHazMatEstAmtReleasedUnits);
            this.label237.Location = new Point(10, 111); this.label237.Size = new Size(190, 21); this.label237.Text = "Haz Mat Physical State";
            this.tpHazMat.Controls.Add(this.label237);
            // cbHazMatPhysicalState
            this.cbHazMatPhysicalState.Location = new Point(205, 108); this.cbHazMatPhysicalState.Size = new Size(300, 21); this.cbHazMatPhysicalState.Name = "cbHazMatPhysicalState";
            this.cbHazMatPhysicalState.DropDownWidth = 500;
            this.cbHazMatPhysicalState.Items.AddRange(new object[] { "1 Solid", "2 Liquid", "3 Gas", "U Undetermined" });
            this.tpHazMat.Controls.Add(this.cbHazMatPhysicalState);
            this.label238.Location = new Point(580, 111); this.label238.Size = new Size(190, 21); this.label238.Text = "Haz Mat Released Into";
            this.tpHazMat.Controls.Add(this.label238);
            // cbHazMatReleasedInto
            this.cbHazMatReleasedInto.Location = new Point(775, 108); this.cbHazMatReleasedInto.Size = new Size(300, 21); this.cbHazMatReleasedInto.Name = "cbHazMatReleasedInto";
            this.cbHazMatReleasedInto.DropDownWidth = 500;
            this.cbHazMatReleasedInto.Items.AddRange(new object[] { "1 Air", "2 Water", "3 Ground", "4 Air and water", "5 Air and ground", "6 Water and ground", "7 Air, water, and ground", "0 Other", "U Undetermined" });
            this.tpHazMat.Controls.Add(this.cbHazMatReleasedInto);
            this.label239.Location = new Point(10, 136); this.label239.Size = new Size(190, 21); this.label239.Text = "Haz Mat Released From";
            this.tpHazMat.Controls.Add(this.label239);
            // cbHazMatReleasedFrom
            this.cbHazMatReleasedFrom.Location = new Point(205, 133); this.cbHazMatReleasedFrom.Size = new Size(300, 21); this.cbHazMatReleasedFrom.Name = "cbHazMatReleasedFrom";
            this.cbHazMatReleasedFrom.DropDownWidth = 500;
            this.cbHazMatReleasedFrom.Items.AddRange(new object[] { "1 Inside/on structure", "2 Outside of structure", "3 In vehicle", "4 Open area", "0 Other", "U Undetermined" });
            this.tpHazMat.Controls.Add(this.cbHazMatReleasedFrom);
            this.label240.Location = new Point(580, 136); this.label240.Size = new Size(190, 21); this.label240.Text = "Haz Mat Population Density";
            this.tpHazMat.Controls.Add(this.label240);
            // cbHazMatPopulationDensity
            this.cbHazMatPopulationDensity.Location = new Point(775, 133); this.cbHazMatPopulationDensity.Size = new Size(300, 21); this.cbHazMatPopulationDensity.Name = "cbHazMatPopulationDensity";
            this.cbHazMatPopulationDensity.DropDownWidth = 500;
            this.cbHazMatPopulationDensity.Items.AddRange(new object[] { "1 Urban", "2 Suburban", "3 Rural" });
            this.tpHazMat.Controls.Add(this.cbHazMatPopulationDensity);
            this.label241.Location = new Point(10, 161); this.label241.Size = new Size(190, 21); this.label241.Text = "Haz Mat Area Affected";
            this.tpHazMat.Controls.Add(this.label241);
            // cbHazMatAreaAffected
            this.cbHazMatAreaAffected.Location = new Point(205, 158); this.cbHazMatAreaAffected.Size = new Size(300, 21); this.cbHazMatAreaAffected.Name = "cbHazMatAreaAffected";
            this.cbHazMatAreaAffected.DropDownWidth = 500;
            this.cbHazMatAreaAffected.Items.AddRange(new object[] { "1 Square feet", "2 Blocks", "3 Square miles", "4 Acres", "5 Square yards", "0 Other" });
            this.tpHazMat.Controls.Add(this.cbHazMatAreaAffected);
            this.label242.Location = new Point(580, 161); this.label242.Size = new Size(190, 21); this.label242.Text = "Haz Mat Area Evacuated";
            this.tpHazMat.Controls.Add(this.label242);
            // cbHazMatAreaEvacuated
            this.cbHazMatAreaEvacuated.Location = new Point(775, 158); this.cbHazMatAreaEvacuated.Size = new Size(300, 21); this.cbHazMatAreaEvacuated.Name = "cbHazMatAreaEvacuated";
            this.cbHazMatAreaEvacuated.DropDownWidth = 500;
            this.cbHazMatAreaEvacuated.Items.AddRange(new object[] { "1 Square feet", "2 Blocks", "3 Square miles", "4 Acres", "5 Square yards", "0 Other" });
            this.tpHazMat.Controls.Add(this.cbHazMatAreaEvacuated);
            // cbHazMatAreaEvacuatedNone
            this.cbHazMatAreaEvacuatedNone.Location = new Point(1081, 158); this.cbHazMatAreaEvacuatedNone.Size = new Size(60, 21); this.cbHazMatAreaEvacuatedNone.Name = "cbHazMatAreaEvacuatedNone";
            this.cbHazMatAreaEvacuatedNone.Text = "None";
            this.tpHazMat.Controls.Add(this.cbHazMatAreaEvacuatedNone);
            this.label243.Location = new Point(10, 186); this.label243.Size = new Size(500, 21); this.label243.Text = "Haz Mat Actions";
            this.tpHazMat.Controls.Add(this.label243);
            // clbHazMatActions
            this.clbHazMatActions.Location = new Point(10, 205); this.clbHazMatActions.Size = new Size(540, 124); this.clbHazMatActions.Name = "clbHazMatActions";
            this.clbHazMatActions.CheckOnClick = true;
            this.clbHazMatActions.Items.AddRange(new object[] { "40 Hazardous condition, other", "41 Identify, analyze hazardous materials", "42 HazMat detection, monitoring, sampling & analysis", "43 Hazardous materials spill control and confinement", "44 Hazardous materials leak control & containment", "45 Remove hazard", "46 Decontaminate persons or equipment", "47 Decontaminate occupancy or area", "48 Remove hazardous materials", "50 Fires, rescues & hazardous conditions, other", "51 Ventilate", "52 Forcible entry", "53 Evacuate area", "54 Determine no hazardous condition", "55 Establish safe area", "56 Provide air supply", "57 Provide light or electrical power", "58 Operate apparatus or vehicle", "70 Assistance, other", "71 Assist physically disabled", "72 Assist animal", "73 Provide manpower", "74 Provide apparatus", "75 Provide equipment", "76 Provide water", "77 Control crowd", "78 Control traffic", "79 Assess severe weather or natural disaster damage", "80 Information, investigation & enforcement, other", "81 Incident command", "82 Notify other agencies", "83 Provide information to public or media", "84 Refer to proper authority", "85 Enforce codes", "86 Investigate", "00 Action taken, other" });
            this.tpHazMat.Controls.Add(this.clbHazMatActions);
            this.label244.Location = new Point(10, 338); this.label244.Size = new Size(190, 21); this.label244.Text = "Haz Mat Fire Release Occured First";
            this.tpHazMat.Controls.Add(this.label244);
            // cbHazMatFireReleaseOccuredFirst
            this.cbHazMatFireReleaseOccuredFirst.Location = new Point(205, 335); this.cbHazMatFireReleaseOccuredFirst.Size = new Size(300, 21); this.cbHazMatFireReleaseOccuredFirst.Name = "cbHazMatFireReleaseOccuredFirst";
            this.cbHazMatFireReleaseOccuredFirst.DropDownWidth = 500;
            this.cbHazMatFireReleaseOccuredFirst.Items.AddRange(new object[] { "1 Ignition preceded release", "2 Release preceded ignition", "N Neither", "U Undetermined" });
            this.tpHazMat.Controls.Add(this.cbHazMatFireReleaseOccuredFirst);
            this.label245.Location = new Point(580, 338); this.label245.Size = new Size(190, 21); this.label245.Text = "Haz Mat Cause Of Release";
            this.tpHazMat.Controls.Add(this.label245);
            // cbHazMatCauseOfRelease
            this.cbHazMatCauseOfRelease.Location = new Point(775, 335); this.cbHazMatCauseOfRelease.Size = new Size(300, 21); this.cbHazMatCauseOfRelease.Name = "cbHazMatCauseOfRelease";
            this.cbHazMatCauseOfRelease.DropDownWidth = 500;
            this.cbHazMatCauseOfRelease.Items.AddRange(new object[] { "1 Intentional", "2 Unintentional release", "3 Container or containment failure", "4 Act of nature", "5 Cause under investigation", "0 Other", "U Undetermined" });
            this.tpHazMat.Controls.Add(this.cbHazMatCauseOfRelease);
            this.label246.Location = new Point(10, 363); this.label246.Size = new Size(500, 21); this.label246.Text = "Haz Mat Factors Contributing";
            this.tpHazMat.Controls.Add(this.label246);
            // clbHazMatFactorsContributing
            this.clbHazMatFactorsContributing.Location = new Point(10, 382); this.clbHazMatFactorsContributing.Size = new Size(540, 124); this.clbHazMatFactorsContributing.Name = "clbHazMatFactorsContributing";
            this.clbHazMatFactorsContributing.CheckOnClick = true;
            this.clbHazMatFactorsContributing.Items.AddRange(new object[] { "11 Abandoned or discarded container", "12 Improper container", "13 Improper storage", "14 Improper handling", "21 Mechanical failure", "22 Leak or break", "23 Corrosion", "31 Collision", "32 Overturn", "41 Natural condition", "00 Other", "UU Undetermined", "NN None" });
            this.tpHazMat.Controls.Add(this.clbHazMatFactorsContributing);
            this.label247.Location = new Point(10, 515); this.label247.Size = new Size(500, 21); this.label247.Text = "Haz Mat Factors Affecting Mitigation";
            this.tpHazMat.Controls.Add(this.label247);
            // clbHazMatFactorsAffectingMitigation
            this.clbHazMatFactorsAffectingMitigation.Location = new Point(10, 534); this.clbHazMatFactorsAffectingMitigation.Size = new Size(540, 124); this.clbHazMatFactorsAffectingMitigation.Name = "clbHazMatFactorsAffectingMitigation";
            this.clbHazMatFactorsAffectingMitigation.CheckOnClick = true;
            this.clbHazMatFactorsAffectingMitigation.Items.AddRange(new object[] { "11 Inadequate information", "12 Language barrier", "21 Weather", "22 Terrain", "31 Access problem", "41 Lack of equipment", "42 Lack of personnel", "00 Other", "NN None" });
            this.tpHazMat.Controls.Add(this.clbHazMatFactorsAffectingMitigation);
            // cbHazMatFactorsAffectingMitigationNone
            this.cbHazMatFactorsAffectingMitigationNone.Location = new Point(558, 534); this.cbHazMatFactorsAffectingMitigationNone.Size = new Size(60, 21); this.cbHazMatFactorsAffectingMitigationNone.Name = "cbHazMatFactorsAffectingMitigationNone";
            this.cbHazMatFactorsAffectingMitigationNone.Text = "None";
            this.tpHazMat.Controls.Add(this.cbHazMatFactorsAffectingMitigationNone);
            this.label248.Location = new Point(10, 667); this.label248.Size = new Size(190, 21); this.label248.Text = "Haz Mat Equipment";
            this.tpHazMat.Controls.Add(this.label248);
            // cbHazMatEquipment
            this.cbHazMatEquipment.Location = new Point(205, 664); this.cbHazMatEquipment.Size = new Size(300, 21); this.cbHazMatEquipment.Name = "cbHazMatEquipment";
            this.cbHazMatEquipment.DropDownWidth = 500;
            this.cbHazMatEquipment.Items.AddRange(new object[] { "100 Heating, ventilation, and air conditioning, other", "111 Air conditioner", "112 Heat pump", "113 Fan", "114 Humidifier, non-heating", "115 Ion generator", "116 Dehumidifier, portable", "117 Evaporative cooler", "120 Fireplace, chimney, other", "121 Fireplace, masonry", "122 Fireplace, factory-built", "123 Fireplace, insert/stove", "124 Stove, heating", "125 Chimney connector, vent connector", "126 Chimney - brick, stone, masonry", "127 Chimney, metal", "131 Furnace, local heating unit, built-in", "132 Furnace, central heating unit", "133 Furnace, heating unit, central", "141 Heater, excluding catalytic and oil-filled", "142 Heater, catalytic", "143 Heater, oil-filled", "144 Heat lamp", "145 Heat tape", "151 Water heater", "152 Steam line, heat pipe, hot air duct", "200 Electrical distribution, lighting & power transfer, other", "210 Unclassified electrical wiring", "211 Electrical power or utility line", "212 Electrical service supply wires from utility", "213 Electric meter, meter box", "214 Wiring from meter box to circuit breaker", "215 Panel board, switch board, circuit breaker board", "216 Electrical branch circuit", "217 Outlet, receptacle", "218 Wall switch", "219 Ground fault interrupter", "221 Transformer, distribution type", "222 Overcurrent, disconnect equipment", "223 Low-voltage transformer", "224 Generator", "225 Inverter", "226 Uninterrupted power supply (UPS)", "227 Surge protector", "228 Battery charger, rectifier", "229 Battery, all types", "230 Lamp, light fixture, other", "231 Lamp - tabletop, floor, desk", "232 Lamp, lightbulb", "233 Incandescent lighting fixture", "234 Fluorescent light fixture, ballast", "235 Halogen light fixture", "236 Sodium, mercury vapor light fixture", "237 Work or trouble light", "238 Light bulb", "241 Nightlight", "242 Decorative lights - line voltage", "243 Decorative or landscape lighting - low voltage", "244 Sign", "251 Fence, electric", "260 Cord, plug, other", "261 Power cord, plug, detachable from appliance", "262 Power cord, plug, permanently attached", "263 Extension cord", "300 Shop tools and industrial equipment, other", "311 Power saw", "312 Power lathe", "313 Power shaper, router, jointer, planer", "314 Power cutting tool", "315 Power drill, screwdriver", "316 Sander, grinder, buffer, polisher", "317 Hydraulic equipment", "321 Painting equipment", "322 Compressor, gas or air", "331 Welding torch", "332 Cutting torch", "333 Burners", "334 Soldering equipment", "341 Air compressor", "342 Gas compressor", "343 Atomizing equipment", "344 Pump", "345 Wet/dry vacuum (shop vac)", "351 Hoist, lift", "352 Power transfer equipment", "353 Conveyor", "354 Printing press", "355 Casting, molding, forging equipment", "356 Heat-treating equipment", "357 Tar kettle", "358 Working or shaping machine", "361 Coating machine", "362 Chemical process equipment", "363 Waste recovery equipment", "364 Heat treating equipment", "365 Incinerator", "400 Commercial and medical equipment, other", "411 Dental, medical, or other powered bed, chair, wheelchair", "412 Medical imaging equipment", "413 Medical monitoring equipment", "414 Oxygen administration equipment", "415 Radiological equipment", "416 Therapeutic equipment", "417 Sterilizer, medical", "421 Electronic equipment, other", "422 Computer, monitor", "423 Printer, copier", "424 Fax machine", "425 Cash register", "426 Scanner", "431 Telephone", "432 Cellular telephone", "433 Radio, two-way", "441 Amusement ride", "442 Game equipment", "451 Vending machine", "452 Water cooler", "453 Ice maker", "500 Garden tools and agricultural equipment, other", "511 Lawn mower, riding", "512 Lawn mower", "513 Chain saw", "514 Leaf blower", "515 Trimmer, edger", "516 Snow blower", "521 Farm equipment", "522 Hay processing equipment", "523 Elevator, grain", "600 Kitchen and cooking equipment, other", "611 Blender, food processor, mixer", "612 Can opener", "613 Coffee maker or teapot", "614 Deep fryer", "615 Dishwasher", "616 Garbage disposer", "621 Range, cooktop", "622 Oven, rotisserie", "623 Microwave oven", "624 Toaster, toaster oven", "625 Grill, hibachi, barbecue", "626 Griddle", "627 Steam table, warming drawer", "631 Refrigerator, freezer", "632 Freezer", "633 Ice maker", "634 Water heater, instant", "641 Waffle iron, sandwich maker", "642 Slow cooker", "643 Hot plate", "644 Bread maker", "645 Electric skillet", "646 Popcorn maker", "647 Wok, frying pan", "651 Grease hood or duct exhaust fan", "652 Commercial cooking equipment", "700 Electronic and other electrical equipment, other", "711 Computer", "712 Computer device", "713 Telephone or answering machine", "714 Television", "715 Radio", "716 Stereo, record player, tape player", "717 Video game console", "718 Projector", "719 Camera", "721 Electric blanket, heating pad", "722 Electric bedding", "723 Hair dryer", "724 Hair curler, straightener", "725 Shaver", "726 Toothbrush", "727 Massage appliance", "731 Sewing machine", "732 Clothes iron", "741 Clothes dryer", "742 Washing machine", "743 Trash compactor", "744 Vacuum cleaner", "751 Aquarium", "752 Holiday lights", "753 Insect trap", "754 Timer", "755 Wireless device, charger", "800 Personal and household equipment, other", "811 Hearing aid", "812 Toy, powered", "813 Model vehicle", "814 Exercise equipment", "815 Musical instrument", "816 Hot tub, whirlpool, spa", "817 Swimming pool equipment", "818 Charcoal lighter", "821 Lighter", "822 Candle", "823 Torch", "824 Lantern", "825 Fireworks", "000 Equipment involved in ignition, other", "UUU Undetermined", "NNN No equipment" });
            this.tpHazMat.Controls.Add(this.cbHazMatEquipment);
            // cbHazMatEquipmentNone
            this.cbHazMatEquipmentNone.Location = new Point(511, 664); this.cbHazMatEquipmentNone.Size = new Size(60, 21); this.cbHazMatEquipmentNone.Name = "cbHazMatEquipmentNone";
            this.cbHazMatEquipmentNone.Text = "None";
            this.tpHazMat.Controls.Add(this.cbHazMatEquipmentNone);
            // btnHazMatSearchEquipment
            this.btnHazMatSearchEquipment.Location = new Point(577, 664); this.btnHazMatSearchEquipment.Size = new Size(30, 23); this.btnHazMatSearchEquipment.Name = "btnHazMatSearchEquipment";
            this.btnHazMatSearchEquipment.Text = "...";
            this.tpHazMat.Controls.Add(this.btnHazMatSearchEquipment);
            this.label249.Location = new Point(10, 692); this.label249.Size = new Size(190, 21); this.label249.Text = "Haz Mat Mobile Property Type";
            this.tpHazMat.Controls.Add(this.label249);
            // cbHazMatMobilePropertyType
            this.cbHazMatMobilePropertyType.Location = new Point(205, 689); this.cbHazMatMobilePropertyType.Size = new Size(300, 21); this.cbHazMatMobilePropertyType.Name = "cbHazMatMobilePropertyType";
            this.cbHazMatMobilePropertyType.DropDownWidth = 500;
            this.cbHazMatMobilePropertyType.Items.AddRange(new object[] { "10 Passenger road vehicle, other", "11 Automobile, station wagon", "12 Bus, school bus", "13 Motor home, camper, bus conversion", "14 Motorcycle, motor scooter", "15 Off-road vehicle", "16 Trailer, camping", "17 Pickup truck, van, SUV", "20 Freight road vehicle, other", "21 Truck, general freight", "22 Tank truck", "23 Garbage, waste, refuse truck", "24 Truck-tractor, semi-trailer", "25 Trailer", "30 Rail transport vehicle, other", "31 Passenger train", "32 Freight train", "33 Locomotive", "40 Water vessel, other", "41 Boat, personal watercraft", "42 Ship", "43 Barge", "50 Air vehicle, other", "51 Airplane, personal", "52 Airplane, commercial", "53 Helicopter", "54 Glider, balloon", "60 Industrial, construction vehicle, other", "61 Construction vehicle", "62 Forklift", "63 Crane", "70 Agricultural vehicle, other", "71 Tractor", "72 Harvester, combine", "80 Other mobile property", "00 Mobile property type, other", "UU Undetermined", "NN None" });
            this.tpHazMat.Controls.Add(this.cbHazMatMobilePropertyType);
            // cbHazMatMobileInvolvedNone
            this.cbHazMatMobileInvolvedNone.Location = new Point(511, 689); this.cbHazMatMobileInvolvedNone.Size = new Size(60, 21); this.cbHazMatMobileInvolvedNone.Name = "cbHazMatMobileInvolvedNone";
            this.cbHazMatMobileInvolvedNone.Text = "None";
            this.tpHazMat.Controls.Add(this.cbHazMatMobileInvolvedNone);
            this.label250.Location = new Point(10, 717); this.label250.Size = new Size(190, 21); this.label250.Text = "Haz Mat Mobile Property Make";
            this.tpHazMat.Controls.Add(this.label250);
            // cbHazMatMobilePropertyMake
            this.cbHazMatMobilePropertyMake.Location = new Point(205, 714); this.cbHazMatMobilePropertyMake.Size = new Size(300, 21); this.cbHazMatMobilePropertyMake.Name = "cbHazMatMobilePropertyMake";
            this.cbHazMatMobilePropertyMake.DropDownWidth = 500;
            this.cbHazMatMobilePropertyMake.Items.AddRange(new object[] { "AC Acura", "AM AMC", "AU Audi", "BM BMW", "BU Buick", "CA Cadillac", "CH Chevrolet", "CR Chrysler", "DA Daewoo", "DO Dodge", "FE Ferrari", "FO Ford", "FR Freightliner", "GM GMC", "HO Honda", "HY Hyundai", "IN Infiniti", "IS Isuzu", "JA Jaguar", "JE Jeep", "KI Kia", "KW Kenworth", "LA Land Rover", "LE Lexus", "LI Lincoln", "MA Mack", "MZ Mazda", "ME Mercedes-Benz", "MR Mercury", "MI Mitsubishi", "NI Nissan", "OL Oldsmobile", "PE Peterbilt", "PL Plymouth", "PO Pontiac", "PR Porsche", "SA Saab", "SN Saturn", "SU Subaru", "SZ Suzuki", "TO Toyota", "VW Volkswagen", "VO Volvo", "WS Western Star", "HD Harley-Davidson", "KA Kawasaki", "YA Yamaha", "OT Other make", "UU Undetermined" });
            this.tpHazMat.Controls.Add(this.cbHazMatMobilePropertyMake);
            this.label251.Location = new Point(580, 717); this.label251.Size = new Size(190, 21); this.label251.Text = "Haz Mat Disposition";
            this.tpHazMat.Controls.Add(this.label251);
            // cbHazMatDisposition
            this.cbHazMatDisposition.Location = new Point(775, 714); this.cbHazMatDisposition.Size = new Size(300, 21); this.cbHazMatDisposition.Name = "cbHazMatDisposition";
            this.cbHazMatDisposition.DropDownWidth = 500;
            this.cbHazMatDisposition.Items.AddRange(new object[] { "1 Completed by fire service only", "2 Completed with fire service present", "3 Released to local agency", "4 Released to county agency", "5 Released to state agency", "6 Released to federal agency", "7 Released to private agency", "8 Released to property owner or manager", "0 Other" });
            this.tpHazMat.Controls.Add(this.cbHazMatDisposition);
            this.label252.Location = new Point(10, 742); this.label252.Size = new Size(190, 21); this.label252.Text = "Haz Mat Mobile State";
            this.tpHazMat.Controls.Add(this.label252);
            // cbHazMatMobileState
            this.cbHazMatMobileState.Location = new Point(205, 739); this.cbHazMatMobileState.Size = new Size(300, 21); this.cbHazMatMobileState.Name = "cbHazMatMobileState";
            this.cbHazMatMobileState.DropDownWidth = 500;
            this.cbHazMatMobileState.Items.AddRange(new object[] { "AL", "AK", "AZ", "AR", "CA", "CO", "CT", "DE", "DC", "FL", "GA", "HI", "ID", "IL", "IN", "IA", "KS", "KY", "LA", "ME", "MD", "MA", "MI", "MN", "MS", "MO", "MT", "NE", "NV", "NH", "NJ", "NM", "NY", "NC", "ND", "OH", "OK", "OR", "PA", "RI", "SC", "SD", "TN", "TX", "UT", "VT", "VA", "WA", "WV", "WI", "WY", "PR", "VI", "GU", "AS", "MP" });
            this.tpHazMat.Controls.Add(this.cbHazMatMobileState);
            this.label253.Location = new Point(580, 742); this.label253.Size = new Size(190, 21); this.label253.Text = "Haz Mat Mobile DOT Number";
            this.tpHazMat.Controls.Add(this.label253);
            // tbHazMatMobileDOTNumber
            this.tbHazMatMobileDOTNumber.Location = new Point(775, 739); this.tbHazMatMobileDOTNumber.Size = new Size(300, 20); this.tbHazMatMobileDOTNumber.Name = "tbHazMatMobileDOTNumber";
            this.tpHazMat.Controls.Add(this.tbHazMatMobileDOTNumber);
            this.label254.Location = new Point(10, 767); this.label254.Size = new Size(190, 21); this.label254.Text = "Haz Mat Mobile License Plate Number";
            this.tpHazMat.Controls.Add(this.label254);
            // tbHazMatMobileLicensePlateNumber
            this.tbHazMatMobileLicensePlateNumber.Location = new Point(205, 764); this.tbHazMatMobileLicensePlateNumber.Size = new Size(300, 20); this.tbHazMatMobileLicensePlateNumber.Name = "tbHazMatMobileLicensePlateNumber";
            this.tpHazMat.Controls.Add(this.tbHazMatMobileLicensePlateNumber);
            this.label255.Location = new Point(580, 767); this.label255.Size = new Size(190, 21); this.label255.Text = "Haz Mat Mobile Model";
            this.tpHazMat.Controls.Add(this.label255);
            // tbHazMatMobileModel
            this.tbHazMatMobileModel.Location = new Point(775, 764); this.tbHazMatMobileModel.Size = new Size(300, 20); this.tbHazMatMobileModel.Name = "tbHazMatMobileModel";
            this.tpHazMat.Controls.Add(this.tbHazMatMobileModel);
            this.label256.Location = new Point(10, 791); this.label256.Size = new Size(190, 21); this.label256.Text = "Haz Mat Mobile Year";
            this.tpHazMat.Controls.Add(this.label256);
            // mtbHazMatMobileYear
            this.mtbHazMatMobileYear.Location = new Point(205, 788); this.mtbHazMatMobileYear.Size = new Size(80, 20); this.mtbHazMatMobileYear.Name = "mtbHazMatMobileYear";
            this.mtbHazMatMobileYear.Masked = MaskedTextBox.Mask.Digit;
            this.tpHazMat.Controls.Add(this.mtbHazMatMobileYear);
            this.label257.Location = new Point(580, 791); this.label257.Size = new Size(190, 21); this.label257.Text = "Haz Mat Equipment Brand";
            this.tpHazMat.Controls.Add(this.label257);
            // tbHazMatEquipmentBrand
            this.tbHazMatEquipmentBrand.Location = new Point(775, 788); this.tbHazMatEquipmentBrand.Size = new Size(300, 20); this.tbHazMatEquipmentBrand.Name = "tbHazMatEquipmentBrand";
            this.tpHazMat.Controls.Add(this.tbHazMatEquipmentBrand);
            this.label258.Location = new Point(10, 815); this.label258.Size = new Size(190, 21); this.label258.Text = "Haz Mat Equipment Model";
            this.tpHazMat.Controls.Add(this.label258);
            // tbHazMatEquipmentModel
            this.tbHazMatEquipmentModel.Location = new Point(205, 812); this.tbHazMatEquipmentModel.Size = new Size(300, 20); this.tbHazMatEquipmentModel.Name = "tbHazMatEquipmentModel";
            this.tpHazMat.Controls.Add(this.tbHazMatEquipmentModel);
            this.label259.Location = new Point(580, 815); this.label259.Size = new Size(190, 21); this.label259.Text = "Haz Mat Equipment Serial Number";
            this.tpHazMat.Controls.Add(this.label259);
            // tbHazMatEquipmentSerialNumber
            this.tbHazMatEquipmentSerialNumber.Location = new Point(775, 812); this.tbHazMatEquipmentSerialNumber.Size = new Size(300, 20); this.tbHazMatEquipmentSerialNumber.Name = "tbHazMatEquipmentSerialNumber";
            this.tpHazMat.Controls.Add(this.tbHazMatEquipmentSerialNumber);
            this.label260.Location = new Point(10, 839); this.label260.Size = new Size(190, 21); this.label260.Text = "Haz Mat Equipment Year";
            this.tpHazMat.Controls.Add(this.label260);
            // mtbHazMatEquipmentYear
            this.mtbHazMatEquipmentYear.Location = new Point(205, 836); this.mtbHazMatEquipmentYear.Size = new Size(80, 20); this.mtbHazMatEquipmentYear.Name = "mtbHazMatEquipmentYear";
            this.mtbHazMatEquipmentYear.Masked = MaskedTextBox.Mask.Digit;
            this.tpHazMat.Controls.Add(this.mtbHazMatEquipmentYear);
            this.label261.Location = new Point(580, 839); this.label261.Size = new Size(190, 21); this.label261.Text = "Haz Mat Area Evacuated Measurement";
            this.tpHazMat.Controls.Add(this.label261);
            // mtbHazMatAreaEvacuatedMeasurement
            this.mtbHazMatAreaEvacuatedMeasurement.Location = new Point(775, 836); this.mtbHazMatAreaEvacuatedMeasurement.Size = new Size(80, 20); this.mtbHazMatAreaEvacuatedMeasurement.Name = "mtbHazMatAreaEvacuatedMeasurement";
            this.mtbHazMatAreaEvacuatedMeasurement.Masked = MaskedTextBox.Mask.Digit;
            this.tpHazMat.Controls.Add(this.mtbHazMatAreaEvacuatedMeasurement);
            this.label262.Location = new Point(10, 863); this.label262.Size = new Size(190, 21); this.label262.Text = "Haz Mat Est Num People Evacuated";
            this.tpHazMat.Controls.Add(this.label262);
            // mtbHazMatEstNumPeopleEvacuated
            this.mtbHazMatEstNumPeopleEvacuated.Location = new Point(205, 860); this.mtbHazMatEstNumPeopleEvacuated.Size = new Size(80, 20); this.mtbHazMatEstNumPeopleEvacuated.Name = "mtbHazMatEstNumPeopleEvacuated";
            this.mtbHazMatEstNumPeopleEvacuated.Masked = MaskedTextBox.Mask.Digit;
            this.tpHazMat.Controls.Add(this.mtbHazMatEstNumPeopleEvacuated);
            this.label263.Location = new Point(580, 863); this.label263.Size = new Size(190, 21); this.label263.Text = "Haz Mat Est Num Bldgs Evacuated";
            this.tpHazMat.Controls.Add(this.label263);
            // mtbHazMatEstNumBldgsEvacuated
            this.mtbHazMatEstNumBldgsEvacuated.Location = new Point(775, 860); this.mtbHazMatEstNumBldgsEvacuated.Size = new Size(80, 20); this.mtbHazMatEstNumBldgsEvacuated.Name = "mtbHazMatEstNumBldgsEvacuated";
            this.mtbHazMatEstNumBldgsEvacuated.Masked = MaskedTextBox.Mask.Digit;
            this.tpHazMat.Controls.Add(this.mtbHazMatEstNumBldgsEvacuated);
            this.label264.Location = new Point(10, 887); this.label264.Size = new Size(190, 21); this.label264.Text = "Haz Mat Chemical Name";
            this.tpHazMat.Controls.Add(this.label264);
            // cbHazMatChemicalName
            this.cbHazMatChemicalName.Location = new Point(205, 884); this.cbHazMatChemicalName.Size = new Size(300, 21); this.cbHazMatChemicalName.Name = "cbHazMatChemicalName";
            this.cbHazMatChemicalName.DropDownWidth = 500;
            this.tpHazMat.Controls.Add(this.cbHazMatChemicalName);
            // btnHazMatSearchChemicalName
            this.btnHazMatSearchChemicalName.Location = new Point(511, 884); this.btnHazMatSearchChemicalName.Size = new Size(30, 23); this.btnHazMatSearchChemicalName.Name = "btnHazMatSearchChemicalName";
            this.btnHazMatSearchChemicalName.Text = "...";
            this.tpHazMat.Controls.Add(this.btnHazMatSearchChemicalName);
            this.label265.Location = new Point(580, 887); this.label265.Size = new Size(190, 21); this.label265.Text = "Haz Mat UN Number";
            this.tpHazMat.Controls.Add(this.label265);
            // tbHazMatUNNumber
            this.tbHazMatUNNumber.Location = new Point(775, 884); this.tbHazMatUNNumber.Size = new Size(300, 20); this.tbHazMatUNNumber.Name = "tbHazMatUNNumber";
            this.tpHazMat.Controls.Add(this.tbHazMatUNNumber);
            this.label266.Location = new Point(10, 912); this.label266.Size = new Size(190, 21); this.label266.Text = "Haz Mat CAS Number";
            this.tpHazMat.Controls.Add(this.label266);
            // tbHazMatCASNumber
            this.tbHazMatCASNumber.Location = new Point(205, 909); this.tbHazMatCASNumber.Size = new Size(300, 20); this.tbHazMatCASNumber.Name = "tbHazMatCASNumber";
            this.tpHazMat.Controls.Add(this.tbHazMatCASNumber);
            this.label267.Location = new Point(580, 912); this.label267.Size = new Size(190, 21); this.label267.Text = "Haz Mat Est Amt Released";
            this.tpHazMat.Controls.Add(this.label267);
            // mtbHazMatEstAmtReleased
            this.mtbHazMatEstAmtReleased.Location = new Point(775, 909); this.mtbHazMatEstAmtReleased.Size = new Size(80, 20); this.mtbHazMatEstAmtReleased.Name = "mtbHazMatEstAmtReleased";
            this.mtbHazMatEstAmtReleased.Masked = MaskedTextBox.Mask.Digit;
            this.tpHazMat.Controls.Add(this.mtbHazMatEstAmtReleased);
            this.label268.Location = new Point(10, 936); this.label268.Size = new Size(190, 21); this.label268.Text = "Haz Mat Est Capacity";
            this.tpHazMat.Controls.Add(this.label268);
            // mtbHazMatEstCapacity
            this.mtbHazMatEstCapacity.Location = new Point(205, 933); this.mtbHazMatEstCapacity.Size = new Size(80, 20); this.mtbHazMatEstCapacity.Name = "mtbHazMatEstCapacity";
            this.mtbHazMatEstCapacity.Masked = MaskedTextBox.Mask.Digit;
            this.tpHazMat.Controls.Add(this.mtbHazMatEstCapacity);
            this.label269.Location = new Point(10, 960); this.label269.Size = new Size(500, 21); this.label269.Text = "Haz Mats";
            this.tpHazMat.Controls.Add(this.label269);
            // dgvHazMats
            this.dgvHazMats.Location = new Point(10, 979); this.dgvHazMats.Size = new Size(1100, 150); this.dgvHazMats.Name = "dgvHazMats";
            this.dgvHazMats.AllowUserToAddRows = false; this.dgvHazMats.AllowUserToDeleteRows = false; this.dgvHazMats.ReadOnly = true; this.dgvHazMats.RowHeadersVisible = false;
            this.dgvHazMats.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            this.dgvHazMats.Columns.Add(new DataGridViewButtonColumn() { Name = "HazMatDelete", HeaderText = "", Width = 25 });
            this.dgvHazMats.Columns.Add("HazMatID", "Haz Mat ID");
            this.dgvHazMats.Columns.Add("HazMatChemicalName", "Haz Mat Chemical Name");
            this.dgvHazMats.Columns.Add("HazMatUNNumber", "Haz Mat UN Number");
            this.dgvHazMats.Columns.Add("HazMatCASRegistrationNumber", "Haz Mat CAS Registration Number");
            this.tpHazMat.Controls.Add(this.dgvHazMats);
            this.label270.Location = new Point(10, 1138); this.label270.Size = new Size(190, 21); this.label270.Text = "Haz Mat Deaths";
            this.tpHazMat.Controls.Add(this.label270);
            // mtbHazMatDeaths
            this.mtbHazMatDeaths.Location = new Point(205, 1135); this.mtbHazMatDeaths.Size = new Size(80, 20); this.mtbHazMatDeaths.Name = "mtbHazMatDeaths";
            this.mtbHazMatDeaths.Masked = MaskedTextBox.Mask.Digit;
            this.tpHazMat.Controls.Add(this.mtbHazMatDeaths);
            this.label271.Location = new Point(580, 1138); this.label271.Size = new Size(190, 21); this.label271.Text = "Haz Mat Injuries";
            this.tpHazMat.Controls.Add(this.label271);
            // mtbHazMatInjuries
            this.mtbHazMatInjuries.Location = new Point(775, 1135); this.mtbHazMatInjuries.Size = new Size(80, 20); this.mtbHazMatInjuries.Name = "mtbHazMatInjuries";
            this.mtbHazMatInjuries.Masked = MaskedTextBox.Mask.Digit;
            this.tpHazMat.Controls.Add(this.mtbHazMatInjuries);
            this.label272.Location = new Point(10, 1162); this.label272.Size = new Size(190, 21); this.label272.Text = "Haz Mat Story Of Release";
            this.tpHazMat.Controls.Add(this.label272);
            // mtbHazMatStoryOfRelease
            this.mtbHazMatStoryOfRelease.Location = new Point(205, 1159); this.mtbHazMatStoryOfRelease.Size = new Size(80, 20); this.mtbHazMatStoryOfRelease.Name = "mtbHazMatStoryOfRelease";
            this.mtbHazMatStoryOfRelease.Masked = MaskedTextBox.Mask.Digit;
            this.tpHazMat.Controls.Add(this.mtbHazMatStoryOfRelease);
            // cbHazMatBelowGrade
            this.cbHazMatBelowGrade.Location = new Point(775, 1159); this.cbHazMatBelowGrade.Size = new Size(176, 21); this.cbHazMatBelowGrade.Name = "cbHazMatBelowGrade";
            this.cbHazMatBelowGrade.Text = "Haz Mat Below Grade";
            this.tpHazMat.Controls.Add(this.cbHazMatBelowGrade);
            this.label273.Location = new Point(10, 1187); this.label273.Size = new Size(190, 21); this.label273.Text = "Haz Mat Area Affected Measurement";
            this.tpHazMat.Controls.Add(this.label273);
            // mtbHazMatAreaAffectedMeasurement
            this.mtbHazMatAreaAffectedMeasurement.Location = new Point(205, 1184); this.mtbHazMatAreaAffectedMeasurement.Size = new Size(80, 20); this.mtbHazMatAreaAffectedMeasurement.Name = "mtbHazMatAreaAffectedMeasurement";
            this.mtbHazMatAreaAffectedMeasurement.Masked = MaskedTextBox.Mask.Digit;
            this.tpHazMat.Controls.Add(this.mtbHazMatAreaAffectedMeasurement);
            // btnHazMatAdd
            this.btnHazMatAdd.Location = new Point(775, 1184); this.btnHazMatAdd.Size = new Size(104, 23); this.btnHazMatAdd.Name = "btnHazMatAdd";
            this.btnHazMatAdd.Text = "Haz Mat Add";
            this.tpHazMat.Controls.Add(this.btnHazMatAdd);
            this.tpHazMat.Name = "tpHazMat"; this.tpHazMat.Text = "7 - HazMat"; this.tpHazMat.AutoScroll = true; this.tpHazMat.UseVisualStyleBackColor = true;
            this.tabControl1.TabPages.Add(this.tpHazMat);
            // btnResetWildland
            this.btnResetWildland.Location = new Point(10, 18); this.btnResetWildland.Size = new Size(75, 23); this.btnResetWildland.Name = "btnResetWildland";
            this.btnResetWildland.Text = "Reset";
            this.groupBox8.Controls.Add(this.btnResetWildland);
            // btnValidateWildland
            this.btnValidateWildland.Location = new Point(93, 18); this.btnValidateWildland.Size = new Size(80, 23); this.btnValidateWildland.Name = "btnValidateWildland";
            this.btnValidateWildland.Text = "Validate";
            this.groupBox8.Controls.Add(this.btnValidateWildland);
            // btnWildlandBack
            this.btnWildlandBack.Location = new Point(181, 18); this.btnWildlandBack.Size = new Size(75, 23); this.btnWildlandBack.Name = "btnWildlandBack";
            this.btnWildlandBack.Text = "< Back";
            this.groupBox8.Controls.Add(this.btnWildlandBack);
            // btnWildlandNext
            this.btnWildlandNext.Location = new Point(264, 18); this.btnWildlandNext.Size = new Size(75, 23); this.btnWildlandNext.Name = "btnWildlandNext";
            this.btnWildlandNext.Text = "Next >";
            this.groupBox8.Controls.Add(this.btnWildlandNext);
            this.groupBox8.Location = new Point(5, 5); this.groupBox8.Size = new Size(1130, 48); this.groupBox8.Name = "groupBox8"; this.groupBox8.Text = "8 - Wildland Fire";
            this.tpWildlandFire.Controls.Add(this.groupBox8);
            this.label274.Location = new Point(10, 61); this.label274.Size = new Size(190, 21); this.label274.Text = "Wildland Subsection";
            this.tpWildlandFire.Controls.Add(this.label274);
            // cbWildlandSubsection
            this.cbWildlandSubsection.Location = new Point(205, 58); this.cbWildlandSubsection.Size = new Size(300, 21); this.cbWildlandSubsection.Name = "cbWildlandSubsection";
            this.cbWildlandSubsection.DropDownWidth = 500;
            this.cbWildlandSubsection.Items.AddRange(new object[] { "NE Northeast", "NW Northwest", "SE Southeast", "SW Southwest" });
            this.tpWildlandFire.Controls.Add(this.cbWildlandSubsection);
            this.label275.Location = new Point(580, 61); this.label275.Size = new Size(190, 21); this.label275.Text = "Wildland Meridian";
            this.tpWildlandFire.Controls.Add(this.label275);
            // cbWildlandMeridian
            this.cbWildlandMeridian.Location = new Point(775, 58); this.cbWildlandMeridian.Size = new Size(300, 21); this.cbWildlandMeridian.Name = "cbWildlandMeridian";
            this.cbWildlandMeridian.DropDownWidth = 500;
            this.cbWildlandMeridian.Items.AddRange(new object[] { "01 1st Principal", "02 2nd Principal", "03 3rd Principal", "04 4th Principal", "05 5th Principal", "06 6th Principal", "07 Black Hills", "08 Boise", "09 Chickasaw", "10 Choctaw", "11 Cimarron", "12 Copper River", "13 Fairbanks", "14 Gila and Salt River", "15 Humboldt", "16 Huntsville", "17 Indian", "18 Louisiana", "19 Michigan", "20 Principal", "21 Mount Diablo", "22 Navajo", "23 New Mexico", "24 St. Helena", "25 St. Stephens", "26 Salt Lake", "27 San Bernardino", "28 Seward", "29 Tallahassee", "30 Uintah", "31 Ute", "32 Washington", "33 Willamette", "34 Wind River", "35 Ohio River Survey", "44 Kateel River", "45 Umiat", "46 Williams" });
            this.tpWildlandFire.Controls.Add(this.cbWildlandMeridian);
            this.label276.Location = new Point(10, 86); this.label276.Size = new Size(190, 21); this.label276.Text = "Wildland Area Type";
            this.tpWildlandFire.Controls.Add(this.label276);
            // cbWildlandAreaType
            this.cbWildlandAreaType.Location = new Point(205, 83); this.cbWildlandAreaType.Size = new Size(300, 21); this.cbWildlandAreaType.Name = "cbWildlandAreaType";
            this.cbWildlandAreaType.DropDownWidth = 500;
            this.cbWildlandAreaType.Items.AddRange(new object[] { "1 Rural", "2 Urban", "3 Rural/urban or suburban", "U Undetermined" });
            this.tpWildlandFire.Controls.Add(this.cbWildlandAreaType);
            this.label277.Location = new Point(580, 86); this.label277.Size = new Size(190, 21); this.label277.Text = "Wildland Fire Cause";
            this.tpWildlandFire.Controls.Add(this.label277);
            // cbWildlandFireCause
            this.cbWildlandFireCause.Location = new Point(775, 83); this.cbWildlandFireCause.Size = new Size(300, 21); this.cbWildlandFireCause.Name = "cbWildlandFireCause";
            this.cbWildlandFireCause.DropDownWidth = 500;
            this.cbWildlandFireCause.Items.AddRange(new object[] { "1 Natural source", "2 Equipment", "3 Smoking", "4 Open/outdoor fire", "5 Debris/vegetation burn", "6 Structure exposure", "7 Incendiary", "8 Misuse of fire", "9 Other", "U Undetermined" });
            this.tpWildlandFire.Controls.Add(this.cbWildlandFireCause);
            this.label278.Location = new Point(10, 111); this.label278.Size = new Size(190, 21); this.label278.Text = "Wildland Heat Source";
            this.tpWildlandFire.Controls.Add(this.label278);
            // cbWildlandHeatSource
            this.cbWildlandHeatSource.Location = new Point(205, 108); this.cbWildlandHeatSource.Size = new Size(300, 21); this.cbWildlandHeatSource.Name = "cbWildlandHeatSource";
            this.cbWildlandHeatSource.DropDownWidth = 500;
            this.cbWildlandHeatSource.Items.AddRange(new object[] { "10 Operating equipment, other", "11 Spark, ember, or flame from operating equipment", "12 Radiated, conducted heat from operating equipment", "13 Electrical arcing", "20 Hot or smoldering object, other", "40 Hot embers or ashes", "41 Heat, spark from friction", "42 Molten, hot material", "43 Hot ember or ash", "50 Explosive, fireworks, other", "51 Munitions", "53 Blasting agent, primer cord, black powder fuse", "54 Fireworks", "55 Model and amateur rockets", "56 Incendiary device", "60 Other open flame or smoking materials, other", "61 Cigarette", "62 Pipe or cigar", "63 Heat from undetermined smoking material", "64 Match", "65 Lighter: cigarette lighter, cigar lighter", "66 Candle", "67 Warning or road flare; fusee", "68 Backfire from internal combustion engine", "69 Flame/torch used for lighting", "70 Chemical, natural heat source, other", "71 Sunlight", "72 Spontaneous combustion, chemical reaction", "73 Lightning discharge", "74 Other static discharge", "80 Heat spread from another fire, other", "81 Heat from direct flame, convection currents", "82 Radiated heat from another fire", "83 Flying brand, ember, spark", "84 Conducted heat from another fire", "97 Multiple heat sources including multiple ignitions", "00 Heat source: other", "UU Undetermined" });
            this.tpWildlandFire.Controls.Add(this.cbWildlandHeatSource);
            this.label279.Location = new Point(580, 111); this.label279.Size = new Size(190, 21); this.label279.Text = "Wildland Mobile Property Type";
            this.tpWildlandFire.Controls.Add(this.label279);
            // cbWildlandMobilePropertyType
            this.cbWildlandMobilePropertyType.Location = new Point(775, 108); this.cbWildlandMobilePropertyType.Size = new Size(300, 21); this.cbWildlandMobilePropertyType.Name = "cbWildlandMobilePropertyType";
            this.cbWildlandMobilePropertyType.DropDownWidth = 500;
            this.cbWildlandMobilePropertyType.Items.AddRange(new object[] { "10 Passenger road vehicle, other", "11 Automobile, station wagon", "12 Bus, school bus", "13 Motor home, camper, bus conversion", "14 Motorcycle, motor scooter", "15 Off-road vehicle", "16 Trailer, camping", "17 Pickup truck, van, SUV", "20 Freight road vehicle, other", "21 Truck, general freight", "22 Tank truck", "23 Garbage, waste, refuse truck", "24 Truck-tractor, semi-trailer", "25 Trailer", "30 Rail transport vehicle, other", "31 Passenger train", "32 Freight train", "33 Locomotive", "40 Water vessel, other", "41 Boat, personal watercraft", "42 Ship", "43 Barge", "50 Air vehicle, other", "51 Airplane, personal", "52 Airplane, commercial", "53 Helicopter", "54 Glider, balloon", "60 Industrial, construction vehicle, other", "61 Construction vehicle", "62 Forklift", "63 Crane", "70 Agricultural vehicle, other", "71 Tractor", "72 Harvester, combine", "80 Other mobile property", "00 Mobile property type, other", "UU Undetermined", "NN None" });
            this.tpWildlandFire.Controls.Add(this.cbWildlandMobilePropertyType);
            // cbWildlandMobilePropertyNone
            this.cbWildlandMobilePropertyNone.Location = new Point(1081, 108); this.cbWildlandMobilePropertyNone.Size = new Size(60, 21); this.cbWildlandMobilePropertyNone.Name = "cbWildlandMobilePropertyNone";
            this.cbWildlandMobilePropertyNone.Text = "None";
            this.tpWildlandFire.Controls.Add(this.cbWildlandMobilePropertyNone);
            this.label280.Location = new Point(10, 136); this.label280.Size = new Size(190, 21); this.label280.Text = "Wildland Equipment Involved";
            this.tpWildlandFire.Controls.Add(this.label280);
            // cbWildlandEquipmentInvolved
            this.cbWildlandEquipmentInvolved.Location = new Point(205, 133); this.cbWildlandEquipmentInvolved.Size = new Size(300, 21); this.cbWildlandEquipmentInvolved.Name = "cbWildlandEquipmentInvolved";
            this.cbWildlandEquipmentInvolved.DropDownWidth = 500;
            this.cbWildlandEquipmentInvolved.Items.AddRange(new object[] { "100 Heating, ventilation, and air conditioning, other", "111 Air conditioner", "112 Heat pump", "113 Fan", "114 Humidifier, non-heating", "115 Ion generator", "116 Dehumidifier, portable", "117 Evaporative cooler", "120 Fireplace, chimney, other", "121 Fireplace, masonry", "122 Fireplace, factory-built", "123 Fireplace, insert/stove", "124 Stove, heating", "125 Chimney connector, vent connector", "126 Chimney - brick, stone, masonry", "127 Chimney, metal", "131 Furnace, local heating unit, built-in", "132 Furnace, central heating unit", "133 Furnace, heating unit, central", "141 Heater, excluding catalytic and oil-filled", "142 Heater, catalytic", "143 Heater, oil-filled", "144 Heat lamp", "145 Heat tape", "151 Water heater", "152 Steam line, heat pipe, hot air duct", "200 Electrical distribution, lighting & power transfer, other", "210 Unclassified electrical wiring", "211 Electrical power or utility line", "212 Electrical service supply wires from utility", "213 Electric meter, meter box", "214 Wiring from meter box to circuit breaker", "215 Panel board, switch board, circuit breaker board", "216 Electrical branch circuit", "217 Outlet, receptacle", "218 Wall switch", "219 Ground fault interrupter", "221 Transformer, distribution type", "222 Overcurrent, disconnect equipment", "223 Low-voltage transformer", "224 Generator", "225 Inverter", "226 Uninterrupted power supply (UPS)", "227 Surge protector", "228 Battery charger, rectifier", "229 Battery, all types", "230 Lamp, light fixture, other", "231 Lamp - tabletop, floor, desk", "232 Lamp, lightbulb", "233 Incandescent lighting fixture", "234 Fluorescent light fixture, ballast", "235 Halogen light fixture", "236 Sodium, mercury vapor light fixture", "237 Work or trouble light", "238 Light bulb", "241 Nightlight", "242 Decorative lights - line voltage", "243 Decorative or landscape lighting - low voltage", "244 Sign", "251 Fence, electric", "260 Cord, plug, other", "261 Power cord, plug, detachable from appliance", "262 Power cord, plug, permanently attached", "263 Extension cord", "300 Shop tools and industrial equipment, other", "311 Power saw", "312 Power lathe", "313 Power shaper, router, jointer, planer", "314 Power cutting tool", "315 Power drill, screwdriver", "316 Sander, grinder, buffer, polisher", "317 Hydraulic equipment", "321 Painting equipment", "322 Compressor, gas or air", "331 Welding torch", "332 Cutting torch", "333 Burners", "334 Soldering equipment", "341 Air compressor", "342 Gas compressor", "343 Atomizing equipment", "344 Pump", "345 Wet/dry vacuum (shop vac)", "351 Hoist, lift", "352 Power transfer equipment", "353 Conveyor", "354 Printing press", "355 Casting, molding, forging equipment", "356 Heat-treating equipment", "357 Tar kettle", "358 Working or shaping machine", "361 Coating machine", "362 Chemical process equipment", "363 Waste recovery equipment", "364 Heat treating equipment", "365 Incinerator", "400 Commercial and medical equipment, other", "411 Dental, medical, or other powered bed, chair, wheelchair", "412 Medical imaging equipment", "413 Medical monitoring equipment", "414 Oxygen administration equipment", "415 Radiological equipment", "416 Therapeutic equipment", "417 Sterilizer, medical", "421 Electronic equipment, other", "422 Computer, monitor", "423 Printer, copier", "424 Fax machine", "425 Cash register", "426 Scanner", "431 Telephone", "432 Cellular telephone", "433 Radio, two-way", "441 Amusement ride", "442 Game equipment", "451 Vending machine", "452 Water cooler", "453 Ice maker", "500 Garden tools and agricultural equipment, other", "511 Lawn mower, riding", "512 Lawn mower", "513 Chain saw", "514 Leaf blower", "515 Trimmer, edger", "516 Snow blower", "521 Farm equipment", "522 Hay processing equipment", "523 Elevator, grain", "600 Kitchen and cooking equipment, other", "611 Blender, food processor, mixer", "612 Can opener", "613 Coffee maker or teapot", "614 Deep fryer", "615 Dishwasher", "616 Garbage disposer", "621 Range, cooktop", "622 Oven, rotisserie", "623 Microwave oven", "624 Toaster, toaster oven", "625 Grill, hibachi, barbecue", "626 Griddle", "627 Steam table, warming drawer", "631 Refrigerator, freezer", "632 Freezer", "633 Ice maker", "634 Water heater, instant", "641 Waffle iron, sandwich maker", "642 Slow cooker", "643 Hot plate", "644 Bread maker", "645 Electric skillet", "646 Popcorn maker", "647 Wok, frying pan", "651 Grease hood or duct exhaust fan", "652 Commercial cooking equipment", "700 Electronic and other electrical equipment, other", "711 Computer", "712 Computer device", "713 Telephone or answering machine", "714 Television", "715 Radio", "716 Stereo, record player, tape player", "717 Video game console", "718 Projector", "719 Camera", "721 Electric blanket, heating pad", "722 Electric bedding", "723 Hair dryer", "724 Hair curler, straightener", "725 Shaver", "726 Toothbrush", "727 Massage appliance", "731 Sewing machine", "732 Clothes iron", "741 Clothes dryer", "742 Washing machine", "743 Trash compactor", "744 Vacuum cleaner", "751 Aquarium", "752 Holiday lights", "753 Insect trap", "754 Timer", "755 Wireless device, charger", "800 Personal and household equipment, other", "811 Hearing aid", "812 Toy, powered", "813 Model vehicle", "814 Exercise equipment", "815 Musical instrument", "816 Hot tub, whirlpool, spa", "817 Swimming pool equipment", "818 Charcoal lighter", "821 Lighter", "822 Candle", "823 Torch", "824 Lantern", "825 Fireworks", "000 Equipment involved in ignition, other", "UUU Undetermined", "NNN No equipment" });
            this.tpWildlandFire.Controls.Add(this.cbWildlandEquipmentInvolved);
            // cbWildlandEquipmentInvolvedNone
            this.cbWildlandEquipmentInvolvedNone.Location = new Point(511, 133); this.cbWildlandEquipmentInvolvedNone.Size = new Size(60, 21); this.cbWildlandEquipmentInvolvedNone.Name = "cbWildlandEquipmentInvolvedNone";
            this.cbWildlandEquipmentInvolvedNone.Text = "None";
            this.tpWildlandFire.Controls.Add(this.cbWildlandEquipmentInvolvedNone);
            // btnWildlandSearchEquipmentInvolved
            this.btnWildlandSearchEquipmentInvolved.Location = new Point(577, 133); this.btnWildlandSearchEquipmentInvolved.Size = new Size(30, 23); this.btnWildlandSearchEquipmentInvolved.Name = "btnWildlandSearchEquipmentInvolved";
            this.btnWildlandSearchEquipmentInvolved.Text = "...";
            this.tpWildlandFire.Controls.Add(this.btnWildlandSearchEquipmentInvolved);
            this.label281.Location = new Point(10, 161); this.label281.Size = new Size(190, 21); this.label281.Text = "Wildland Weather Type";
            this.tpWildlandFire.Controls.Add(this.label281);
            // cbWildlandWeatherType
            this.cbWildlandWeatherType.Location = new Point(205, 158); this.cbWildlandWeatherType.Size = new Size(300, 21); this.cbWildlandWeatherType.Name = "cbWildlandWeatherType";
            this.cbWildlandWeatherType.DropDownWidth = 500;
            this.cbWildlandWeatherType.Items.AddRange(new object[] { "1 Clear", "2 Cloudy", "3 Fog", "4 Rain", "5 Snow", "6 Thunderstorm", "7 High wind", "0 Other" });
            this.tpWildlandFire.Controls.Add(this.cbWildlandWeatherType);
            this.label282.Location = new Point(580, 161); this.label282.Size = new Size(190, 21); this.label282.Text = "Wildland Wind Direction";
            this.tpWildlandFire.Controls.Add(this.label282);
            // cbWildlandWindDirection
            this.cbWildlandWindDirection.Location = new Point(775, 158); this.cbWildlandWindDirection.Size = new Size(300, 21); this.cbWildlandWindDirection.Name = "cbWildlandWindDirection";
            this.cbWildlandWindDirection.DropDownWidth = 500;
            this.cbWildlandWindDirection.Items.AddRange(new object[] { "N North", "NE Northeast", "E East", "SE Southeast", "S South", "SW Southwest", "W West", "NW Northwest" });
            this.tpWildlandFire.Controls.Add(this.cbWildlandWindDirection);
            this.label283.Location = new Point(10, 186); this.label283.Size = new Size(190, 21); this.label283.Text = "Wildland Fire Danger Rating";
            this.tpWildlandFire.Controls.Add(this.label283);
            // cbWildlandFireDangerRating
            this.cbWildlandFireDangerRating.Location = new Point(205, 183); this.cbWildlandFireDangerRating.Size = new Size(300, 21); this.cbWildlandFireDangerRating.Name = "cbWildlandFireDangerRating";
            this.cbWildlandFireDangerRating.DropDownWidth = 500;
            this.cbWildlandFireDangerRating.Items.AddRange(new object[] { "L Low", "M Moderate", "H High", "V Very high", "E Extreme" });
            this.tpWildlandFire.Controls.Add(this.cbWildlandFireDangerRating);
            this.label284.Location = new Point(580, 186); this.label284.Size = new Size(190, 21); this.label284.Text = "Wildland NFDRS Fuel Model";
            this.tpWildlandFire.Controls.Add(this.label284);
            // cbWildlandNFDRSFuelModel
            this.cbWildlandNFDRSFuelModel.Location = new Point(775, 183); this.cbWildlandNFDRSFuelModel.Size = new Size(300, 21); this.cbWildlandNFDRSFuelModel.Name = "cbWildlandNFDRSFuelModel";
            this.cbWildlandNFDRSFuelModel.DropDownWidth = 500;
            this.cbWildlandNFDRSFuelModel.Items.AddRange(new object[] { "A Western grasses (annual)", "B California chaparral", "C Pine-grass savanna", "D Southern rough", "E Hardwood litter (winter)", "F Intermediate brush", "G Short-needle (heavy dead)", "H Short-needle (normal dead)", "I Heavy slash", "J Intermediate slash", "K Light slash", "L Western grasses (perennial)", "N Sawgrass", "O High pocosin", "P Southern pine plantation", "Q Alaska black spruce", "R Hardwood litter (summer)", "S Tundra", "T Sagebrush-grass", "U Western pines" });
            this.tpWildlandFire.Controls.Add(this.cbWildlandNFDRSFuelModel);
            this.label285.Location = new Point(10, 211); this.label285.Size = new Size(190, 21); this.label285.Text = "Wildland Person Responsible";
            this.tpWildlandFire.Controls.Add(this.label285);
            // cbWildlandPersonResponsible
            this.cbWildlandPersonResponsible.Location = new Point(205, 208); this.cbWildlandPersonResponsible.Size = new Size(300, 21); this.cbWildlandPersonResponsible.Name = "cbWildlandPersonResponsible";
            this.cbWildlandPersonResponsible.DropDownWidth = 500;
            this.cbWildlandPersonResponsible.Items.AddRange(new object[] { "1 Person responsible identified", "2 Person responsible not identified", "U Undetermined" });
            this.tpWildlandFire.Controls.Add(this.cbWildlandPersonResponsible);
            this.label286.Location = new Point(580, 211); this.label286.Size = new Size(190, 21); this.label286.Text = "Wildland Gender";
            this.tpWildlandFire.Controls.Add(this.label286);
            // cbWildlandGender
            this.cbWildlandGender.Location = new Point(775, 208); this.cbWildlandGender.Size = new Size(300, 21); this.cbWildlandGender.Name = "cbWildlandGender";
            this.cbWildlandGender.DropDownWidth = 500;
            this.cbWildlandGender.Items.AddRange(new object[] { "1 Male", "2 Female", "U Unknown" });
            this.tpWildlandFire.Controls.Add(this.cbWildlandGender);
            this.label287.Location = new Point(10, 236); this.label287.Size = new Size(190, 21); this.label287.Text = "Wildland Activity";
            this.tpWildlandFire.Controls.Add(this.label287);
            // cbWildlandActivity
            this.cbWildlandActivity.Location = new Point(205, 233); this.cbWildlandActivity.Size = new Size(300, 21); this.cbWildlandActivity.Name = "cbWildlandActivity";
            this.cbWildlandActivity.DropDownWidth = 500;
            this.cbWildlandActivity.Items.AddRange(new object[] { "1 Hunting", "2 Fishing", "3 Camping", "4 Hiking", "5 Off-road vehicle use", "6 Working", "7 Playing", "8 Burning debris", "0 Other", "U Undetermined" });
            this.tpWildlandFire.Controls.Add(this.cbWildlandActivity);
            this.label288.Location = new Point(580, 236); this.label288.Size = new Size(190, 21); this.label288.Text = "Wildland Type Of Right Of Way";
            this.tpWildlandFire.Controls.Add(this.label288);
            // cbWildlandTypeOfRightOfWay
            this.cbWildlandTypeOfRightOfWay.Location = new Point(775, 233); this.cbWildlandTypeOfRightOfWay.Size = new Size(300, 21); this.cbWildlandTypeOfRightOfWay.Name = "cbWildlandTypeOfRightOfWay";
            this.cbWildlandTypeOfRightOfWay.DropDownWidth = 500;
            this.cbWildlandTypeOfRightOfWay.Items.AddRange(new object[] { "1 Interstate/federal highway", "2 State highway", "3 County road", "4 Local road", "5 Railroad", "6 Power line", "7 Pipeline", "8 Trail", "0 Other" });
            this.tpWildlandFire.Controls.Add(this.cbWildlandTypeOfRightOfWay);
            this.label289.Location = new Point(10, 261); this.label289.Size = new Size(190, 21); this.label289.Text = "Wildland Relative Position";
            this.tpWildlandFire.Controls.Add(this.label289);
            // cbWildlandRelativePosition
            this.cbWildlandRelativePosition.Location = new Point(205, 258); this.cbWildlandRelativePosition.Size = new Size(300, 21); this.cbWildlandRelativePosition.Name = "cbWildlandRelativePosition";
            this.cbWildlandRelativePosition.DropDownWidth = 500;
            this.cbWildlandRelativePosition.Items.AddRange(new object[] { "1 Ridge top", "2 Upper 1/3 of slope", "3 Middle 1/3 of slope", "4 Lower 1/3 of slope", "5 Valley bottom", "6 Mesa/plateau", "7 Flat", "U Undetermined" });
            this.tpWildlandFire.Controls.Add(this.cbWildlandRelativePosition);
            this.label290.Location = new Point(580, 261); this.label290.Size = new Size(190, 21); this.label290.Text = "Wildland Aspect";
            this.tpWildlandFire.Controls.Add(this.label290);
            // cbWildlandAspect
            this.cbWildlandAspect.Location = new Point(775, 258); this.cbWildlandAspect.Size = new Size(300, 21); this.cbWildlandAspect.Name = "cbWildlandAspect";
            this.cbWildlandAspect.DropDownWidth = 500;
            this.cbWildlandAspect.Items.AddRange(new object[] { "N North", "NE Northeast", "E East", "SE Southeast", "S South", "SW Southwest", "W West", "NW Northwest", "F Flat" });
            this.tpWildlandFire.Controls.Add(this.cbWildlandAspect);
            this.label291.Location = new Point(10, 286); this.label291.Size = new Size(190, 21); this.label291.Text = "Wildland Latitude";
            this.tpWildlandFire.Controls.Add(this.label291);
            // tbWildlandLatitude
            this.tbWildlandLatitude.Location = new Point(205, 283); this.tbWildlandLatitude.Size = new Size(300, 20); this.tbWildlandLatitude.Name = "tbWildlandLatitude";
            this.tpWildlandFire.Controls.Add(this.tbWildlandLatitude);
            this.label292.Location = new Point(580, 286); this.label292.Size = new Size(190, 21); this.label292.Text = "Wildland Longitude";
            this.tpWildlandFire.Controls.Add(this.label292);
            // tbWildlandLongitude
            this.tbWildlandLongitude.Location = new Point(775, 283); this.tbWildlandLongitude.Size = new Size(300, 20); this.tbWildlandLongitude.Name = "tbWildlandLongitude";
            this.tpWildlandFire.Controls.Add(this.tbWildlandLongitude);
            this.label293.Location = new Point(10, 310); this.label293.Size = new Size(190, 21); this.label293.Text = "Wildland Township";
            this.tpWildlandFire.Controls.Add(this.label293);
            // tbWildlandTownship
            this.tbWildlandTownship.Location = new Point(205, 307); this.tbWildlandTownship.Size = new Size(300, 20); this.tbWildlandTownship.Name = "tbWildlandTownship";
            this.tpWildlandFire.Controls.Add(this.tbWildlandTownship);
            this.label294.Location = new Point(580, 310); this.label294.Size = new Size(190, 21); this.label294.Text = "Wildland Total Acres Burned";
            this.tpWildlandFire.Controls.Add(this.label294);
            // tbWildlandTotalAcresBurned
            this.tbWildlandTotalAcresBurned.Location = new Point(775, 307); this.tbWildlandTotalAcresBurned.Size = new Size(300, 20); this.tbWildlandTotalAcresBurned.Name = "tbWildlandTotalAcresBurned";
            this.tpWildlandFire.Controls.Add(this.tbWildlandTotalAcresBurned);
            this.label295.Location = new Point(10, 334); this.label295.Size = new Size(500, 21); this.label295.Text = "Wildland Human Factors";
            this.tpWildlandFire.Controls.Add(this.label295);
            // clbWildlandHumanFactors
            this.clbWildlandHumanFactors.Location = new Point(10, 353); this.clbWildlandHumanFactors.Size = new Size(540, 124); this.clbWildlandHumanFactors.Name = "clbWildlandHumanFactors";
            this.clbWildlandHumanFactors.CheckOnClick = true;
            this.clbWildlandHumanFactors.Items.AddRange(new object[] { "1 Asleep", "2 Possibly impaired by alcohol or drugs", "3 Unattended or unsupervised person", "4 Possibly mentally disabled", "5 Physically disabled", "6 Multiple persons involved", "7 Age was a factor", "N None" });
            this.tpWildlandFire.Controls.Add(this.clbWildlandHumanFactors);
            // cbWildlandHumanFactorsNone
            this.cbWildlandHumanFactorsNone.Location = new Point(558, 353); this.cbWildlandHumanFactorsNone.Size = new Size(60, 21); this.cbWildlandHumanFactorsNone.Name = "cbWildlandHumanFactorsNone";
            this.cbWildlandHumanFactorsNone.Text = "None";
            this.tpWildlandFire.Controls.Add(this.cbWildlandHumanFactorsNone);
            this.label296.Location = new Point(10, 486); this.label296.Size = new Size(500, 21); this.label296.Text = "Wildland Factors Contributing To Ignition";
            this.tpWildlandFire.Controls.Add(this.label296);
            // clbWildlandFactorsContributingToIgnition
            this.clbWildlandFactorsContributingToIgnition.Location = new Point(10, 505); this.clbWildlandFactorsContributingToIgnition.Size = new Size(540, 124); this.clbWildlandFactorsContributingToIgnition.Name = "clbWildlandFactorsContributingToIgnition";
            this.clbWildlandFactorsContributingToIgnition.CheckOnClick = true;
            this.clbWildlandFactorsContributingToIgnition.Items.AddRange(new object[] { "10 Misuse of material or product, other", "11 Abandoned or discarded materials or products", "12 Heat source too close to combustibles", "13 Cutting, welding too close to combustible", "14 Flammable liquid or gas spilled", "15 Improper fueling technique", "16 Flammable liquid used to kindle fire", "17 Washing part, painting with flammable liquid", "18 Improper container or storage", "19 Playing with heat source", "20 Mechanical failure, malfunction, other", "21 Automatic control failure", "22 Manual control failure", "23 Leak or break", "25 Worn out", "26 Backfire", "27 Improper fuel used", "30 Electrical failure, malfunction, other", "31 Water-caused short-circuit arc", "32 Short-circuit arc from mechanical damage", "33 Short-circuit arc from defective, worn insulation", "34 Unspecified short-circuit arc", "35 Arc from faulty contact, broken conductor", "36 Arc, spark from operating equipment", "37 Fluorescent light ballast", "40 Design, manufacture, installation deficiency, other", "41 Design deficiency", "42 Construction deficiency", "43 Installation deficiency", "44 Manufacturing deficiency", "50 Operational deficiency, other", "51 Collision, knock down, run over, turn over", "52 Accidentally turned on, not turned off", "53 Equipment unattended", "54 Equipment overloaded", "55 Failure to clean", "56 Improper startup or shutdown procedures", "57 Equipment used for not intended purpose", "58 Equipment not operated properly", "60 Natural condition, other", "61 High wind", "62 Storm", "63 High water including floods", "64 Earthquake", "65 Volcanic action", "66 Animal", "70 Fire spread or control, other", "71 Exposure fire", "72 Rekindle", "73 Outside/open fire for debris or waste disposal", "74 Outside/open fire for warming or cooking", "75 Agricultural burning", "00 Factors contributing to ignition, other", "UU Undetermined", "NN None" });
            this.tpWildlandFire.Controls.Add(this.clbWildlandFactorsContributingToIgnition);
            // cbWildlandFactorsContToIgnitionNone
            this.cbWildlandFactorsContToIgnitionNone.Location = new Point(558, 505); this.cbWildlandFactorsContToIgnitionNone.Size = new Size(60, 21); this.cbWildlandFactorsContToIgnitionNone.Name = "cbWildlandFactorsContToIgnitionNone";
            this.cbWildlandFactorsContToIgnitionNone.Text = "None";
            this.tpWildlandFire.Controls.Add(this.cbWildlandFactorsContToIgnitionNone);
            this.label297.Location = new Point(10, 638); this.label297.Size = new Size(190, 21); this.label297.Text = "Wildland Tax Paying Percent";
            this.tpWildlandFire.Controls.Add(this.label297);
            // mtbWildlandTaxPayingPercent
            this.mtbWildlandTaxPayingPercent.Location = new Point(205, 635); this.mtbWildlandTaxPayingPercent.Size = new Size(80, 20); this.mtbWildlandTaxPayingPercent.Name = "mtbWildlandTaxPayingPercent";
            this.mtbWildlandTaxPayingPercent.Masked = MaskedTextBox.Mask.Digit;
            this.tpWildlandFire.Controls.Add(this.mtbWildlandTaxPayingPercent);
            this.label298.Location = new Point(580, 638); this.label298.Size = new Size(190, 21); this.label298.Text = "Wildland Non Tax Paying Percent";
            this.tpWildlandFire.Controls.Add(this.label298);
            // mtbWildlandNonTaxPayingPercent
            this.mtbWildlandNonTaxPayingPercent.Location = new Point(775, 635); this.mtbWildlandNonTaxPayingPercent.Size = new Size(80, 20); this.mtbWildlandNonTaxPayingPercent.Name = "mtbWildlandNonTaxPayingPercent";
            this.mtbWildlandNonTaxPayingPercent.Masked = MaskedTextBox.Mask.Digit;
            this.tpWildlandFire.Controls.Add(this.mtbWildlandNonTaxPayingPercent);
            this.label299.Location = new Point(10, 662); this.label299.Size = new Size(190, 21); this.label299.Text = "Wildland City Town Village Percent";
            this.tpWildlandFire.Controls.Add(this.label299);
            // mtbWildlandCityTownVillagePercent
            this.mtbWildlandCityTownVillagePercent.Location = new Point(205, 659); this.mtbWildlandCityTownVillagePercent.Size = new Size(80, 20); this.mtbWildlandCityTownVillagePercent.Name = "mtbWildlandCityTownVillagePercent";
            this.mtbWildlandCityTownVillagePercent.Masked = MaskedTextBox.Mask.Digit;
            this.tpWildlandFire.Controls.Add(this.mtbWildlandCityTownVillagePercent);
            this.label300.Location = new Point(580, 662); this.label300.Size = new Size(190, 21); this.label300.Text = "Wildland County Parish Percent";
            this.tpWildlandFire.Controls.Add(this.label300);
            // mtbWildlandCountyParishPercent
            this.mtbWildlandCountyParishPercent.Location = new Point(775, 659); this.mtbWildlandCountyParishPercent.Size = new Size(80, 20); this.mtbWildlandCountyParishPercent.Name = "mtbWildlandCountyParishPercent";
            this.mtbWildlandCountyParishPercent.Masked = MaskedTextBox.Mask.Digit;
            this.tpWildlandFire.Controls.Add(this.mtbWildlandCountyParishPercent);
            this.label301.Location = new Point(10, 686); this.label301.Size = new Size(190, 21); this.label301.Text = "Wildland Federal Percent";
            this.tpWildlandFire.Controls.Add(this.label301);
            // mtbWildlandFederalPercent
            this.mtbWildlandFederalPercent.Location = new Point(205, 683); this.mtbWildlandFederalPercent.Size = new Size(80, 20); this.mtbWildlandFederalPercent.Name = "mtbWildlandFederalPercent";
            this.mtbWildlandFederalPercent.Masked = MaskedTextBox.Mask.Digit;
            this.tpWildlandFire.Controls.Add(this.mtbWildlandFederalPercent);
            this.label302.Location = new Point(580, 686); this.label302.Size = new Size(190, 21); this.label302.Text = "Wildland Foreign Percent";
            this.tpWildlandFire.Controls.Add(this.label302);
            // mtbWildlandForeignPercent
            this.mtbWildlandForeignPercent.Location = new Point(775, 683); this.mtbWildlandForeignPercent.Size = new Size(80, 20); this.mtbWildlandForeignPercent.Name = "mtbWildlandForeignPercent";
            this.mtbWildlandForeignPercent.Masked = MaskedTextBox.Mask.Digit;
            this.tpWildlandFire.Controls.Add(this.mtbWildlandForeignPercent);
            this.label303.Location = new Point(10, 710); this.label303.Size = new Size(190, 21); this.label303.Text = "Wildland Military Percent";
            this.tpWildlandFire.Controls.Add(this.label303);
            // mtbWildlandMilitaryPercent
            this.mtbWildlandMilitaryPercent.Location = new Point(205, 707); this.mtbWildlandMilitaryPercent.Size = new Size(80, 20); this.mtbWildlandMilitaryPercent.Name = "mtbWildlandMilitaryPercent";
            this.mtbWildlandMilitaryPercent.Masked = MaskedTextBox.Mask.Digit;
            this.tpWildlandFire.Controls.Add(this.mtbWildlandMilitaryPercent);
            this.label304.Location = new Point(580, 710); this.label304.Size = new Size(190, 21); this.label304.Text = "Wildland Other Percent";
            this.tpWildlandFire.Controls.Add(this.label304);
            // mtbWildlandOtherPercent
            this.mtbWildlandOtherPercent.Location = new Point(775, 707); this.mtbWildlandOtherPercent.Size = new Size(80, 20); this.mtbWildlandOtherPercent.Name = "mtbWildlandOtherPercent";
            this.mtbWildlandOtherPercent.Masked = MaskedTextBox.Mask.Digit;
            this.tpWildlandFire.Controls.Add(this.mtbWildlandOtherPercent);
            this.label305.Location = new Point(10, 734); this.label305.Size = new Size(190, 21); this.label305.Text = "Wildland State Province Percent";
            this.tpWildlandFire.Controls.Add(this.label305);
            // mtbWildlandStateProvincePercent
            this.mtbWildlandStateProvincePercent.Location = new Point(205, 731); this.mtbWildlandStateProvincePercent.Size = new Size(80, 20); this.mtbWildlandStateProvincePercent.Name = "mtbWildlandStateProvincePercent";
            this.mtbWildlandStateProvincePercent.Masked = MaskedTextBox.Mask.Digit;
            this.tpWildlandFire.Controls.Add(this.mtbWildlandStateProvincePercent);
            this.label306.Location = new Point(580, 734); this.label306.Size = new Size(190, 21); this.label306.Text = "Wildland Undetermined Percent";
            this.tpWildlandFire.Controls.Add(this.label306);
            // mtbWildlandUndeterminedPercent
            this.mtbWildlandUndeterminedPercent.Location = new Point(775, 731); this.mtbWildlandUndeterminedPercent.Size = new Size(80, 20); this.mtbWildlandUndeterminedPercent.Name = "mtbWildlandUndeterminedPercent";
            this.mtbWildlandUndeterminedPercent.Masked = MaskedTextBox.Mask.Digit;
            this.tpWildlandFire.Controls.Add(this.mtbWildlandUndeterminedPercent);
            // rbWildlandFederal
            this.rbWildlandFederal.Location = new Point(0, 0); this.rbWildlandFederal.Size = new Size(152, 21); this.rbWildlandFederal.Name = "rbWildlandFederal";
            this.rbWildlandFederal.Text = "Wildland Federal";
            this.panelRbWildland.Controls.Add(this.rbWildlandFederal);
            // rbWildlandTaxPaying
            this.rbWildlandTaxPaying.Location = new Point(158, 0); this.rbWildlandTaxPaying.Size = new Size(176, 21); this.rbWildlandTaxPaying.Name = "rbWildlandTaxPaying";
            this.rbWildlandTaxPaying.Text = "Wildland Tax Paying";
            this.panelRbWildland.Controls.Add(this.rbWildlandTaxPaying);
            // rbWildlandNonTaxPaying
            this.rbWildlandNonTaxPaying.Location = new Point(340, 0); this.rbWildlandNonTaxPaying.Size = new Size(208, 21); this.rbWildlandNonTaxPaying.Name = "rbWildlandNonTaxPaying";
            this.rbWildlandNonTaxPaying.Text = "Wildland Non Tax Paying";
            this.panelRbWildland.Controls.Add(this.rbWildlandNonTaxPaying);
            // rbWildlandCityTownVillage
            this.rbWildlandCityTownVillage.Location = new Point(554, 0); this.rbWildlandCityTownVillage.Size = new Size(232, 21); this.rbWildlandCityTownVillage.Name = "rbWildlandCityTownVillage";
            this.rbWildlandCityTownVillage.Text = "Wildland City Town Village";
            this.panelRbWildland.Controls.Add(this.rbWildlandCityTownVillage);
            // rbWildlandCountyParish
            this.rbWildlandCountyParish.Location = new Point(0, 24); this.rbWildlandCountyParish.Size = new Size(200, 21); this.rbWildlandCountyParish.Name = "rbWildlandCountyParish";
            this.rbWildlandCountyParish.Text = "Wildland County Parish";
            this.panelRbWildland.Controls.Add(this.rbWildlandCountyParish);
            // rbWildlandStateProvince
            this.rbWildlandStateProvince.Location = new Point(206, 24); this.rbWildlandStateProvince.Size = new Size(208, 21); this.rbWildlandStateProvince.Name = "rbWildlandStateProvince";
            this.rbWildlandStateProvince.Text = "Wildland State Province";
            this.panelRbWildland.Controls.Add(this.rbWildlandStateProvince);
            // rbWildlandForeign
            this.rbWildlandForeign.Location = new Point(420, 24); this.rbWildlandForeign.Size = new Size(152, 21); this.rbWildlandForeign.Name = "rbWildlandForeign";
            this.rbWildlandForeign.Text = "Wildland Foreign";
            this.panelRbWildland.Controls.Add(this.rbWildlandForeign);
            // rbWildlandMilitary
            this.rbWildlandMilitary.Location = new Point(578, 24); this.rbWildlandMilitary.Size = new Size(160, 21); this.rbWildlandMilitary.Name = "rbWildlandMilitary";
            this.rbWildlandMilitary.Text = "Wildland Military";
            this.panelRbWildland.Controls.Add(this.rbWildlandMilitary);
            // rbWildlandOther
            this.rbWildlandOther.Location = new Point(744, 24); this.rbWildlandOther.Size = new Size(136, 21); this.rbWildlandOther.Name = "rbWildlandOther";
            this.rbWildlandOther.Text = "Wildland Other";
            this.panelRbWildland.Controls.Add(this.rbWildlandOther);
            // rbWildlandUndetermined
            this.rbWildlandUndetermined.Location = new Point(0, 48); this.rbWildlandUndetermined.Size = new Size(192, 21); this.rbWildlandUndetermined.Name = "rbWildlandUndetermined";
            this.rbWildlandUndetermined.Text = "Wildland Undetermined";
            this.panelRbWildland.Controls.Add(this.rbWildlandUndetermined);
            this.label307.Location = new Point(10, 758); this.label307.Size = new Size(190, 21); this.label307.Text = "Wildland";
            this.tpWildlandFire.Controls.Add(this.label307);
            this.panelRbWildland.Location = new Point(205, 755); this.panelRbWildland.Size = new Size(920, 72); this.panelRbWildland.Name = "panelRbWildland";
            this.tpWildlandFire.Controls.Add(this.panelRbWildland);
            this.lblFedAgencyCode1.Location = new Point(10, 834); this.lblFedAgencyCode1.Size = new Size(190, 21); this.lblFedAgencyCode1.Name = "lblFedAgencyCode1"; this.lblFedAgencyCode1.Text = "Federal Agency Code";
            this.tpWildlandFire.Controls.Add(this.lblFedAgencyCode1);
            // tbWildlandFederalAgencyCode
            this.tbWildlandFederalAgencyCode.Location = new Point(205, 831); this.tbWildlandFederalAgencyCode.Size = new Size(300, 20); this.tbWildlandFederalAgencyCode.Name = "tbWildlandFederalAgencyCode";
            this.tpWildlandFire.Controls.Add(this.tbWildlandFederalAgencyCode);
            // lblFedAgencyCode2
            this.lblFedAgencyCode2.Location = new Point(511, 831); this.lblFedAgencyCode2.Size = new Size(300, 21); this.lblFedAgencyCode2.Name = "lblFedAgencyCode2";
            this.lblFedAgencyCode2.Text = "e.g. USFS, BLM";
            this.tpWildlandFire.Controls.Add(this.lblFedAgencyCode2);
            // lblFedAgencyCode3
            this.lblFedAgencyCode3.Location = new Point(817, 831); this.lblFedAgencyCode3.Size = new Size(300, 21); this.lblFedAgencyCode3.Name = "lblFedAgencyCode3";
            this.lblFedAgencyCode3.Text = "(federal only)";
            this.tpWildlandFire.Controls.Add(this.lblFedAgencyCode3);
            this.label308.Location = new Point(10, 858); this.label308.Size = new Size(190, 21); this.label308.Text = "Wildland Age";
            this.tpWildlandFire.Controls.Add(this.label308);
            // mtbWildlandAge
            this.mtbWildlandAge.Location = new Point(205, 855); this.mtbWildlandAge.Size = new Size(80, 20); this.mtbWildlandAge.Name = "mtbWildlandAge";
            this.mtbWildlandAge.Masked = MaskedTextBox.Mask.Digit;
            this.tpWildlandFire.Controls.Add(this.mtbWildlandAge);
            this.label309.Location = new Point(580, 858); this.label309.Size = new Size(190, 21); this.label309.Text = "Wildland DOB";
            this.tpWildlandFire.Controls.Add(this.label309);
            // dtpWildlandDOB
            this.dtpWildlandDOB.Location = new Point(775, 855); this.dtpWildlandDOB.Size = new Size(100, 20); this.dtpWildlandDOB.Name = "dtpWildlandDOB";
            this.dtpWildlandDOB.Format = DateTimePickerFormat.Short;
            this.tpWildlandFire.Controls.Add(this.dtpWildlandDOB);
            this.label310.Location = new Point(10, 882); this.label310.Size = new Size(190, 21); this.label310.Text = "Wildland Horizontal Distance";
            this.tpWildlandFire.Controls.Add(this.label310);
            // mtbWildlandHorizontalDistance
            this.mtbWildlandHorizontalDistance.Location = new Point(205, 879); this.mtbWildlandHorizontalDistance.Size = new Size(80, 20); this.mtbWildlandHorizontalDistance.Name = "mtbWildlandHorizontalDistance";
            this.mtbWildlandHorizontalDistance.Masked = MaskedTextBox.Mask.Digit;
            this.tpWildlandFire.Controls.Add(this.mtbWildlandHorizontalDistance);
            // cbWildlandHorizontalDistanceNone
            this.cbWildlandHorizontalDistanceNone.Location = new Point(291, 879); this.cbWildlandHorizontalDistanceNone.Size = new Size(60, 21); this.cbWildlandHorizontalDistanceNone.Name = "cbWildlandHorizontalDistanceNone";
            this.cbWildlandHorizontalDistanceNone.Text = "None";
            this.tpWildlandFire.Controls.Add(this.cbWildlandHorizontalDistanceNone);
            this.label311.Location = new Point(580, 882); this.label311.Size = new Size(190, 21); this.label311.Text = "Num Buildings Threatened";
            this.tpWildlandFire.Controls.Add(this.label311);
            // mtbNumBuildingsThreatened
            this.mtbNumBuildingsThreatened.Location = new Point(775, 879); this.mtbNumBuildingsThreatened.Size = new Size(80, 20); this.mtbNumBuildingsThreatened.Name = "mtbNumBuildingsThreatened";
            this.mtbNumBuildingsThreatened.Masked = MaskedTextBox.Mask.Digit;
            this.tpWildlandFire.Controls.Add(this.mtbNumBuildingsThreatened);
            // cbWildlandNumBuildingsThreatenedNone
            this.cbWildlandNumBuildingsThreatenedNone.Location = new Point(205, 903); this.cbWildlandNumBuildingsThreatenedNone.Size = new Size(60, 21); this.cbWildlandNumBuildingsThreatenedNone.Name = "cbWildlandNumBuildingsThreatenedNone";
            this.cbWildlandNumBuildingsThreatenedNone.Text = "None";
            this.tpWildlandFire.Controls.Add(this.cbWildlandNumBuildingsThreatenedNone);
            this.label312.Location = new Point(580, 906); this.label312.Size = new Size(190, 21); this.label312.Text = "Wildland Num Buildings Ignited";
            this.tpWildlandFire.Controls.Add(this.label312);
            // mtbWildlandNumBuildingsIgnited
            this.mtbWildlandNumBuildingsIgnited.Location = new Point(775, 903); this.mtbWildlandNumBuildingsIgnited.Size = new Size(80, 20); this.mtbWildlandNumBuildingsIgnited.Name = "mtbWildlandNumBuildingsIgnited";
            this.mtbWildlandNumBuildingsIgnited.Masked = MaskedTextBox.Mask.Digit;
            this.tpWildlandFire.Controls.Add(this.mtbWildlandNumBuildingsIgnited);
            // cbWildlandNumBuildingsIgnitedNone
            this.cbWildlandNumBuildingsIgnitedNone.Location = new Point(861, 903); this.cbWildlandNumBuildingsIgnitedNone.Size = new Size(60, 21); this.cbWildlandNumBuildingsIgnitedNone.Name = "cbWildlandNumBuildingsIgnitedNone";
            this.cbWildlandNumBuildingsIgnitedNone.Text = "None";
            this.tpWildlandFire.Controls.Add(this.cbWildlandNumBuildingsIgnitedNone);
            this.label313.Location = new Point(10, 931); this.label313.Size = new Size(500, 21); this.label313.Text = "Wildland Fire Suppression Factors";
            this.tpWildlandFire.Controls.Add(this.label313);
            // clbWildlandFireSuppressionFactors
            this.clbWildlandFireSuppressionFactors.Location = new Point(10, 950); this.clbWildlandFireSuppressionFactors.Size = new Size(540, 124); this.clbWildlandFireSuppressionFactors.Name = "clbWildlandFireSuppressionFactors";
            this.clbWildlandFireSuppressionFactors.CheckOnClick = true;
            this.clbWildlandFireSuppressionFactors.Items.AddRange(new object[] { "100 Building construction or design, other", "111 Roof collapse", "112 Roof assembly combustible", "113 Ceiling collapse", "114 Ceiling biscuit", "115 Floor collapse", "116 Floor assembly combustible", "121 Walls or partitions collapse", "122 Walls or partitions combustible", "123 Exterior wall collapse", "131 Interior finish", "141 Large undivided building", "151 Open shaft", "161 Lack of fire stops", "171 Lightweight construction", "200 Act or omission, other", "211 Delay in detection of fire", "212 Delay in reporting fire", "213 Incorrect information", "221 Inadequate water supply", "300 On-site materials, other", "311 Hazardous materials", "400 Delays, other", "411 Traffic congestion", "412 Road closed or obstructed", "500 Weather, other", "511 High winds", "600 Natural or physical barriers, other", "700 Equipment or personnel problems, other", "000 Fire suppression factors, other", "UUU Undetermined", "NNN None" });
            this.tpWildlandFire.Controls.Add(this.clbWildlandFireSuppressionFactors);
            // cbWildlandFireSuppressionFactorsNone
            this.cbWildlandFireSuppressionFactorsNone.Location = new Point(558, 950); this.cbWildlandFireSuppressionFactorsNone.Size = new Size(60, 21); this.cbWildlandFireSuppressionFactorsNone.Name = "cbWildlandFireSuppressionFactorsNone";
            this.cbWildlandFireSuppressionFactorsNone.Text = "None";
            this.tpWildlandFire.Controls.Add(this.cbWildlandFireSuppressionFactorsNone);
            // cbWildlandSouth
            this.cbWildlandSouth.Location = new Point(205, 1080); this.cbWildlandSouth.Size = new Size(136, 21); this.cbWildlandSouth.Name = "cbWildlandSouth";
            this.cbWildlandSouth.Text = "Wildland South";
            this.tpWildlandFire.Controls.Add(this.cbWildlandSouth);
            // cbWildlandNorth
            this.cbWildlandNorth.Location = new Point(775, 1080); this.cbWildlandNorth.Size = new Size(136, 21); this.cbWildlandNorth.Name = "cbWildlandNorth";
            this.cbWildlandNorth.Text = "Wildland North";
            this.tpWildlandFire.Controls.Add(this.cbWildlandNorth);
            // cbWildlandEast
            this.cbWildlandEast.Location = new Point(205, 1105); this.cbWildlandEast.Size = new Size(128, 21); this.cbWildlandEast.Name = "cbWildlandEast";
            this.cbWildlandEast.Text = "Wildland East";
            this.tpWildlandFire.Controls.Add(this.cbWildlandEast);
            // cbWildlandWest
            this.cbWildlandWest.Location = new Point(775, 1105); this.cbWildlandWest.Size = new Size(128, 21); this.cbWildlandWest.Name = "cbWildlandWest";
            this.cbWildlandWest.Text = "Wildland West";
            this.tpWildlandFire.Controls.Add(this.cbWildlandWest);
            this.label314.Location = new Point(10, 1133); this.label314.Size = new Size(190, 21); this.label314.Text = "Wildland Range";
            this.tpWildlandFire.Controls.Add(this.label314);
            // mtbWildlandRange
            this.mtbWildlandRange.Location = new Point(205, 1130); this.mtbWildlandRange.Size = new Size(80, 20); this.mtbWildlandRange.Name = "mtbWildlandRange";
            this.mtbWildlandRange.Masked = MaskedTextBox.Mask.Digit;
            this.tpWildlandFire.Controls.Add(this.mtbWildlandRange);
            this.label315.Location = new Point(580, 1133); this.label315.Size = new Size(190, 21); this.label315.Text = "Wildland Section";
            this.tpWildlandFire.Controls.Add(this.label315);
            // mtbWildlandSection
            this.mtbWildlandSection.Location = new Point(775, 1130); this.mtbWildlandSection.Size = new Size(80, 20); this.mtbWildlandSection.Name = "mtbWildlandSection";
            this.mtbWildlandSection.Masked = MaskedTextBox.Mask.Digit;
            this.tpWildlandFire.Controls.Add(this.mtbWildlandSection);
            this.label316.Location = new Point(10, 1157); this.label316.Size = new Size(190, 21); this.label316.Text = "Wildland NFDRS Station ID";
            this.tpWildlandFire.Controls.Add(this.label316);
            // tbWildlandNFDRSStationID
            this.tbWildlandNFDRSStationID.Location = new Point(205, 1154); this.tbWildlandNFDRSStationID.Size = new Size(300, 20); this.tbWildlandNFDRSStationID.Name = "tbWildlandNFDRSStationID";
            this.tpWildlandFire.Controls.Add(this.tbWildlandNFDRSStationID);
            this.label317.Location = new Point(580, 1157); this.label317.Size = new Size(190, 21); this.label317.Text = "Wildland Wind Speed";
            this.tpWildlandFire.Controls.Add(this.label317);
            // mtbWildlandWindSpeed
            this.mtbWildlandWindSpeed.Location = new Point(775, 1154); this.mtbWildlandWindSpeed.Size = new Size(80, 20); this.mtbWildlandWindSpeed.Name = "mtbWildlandWindSpeed";
            this.mtbWildlandWindSpeed.Masked = MaskedTextBox.Mask.Digit;
            this.tpWildlandFire.Controls.Add(this.mtbWildlandWindSpeed);
            this.label318.Location = new Point(10, 1181); this.label318.Size = new Size(190, 21); this.label318.Text = "Wildland Fuel Moisture";
            this.tpWildlandFire.Controls.Add(this.label318);
            // mtbWildlandFuelMoisture
            this.mtbWildlandFuelMoisture.Location = new Point(205, 1178); this.mtbWildlandFuelMoisture.Size = new Size(80, 20); this.mtbWildlandFuelMoisture.Name = "mtbWildlandFuelMoisture";
            this.mtbWildlandFuelMoisture.Masked = MaskedTextBox.Mask.Digit;
            this.tpWildlandFire.Controls.Add(this.mtbWildlandFuelMoisture);
            this.label319.Location = new Point(580, 1181); this.label319.Size = new Size(190, 21); this.label319.Text = "Wildland Relative Humidity";
            this.tpWildlandFire.Controls.Add(this.label319);
            // mtbWildlandRelativeHumidity
            this.mtbWildlandRelativeHumidity.Location = new Point(775, 1178); this.mtbWildlandRelativeHumidity.Size = new Size(80, 20); this.mtbWildlandRelativeHumidity.Name = "mtbWildlandRelativeHumidity";
            this.mtbWildlandRelativeHumidity.Masked = MaskedTextBox.Mask.Digit;
            this.tpWildlandFire.Controls.Add(this.mtbWildlandRelativeHumidity);
            this.label320.Location = new Point(10, 1205); this.label320.Size = new Size(190, 21); this.label320.Text = "Wildland Air Temp";
            this.tpWildlandFire.Controls.Add(this.label320);
            // mtbWildlandAirTemp
            this.mtbWildlandAirTemp.Location = new Point(205, 1202); this.mtbWildlandAirTemp.Size = new Size(80, 20); this.mtbWildlandAirTemp.Name = "mtbWildlandAirTemp";
            this.mtbWildlandAirTemp.Masked = MaskedTextBox.Mask.Digit;
            this.tpWildlandFire.Controls.Add(this.mtbWildlandAirTemp);
            // cbWildlandAirTempNegative
            this.cbWildlandAirTempNegative.Location = new Point(291, 1202); this.cbWildlandAirTempNegative.Size = new Size(232, 21); this.cbWildlandAirTempNegative.Name = "cbWildlandAirTempNegative";
            this.cbWildlandAirTempNegative.Text = "Wildland Air Temp Negative";
            this.tpWildlandFire.Controls.Add(this.cbWildlandAirTempNegative);
            this.label321.Location = new Point(10, 1229); this.label321.Size = new Size(500, 21); this.label321.Text = "Wildland Primary Crops Burned";
            this.tpWildlandFire.Controls.Add(this.label321);
            // clbWildlandPrimaryCropsBurned
            this.clbWildlandPrimaryCropsBurned.Location = new Point(10, 1248); this.clbWildlandPrimaryCropsBurned.Size = new Size(540, 124); this.clbWildlandPrimaryCropsBurned.Name = "clbWildlandPrimaryCropsBurned";
            this.clbWildlandPrimaryCropsBurned.CheckOnClick = true;
            this.clbWildlandPrimaryCropsBurned.Items.AddRange(new object[] { "1 Wheat", "2 Corn", "3 Soybeans", "4 Hay", "5 Cotton", "6 Fruit trees", "7 Vegetables", "8 Timber", "0 Other" });
            this.tpWildlandFire.Controls.Add(this.clbWildlandPrimaryCropsBurned);
            this.label322.Location = new Point(10, 1381); this.label322.Size = new Size(190, 21); this.label322.Text = "Wildland Elevation";
            this.tpWildlandFire.Controls.Add(this.label322);
            // mtbWildlandElevation
            this.mtbWildlandElevation.Location = new Point(205, 1378); this.mtbWildlandElevation.Size = new Size(80, 20); this.mtbWildlandElevation.Name = "mtbWildlandElevation";
            this.mtbWildlandElevation.Masked = MaskedTextBox.Mask.Digit;
            this.tpWildlandFire.Controls.Add(this.mtbWildlandElevation);
            this.label323.Location = new Point(580, 1381); this.label323.Size = new Size(190, 21); this.label323.Text = "Wildland Flame Length";
            this.tpWildlandFire.Controls.Add(this.label323);
            // mtbWildlandFlameLength
            this.mtbWildlandFlameLength.Location = new Point(775, 1378); this.mtbWildlandFlameLength.Size = new Size(80, 20); this.mtbWildlandFlameLength.Name = "mtbWildlandFlameLength";
            this.mtbWildlandFlameLength.Masked = MaskedTextBox.Mask.Digit;
            this.tpWildlandFire.Controls.Add(this.mtbWildlandFlameLength);
            this.label324.Location = new Point(10, 1405); this.label324.Size = new Size(190, 21); this.label324.Text = "Wildland Rate Of Spread";
            this.tpWildlandFire.Controls.Add(this.label324);
            // mtbWildlandRateOfSpread
            this.mtbWildlandRateOfSpread.Location = new Point(205, 1402); this.mtbWildlandRateOfSpread.Size = new Size(80, 20); this.mtbWildlandRateOfSpread.Name = "mtbWildlandRateOfSpread";
            this.mtbWildlandRateOfSpread.Masked = MaskedTextBox.Mask.Digit;
            this.tpWildlandFire.Controls.Add(this.mtbWildlandRateOfSpread);
            this.tpWildlandFire.Name = "tpWildlandFire"; this.tpWildlandFire.Text = "8 - Wildland Fire"; this.tpWildlandFire.AutoScroll = true; this.tpWildlandFire.UseVisualStyleBackColor = true;
            this.tabControl1.TabPages.Add(this.tpWildlandFire);
            // btnApparatusTabBack
            this.btnApparatusTabBack.Location = new Point(10, 18); this.btnApparatusTabBack.Size = new Size(75, 23); this.btnApparatusTabBack.Name = "btnApparatusTabBack";
            this.btnApparatusTabBack.Text = "< Back";
            this.groupBox61.Controls.Add(this.btnApparatusTabBack);
            // btnApparatusTabNext
            this.btnApparatusTabNext.Location = new Point(93, 18); this.btnApparatusTabNext.Size = new Size(75, 23); this.btnApparatusTabNext.Name = "btnApparatusTabNext";
            this.btnApparatusTabNext.Text = "Next >";
            this.groupBox61.Controls.Add(this.btnApparatusTabNext);
            // btnResetApparatus
            this.btnResetApparatus.Location = new Point(176, 18); this.btnResetApparatus.Size = new Size(75, 23); this.btnResetApparatus.Name = "btnResetApparatus";
            this.btnResetApparatus.Text = "Reset";
            this.groupBox61.Controls.Add(this.btnResetApparatus);
            this.groupBox61.Location = new Point(5, 5); this.groupBox61.Size = new Size(1130, 48); this.groupBox61.Name = "groupBox61"; this.groupBox61.Text = "9 - Apparatus / 10 - Personnel";
            this.tpApparatus.Controls.Add(this.groupBox61);
            this.label325.Location = new Point(10, 61); this.label325.Size = new Size(190, 21); this.label325.Text = "Apparatus Apparatus Type";
            this.tpApparatus.Controls.Add(this.label325);
            // cbApparatusApparatusType
            this.cbApparatusApparatusType.Location = new Point(205, 58); this.cbApparatusApparatusType.Size = new Size(300, 21); this.cbApparatusApparatusType.Name = "cbApparatusApparatusType";
            this.cbApparatusApparatusType.DropDownWidth = 500;
            this.cbApparatusApparatusType.Items.AddRange(new object[] { "10 Ground fire suppression, other", "11 Engine", "12 Truck or aerial", "13 Quint", "14 Tanker & pumper combination", "16 Brush truck", "17 ARFF (aircraft rescue and firefighting)", "20 Heavy ground equipment, other", "21 Dozer or plow", "22 Tractor", "24 Tanker or tender", "30 Aircraft, other", "31 Aircraft: fixed wing tanker", "32 Helitanker", "33 Helicopter", "40 Marine equipment, other", "41 Boat", "42 Fire boat", "50 Support equipment, other", "51 Mobile command post", "52 Chief officer car", "53 HazMat unit", "54 Type 1 hazardous materials unit", "55 Breathing apparatus support", "56 Light and air unit", "60 Medical and rescue, other", "61 Rescue unit", "62 Urban search and rescue unit", "63 High-angle rescue", "64 BLS unit", "65 ALS unit", "70 Other apparatus", "91 Mobile property (vehicle) used", "92 Privately owned vehicle", "00 Other apparatus/resource" });
            this.tpApparatus.Controls.Add(this.cbApparatusApparatusType);
            this.label326.Location = new Point(580, 61); this.label326.Size = new Size(190, 21); this.label326.Text = "Apparatus Apparatus Use";
            this.tpApparatus.Controls.Add(this.label326);
            // cbApparatusApparatusUse
            this.cbApparatusApparatusUse.Location = new Point(775, 58); this.cbApparatusApparatusUse.Size = new Size(300, 21); this.cbApparatusApparatusUse.Name = "cbApparatusApparatusUse";
            this.cbApparatusApparatusUse.DropDownWidth = 500;
            this.cbApparatusApparatusUse.Items.AddRange(new object[] { "1 Suppression", "2 EMS", "0 Other" });
            this.tpApparatus.Controls.Add(this.cbApparatusApparatusUse);
            this.label327.Location = new Point(10, 86); this.label327.Size = new Size(500, 21); this.label327.Text = "Apparatus Personnel";
            this.tpApparatus.Controls.Add(this.label327);
            // dgvApparatusPersonnel
            this.dgvApparatusPersonnel.Location = new Point(10, 105); this.dgvApparatusPersonnel.Size = new Size(1100, 150); this.dgvApparatusPersonnel.Name = "dgvApparatusPersonnel";
            this.dgvApparatusPersonnel.AllowUserToAddRows = false; this.dgvApparatusPersonnel.AllowUserToDeleteRows = false; this.dgvApparatusPersonnel.ReadOnly = true; this.dgvApparatusPersonnel.RowHeadersVisible = false;
            this.dgvApparatusPersonnel.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            this.dgvApparatusPersonnel.Columns.Add(new DataGridViewButtonColumn() { Name = "DeleteApparatusPersonnel", HeaderText = "", Width = 25 });
            this.dgvApparatusPersonnel.Columns.Add("ApparatusPersonnelNumber", "Apparatus Personnel Number");
            this.dgvApparatusPersonnel.Columns.Add("ApparatusPersonnelName", "Apparatus Personnel Name");
            this.dgvApparatusPersonnel.Columns.Add("ApparatusPersonnelRank", "Apparatus Personnel Rank");
            this.dgvApparatusPersonnel.Columns.Add("Hours", "Hours");
            this.dgvApparatusPersonnel.Columns.Add("ApparatusPersonnelAction1", "Apparatus Personnel Action1");
            this.dgvApparatusPersonnel.Columns.Add("ApparatusPersonnelAction2", "Apparatus Personnel Action2");
            this.dgvApparatusPersonnel.Columns.Add("ApparatusPersonnelAction3", "Apparatus Personnel Action3");
            this.dgvApparatusPersonnel.Columns.Add("ApparatusPersonnelAction4", "Apparatus Personnel Action4");
            this.tpApparatus.Controls.Add(this.dgvApparatusPersonnel);
            this.label328.Location = new Point(10, 264); this.label328.Size = new Size(500, 21); this.label328.Text = "Apparatus Apparatus";
            this.tpApparatus.Controls.Add(this.label328);
            // dgvApparatusApparatus
            this.dgvApparatusApparatus.Location = new Point(10, 283); this.dgvApparatusApparatus.Size = new Size(1100, 150); this.dgvApparatusApparatus.Name = "dgvApparatusApparatus";
            this.dgvApparatusApparatus.AllowUserToAddRows = false; this.dgvApparatusApparatus.AllowUserToDeleteRows = false; this.dgvApparatusApparatus.ReadOnly = true; this.dgvApparatusApparatus.RowHeadersVisible = false;
            this.dgvApparatusApparatus.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            this.dgvApparatusApparatus.Columns.Add(new DataGridViewButtonColumn() { Name = "DeleteApparatus", HeaderText = "", Width = 25 });
            this.dgvApparatusApparatus.Columns.Add("ApparatusNumber", "Apparatus Number");
            this.dgvApparatusApparatus.Columns.Add("ApparatusName", "Apparatus Name");
            this.dgvApparatusApparatus.Columns.Add("ApparatusNumPeople", "Apparatus Num People");
            this.dgvApparatusApparatus.Columns.Add("ApparatusType", "Apparatus Type");
            this.dgvApparatusApparatus.Columns.Add("ApparatusUse", "Apparatus Use");
            this.tpApparatus.Controls.Add(this.dgvApparatusApparatus);
            // cbApparatusPersonnelActionsSameAsApparatus
            this.cbApparatusPersonnelActionsSameAsApparatus.Location = new Point(205, 439); this.cbApparatusPersonnelActionsSameAsApparatus.Size = new Size(300, 21); this.cbApparatusPersonnelActionsSameAsApparatus.Name = "cbApparatusPersonnelActionsSameAsApparatus";
            this.cbApparatusPersonnelActionsSameAsApparatus.Text = "Apparatus Personnel Actions Same As Apparatus";
            this.tpApparatus.Controls.Add(this.cbApparatusPersonnelActionsSameAsApparatus);
            this.label329.Location = new Point(580, 442); this.label329.Size = new Size(190, 21); this.label329.Text = "Apparatus Apparatus Name";
            this.tpApparatus.Controls.Add(this.label329);
            // cbApparatusApparatusName
            this.cbApparatusApparatusName.Location = new Point(775, 439); this.cbApparatusApparatusName.Size = new Size(300, 21); this.cbApparatusApparatusName.Name = "cbApparatusApparatusName";
            this.cbApparatusApparatusName.DropDownWidth = 500;
            this.tpApparatus.Controls.Add(this.cbApparatusApparatusName);
            this.label330.Location = new Point(10, 467); this.label330.Size = new Size(190, 21); this.label330.Text = "Apparatus Apparatus Alarm Date";
            this.tpApparatus.Controls.Add(this.label330);
            // dtpApparatusApparatusAlarmDate
            this.dtpApparatusApparatusAlarmDate.Location = new Point(205, 464); this.dtpApparatusApparatusAlarmDate.Size = new Size(100, 20); this.dtpApparatusApparatusAlarmDate.Name = "dtpApparatusApparatusAlarmDate";
            this.dtpApparatusApparatusAlarmDate.Format = DateTimePickerFormat.Short;
            this.tpApparatus.Controls.Add(this.dtpApparatusApparatusAlarmDate);
            // cbApparatusApparatusSameAsBasic
            this.cbApparatusApparatusSameAsBasic.Location = new Point(311, 464); this.cbApparatusApparatusSameAsBasic.Size = new Size(288, 21); this.cbApparatusApparatusSameAsBasic.Name = "cbApparatusApparatusSameAsBasic";
            this.cbApparatusApparatusSameAsBasic.Text = "Apparatus Apparatus Same As Basic";
            this.tpApparatus.Controls.Add(this.cbApparatusApparatusSameAsBasic);
            // mtbApparatusApparatusAlarmHour
            this.mtbApparatusApparatusAlarmHour.Location = new Point(605, 464); this.mtbApparatusApparatusAlarmHour.Size = new Size(28, 20); this.mtbApparatusApparatusAlarmHour.Name = "mtbApparatusApparatusAlarmHour";
            this.mtbApparatusApparatusAlarmHour.Masked = MaskedTextBox.Mask.Digit;
            this.mtbApparatusApparatusAlarmHour.MaxLength = 2;
            this.tpApparatus.Controls.Add(this.mtbApparatusApparatusAlarmHour);
            // mtbApparatusApparatusAlarmMinute
            this.mtbApparatusApparatusAlarmMinute.Location = new Point(639, 464); this.mtbApparatusApparatusAlarmMinute.Size = new Size(28, 20); this.mtbApparatusApparatusAlarmMinute.Name = "mtbApparatusApparatusAlarmMinute";
            this.mtbApparatusApparatusAlarmMinute.Masked = MaskedTextBox.Mask.Digit;
            this.mtbApparatusApparatusAlarmMinute.MaxLength = 2;
            this.tpApparatus.Controls.Add(this.mtbApparatusApparatusAlarmMinute);
            this.label331.Location = new Point(10, 491); this.label331.Size = new Size(190, 21); this.label331.Text = "Apparatus Apparatus Arrival Date";
            this.tpApparatus.Controls.Add(this.label331);
            // dtpApparatusApparatusArrivalDate
            this.dtpApparatusApparatusArrivalDate.Location = new Point(205, 488); this.dtpApparatusApparatusArrivalDate.Size = new Size(100, 20); this.dtpApparatusApparatusArrivalDate.Name = "dtpApparatusApparatusArrivalDate";
            this.dtpApparatusApparatusArrivalDate.Format = DateTimePickerFormat.Short;
            this.tpApparatus.Controls.Add(this.dtpApparatusApparatusArrivalDate);
            // mtbApparatusApparatusArrivalHour
            this.mtbApparatusApparatusArrivalHour.Location = new Point(311, 488); this.mtbApparatusApparatusArrivalHour.Size = new Size(28, 20); this.mtbApparatusApparatusArrivalHour.Name = "mtbApparatusApparatusArrivalHour";
            this.mtbApparatusApparatusArrivalHour.Masked = MaskedTextBox.Mask.Digit;
            this.mtbApparatusApparatusArrivalHour.MaxLength = 2;
            this.tpApparatus.Controls.Add(this.mtbApparatusApparatusArrivalHour);
            // mtbApparatusApparatusArrivalMinute
            this.mtbApparatusApparatusArrivalMinute.Location = new Point(345, 488); this.mtbApparatusApparatusArrivalMinute.Size = new Size(28, 20); this.mtbApparatusApparatusArrivalMinute.Name = "mtbApparatusApparatusArrivalMinute";
            this.mtbApparatusApparatusArrivalMinute.Masked = MaskedTextBox.Mask.Digit;
            this.mtbApparatusApparatusArrivalMinute.MaxLength = 2;
            this.tpApparatus.Controls.Add(this.mtbApparatusApparatusArrivalMinute);
            this.label332.Location = new Point(580, 491); this.label332.Size = new Size(190, 21); this.label332.Text = "Apparatus Apparatus In Service Date";
            this.tpApparatus.Controls.Add(this.label332);
            // dtpApparatusApparatusInServiceDate
            this.dtpApparatusApparatusInServiceDate.Location = new Point(775, 488); this.dtpApparatusApparatusInServiceDate.Size = new Size(100, 20); this.dtpApparatusApparatusInServiceDate.Name = "dtpApparatusApparatusInServiceDate";
            this.dtpApparatusApparatusInServiceDate.Format = DateTimePickerFormat.Short;
            this.tpApparatus.Controls.Add(this.dtpApparatusApparatusInServiceDate);
            // mtbApparatusApparatusInServiceHour
            this.mtbApparatusApparatusInServiceHour.Location = new Point(881, 488); this.mtbApparatusApparatusInServiceHour.Size = new Size(28, 20); this.mtbApparatusApparatusInServiceHour.Name = "mtbApparatusApparatusInServiceHour";
            this.mtbApparatusApparatusInServiceHour.Masked = MaskedTextBox.Mask.Digit;
            this.mtbApparatusApparatusInServiceHour.MaxLength = 2;
            this.tpApparatus.Controls.Add(this.mtbApparatusApparatusInServiceHour);
            // mtbApparatusApparatusInServiceMinute
            this.mtbApparatusApparatusInServiceMinute.Location = new Point(915, 488); this.mtbApparatusApparatusInServiceMinute.Size = new Size(28, 20); this.mtbApparatusApparatusInServiceMinute.Name = "mtbApparatusApparatusInServiceMinute";
            this.mtbApparatusApparatusInServiceMinute.Masked = MaskedTextBox.Mask.Digit;
            this.mtbApparatusApparatusInServiceMinute.MaxLength = 2;
            this.tpApparatus.Controls.Add(this.mtbApparatusApparatusInServiceMinute);
            this.label333.Location = new Point(10, 515); this.label333.Size = new Size(190, 21); this.label333.Text = "Apparatus Dispatch Seconds";
            this.tpApparatus.Controls.Add(this.label333);
            // mtbApparatusDispatchSeconds
            this.mtbApparatusDispatchSeconds.Location = new Point(205, 512); this.mtbApparatusDispatchSeconds.Size = new Size(28, 20); this.mtbApparatusDispatchSeconds.Name = "mtbApparatusDispatchSeconds";
            this.mtbApparatusDispatchSeconds.Masked = MaskedTextBox.Mask.Digit;
            this.mtbApparatusDispatchSeconds.MaxLength = 2;
            this.tpApparatus.Controls.Add(this.mtbApparatusDispatchSeconds);
            this.label334.Location = new Point(580, 515); this.label334.Size = new Size(190, 21); this.label334.Text = "Apparatus Arrival Seconds";
            this.tpApparatus.Controls.Add(this.label334);
            // mtbApparatusArrivalSeconds
            this.mtbApparatusArrivalSeconds.Location = new Point(775, 512); this.mtbApparatusArrivalSeconds.Size = new Size(28, 20); this.mtbApparatusArrivalSeconds.Name = "mtbApparatusArrivalSeconds";
            this.mtbApparatusArrivalSeconds.Masked = MaskedTextBox.Mask.Digit;
            this.mtbApparatusArrivalSeconds.MaxLength = 2;
            this.tpApparatus.Controls.Add(this.mtbApparatusArrivalSeconds);
            this.label335.Location = new Point(10, 539); this.label335.Size = new Size(190, 21); this.label335.Text = "Apparatus Clear Seconds";
            this.tpApparatus.Controls.Add(this.label335);
            // mtbApparatusClearSeconds
            this.mtbApparatusClearSeconds.Location = new Point(205, 536); this.mtbApparatusClearSeconds.Size = new Size(28, 20); this.mtbApparatusClearSeconds.Name = "mtbApparatusClearSeconds";
            this.mtbApparatusClearSeconds.Masked = MaskedTextBox.Mask.Digit;
            this.mtbApparatusClearSeconds.MaxLength = 2;
            this.tpApparatus.Controls.Add(this.mtbApparatusClearSeconds);
            this.label336.Location = new Point(580, 539); this.label336.Size = new Size(190, 21); this.label336.Text = "Apparatus Personnel Primary Action";
            this.tpApparatus.Controls.Add(this.label336);
            // cbApparatusPersonnelPrimaryAction
            this.cbApparatusPersonnelPrimaryAction.Location = new Point(775, 536); this.cbApparatusPersonnelPrimaryAction.Size = new Size(300, 21); this.cbApparatusPersonnelPrimaryAction.Name = "cbApparatusPersonnelPrimaryAction";
            this.cbApparatusPersonnelPrimaryAction.DropDownWidth = 500;
            this.tpApparatus.Controls.Add(this.cbApparatusPersonnelPrimaryAction);
            // btnApparatusSearchPersonnelPrimaryAction
            this.btnApparatusSearchPersonnelPrimaryAction.Location = new Point(1081, 536); this.btnApparatusSearchPersonnelPrimaryAction.Size = new Size(30, 23); this.btnApparatusSearchPersonnelPrimaryAction.Name = "btnApparatusSearchPersonnelPrimaryAction";
            this.btnApparatusSearchPersonnelPrimaryAction.Text = "...";
            this.tpApparatus.Controls.Add(this.btnApparatusSearchPersonnelPrimaryAction);
            this.label337.Location = new Point(10, 564); this.label337.Size = new Size(190, 21); this.label337.Text = "Apparatus Personnel Secondary Action";
            this.tpApparatus.Controls.Add(this.label337);
            // cbApparatusPersonnelSecondaryAction
            this.cbApparatusPersonnelSecondaryAction.Location = new Point(205, 561); this.cbApparatusPersonnelSecondaryAction.Size = new Size(300, 21); this.cbApparatusPersonnelSecondaryAction.Name = "cbApparatusPersonnelSecondaryAction";
            this.cbApparatusPersonnelSecondaryAction.DropDownWidth = 500;
            this.tpApparatus.Controls.Add(this.cbApparatusPersonnelSecondaryAction);
            // btnApparatusSearchPersonnelSecondaryAction
            this.btnApparatusSearchPersonnelSecondaryAction.Location = new Point(511, 561); this.btnApparatusSearchPersonnelSecondaryAction.Size = new Size(30, 23); this.btnApparatusSearchPersonnelSecondaryAction.Name = "btnApparatusSearchPersonnelSecondaryAction";
            this.btnApparatusSearchPersonnelSecondaryAction.Text = "...";
            this.tpApparatus.Controls.Add(this.btnApparatusSearchPersonnelSecondaryAction);
            this.label338.Location = new Point(580, 564); this.label338.Size = new Size(190, 21); this.label338.Text = "Apparatus Personnel Other Action1";
            this.tpApparatus.Controls.Add(this.label338);
            // cbApparatusPersonnelOtherAction1
            this.cbApparatusPersonnelOtherAction1.Location = new Point(775, 561); this.cbApparatusPersonnelOtherAction1.Size = new Size(300, 21); this.cbApparatusPersonnelOtherAction1.Name = "cbApparatusPersonnelOtherAction1";
            this.cbApparatusPersonnelOtherAction1.DropDownWidth = 500;
            this.tpApparatus.Controls.Add(this.cbApparatusPersonnelOtherAction1);
            // btnApparatusSearchPersonnelOtherAction1
            this.btnApparatusSearchPersonnelOtherAction1.Location = new Point(1081, 561); this.btnApparatusSearchPersonnelOtherAction1.Size = new Size(30, 23); this.btnApparatusSearchPersonnelOtherAction1.Name = "btnApparatusSearchPersonnelOtherAction1";
            this.btnApparatusSearchPersonnelOtherAction1.Text = "...";
            this.tpApparatus.Controls.Add(this.btnApparatusSearchPersonnelOtherAction1);
            this.label339.Location = new Point(10, 589); this.label339.Size = new Size(190, 21); this.label339.Text = "Apparatus Personnel Other Action2";
            this.tpApparatus.Controls.Add(this.label339);
            // cbApparatusPersonnelOtherAction2
            this.cbApparatusPersonnelOtherAction2.Location = new Point(205, 586); this.cbApparatusPersonnelOtherAction2.Size = new Size(300, 21); this.cbApparatusPersonnelOtherAction2.Name = "cbApparatusPersonnelOtherAction2";
            this.cbApparatusPersonnelOtherAction2.DropDownWidth = 500;
            this.tpApparatus.Controls.Add(this.cbApparatusPersonnelOtherAction2);
            // btnApparatusSearchPersonnelOtherAction2
            this.btnApparatusSearchPersonnelOtherAction2.Location = new Point(511, 586); this.btnApparatusSearchPersonnelOtherAction2.Size = new Size(30, 23); this.btnApparatusSearchPersonnelOtherAction2.Name = "btnApparatusSearchPersonnelOtherAction2";
            this.btnApparatusSearchPersonnelOtherAction2.Text = "...";
            this.tpApparatus.Controls.Add(this.btnApparatusSearchPersonnelOtherAction2);
            this.label340.Location = new Point(580, 589); this.label340.Size = new Size(190, 21); this.label340.Text = "Hours";
            this.tpApparatus.Controls.Add(this.label340);
            // nudHours
            this.nudHours.Location = new Point(775, 586); this.nudHours.Size = new Size(60, 20); this.nudHours.Name = "nudHours";
            this.nudHours.DecimalPlaces = 2; this.nudHours.Increment = new decimal(new int[] { 25, 0, 0, 131072 });
            this.tpApparatus.Controls.Add(this.nudHours);
            this.label341.Location = new Point(10, 614); this.label341.Size = new Size(190, 21); this.label341.Text = "Apparatus Apparatus Primary Action";
            this.tpApparatus.Controls.Add(this.label341);
            // cbApparatusApparatusPrimaryAction
            this.cbApparatusApparatusPrimaryAction.Location = new Point(205, 611); this.cbApparatusApparatusPrimaryAction.Size = new Size(300, 21); this.cbApparatusApparatusPrimaryAction.Name = "cbApparatusApparatusPrimaryAction";
            this.cbApparatusApparatusPrimaryAction.DropDownWidth = 500;
            this.tpApparatus.Controls.Add(this.cbApparatusApparatusPrimaryAction);
            // btnApparatusSearchApparatusPrimaryAction
            this.btnApparatusSearchApparatusPrimaryAction.Location = new Point(511, 611); this.btnApparatusSearchApparatusPrimaryAction.Size = new Size(30, 23); this.btnApparatusSearchApparatusPrimaryAction.Name = "btnApparatusSearchApparatusPrimaryAction";
            this.btnApparatusSearchApparatusPrimaryAction.Text = "...";
            this.tpApparatus.Controls.Add(this.btnApparatusSearchApparatusPrimaryAction);
            this.label342.Location = new Point(580, 614); this.label342.Size = new Size(190, 21); this.label342.Text = "Apparatus Apparatus Secondary Action";
            this.tpApparatus.Controls.Add(this.label342);
            // cbApparatusApparatusSecondaryAction
            this.cbApparatusApparatusSecondaryAction.Location = new Point(775, 611); this.cbApparatusApparatusSecondaryAction.Size = new Size(300, 21); this.cbApparatusApparatusSecondaryAction.Name = "cbApparatusApparatusSecondaryAction";
            this.cbApparatusApparatusSecondaryAction.DropDownWidth = 500;
            this.tpApparatus.Controls.Add(this.cbApparatusApparatusSecondaryAction);
            // btnApparatusSearchApparatusSecondaryAction
            this.btnApparatusSearchApparatusSecondaryAction.Location = new Point(1081, 611); this.btnApparatusSearchApparatusSecondaryAction.Size = new Size(30, 23); this.btnApparatusSearchApparatusSecondaryAction.Name = "btnApparatusSearchApparatusSecondaryAction";
            this.btnApparatusSearchApparatusSecondaryAction.Text = "...";
            this.tpApparatus.Controls.Add(this.btnApparatusSearchApparatusSecondaryAction);
            this.label343.Location = new Point(10, 639); this.label343.Size = new Size(190, 21); this.label343.Text = "Apparatus Apparatus Other Action1";
            this.tpApparatus.Controls.Add(this.label343);
            // cbApparatusApparatusOtherAction1
            this.cbApparatusApparatusOtherAction1.Location = new Point(205, 636); this.cbApparatusApparatusOtherAction1.Size = new Size(300, 21); this.cbApparatusApparatusOtherAction1.Name = "cbApparatusApparatusOtherAction1";
            this.cbApparatusApparatusOtherAction1.DropDownWidth = 500;
            this.tpApparatus.Controls.Add(this.cbApparatusApparatusOtherAction1);
            // btnApparatusSearchApparatusOtherAction1
            this.btnApparatusSearchApparatusOtherAction1.Location = new Point(511, 636); this.btnApparatusSearchApparatusOtherAction1.Size = new Size(30, 23); this.btnApparatusSearchApparatusOtherAction1.Name = "btnApparatusSearchApparatusOtherAction1";
            this.btnApparatusSearchApparatusOtherAction1.Text = "...";
            this.tpApparatus.Controls.Add(this.btnApparatusSearchApparatusOtherAction1);
            this.label344.Location = new Point(580, 639); this.label344.Size = new Size(190, 21); this.label344.Text = "Apparatus Apparatus Other Action2";
            this.tpApparatus.Controls.Add(this.label344);
            // cbApparatusApparatusOtherAction2
            this.cbApparatusApparatusOtherAction2.Location = new Point(775, 636); this.cbApparatusApparatusOtherAction2.Size = new Size(300, 21); this.cbApparatusApparatusOtherAction2.Name = "cbApparatusApparatusOtherAction2";
            this.cbApparatusApparatusOtherAction2.DropDownWidth = 500;
            this.tpApparatus.Controls.Add(this.cbApparatusApparatusOtherAction2);
            // btnApparatusSearchApparatusOtherAction2
            this.btnApparatusSearchApparatusOtherAction2.Location = new Point(1081, 636); this.btnApparatusSearchApparatusOtherAction2.Size = new Size(30, 23); this.btnApparatusSearchApparatusOtherAction2.Name = "btnApparatusSearchApparatusOtherAction2";
            this.btnApparatusSearchApparatusOtherAction2.Text = "...";
            this.tpApparatus.Controls.Add(this.btnApparatusSearchApparatusOtherAction2);
            this.label345.Location = new Point(10, 664); this.label345.Size = new Size(190, 21); this.label345.Text = "Apparatus Personnel Name";
            this.tpApparatus.Controls.Add(this.label345);
            // cbApparatusPersonnelName
            this.cbApparatusPersonnelName.Location = new Point(205, 661); this.cbApparatusPersonnelName.Size = new Size(300, 21); this.cbApparatusPersonnelName.Name = "cbApparatusPersonnelName";
            this.cbApparatusPersonnelName.DropDownWidth = 500;
            this.tpApparatus.Controls.Add(this.cbApparatusPersonnelName);
            // cbApparatusApparatusSent
            this.cbApparatusApparatusSent.Location = new Point(775, 661); this.cbApparatusApparatusSent.Size = new Size(216, 21); this.cbApparatusApparatusSent.Name = "cbApparatusApparatusSent";
            this.cbApparatusApparatusSent.Text = "Apparatus Apparatus Sent";
            this.tpApparatus.Controls.Add(this.cbApparatusApparatusSent);
            // btnAddMultiple
            this.btnAddMultiple.Location = new Point(205, 686); this.btnAddMultiple.Size = new Size(136, 23); this.btnAddMultiple.Name = "btnAddMultiple";
            this.btnAddMultiple.Text = "Add Multiple...";
            this.tpApparatus.Controls.Add(this.btnAddMultiple);
            // btnApparatusAddApparatus
            this.btnApparatusAddApparatus.Location = new Point(775, 686); this.btnApparatusAddApparatus.Size = new Size(200, 23); this.btnApparatusAddApparatus.Name = "btnApparatusAddApparatus";
            this.btnApparatusAddApparatus.Text = "Apparatus Add Apparatus";
            this.tpApparatus.Controls.Add(this.btnApparatusAddApparatus);
            // btnApparatusAddPersonnel
            this.btnApparatusAddPersonnel.Location = new Point(205, 713); this.btnApparatusAddPersonnel.Size = new Size(200, 23); this.btnApparatusAddPersonnel.Name = "btnApparatusAddPersonnel";
            this.btnApparatusAddPersonnel.Text = "Apparatus Add Personnel";
            this.tpApparatus.Controls.Add(this.btnApparatusAddPersonnel);
            this.tpApparatus.Name = "tpApparatus"; this.tpApparatus.Text = "9 - Apparatus / 10 - Personnel"; this.tpApparatus.AutoScroll = true; this.tpApparatus.UseVisualStyleBackColor = true;
            this.tabControl1.TabPages.Add(this.tpApparatus);
            // btnClearArson
            this.btnClearArson.Location = new Point(10, 5); this.btnClearArson.Size = new Size(75, 23); this.btnClearArson.Name = "btnClearArson";
            this.btnClearArson.Text = "Clear";
            this.tpArson.Controls.Add(this.btnClearArson);
            this.label346.Location = new Point(10, 21); this.label346.Size = new Size(190, 21); this.label346.Text = "Arson Case Status";
            this.gbArsonBlockC.Controls.Add(this.label346);
            // cbArsonCaseStatus
            this.cbArsonCaseStatus.Location = new Point(205, 18); this.cbArsonCaseStatus.Size = new Size(300, 21); this.cbArsonCaseStatus.Name = "cbArsonCaseStatus";
            this.cbArsonCaseStatus.DropDownWidth = 500;
            this.cbArsonCaseStatus.Items.AddRange(new object[] { "1 Investigation open", "2 Investigation closed", "3 Investigation inactive", "4 Investigation closed with arrest", "5 Closed with exceptional clearance", "U Undetermined" });
            this.gbArsonBlockC.Controls.Add(this.cbArsonCaseStatus);
            this.label347.Location = new Point(580, 21); this.label347.Size = new Size(190, 21); this.label347.Text = "Arson Availabilityof Material First Ignited";
            this.gbArsonBlockC.Controls.Add(this.label347);
            // cbArsonAvailabilityofMaterialFirstIgnited
            this.cbArsonAvailabilityofMaterialFirstIgnited.Location = new Point(775, 18); this.cbArsonAvailabilityofMaterialFirstIgnited.Size = new Size(300, 21); this.cbArsonAvailabilityofMaterialFirstIgnited.Name = "cbArsonAvailabilityofMaterialFirstIgnited";
            this.cbArsonAvailabilityofMaterialFirstIgnited.DropDownWidth = 500;
            this.cbArsonAvailabilityofMaterialFirstIgnited.Items.AddRange(new object[] { "1 Transported to scene", "2 Available at scene", "U Undetermined" });
            this.gbArsonBlockC.Controls.Add(this.cbArsonAvailabilityofMaterialFirstIgnited);
            this.gbArsonBlockC.Location = new Point(5, 35); this.gbArsonBlockC.Size = new Size(1130, 33); this.gbArsonBlockC.Name = "gbArsonBlockC"; this.gbArsonBlockC.Text = "C/D  Case Status";
            this.tpArson.Controls.Add(this.gbArsonBlockC);
            this.label348.Location = new Point(10, 77); this.label348.Size = new Size(190, 21); this.label348.Text = "Arson Entry Method";
            this.tpArson.Controls.Add(this.label348);
            // cbArsonEntryMethod
            this.cbArsonEntryMethod.Location = new Point(205, 74); this.cbArsonEntryMethod.Size = new Size(300, 21); this.cbArsonEntryMethod.Name = "cbArsonEntryMethod";
            this.cbArsonEntryMethod.DropDownWidth = 500;
            this.cbArsonEntryMethod.Items.AddRange(new object[] { "1 Forcible entry", "2 Unlocked door or window", "3 Key", "4 Open door or window", "0 Other", "U Undetermined" });
            this.tpArson.Controls.Add(this.cbArsonEntryMethod);
            this.label349.Location = new Point(580, 77); this.label349.Size = new Size(190, 21); this.label349.Text = "Arson Extent Of Fire Involvment On Arrival";
            this.tpArson.Controls.Add(this.label349);
            // cbArsonExtentOfFireInvolvmentOnArrival
            this.cbArsonExtentOfFireInvolvmentOnArrival.Location = new Point(775, 74); this.cbArsonExtentOfFireInvolvmentOnArrival.Size = new Size(300, 21); this.cbArsonExtentOfFireInvolvmentOnArrival.Name = "cbArsonExtentOfFireInvolvmentOnArrival";
            this.cbArsonExtentOfFireInvolvmentOnArrival.DropDownWidth = 500;
            this.cbArsonExtentOfFireInvolvmentOnArrival.Items.AddRange(new object[] { "1 No flame, smoke only", "2 Fire in item or object of origin", "3 Fire in room of origin", "4 Fire in floor of origin", "5 Fire in building of origin", "6 Fire spread beyond building", "U Undetermined" });
            this.tpArson.Controls.Add(this.cbArsonExtentOfFireInvolvmentOnArrival);
            this.label350.Location = new Point(10, 21); this.label350.Size = new Size(190, 21); this.label350.Text = "Arson Container";
            this.gbArsonBlockH.Controls.Add(this.label350);
            // cbArsonContainer
            this.cbArsonContainer.Location = new Point(205, 18); this.cbArsonContainer.Size = new Size(300, 21); this.cbArsonContainer.Name = "cbArsonContainer";
            this.cbArsonContainer.DropDownWidth = 500;
            this.cbArsonContainer.Items.AddRange(new object[] { "10 Bottle, glass", "20 Bottle, plastic", "30 Jug", "40 Can", "50 Box", "60 Bag", "70 Balloon", "00 Other", "NN None", "UU Undetermined" });
            this.gbArsonBlockH.Controls.Add(this.cbArsonContainer);
            // cbArsonContainerNone
            this.cbArsonContainerNone.Location = new Point(511, 18); this.cbArsonContainerNone.Size = new Size(60, 21); this.cbArsonContainerNone.Name = "cbArsonContainerNone";
            this.cbArsonContainerNone.Text = "None";
            this.gbArsonBlockH.Controls.Add(this.cbArsonContainerNone);
            this.label351.Location = new Point(10, 46); this.label351.Size = new Size(190, 21); this.label351.Text = "Arson Ignition Delay Device";
            this.gbArsonBlockH.Controls.Add(this.label351);
            // cbArsonIgnitionDelayDevice
            this.cbArsonIgnitionDelayDevice.Location = new Point(205, 43); this.cbArsonIgnitionDelayDevice.Size = new Size(300, 21); this.cbArsonIgnitionDelayDevice.Name = "cbArsonIgnitionDelayDevice";
            this.cbArsonIgnitionDelayDevice.DropDownWidth = 500;
            this.cbArsonIgnitionDelayDevice.Items.AddRange(new object[] { "10 Wick or fuse", "20 Candle", "30 Cigarette and matchbook", "40 Electrical switch", "50 Remote trigger", "60 Road flare/fusee", "61 Chemical", "62 Timer", "63 Trailer", "64 Plant", "00 Other", "NN None", "UU Undetermined" });
            this.gbArsonBlockH.Controls.Add(this.cbArsonIgnitionDelayDevice);
            // cbArsonIgnitionDelayDeviceNone
            this.cbArsonIgnitionDelayDeviceNone.Location = new Point(511, 43); this.cbArsonIgnitionDelayDeviceNone.Size = new Size(60, 21); this.cbArsonIgnitionDelayDeviceNone.Name = "cbArsonIgnitionDelayDeviceNone";
            this.cbArsonIgnitionDelayDeviceNone.Text = "None";
            this.gbArsonBlockH.Controls.Add(this.cbArsonIgnitionDelayDeviceNone);
            this.label352.Location = new Point(10, 71); this.label352.Size = new Size(190, 21); this.label352.Text = "Arson Fuel";
            this.gbArsonBlockH.Controls.Add(this.label352);
            // cbArsonFuel
            this.cbArsonFuel.Location = new Point(205, 68); this.cbArsonFuel.Size = new Size(300, 21); this.cbArsonFuel.Name = "cbArsonFuel";
            this.cbArsonFuel.DropDownWidth = 500;
            this.cbArsonFuel.Items.AddRange(new object[] { "10 Gas, other", "11 Natural gas", "12 LP gas", "20 Liquid, other", "21 Gasoline", "22 Kerosene", "23 Diesel fuel", "24 Alcohol", "25 Lighter fluid", "30 Solid, other", "31 Paper", "NN None", "00 Other", "UU Undetermined" });
            this.gbArsonBlockH.Controls.Add(this.cbArsonFuel);
            // cbArsonFuelNone
            this.cbArsonFuelNone.Location = new Point(511, 68); this.cbArsonFuelNone.Size = new Size(60, 21); this.cbArsonFuelNone.Name = "cbArsonFuelNone";
            this.cbArsonFuelNone.Text = "None";
            this.gbArsonBlockH.Controls.Add(this.cbArsonFuelNone);
            this.gbArsonBlockH.Location = new Point(5, 99); this.gbArsonBlockH.Size = new Size(1130, 83); this.gbArsonBlockH.Name = "gbArsonBlockH"; this.gbArsonBlockH.Text = "H  Incendiary Devices";
            this.tpArson.Controls.Add(this.gbArsonBlockH);
            this.label353.Location = new Point(10, 21); this.label353.Size = new Size(190, 21); this.label353.Text = "Arson Property Ownership";
            this.gbArsonBlockJ.Controls.Add(this.label353);
            // cbArsonPropertyOwnership
            this.cbArsonPropertyOwnership.Location = new Point(205, 18); this.cbArsonPropertyOwnership.Size = new Size(300, 21); this.cbArsonPropertyOwnership.Name = "cbArsonPropertyOwnership";
            this.cbArsonPropertyOwnership.DropDownWidth = 500;
            this.cbArsonPropertyOwnership.Items.AddRange(new object[] { "1 Private", "2 City, town, village, local", "3 County or parish", "4 State or province", "5 Federal", "6 Foreign", "7 Military", "0 Other", "U Undetermined" });
            this.gbArsonBlockJ.Controls.Add(this.cbArsonPropertyOwnership);
            this.gbArsonBlockJ.Location = new Point(5, 188); this.gbArsonBlockJ.Size = new Size(1130, 33); this.gbArsonBlockJ.Name = "gbArsonBlockJ"; this.gbArsonBlockJ.Text = "J  Property Ownership";
            this.tpArson.Controls.Add(this.gbArsonBlockJ);
            this.label354.Location = new Point(10, 230); this.label354.Size = new Size(190, 21); this.label354.Text = "Arson Juvenile Race";
            this.tpArson.Controls.Add(this.label354);
            // cbArsonJuvenileRace
            this.cbArsonJuvenileRace.Location = new Point(205, 227); this.cbArsonJuvenileRace.Size = new Size(300, 21); this.cbArsonJuvenileRace.Name = "cbArsonJuvenileRace";
            this.cbArsonJuvenileRace.DropDownWidth = 500;
            this.cbArsonJuvenileRace.Items.AddRange(new object[] { "1 White", "2 Black, African American", "3 American Indian, Alaska Native", "4 Asian", "5 Native Hawaiian, Other Pacific Islander", "0 Other, including multiracial", "U Undetermined" });
            this.tpArson.Controls.Add(this.cbArsonJuvenileRace);
            this.label355.Location = new Point(580, 230); this.label355.Size = new Size(190, 21); this.label355.Text = "Arson Juvenile Ethnicity";
            this.tpArson.Controls.Add(this.label355);
            // cbArsonJuvenileEthnicity
            this.cbArsonJuvenileEthnicity.Location = new Point(775, 227); this.cbArsonJuvenileEthnicity.Size = new Size(300, 21); this.cbArsonJuvenileEthnicity.Name = "cbArsonJuvenileEthnicity";
            this.cbArsonJuvenileEthnicity.DropDownWidth = 500;
            this.cbArsonJuvenileEthnicity.Items.AddRange(new object[] { "1 Hispanic or Latino", "0 Non Hispanic or Latino", "U Undetermined" });
            this.tpArson.Controls.Add(this.cbArsonJuvenileEthnicity);
            this.label356.Location = new Point(10, 255); this.label356.Size = new Size(190, 21); this.label356.Text = "Arson Juvenile Family Type";
            this.tpArson.Controls.Add(this.label356);
            // cbArsonJuvenileFamilyType
            this.cbArsonJuvenileFamilyType.Location = new Point(205, 252); this.cbArsonJuvenileFamilyType.Size = new Size(300, 21); this.cbArsonJuvenileFamilyType.Name = "cbArsonJuvenileFamilyType";
            this.cbArsonJuvenileFamilyType.DropDownWidth = 500;
            this.cbArsonJuvenileFamilyType.Items.AddRange(new object[] { "1 Single parent", "2 Two parents", "3 Foster", "4 Extended family", "5 Guardian", "0 Other", "U Undetermined" });
            this.tpArson.Controls.Add(this.cbArsonJuvenileFamilyType);
            this.label357.Location = new Point(580, 255); this.label357.Size = new Size(190, 21); this.label357.Text = "Arson Juvenile Disposition";
            this.tpArson.Controls.Add(this.label357);
            // cbArsonJuvenileDisposition
            this.cbArsonJuvenileDisposition.Location = new Point(775, 252); this.cbArsonJuvenileDisposition.Size = new Size(300, 21); this.cbArsonJuvenileDisposition.Name = "cbArsonJuvenileDisposition";
            this.cbArsonJuvenileDisposition.DropDownWidth = 500;
            this.cbArsonJuvenileDisposition.Items.AddRange(new object[] { "1 Handled within department", "2 Referred to juvenile court", "3 Referred to other agency", "4 Referred to counseling", "5 Referred to education program", "0 Other", "U Undetermined" });
            this.tpArson.Controls.Add(this.cbArsonJuvenileDisposition);
            this.label358.Location = new Point(10, 280); this.label358.Size = new Size(190, 21); this.label358.Text = "Arson Juvenile Age In Years";
            this.tpArson.Controls.Add(this.label358);
            // mtbArsonJuvenileAgeInYears
            this.mtbArsonJuvenileAgeInYears.Location = new Point(205, 277); this.mtbArsonJuvenileAgeInYears.Size = new Size(80, 20); this.mtbArsonJuvenileAgeInYears.Name = "mtbArsonJuvenileAgeInYears";
            this.mtbArsonJuvenileAgeInYears.Masked = MaskedTextBox.Mask.Digit;
            this.tpArson.Controls.Add(this.mtbArsonJuvenileAgeInYears);
            this.label359.Location = new Point(580, 280); this.label359.Size = new Size(190, 21); this.label359.Text = "Arson Juvenile DOB";
            this.tpArson.Controls.Add(this.label359);
            // dtpArsonJuvenileDOB
            this.dtpArsonJuvenileDOB.Location = new Point(775, 277); this.dtpArsonJuvenileDOB.Size = new Size(100, 20); this.dtpArsonJuvenileDOB.Name = "dtpArsonJuvenileDOB";
            this.dtpArsonJuvenileDOB.Format = DateTimePickerFormat.Short;
            this.tpArson.Controls.Add(this.dtpArsonJuvenileDOB);
            this.label360.Location = new Point(10, 304); this.label360.Size = new Size(190, 21); this.label360.Text = "Arson Juvenile Gender";
            this.tpArson.Controls.Add(this.label360);
            // cbArsonJuvenileGender
            this.cbArsonJuvenileGender.Location = new Point(205, 301); this.cbArsonJuvenileGender.Size = new Size(300, 21); this.cbArsonJuvenileGender.Name = "cbArsonJuvenileGender";
            this.cbArsonJuvenileGender.DropDownWidth = 500;
            this.cbArsonJuvenileGender.Items.AddRange(new object[] { "1 Male", "2 Female", "U Unknown" });
            this.tpArson.Controls.Add(this.cbArsonJuvenileGender);
            this.label361.Location = new Point(580, 304); this.label361.Size = new Size(190, 21); this.label361.Text = "Arson Juvenile Motivation Factor";
            this.tpArson.Controls.Add(this.label361);
            // cbArsonJuvenileMotivationFactor
            this.cbArsonJuvenileMotivationFactor.Location = new Point(775, 301); this.cbArsonJuvenileMotivationFactor.Size = new Size(300, 21); this.cbArsonJuvenileMotivationFactor.Name = "cbArsonJuvenileMotivationFactor";
            this.cbArsonJuvenileMotivationFactor.DropDownWidth = 500;
            this.cbArsonJuvenileMotivationFactor.Items.AddRange(new object[] { "1 Curiosity", "2 Crisis", "3 Pathological" });
            this.tpArson.Controls.Add(this.cbArsonJuvenileMotivationFactor);
            this.label362.Location = new Point(10, 329); this.label362.Size = new Size(500, 21); this.label362.Text = "Arson Juvenile Risk Factors";
            this.tpArson.Controls.Add(this.label362);
            // clbArsonJuvenileRiskFactors
            this.clbArsonJuvenileRiskFactors.Location = new Point(10, 348); this.clbArsonJuvenileRiskFactors.Size = new Size(540, 124); this.clbArsonJuvenileRiskFactors.Name = "clbArsonJuvenileRiskFactors";
            this.clbArsonJuvenileRiskFactors.CheckOnClick = true;
            this.clbArsonJuvenileRiskFactors.Items.AddRange(new object[] { "4 ADD/ADHD", "5 History of fire setting", "6 Substance abuse", "7 Diagnosed mental disorder", "8 Transiency", "9 Abuse/neglect", "10 Academic problems", "11 Behavioral problems", "12 Peer pressure", "13 Other" });
            this.tpArson.Controls.Add(this.clbArsonJuvenileRiskFactors);
            this.label363.Location = new Point(10, 481); this.label363.Size = new Size(500, 21); this.label363.Text = "Arson Juvenile Remarks";
            this.tpArson.Controls.Add(this.label363);
            // rtbArsonJuvenileRemarks
            this.rtbArsonJuvenileRemarks.Location = new Point(10, 500); this.rtbArsonJuvenileRemarks.Size = new Size(1100, 80); this.rtbArsonJuvenileRemarks.Name = "rtbArsonJuvenileRemarks";
            this.tpArson.Controls.Add(this.rtbArsonJuvenileRemarks);
            this.label364.Location = new Point(10, 589); this.label364.Size = new Size(500, 21); this.label364.Text = "Arson Juvenile";
            this.tpArson.Controls.Add(this.label364);
            // dgvArsonJuvenile
            this.dgvArsonJuvenile.Location = new Point(10, 608); this.dgvArsonJuvenile.Size = new Size(1100, 150); this.dgvArsonJuvenile.Name = "dgvArsonJuvenile";
            this.dgvArsonJuvenile.AllowUserToAddRows = false; this.dgvArsonJuvenile.AllowUserToDeleteRows = false; this.dgvArsonJuvenile.ReadOnly = true; this.dgvArsonJuvenile.RowHeadersVisible = false;
            this.dgvArsonJuvenile.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            this.dgvArsonJuvenile.Columns.Add(new DataGridViewButtonColumn() { Name = "ArsonJuvenileDelete", HeaderText = "", Width = 25 });
            this.dgvArsonJuvenile.Columns.Add("ArsonJuvenileID", "Arson Juvenile ID");
            this.dgvArsonJuvenile.Columns.Add("ArsonJuvenileAge", "Arson Juvenile Age");
            this.dgvArsonJuvenile.Columns.Add("ArsonJuvenileDOB", "Arson Juvenile DOB");
            this.dgvArsonJuvenile.Columns.Add("ArsonJuvenileGender", "Arson Juvenile Gender");
            this.tpArson.Controls.Add(this.dgvArsonJuvenile);
            this.label365.Location = new Point(10, 21); this.label365.Size = new Size(190, 21); this.label365.Text = "Arson Agency Name";
            this.gbArsonBlockB.Controls.Add(this.label365);
            // tbArsonAgencyName
            this.tbArsonAgencyName.Location = new Point(205, 18); this.tbArsonAgencyName.Size = new Size(300, 20); this.tbArsonAgencyName.Name = "tbArsonAgencyName";
            this.gbArsonBlockB.Controls.Add(this.tbArsonAgencyName);
            // cbArsonAgencyNone
            this.cbArsonAgencyNone.Location = new Point(511, 18); this.cbArsonAgencyNone.Size = new Size(60, 21); this.cbArsonAgencyNone.Name = "cbArsonAgencyNone";
            this.cbArsonAgencyNone.Text = "None";
            this.gbArsonBlockB.Controls.Add(this.cbArsonAgencyNone);
            this.label366.Location = new Point(10, 45); this.label366.Size = new Size(190, 21); this.label366.Text = "Arson Agency Street Number";
            this.gbArsonBlockB.Controls.Add(this.label366);
            // tbArsonAgencyStreetNumber
            this.tbArsonAgencyStreetNumber.Location = new Point(205, 42); this.tbArsonAgencyStreetNumber.Size = new Size(300, 20); this.tbArsonAgencyStreetNumber.Name = "tbArsonAgencyStreetNumber";
            this.gbArsonBlockB.Controls.Add(this.tbArsonAgencyStreetNumber);
            this.label367.Location = new Point(580, 45); this.label367.Size = new Size(190, 21); this.label367.Text = "Arson Agency Street Suffix";
            this.gbArsonBlockB.Controls.Add(this.label367);
            // cbArsonAgencyStreetSuffix
            this.cbArsonAgencyStreetSuffix.Location = new Point(775, 42); this.cbArsonAgencyStreetSuffix.Size = new Size(300, 21); this.cbArsonAgencyStreetSuffix.Name = "cbArsonAgencyStreetSuffix";
            this.cbArsonAgencyStreetSuffix.DropDownWidth = 500;
            this.cbArsonAgencyStreetSuffix.Items.AddRange(new object[] { "N North", "NE Northeast", "E East", "SE Southeast", "S South", "SW Southwest", "W West", "NW Northwest" });
            this.gbArsonBlockB.Controls.Add(this.cbArsonAgencyStreetSuffix);
            this.label368.Location = new Point(10, 70); this.label368.Size = new Size(190, 21); this.label368.Text = "Arson Agency Street Name";
            this.gbArsonBlockB.Controls.Add(this.label368);
            // tbArsonAgencyStreetName
            this.tbArsonAgencyStreetName.Location = new Point(205, 67); this.tbArsonAgencyStreetName.Size = new Size(300, 20); this.tbArsonAgencyStreetName.Name = "tbArsonAgencyStreetName";
            this.gbArsonBlockB.Controls.Add(this.tbArsonAgencyStreetName);
            this.label369.Location = new Point(580, 70); this.label369.Size = new Size(190, 21); this.label369.Text = "Arson Agency Street Type";
            this.gbArsonBlockB.Controls.Add(this.label369);
            // cbArsonAgencyStreetType
            this.cbArsonAgencyStreetType.Location = new Point(775, 67); this.cbArsonAgencyStreetType.Size = new Size(300, 21); this.cbArsonAgencyStreetType.Name = "cbArsonAgencyStreetType";
            this.cbArsonAgencyStreetType.DropDownWidth = 500;
            this.cbArsonAgencyStreetType.Items.AddRange(new object[] { "ALY Alley", "AVE Avenue", "BLVD Boulevard", "BRG Bridge", "BYP Bypass", "CIR Circle", "CT Court", "CTR Center", "CV Cove", "CRES Crescent", "DR Drive", "EXPY Expressway", "EXT Extension", "FWY Freeway", "HWY Highway", "LN Lane", "LOOP Loop", "MALL Mall", "PARK Park", "PASS Pass", "PATH Path", "PIKE Pike", "PKWY Parkway", "PL Place", "PLZ Plaza", "RAMP Ramp", "RD Road", "ROW Row", "RUN Run", "SQ Square", "ST Street", "TER Terrace", "TPKE Turnpike", "TRL Trail", "WALK Walk", "WAY Way", "XING Crossing" });
            this.gbArsonBlockB.Controls.Add(this.cbArsonAgencyStreetType);
            this.label370.Location = new Point(10, 95); this.label370.Size = new Size(190, 21); this.label370.Text = "Arson Agency Apt";
            this.gbArsonBlockB.Controls.Add(this.label370);
            // tbArsonAgencyApt
            this.tbArsonAgencyApt.Location = new Point(205, 92); this.tbArsonAgencyApt.Size = new Size(300, 20); this.tbArsonAgencyApt.Name = "tbArsonAgencyApt";
            this.gbArsonBlockB.Controls.Add(this.tbArsonAgencyApt);
            this.label371.Location = new Point(580, 95); this.label371.Size = new Size(190, 21); this.label371.Text = "Arson Agency City";
            this.gbArsonBlockB.Controls.Add(this.label371);
            // tbArsonAgencyCity
            this.tbArsonAgencyCity.Location = new Point(775, 92); this.tbArsonAgencyCity.Size = new Size(300, 20); this.tbArsonAgencyCity.Name = "tbArsonAgencyCity";
            this.gbArsonBlockB.Controls.Add(this.tbArsonAgencyCity);
            this.lblState3.Location = new Point(10, 119); this.lblState3.Size = new Size(190, 21); this.lblState3.Name = "lblState3"; this.lblState3.Text = "State";
            this.gbArsonBlockB.Controls.Add(this.lblState3);
            // cbArsonAgencyState
            this.cbArsonAgencyState.Location = new Point(205, 116); this.cbArsonAgencyState.Size = new Size(300, 21); this.cbArsonAgencyState.Name = "cbArsonAgencyState";
            this.cbArsonAgencyState.DropDownWidth = 500;
            this.gbArsonBlockB.Controls.Add(this.cbArsonAgencyState);
            this.lblZip3.Location = new Point(580, 119); this.lblZip3.Size = new Size(190, 21); this.lblZip3.Name = "lblZip3"; this.lblZip3.Text = "ZIP Code";
            this.gbArsonBlockB.Controls.Add(this.lblZip3);
            // mtbArsonAgencyZip
            this.mtbArsonAgencyZip.Location = new Point(775, 116); this.mtbArsonAgencyZip.Size = new Size(80, 20); this.mtbArsonAgencyZip.Name = "mtbArsonAgencyZip";
            this.mtbArsonAgencyZip.Masked = MaskedTextBox.Mask.Digit;
            this.gbArsonBlockB.Controls.Add(this.mtbArsonAgencyZip);
            this.label372.Location = new Point(10, 144); this.label372.Size = new Size(190, 21); this.label372.Text = "Arson Agency Phone";
            this.gbArsonBlockB.Controls.Add(this.label372);
            // mtbArsonAgencyPhone
            this.mtbArsonAgencyPhone.Location = new Point(205, 141); this.mtbArsonAgencyPhone.Size = new Size(80, 20); this.mtbArsonAgencyPhone.Name = "mtbArsonAgencyPhone";
            this.mtbArsonAgencyPhone.Masked = MaskedTextBox.Mask.Digit;
            this.gbArsonBlockB.Controls.Add(this.mtbArsonAgencyPhone);
            this.label373.Location = new Point(580, 144); this.label373.Size = new Size(190, 21); this.label373.Text = "Arson Agency FID";
            this.gbArsonBlockB.Controls.Add(this.label373);
            // tbArsonAgencyFID
            this.tbArsonAgencyFID.Location = new Point(775, 141); this.tbArsonAgencyFID.Size = new Size(300, 20); this.tbArsonAgencyFID.Name = "tbArsonAgencyFID";
            this.gbArsonBlockB.Controls.Add(this.tbArsonAgencyFID);
            this.label374.Location = new Point(10, 168); this.label374.Size = new Size(190, 21); this.label374.Text = "Arson Agency Their Case Number";
            this.gbArsonBlockB.Controls.Add(this.label374);
            // tbArsonAgencyTheirCaseNumber
            this.tbArsonAgencyTheirCaseNumber.Location = new Point(205, 165); this.tbArsonAgencyTheirCaseNumber.Size = new Size(300, 20); this.tbArsonAgencyTheirCaseNumber.Name = "tbArsonAgencyTheirCaseNumber";
            this.gbArsonBlockB.Controls.Add(this.tbArsonAgencyTheirCaseNumber);
            this.label375.Location = new Point(580, 168); this.label375.Size = new Size(190, 21); this.label375.Text = "Arson Agency Their ORI";
            this.gbArsonBlockB.Controls.Add(this.label375);
            // tbArsonAgencyTheirORI
            this.tbArsonAgencyTheirORI.Location = new Point(775, 165); this.tbArsonAgencyTheirORI.Size = new Size(300, 20); this.tbArsonAgencyTheirORI.Name = "tbArsonAgencyTheirORI";
            this.gbArsonBlockB.Controls.Add(this.tbArsonAgencyTheirORI);
            this.label376.Location = new Point(10, 192); this.label376.Size = new Size(190, 21); this.label376.Text = "Arson Agency Their FDID";
            this.gbArsonBlockB.Controls.Add(this.label376);
            // tbArsonAgencyTheirFDID
            this.tbArsonAgencyTheirFDID.Location = new Point(205, 189); this.tbArsonAgencyTheirFDID.Size = new Size(300, 20); this.tbArsonAgencyTheirFDID.Name = "tbArsonAgencyTheirFDID";
            this.gbArsonBlockB.Controls.Add(this.tbArsonAgencyTheirFDID);
            this.label377.Location = new Point(580, 192); this.label377.Size = new Size(190, 21); this.label377.Text = "Arson Agency Street Prefix";
            this.gbArsonBlockB.Controls.Add(this.label377);
            // cbArsonAgencyStreetPrefix
            this.cbArsonAgencyStreetPrefix.Location = new Point(775, 189); this.cbArsonAgencyStreetPrefix.Size = new Size(300, 21); this.cbArsonAgencyStreetPrefix.Name = "cbArsonAgencyStreetPrefix";
            this.cbArsonAgencyStreetPrefix.DropDownWidth = 500;
            this.cbArsonAgencyStreetPrefix.Items.AddRange(new object[] { "N North", "NE Northeast", "E East", "SE Southeast", "S South", "SW Southwest", "W West", "NW Northwest" });
            this.gbArsonBlockB.Controls.Add(this.cbArsonAgencyStreetPrefix);
            this.gbArsonBlockB.Location = new Point(5, 764); this.gbArsonBlockB.Size = new Size(1130, 204); this.gbArsonBlockB.Name = "gbArsonBlockB"; this.gbArsonBlockB.Text = "B  Agency Referred To";
            this.tpArson.Controls.Add(this.gbArsonBlockB);
            this.label378.Location = new Point(10, 21); this.label378.Size = new Size(500, 21); this.label378.Text = "Arson Apparent Group Involvement";
            this.gbArsonBlockF.Controls.Add(this.label378);
            // clbArsonApparentGroupInvolvement
            this.clbArsonApparentGroupInvolvement.Location = new Point(10, 40); this.clbArsonApparentGroupInvolvement.Size = new Size(540, 124); this.clbArsonApparentGroupInvolvement.Name = "clbArsonApparentGroupInvolvement";
            this.clbArsonApparentGroupInvolvement.CheckOnClick = true;
            this.clbArsonApparentGroupInvolvement.Items.AddRange(new object[] { "1 Terrorist group", "2 Gang", "3 Anti-government group", "4 Outlaw motorcycle organization", "5 Organized crime", "6 Racial/ethnic/religious hate group", "0 Other", "N None", "U Undetermined" });
            this.gbArsonBlockF.Controls.Add(this.clbArsonApparentGroupInvolvement);
            this.gbArsonBlockF.Location = new Point(5, 974); this.gbArsonBlockF.Size = new Size(1130, 160); this.gbArsonBlockF.Name = "gbArsonBlockF"; this.gbArsonBlockF.Text = "F  Apparent Group Involvement";
            this.tpArson.Controls.Add(this.gbArsonBlockF);
            this.label379.Location = new Point(10, 1143); this.label379.Size = new Size(500, 21); this.label379.Text = "Arson Initial Observations";
            this.tpArson.Controls.Add(this.label379);
            // clbArsonInitialObservations
            this.clbArsonInitialObservations.Location = new Point(10, 1162); this.clbArsonInitialObservations.Size = new Size(540, 124); this.clbArsonInitialObservations.Name = "clbArsonInitialObservations";
            this.clbArsonInitialObservations.CheckOnClick = true;
            this.clbArsonInitialObservations.Items.AddRange(new object[] { "1 Windows/doors locked", "2 Windows/doors ajar", "3 Windows/doors broken", "4 Security system present", "5 Security system activated", "6 Fire department access obstructed", "7 Fire protection systems tampered", "8 Suspicious persons/vehicles", "0 Other", "N None" });
            this.tpArson.Controls.Add(this.clbArsonInitialObservations);
            this.label380.Location = new Point(10, 1295); this.label380.Size = new Size(500, 21); this.label380.Text = "Arson Lab Used";
            this.tpArson.Controls.Add(this.label380);
            // clbArsonLabUsed
            this.clbArsonLabUsed.Location = new Point(10, 1314); this.clbArsonLabUsed.Size = new Size(540, 124); this.clbArsonLabUsed.Name = "clbArsonLabUsed";
            this.clbArsonLabUsed.CheckOnClick = true;
            this.clbArsonLabUsed.Items.AddRange(new object[] { "1 Local", "2 State", "3 Federal (ATF)", "4 Federal (FBI)", "5 Private", "0 Other", "N None" });
            this.tpArson.Controls.Add(this.clbArsonLabUsed);
            this.label381.Location = new Point(10, 1447); this.label381.Size = new Size(500, 21); this.label381.Text = "Arson Other Investigative Info";
            this.tpArson.Controls.Add(this.label381);
            // clbArsonOtherInvestigativeInfo
            this.clbArsonOtherInvestigativeInfo.Location = new Point(10, 1466); this.clbArsonOtherInvestigativeInfo.Size = new Size(540, 124); this.clbArsonOtherInvestigativeInfo.Name = "clbArsonOtherInvestigativeInfo";
            this.clbArsonOtherInvestigativeInfo.CheckOnClick = true;
            this.clbArsonOtherInvestigativeInfo.Items.AddRange(new object[] { "1 Multiple points of origin", "2 Fire at location of previous fire", "3 Trailers", "4 Property for sale", "5 Property vacant", "6 Property unsecured", "7 Valuables removed prior to fire", "8 Suspected recent change in insurance", "0 Other", "N None" });
            this.tpArson.Controls.Add(this.clbArsonOtherInvestigativeInfo);
            this.label382.Location = new Point(10, 1599); this.label382.Size = new Size(500, 21); this.label382.Text = "Arson Suspected Motivation Factors";
            this.tpArson.Controls.Add(this.label382);
            // clbArsonSuspectedMotivationFactors
            this.clbArsonSuspectedMotivationFactors.Location = new Point(10, 1618); this.clbArsonSuspectedMotivationFactors.Size = new Size(540, 124); this.clbArsonSuspectedMotivationFactors.Name = "clbArsonSuspectedMotivationFactors";
            this.clbArsonSuspectedMotivationFactors.CheckOnClick = true;
            this.clbArsonSuspectedMotivationFactors.Items.AddRange(new object[] { "11 Extortion", "12 Labor unrest", "13 Insurance fraud", "14 Intimidation", "15 Void contract/lease", "21 Personal", "22 Hate crime", "23 Institutional", "24 Societal", "25 Protest", "26 Civil unrest", "31 Fireplay/curiosity", "32 Vanity/recognition", "33 Thrills", "34 Attention/sympathy", "35 Sexual excitement", "41 Homicide concealment", "42 Burglary concealment", "43 Auto theft concealment", "44 Destroy records/evidence", "51 Pyromania or psychiatric", "52 Suicide attempt", "00 Other", "UU Undetermined" });
            this.tpArson.Controls.Add(this.clbArsonSuspectedMotivationFactors);
            // btnArsonAddJuvenile
            this.btnArsonAddJuvenile.Location = new Point(205, 1748); this.btnArsonAddJuvenile.Size = new Size(160, 23); this.btnArsonAddJuvenile.Name = "btnArsonAddJuvenile";
            this.btnArsonAddJuvenile.Text = "Arson Add Juvenile";
            this.tpArson.Controls.Add(this.btnArsonAddJuvenile);
            this.tpArson.Name = "tpArson"; this.tpArson.Text = "11 - Arson"; this.tpArson.AutoScroll = true; this.tpArson.UseVisualStyleBackColor = true;
            this.tabControl1.TabPages.Add(this.tpArson);
            this.label383.Location = new Point(10, 8); this.label383.Size = new Size(500, 21); this.label383.Text = "Quick EMS Patients";
            this.tpQuickEMS.Controls.Add(this.label383);
            // dgvQuickEMSPatients
            this.dgvQuickEMSPatients.Location = new Point(10, 27); this.dgvQuickEMSPatients.Size = new Size(1100, 150); this.dgvQuickEMSPatients.Name = "dgvQuickEMSPatients";
            this.dgvQuickEMSPatients.AllowUserToAddRows = false; this.dgvQuickEMSPatients.AllowUserToDeleteRows = false; this.dgvQuickEMSPatients.ReadOnly = true; this.dgvQuickEMSPatients.RowHeadersVisible = false;
            this.dgvQuickEMSPatients.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            this.dgvQuickEMSPatients.Columns.Add(new DataGridViewButtonColumn() { Name = "DeletePatient", HeaderText = "", Width = 25 });
            this.dgvQuickEMSPatients.Columns.Add("PatientNumber", "Patient Number");
            this.dgvQuickEMSPatients.Columns.Add("PatientName", "Patient Name");
            this.dgvQuickEMSPatients.Columns.Add("DOB", "DOB");
            this.dgvQuickEMSPatients.Columns.Add("PatientComments", "Patient Comments");
            this.tpQuickEMS.Controls.Add(this.dgvQuickEMSPatients);
            this.label384.Location = new Point(10, 186); this.label384.Size = new Size(500, 21); this.label384.Text = "Allergies";
            this.tpQuickEMS.Controls.Add(this.label384);
            // rtbAllergies
            this.rtbAllergies.Location = new Point(10, 205); this.rtbAllergies.Size = new Size(1100, 80); this.rtbAllergies.Name = "rtbAllergies";
            this.tpQuickEMS.Controls.Add(this.rtbAllergies);
            this.label385.Location = new Point(10, 294); this.label385.Size = new Size(500, 21); this.label385.Text = "Comments";
            this.tpQuickEMS.Controls.Add(this.label385);
            // rtbComments
            this.rtbComments.Location = new Point(10, 313); this.rtbComments.Size = new Size(1100, 80); this.rtbComments.Name = "rtbComments";
            this.tpQuickEMS.Controls.Add(this.rtbComments);
            this.tblblPatientTransported.Location = new Point(10, 402); this.tblblPatientTransported.Size = new Size(190, 21); this.tblblPatientTransported.Name = "tblblPatientTransported"; this.tblblPatientTransported.Text = "Transported To:";
            this.tpQuickEMS.Controls.Add(this.tblblPatientTransported);
            // tbPatientDestination
            this.tbPatientDestination.Location = new Point(205, 399); this.tbPatientDestination.Size = new Size(300, 20); this.tbPatientDestination.Name = "tbPatientDestination";
            this.tpQuickEMS.Controls.Add(this.tbPatientDestination);
            this.label386.Location = new Point(10, 426); this.label386.Size = new Size(500, 21); this.label386.Text = "Equipment Used";
            this.tpQuickEMS.Controls.Add(this.label386);
            // rtbEquipmentUsed
            this.rtbEquipmentUsed.Location = new Point(10, 445); this.rtbEquipmentUsed.Size = new Size(1100, 80); this.rtbEquipmentUsed.Name = "rtbEquipmentUsed";
            this.tpQuickEMS.Controls.Add(this.rtbEquipmentUsed);
            this.label387.Location = new Point(10, 534); this.label387.Size = new Size(500, 21); this.label387.Text = "History";
            this.tpQuickEMS.Controls.Add(this.label387);
            // rtbHistory
            this.rtbHistory.Location = new Point(10, 553); this.rtbHistory.Size = new Size(1100, 80); this.rtbHistory.Name = "rtbHistory";
            this.tpQuickEMS.Controls.Add(this.rtbHistory);
            this.label388.Location = new Point(10, 642); this.label388.Size = new Size(500, 21); this.label388.Text = "Medications";
            this.tpQuickEMS.Controls.Add(this.label388);
            // rtbMedications
            this.rtbMedications.Location = new Point(10, 661); this.rtbMedications.Size = new Size(1100, 80); this.rtbMedications.Name = "rtbMedications";
            this.tpQuickEMS.Controls.Add(this.rtbMedications);
            this.label389.Location = new Point(10, 750); this.label389.Size = new Size(190, 21); this.label389.Text = "Patient Address";
            this.tpQuickEMS.Controls.Add(this.label389);
            // tbPatientAddress
            this.tbPatientAddress.Location = new Point(205, 747); this.tbPatientAddress.Size = new Size(300, 20); this.tbPatientAddress.Name = "tbPatientAddress";
            this.tpQuickEMS.Controls.Add(this.tbPatientAddress);
            this.label390.Location = new Point(580, 750); this.label390.Size = new Size(190, 21); this.label390.Text = "Patient City";
            this.tpQuickEMS.Controls.Add(this.label390);
            // tbPatientCity
            this.tbPatientCity.Location = new Point(775, 747); this.tbPatientCity.Size = new Size(300, 20); this.tbPatientCity.Name = "tbPatientCity";
            this.tpQuickEMS.Controls.Add(this.tbPatientCity);
            this.label391.Location = new Point(10, 774); this.label391.Size = new Size(190, 21); this.label391.Text = "Patient Name";
            this.tpQuickEMS.Controls.Add(this.label391);
            // tbPatientName
            this.tbPatientName.Location = new Point(205, 771); this.tbPatientName.Size = new Size(300, 20); this.tbPatientName.Name = "tbPatientName";
            this.tpQuickEMS.Controls.Add(this.tbPatientName);
            this.label392.Location = new Point(580, 774); this.label392.Size = new Size(190, 21); this.label392.Text = "Patient Phone";
            this.tpQuickEMS.Controls.Add(this.label392);
            // tbPatientPhone
            this.tbPatientPhone.Location = new Point(775, 771); this.tbPatientPhone.Size = new Size(300, 20); this.tbPatientPhone.Name = "tbPatientPhone";
            this.tpQuickEMS.Controls.Add(this.tbPatientPhone);
            this.tblblPatientState.Location = new Point(10, 798); this.tblblPatientState.Size = new Size(190, 21); this.tblblPatientState.Name = "tblblPatientState"; this.tblblPatientState.Text = "State:";
            this.tpQuickEMS.Controls.Add(this.tblblPatientState);
            // cbPatientState
            this.cbPatientState.Location = new Point(205, 795); this.cbPatientState.Size = new Size(300, 21); this.cbPatientState.Name = "cbPatientState";
            this.cbPatientState.DropDownWidth = 500;
            this.tpQuickEMS.Controls.Add(this.cbPatientState);
            this.tblblPatientZip.Location = new Point(580, 798); this.tblblPatientZip.Size = new Size(190, 21); this.tblblPatientZip.Name = "tblblPatientZip"; this.tblblPatientZip.Text = "ZIP:";
            this.tpQuickEMS.Controls.Add(this.tblblPatientZip);
            // tbPatientZip
            this.tbPatientZip.Location = new Point(775, 795); this.tbPatientZip.Size = new Size(300, 20); this.tbPatientZip.Name = "tbPatientZip";
            this.tpQuickEMS.Controls.Add(this.tbPatientZip);
            // cbPatientTransported
            this.cbPatientTransported.Location = new Point(205, 820); this.cbPatientTransported.Size = new Size(176, 21); this.cbPatientTransported.Name = "cbPatientTransported";
            this.cbPatientTransported.Text = "Patient Transported";
            this.tpQuickEMS.Controls.Add(this.cbPatientTransported);
            this.label393.Location = new Point(10, 848); this.label393.Size = new Size(500, 21); this.label393.Text = "Treatment Given";
            this.tpQuickEMS.Controls.Add(this.label393);
            // rtbTreatmentGiven
            this.rtbTreatmentGiven.Location = new Point(10, 867); this.rtbTreatmentGiven.Size = new Size(1100, 80); this.rtbTreatmentGiven.Name = "rtbTreatmentGiven";
            this.tpQuickEMS.Controls.Add(this.rtbTreatmentGiven);
            this.label394.Location = new Point(10, 956); this.label394.Size = new Size(190, 21); this.label394.Text = "EMS Patient DOB";
            this.tpQuickEMS.Controls.Add(this.label394);
            // dtpEMSPatientDOB
            this.dtpEMSPatientDOB.Location = new Point(205, 953); this.dtpEMSPatientDOB.Size = new Size(100, 20); this.dtpEMSPatientDOB.Name = "dtpEMSPatientDOB";
            this.dtpEMSPatientDOB.Format = DateTimePickerFormat.Short;
            this.tpQuickEMS.Controls.Add(this.dtpEMSPatientDOB);
            this.tblblHealthCareNumber.Location = new Point(580, 956); this.tblblHealthCareNumber.Size = new Size(190, 21); this.tblblHealthCareNumber.Name = "tblblHealthCareNumber"; this.tblblHealthCareNumber.Text = "Health Care Number";
            this.tpQuickEMS.Controls.Add(this.tblblHealthCareNumber);
            // tbHealthCareNumber
            this.tbHealthCareNumber.Location = new Point(775, 953); this.tbHealthCareNumber.Size = new Size(300, 20); this.tbHealthCareNumber.Name = "tbHealthCareNumber";
            this.tpQuickEMS.Controls.Add(this.tbHealthCareNumber);
            this.label395.Location = new Point(10, 980); this.label395.Size = new Size(190, 21); this.label395.Text = "Next Of Kin";
            this.tpQuickEMS.Controls.Add(this.label395);
            // tbNextOfKin
            this.tbNextOfKin.Location = new Point(205, 977); this.tbNextOfKin.Size = new Size(300, 20); this.tbNextOfKin.Name = "tbNextOfKin";
            this.tpQuickEMS.Controls.Add(this.tbNextOfKin);
            this.label396.Location = new Point(580, 980); this.label396.Size = new Size(190, 21); this.label396.Text = "NOK Relationship";
            this.tpQuickEMS.Controls.Add(this.label396);
            // tbNOKRelationship
            this.tbNOKRelationship.Location = new Point(775, 977); this.tbNOKRelationship.Size = new Size(300, 20); this.tbNOKRelationship.Name = "tbNOKRelationship";
            this.tpQuickEMS.Controls.Add(this.tbNOKRelationship);
            this.label397.Location = new Point(10, 1004); this.label397.Size = new Size(190, 21); this.label397.Text = "NOK Address Phone";
            this.tpQuickEMS.Controls.Add(this.label397);
            // tbNOKAddressPhone
            this.tbNOKAddressPhone.Location = new Point(205, 1001); this.tbNOKAddressPhone.Size = new Size(300, 20); this.tbNOKAddressPhone.Name = "tbNOKAddressPhone";
            this.tpQuickEMS.Controls.Add(this.tbNOKAddressPhone);
            this.label398.Location = new Point(10, 21); this.label398.Size = new Size(190, 21); this.label398.Text = "En Route Hospital";
            this.gbTimes.Controls.Add(this.label398);
            // dtpEnRouteHospital
            this.dtpEnRouteHospital.Location = new Point(205, 18); this.dtpEnRouteHospital.Size = new Size(100, 20); this.dtpEnRouteHospital.Name = "dtpEnRouteHospital";
            this.dtpEnRouteHospital.Format = DateTimePickerFormat.Short;
            this.gbTimes.Controls.Add(this.dtpEnRouteHospital);
            // mtbEnRouteHospitalHour
            this.mtbEnRouteHospitalHour.Location = new Point(311, 18); this.mtbEnRouteHospitalHour.Size = new Size(28, 20); this.mtbEnRouteHospitalHour.Name = "mtbEnRouteHospitalHour";
            this.mtbEnRouteHospitalHour.Masked = MaskedTextBox.Mask.Digit;
            this.mtbEnRouteHospitalHour.MaxLength = 2;
            this.gbTimes.Controls.Add(this.mtbEnRouteHospitalHour);
            // mtbEnRouteHospitalMinute
            this.mtbEnRouteHospitalMinute.Location = new Point(345, 18); this.mtbEnRouteHospitalMinute.Size = new Size(28, 20); this.mtbEnRouteHospitalMinute.Name = "mtbEnRouteHospitalMinute";
            this.mtbEnRouteHospitalMinute.Masked = MaskedTextBox.Mask.Digit;
            this.mtbEnRouteHospitalMinute.MaxLength = 2;
            this.gbTimes.Controls.Add(this.mtbEnRouteHospitalMinute);
            this.label399.Location = new Point(580, 21); this.label399.Size = new Size(190, 21); this.label399.Text = "Arrive Hospital";
            this.gbTimes.Controls.Add(this.label399);
            // dtpArriveHospital
            this.dtpArriveHospital.Location = new Point(775, 18); this.dtpArriveHospital.Size = new Size(100, 20); this.dtpArriveHospital.Name = "dtpArriveHospital";
            this.dtpArriveHospital.Format = DateTimePickerFormat.Short;
            this.gbTimes.Controls.Add(this.dtpArriveHospital);
            // mtbArriveHospitalHour
            this.mtbArriveHospitalHour.Location = new Point(881, 18); this.mtbArriveHospitalHour.Size = new Size(28, 20); this.mtbArriveHospitalHour.Name = "mtbArriveHospitalHour";
            this.mtbArriveHospitalHour.Masked = MaskedTextBox.Mask.Digit;
            this.mtbArriveHospitalHour.MaxLength = 2;
            this.gbTimes.Controls.Add(this.mtbArriveHospitalHour);
            // mtbArriveHospitalMinute
            this.mtbArriveHospitalMinute.Location = new Point(915, 18); this.mtbArriveHospitalMinute.Size = new Size(28, 20); this.mtbArriveHospitalMinute.Name = "mtbArriveHospitalMinute";
            this.mtbArriveHospitalMinute.Masked = MaskedTextBox.Mask.Digit;
            this.mtbArriveHospitalMinute.MaxLength = 2;
            this.gbTimes.Controls.Add(this.mtbArriveHospitalMinute);
            this.gbTimes.Location = new Point(5, 1025); this.gbTimes.Size = new Size(1130, 32); this.gbTimes.Name = "gbTimes"; this.gbTimes.Text = "Hospital Times";
            this.tpQuickEMS.Controls.Add(this.gbTimes);
            // rbEMSPatientMale
            this.rbEMSPatientMale.Location = new Point(0, 0); this.rbEMSPatientMale.Size = new Size(152, 21); this.rbEMSPatientMale.Name = "rbEMSPatientMale";
            this.rbEMSPatientMale.Text = "EMS Patient Male";
            this.panelRbEMSPatient.Controls.Add(this.rbEMSPatientMale);
            // rbEMSPatientFemale
            this.rbEMSPatientFemale.Location = new Point(158, 0); this.rbEMSPatientFemale.Size = new Size(168, 21); this.rbEMSPatientFemale.Name = "rbEMSPatientFemale";
            this.rbEMSPatientFemale.Text = "EMS Patient Female";
            this.panelRbEMSPatient.Controls.Add(this.rbEMSPatientFemale);
            this.label400.Location = new Point(10, 1066); this.label400.Size = new Size(190, 21); this.label400.Text = "EMS Patient";
            this.tpQuickEMS.Controls.Add(this.label400);
            this.panelRbEMSPatient.Location = new Point(205, 1063); this.panelRbEMSPatient.Size = new Size(920, 24); this.panelRbEMSPatient.Name = "panelRbEMSPatient";
            this.tpQuickEMS.Controls.Add(this.panelRbEMSPatient);
            this.label401.Location = new Point(10, 1094); this.label401.Size = new Size(190, 21); this.label401.Text = "Primary Insurance";
            this.tpQuickEMS.Controls.Add(this.label401);
            // tbPrimaryInsurance
            this.tbPrimaryInsurance.Location = new Point(205, 1091); this.tbPrimaryInsurance.Size = new Size(300, 20); this.tbPrimaryInsurance.Name = "tbPrimaryInsurance";
            this.tpQuickEMS.Controls.Add(this.tbPrimaryInsurance);
            this.label402.Location = new Point(580, 1094); this.label402.Size = new Size(190, 21); this.label402.Text = "Secondary Insurance";
            this.tpQuickEMS.Controls.Add(this.label402);
            // tbSecondaryInsurance
            this.tbSecondaryInsurance.Location = new Point(775, 1091); this.tbSecondaryInsurance.Size = new Size(300, 20); this.tbSecondaryInsurance.Name = "tbSecondaryInsurance";
            this.tpQuickEMS.Controls.Add(this.tbSecondaryInsurance);
            this.label403.Location = new Point(10, 1118); this.label403.Size = new Size(500, 21); this.label403.Text = "Vitals";
            this.tpQuickEMS.Controls.Add(this.label403);
            // dgvVitals
            this.dgvVitals.Location = new Point(10, 1137); this.dgvVitals.Size = new Size(1100, 150); this.dgvVitals.Name = "dgvVitals";
            this.dgvVitals.AllowUserToAddRows = false; this.dgvVitals.AllowUserToDeleteRows = false; this.dgvVitals.ReadOnly = true; this.dgvVitals.RowHeadersVisible = false;
            this.dgvVitals.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            this.dgvVitals.Columns.Add(new DataGridViewButtonColumn() { Name = "DeleteVS", HeaderText = "", Width = 25 });
            this.dgvVitals.Columns.Add("Time", "Time");
            this.dgvVitals.Columns.Add("Pulse", "Pulse");
            this.dgvVitals.Columns.Add("BP", "BP");
            this.dgvVitals.Columns.Add("Respiratory", "Respiratory");
            this.dgvVitals.Columns.Add("AVPU", "AVPU");
            this.dgvVitals.Columns.Add("Skin", "Skin");
            this.dgvVitals.Columns.Add("Pupils", "Pupils");
            this.dgvVitals.Columns.Add("SPO2", "SPO2");
            this.dgvVitals.Columns.Add("Glucose", "Glucose");
            this.tpQuickEMS.Controls.Add(this.dgvVitals);
            this.label404.Location = new Point(10, 1296); this.label404.Size = new Size(190, 21); this.label404.Text = "VS Hour";
            this.tpQuickEMS.Controls.Add(this.label404);
            // mtbVSHour
            this.mtbVSHour.Location = new Point(205, 1293); this.mtbVSHour.Size = new Size(28, 20); this.mtbVSHour.Name = "mtbVSHour";
            this.mtbVSHour.Masked = MaskedTextBox.Mask.Digit;
            this.mtbVSHour.MaxLength = 2;
            this.tpQuickEMS.Controls.Add(this.mtbVSHour);
            // mtbVSMinute
            this.mtbVSMinute.Location = new Point(239, 1293); this.mtbVSMinute.Size = new Size(28, 20); this.mtbVSMinute.Name = "mtbVSMinute";
            this.mtbVSMinute.Masked = MaskedTextBox.Mask.Digit;
            this.mtbVSMinute.MaxLength = 2;
            this.tpQuickEMS.Controls.Add(this.mtbVSMinute);
            this.label405.Location = new Point(580, 1296); this.label405.Size = new Size(190, 21); this.label405.Text = "VS Pulse";
            this.tpQuickEMS.Controls.Add(this.label405);
            // tbVSPulse
            this.tbVSPulse.Location = new Point(775, 1293); this.tbVSPulse.Size = new Size(300, 20); this.tbVSPulse.Name = "tbVSPulse";
            this.tpQuickEMS.Controls.Add(this.tbVSPulse);
            this.label406.Location = new Point(10, 1320); this.label406.Size = new Size(190, 21); this.label406.Text = "VSBP Sys";
            this.tpQuickEMS.Controls.Add(this.label406);
            // tbVSBPSys
            this.tbVSBPSys.Location = new Point(205, 1317); this.tbVSBPSys.Size = new Size(300, 20); this.tbVSBPSys.Name = "tbVSBPSys";
            this.tpQuickEMS.Controls.Add(this.tbVSBPSys);
            this.label407.Location = new Point(580, 1320); this.label407.Size = new Size(190, 21); this.label407.Text = "VSBP Dias";
            this.tpQuickEMS.Controls.Add(this.label407);
            // tbVSBPDias
            this.tbVSBPDias.Location = new Point(775, 1317); this.tbVSBPDias.Size = new Size(300, 20); this.tbVSBPDias.Name = "tbVSBPDias";
            this.tpQuickEMS.Controls.Add(this.tbVSBPDias);
            this.label408.Location = new Point(10, 1344); this.label408.Size = new Size(190, 21); this.label408.Text = "VS Respiratory";
            this.tpQuickEMS.Controls.Add(this.label408);
            // tbVSRespiratory
            this.tbVSRespiratory.Location = new Point(205, 1341); this.tbVSRespiratory.Size = new Size(300, 20); this.tbVSRespiratory.Name = "tbVSRespiratory";
            this.tpQuickEMS.Controls.Add(this.tbVSRespiratory);
            this.label409.Location = new Point(580, 1344); this.label409.Size = new Size(190, 21); this.label409.Text = "VSAVPU";
            this.tpQuickEMS.Controls.Add(this.label409);
            // cbVSAVPU
            this.cbVSAVPU.Location = new Point(775, 1341); this.cbVSAVPU.Size = new Size(300, 21); this.cbVSAVPU.Name = "cbVSAVPU";
            this.cbVSAVPU.DropDownWidth = 500;
            this.cbVSAVPU.Items.AddRange(new object[] { "A Alert", "V Verbal", "P Pain", "U Unresponsive" });
            this.tpQuickEMS.Controls.Add(this.cbVSAVPU);
            this.label410.Location = new Point(10, 1369); this.label410.Size = new Size(190, 21); this.label410.Text = "VS Skin";
            this.tpQuickEMS.Controls.Add(this.label410);
            // cbVSSkin
            this.cbVSSkin.Location = new Point(205, 1366); this.cbVSSkin.Size = new Size(300, 21); this.cbVSSkin.Name = "cbVSSkin";
            this.cbVSSkin.DropDownWidth = 500;
            this.cbVSSkin.Items.AddRange(new object[] { "Normal", "Pale", "Cyanotic", "Flushed", "Jaundiced", "Warm", "Cool", "Cold", "Moist", "Dry", "Diaphoretic" });
            this.tpQuickEMS.Controls.Add(this.cbVSSkin);
            this.label411.Location = new Point(580, 1369); this.label411.Size = new Size(190, 21); this.label411.Text = "VS Pupils";
            this.tpQuickEMS.Controls.Add(this.label411);
            // cbVSPupils
            this.cbVSPupils.Location = new Point(775, 1366); this.cbVSPupils.Size = new Size(300, 21); this.cbVSPupils.Name = "cbVSPupils";
            this.cbVSPupils.DropDownWidth = 500;
            this.cbVSPupils.Items.AddRange(new object[] { "PERRL", "Dilated", "Constricted", "Unequal", "Non-reactive" });
            this.tpQuickEMS.Controls.Add(this.cbVSPupils);
            this.label412.Location = new Point(10, 1394); this.label412.Size = new Size(190, 21); this.label412.Text = "SPO2";
            this.tpQuickEMS.Controls.Add(this.label412);
            // tbSPO2
            this.tbSPO2.Location = new Point(205, 1391); this.tbSPO2.Size = new Size(300, 20); this.tbSPO2.Name = "tbSPO2";
            this.tpQuickEMS.Controls.Add(this.tbSPO2);
            this.label413.Location = new Point(580, 1394); this.label413.Size = new Size(190, 21); this.label413.Text = "Glucose";
            this.tpQuickEMS.Controls.Add(this.label413);
            // tbGlucose
            this.tbGlucose.Location = new Point(775, 1391); this.tbGlucose.Size = new Size(300, 20); this.tbGlucose.Name = "tbGlucose";
            this.tpQuickEMS.Controls.Add(this.tbGlucose);
            // btnAddPatient
            this.btnAddPatient.Location = new Point(205, 1415); this.btnAddPatient.Size = new Size(104, 23); this.btnAddPatient.Name = "btnAddPatient";
            this.btnAddPatient.Text = "Add Patient";
            this.tpQuickEMS.Controls.Add(this.btnAddPatient);
            // btnAddVS
            this.btnAddVS.Location = new Point(775, 1415); this.btnAddVS.Size = new Size(96, 23); this.btnAddVS.Name = "btnAddVS";
            this.btnAddVS.Text = "Add Vitals";
            this.tpQuickEMS.Controls.Add(this.btnAddVS);
            this.tpQuickEMS.Name = "tpQuickEMS"; this.tpQuickEMS.Text = "EMS"; this.tpQuickEMS.AutoScroll = true; this.tpQuickEMS.UseVisualStyleBackColor = true;
            this.tabControl1.TabPages.Add(this.tpQuickEMS);
            this.label414.Location = new Point(10, 8); this.label414.Size = new Size(500, 21); this.label414.Text = "Vehicles";
            this.tpVehicle.Controls.Add(this.label414);
            // dgvVehicles
            this.dgvVehicles.Location = new Point(10, 27); this.dgvVehicles.Size = new Size(1100, 150); this.dgvVehicles.Name = "dgvVehicles";
            this.dgvVehicles.AllowUserToAddRows = false; this.dgvVehicles.AllowUserToDeleteRows = false; this.dgvVehicles.ReadOnly = true; this.dgvVehicles.RowHeadersVisible = false;
            this.dgvVehicles.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            this.dgvVehicles.Columns.Add(new DataGridViewButtonColumn() { Name = "DeleteVehicle", HeaderText = "", Width = 25 });
            this.dgvVehicles.Columns.Add("VehicleType", "Vehicle Type");
            this.dgvVehicles.Columns.Add("VehicleMake", "Vehicle Make");
            this.dgvVehicles.Columns.Add("VehicleModel", "Vehicle Model");
            this.dgvVehicles.Columns.Add("VehicleYear", "Vehicle Year");
            this.dgvVehicles.Columns.Add("VehicleLicensePlate", "Vehicle License Plate");
            this.dgvVehicles.Columns.Add("VehicleState", "Vehicle State");
            this.dgvVehicles.Columns.Add("VehicleVIN", "Vehicle VIN");
            this.dgvVehicles.Columns.Add("OwnersName", "Owners Name");
            this.dgvVehicles.Columns.Add("DriversName", "Drivers Name");
            this.dgvVehicles.Columns.Add("DriverAddressCityStateZip", "Driver Address City State Zip");
            this.dgvVehicles.Columns.Add("DriverLicenseNumber", "Driver License Number");
            this.dgvVehicles.Columns.Add("DriverLicenseState", "Driver License State");
            this.dgvVehicles.Columns.Add("InsuranceCompany", "Insurance Company");
            this.dgvVehicles.Columns.Add("InsurancePolicyNumber", "Insurance Policy Number");
            this.dgvVehicles.Columns.Add("InsurancePolicyHolderName", "Insurance Policy Holder Name");
            this.dgvVehicles.Columns.Add("TruckingCompany", "Trucking Company");
            this.dgvVehicles.Columns.Add("TruckingCompanyAddress", "Trucking Company Address");
            this.dgvVehicles.Columns.Add("TruckingCompanyDOTNumber", "Trucking Company DOT Number");
            this.dgvVehicles.Columns.Add("ServicesProvided", "Services Provided");
            this.dgvVehicles.Columns.Add("SuppliesUsed", "Supplies Used");
            this.dgvVehicles.Columns.Add(new DataGridViewCheckBoxColumn() { Name = "Assessed", HeaderText = "Assessed" });
            this.dgvVehicles.Columns.Add(new DataGridViewCheckBoxColumn() { Name = "Transported", HeaderText = "Transported" });
            this.tpVehicle.Controls.Add(this.dgvVehicles);
            this.label415.Location = new Point(10, 186); this.label415.Size = new Size(190, 21); this.label415.Text = "Vehicle Type";
            this.tpVehicle.Controls.Add(this.label415);
            // cbVehicleType
            this.cbVehicleType.Location = new Point(205, 183); this.cbVehicleType.Size = new Size(300, 21); this.cbVehicleType.Name = "cbVehicleType";
            this.cbVehicleType.DropDownWidth = 500;
            this.cbVehicleType.Items.AddRange(new object[] { "10 Passenger road vehicle, other", "11 Automobile, station wagon", "12 Bus, school bus", "13 Motor home, camper, bus conversion", "14 Motorcycle, motor scooter", "15 Off-road vehicle", "16 Trailer, camping", "17 Pickup truck, van, SUV", "20 Freight road vehicle, other", "21 Truck, general freight", "22 Tank truck", "23 Garbage, waste, refuse truck", "24 Truck-tractor, semi-trailer", "25 Trailer", "30 Rail transport vehicle, other", "31 Passenger train", "32 Freight train", "33 Locomotive", "40 Water vessel, other", "41 Boat, personal watercraft", "42 Ship", "43 Barge", "50 Air vehicle, other", "51 Airplane, personal", "52 Airplane, commercial", "53 Helicopter", "54 Glider, balloon", "60 Industrial, construction vehicle, other", "61 Construction vehicle", "62 Forklift", "63 Crane", "70 Agricultural vehicle, other", "71 Tractor", "72 Harvester, combine", "80 Other mobile property", "00 Mobile property type, other", "UU Undetermined", "NN None" });
            this.tpVehicle.Controls.Add(this.cbVehicleType);
            this.label416.Location = new Point(580, 186); this.label416.Size = new Size(190, 21); this.label416.Text = "Vehicle Make";
            this.tpVehicle.Controls.Add(this.label416);
            // cbVehicleMake
            this.cbVehicleMake.Location = new Point(775, 183); this.cbVehicleMake.Size = new Size(300, 21); this.cbVehicleMake.Name = "cbVehicleMake";
            this.cbVehicleMake.DropDownWidth = 500;
            this.cbVehicleMake.Items.AddRange(new object[] { "AC Acura", "AM AMC", "AU Audi", "BM BMW", "BU Buick", "CA Cadillac", "CH Chevrolet", "CR Chrysler", "DA Daewoo", "DO Dodge", "FE Ferrari", "FO Ford", "FR Freightliner", "GM GMC", "HO Honda", "HY Hyundai", "IN Infiniti", "IS Isuzu", "JA Jaguar", "JE Jeep", "KI Kia", "KW Kenworth", "LA Land Rover", "LE Lexus", "LI Lincoln", "MA Mack", "MZ Mazda", "ME Mercedes-Benz", "MR Mercury", "MI Mitsubishi", "NI Nissan", "OL Oldsmobile", "PE Peterbilt", "PL Plymouth", "PO Pontiac", "PR Porsche", "SA Saab", "SN Saturn", "SU Subaru", "SZ Suzuki", "TO Toyota", "VW Volkswagen", "VO Volvo", "WS Western Star", "HD Harley-Davidson", "KA Kawasaki", "YA Yamaha", "OT Other make", "UU Undetermined" });
            this.tpVehicle.Controls.Add(this.cbVehicleMake);
            this.label417.Location = new Point(10, 211); this.label417.Size = new Size(190, 21); this.label417.Text = "Vehicle Model";
            this.tpVehicle.Controls.Add(this.label417);
            // tbVehicleModel
            this.tbVehicleModel.Location = new Point(205, 208); this.tbVehicleModel.Size = new Size(300, 20); this.tbVehicleModel.Name = "tbVehicleModel";
            this.tpVehicle.Controls.Add(this.tbVehicleModel);
            // cbAssessedOrTreated
            this.cbAssessedOrTreated.Location = new Point(775, 208); this.cbAssessedOrTreated.Size = new Size(176, 21); this.cbAssessedOrTreated.Name = "cbAssessedOrTreated";
            this.cbAssessedOrTreated.Text = "Assessed Or Treated";
            this.tpVehicle.Controls.Add(this.cbAssessedOrTreated);
            // cbTransported
            this.cbTransported.Location = new Point(205, 233); this.cbTransported.Size = new Size(112, 21); this.cbTransported.Name = "cbTransported";
            this.cbTransported.Text = "Transported";
            this.tpVehicle.Controls.Add(this.cbTransported);
            this.label418.Location = new Point(580, 236); this.label418.Size = new Size(190, 21); this.label418.Text = "Vehicle Year";
            this.tpVehicle.Controls.Add(this.label418);
            // mtbVehicleYear
            this.mtbVehicleYear.Location = new Point(775, 233); this.mtbVehicleYear.Size = new Size(80, 20); this.mtbVehicleYear.Name = "mtbVehicleYear";
            this.mtbVehicleYear.Masked = MaskedTextBox.Mask.Digit;
            this.tpVehicle.Controls.Add(this.mtbVehicleYear);
            this.label419.Location = new Point(10, 261); this.label419.Size = new Size(190, 21); this.label419.Text = "Trucking DOT Number";
            this.tpVehicle.Controls.Add(this.label419);
            // tbTruckingDOTNumber
            this.tbTruckingDOTNumber.Location = new Point(205, 258); this.tbTruckingDOTNumber.Size = new Size(300, 20); this.tbTruckingDOTNumber.Name = "tbTruckingDOTNumber";
            this.tpVehicle.Controls.Add(this.tbTruckingDOTNumber);
            this.label420.Location = new Point(580, 261); this.label420.Size = new Size(190, 21); this.label420.Text = "Driver Address City State Zip";
            this.tpVehicle.Controls.Add(this.label420);
            // tbDriverAddressCityStateZip
            this.tbDriverAddressCityStateZip.Location = new Point(775, 258); this.tbDriverAddressCityStateZip.Size = new Size(300, 20); this.tbDriverAddressCityStateZip.Name = "tbDriverAddressCityStateZip";
            this.tpVehicle.Controls.Add(this.tbDriverAddressCityStateZip);
            this.label421.Location = new Point(10, 285); this.label421.Size = new Size(190, 21); this.label421.Text = "Drivers Licence Number";
            this.tpVehicle.Controls.Add(this.label421);
            // tbDriversLicenceNumber
            this.tbDriversLicenceNumber.Location = new Point(205, 282); this.tbDriversLicenceNumber.Size = new Size(300, 20); this.tbDriversLicenceNumber.Name = "tbDriversLicenceNumber";
            this.tpVehicle.Controls.Add(this.tbDriversLicenceNumber);
            this.label422.Location = new Point(580, 285); this.label422.Size = new Size(190, 21); this.label422.Text = "Driver License State";
            this.tpVehicle.Controls.Add(this.label422);
            // cbDriverLicenseState
            this.cbDriverLicenseState.Location = new Point(775, 282); this.cbDriverLicenseState.Size = new Size(300, 21); this.cbDriverLicenseState.Name = "cbDriverLicenseState";
            this.cbDriverLicenseState.DropDownWidth = 500;
            this.tpVehicle.Controls.Add(this.cbDriverLicenseState);
            this.label423.Location = new Point(10, 310); this.label423.Size = new Size(190, 21); this.label423.Text = "Drivers Name";
            this.tpVehicle.Controls.Add(this.label423);
            // tbDriversName
            this.tbDriversName.Location = new Point(205, 307); this.tbDriversName.Size = new Size(300, 20); this.tbDriversName.Name = "tbDriversName";
            this.tpVehicle.Controls.Add(this.tbDriversName);
            this.label424.Location = new Point(580, 310); this.label424.Size = new Size(190, 21); this.label424.Text = "Owners Name";
            this.tpVehicle.Controls.Add(this.label424);
            // tbOwnersName
            this.tbOwnersName.Location = new Point(775, 307); this.tbOwnersName.Size = new Size(300, 20); this.tbOwnersName.Name = "tbOwnersName";
            this.tpVehicle.Controls.Add(this.tbOwnersName);
            this.label425.Location = new Point(10, 334); this.label425.Size = new Size(190, 21); this.label425.Text = "Insurance Company";
            this.tpVehicle.Controls.Add(this.label425);
            // tbInsuranceCompany
            this.tbInsuranceCompany.Location = new Point(205, 331); this.tbInsuranceCompany.Size = new Size(300, 20); this.tbInsuranceCompany.Name = "tbInsuranceCompany";
            this.tpVehicle.Controls.Add(this.tbInsuranceCompany);
            this.label426.Location = new Point(580, 334); this.label426.Size = new Size(190, 21); this.label426.Text = "Insurance Policy Holder Name";
            this.tpVehicle.Controls.Add(this.label426);
            // tbInsurancePolicyHolderName
            this.tbInsurancePolicyHolderName.Location = new Point(775, 331); this.tbInsurancePolicyHolderName.Size = new Size(300, 20); this.tbInsurancePolicyHolderName.Name = "tbInsurancePolicyHolderName";
            this.tpVehicle.Controls.Add(this.tbInsurancePolicyHolderName);
            this.label427.Location = new Point(10, 358); this.label427.Size = new Size(190, 21); this.label427.Text = "Insurance Policy Number";
            this.tpVehicle.Controls.Add(this.label427);
            // tbInsurancePolicyNumber
            this.tbInsurancePolicyNumber.Location = new Point(205, 355); this.tbInsurancePolicyNumber.Size = new Size(300, 20); this.tbInsurancePolicyNumber.Name = "tbInsurancePolicyNumber";
            this.tpVehicle.Controls.Add(this.tbInsurancePolicyNumber);
            this.label428.Location = new Point(580, 358); this.label428.Size = new Size(190, 21); this.label428.Text = "Vehicle Issued By State";
            this.tpVehicle.Controls.Add(this.label428);
            // cbVehicleIssuedByState
            this.cbVehicleIssuedByState.Location = new Point(775, 355); this.cbVehicleIssuedByState.Size = new Size(300, 21); this.cbVehicleIssuedByState.Name = "cbVehicleIssuedByState";
            this.cbVehicleIssuedByState.DropDownWidth = 500;
            this.tpVehicle.Controls.Add(this.cbVehicleIssuedByState);
            this.label429.Location = new Point(10, 383); this.label429.Size = new Size(190, 21); this.label429.Text = "Vehicle License Plate Number";
            this.tpVehicle.Controls.Add(this.label429);
            // tbVehicleLicensePlateNumber
            this.tbVehicleLicensePlateNumber.Location = new Point(205, 380); this.tbVehicleLicensePlateNumber.Size = new Size(300, 20); this.tbVehicleLicensePlateNumber.Name = "tbVehicleLicensePlateNumber";
            this.tpVehicle.Controls.Add(this.tbVehicleLicensePlateNumber);
            this.label430.Location = new Point(580, 383); this.label430.Size = new Size(190, 21); this.label430.Text = "Vehicle Mobile VIN";
            this.tpVehicle.Controls.Add(this.label430);
            // tbVehicleMobileVIN
            this.tbVehicleMobileVIN.Location = new Point(775, 380); this.tbVehicleMobileVIN.Size = new Size(300, 20); this.tbVehicleMobileVIN.Name = "tbVehicleMobileVIN";
            this.tpVehicle.Controls.Add(this.tbVehicleMobileVIN);
            this.label431.Location = new Point(10, 407); this.label431.Size = new Size(190, 21); this.label431.Text = "Services Provided";
            this.tpVehicle.Controls.Add(this.label431);
            // tbServicesProvided
            this.tbServicesProvided.Location = new Point(205, 404); this.tbServicesProvided.Size = new Size(300, 20); this.tbServicesProvided.Name = "tbServicesProvided";
            this.tpVehicle.Controls.Add(this.tbServicesProvided);
            this.label432.Location = new Point(580, 407); this.label432.Size = new Size(190, 21); this.label432.Text = "Supplies Used";
            this.tpVehicle.Controls.Add(this.label432);
            // tbSuppliesUsed
            this.tbSuppliesUsed.Location = new Point(775, 404); this.tbSuppliesUsed.Size = new Size(300, 20); this.tbSuppliesUsed.Name = "tbSuppliesUsed";
            this.tpVehicle.Controls.Add(this.tbSuppliesUsed);
            this.label433.Location = new Point(10, 431); this.label433.Size = new Size(190, 21); this.label433.Text = "Trucking Company";
            this.tpVehicle.Controls.Add(this.label433);
            // tbTruckingCompany
            this.tbTruckingCompany.Location = new Point(205, 428); this.tbTruckingCompany.Size = new Size(300, 20); this.tbTruckingCompany.Name = "tbTruckingCompany";
            this.tpVehicle.Controls.Add(this.tbTruckingCompany);
            this.label434.Location = new Point(580, 431); this.label434.Size = new Size(190, 21); this.label434.Text = "Trucking Company Address";
            this.tpVehicle.Controls.Add(this.label434);
            // tbTruckingCompanyAddress
            this.tbTruckingCompanyAddress.Location = new Point(775, 428); this.tbTruckingCompanyAddress.Size = new Size(300, 20); this.tbTruckingCompanyAddress.Name = "tbTruckingCompanyAddress";
            this.tpVehicle.Controls.Add(this.tbTruckingCompanyAddress);
            // cbSameAsDriver
            this.cbSameAsDriver.Location = new Point(205, 452); this.cbSameAsDriver.Size = new Size(136, 21); this.cbSameAsDriver.Name = "cbSameAsDriver";
            this.cbSameAsDriver.Text = "Same As Driver";
            this.tpVehicle.Controls.Add(this.cbSameAsDriver);
            // btnAddVehicle
            this.btnAddVehicle.Location = new Point(775, 452); this.btnAddVehicle.Size = new Size(104, 23); this.btnAddVehicle.Name = "btnAddVehicle";
            this.btnAddVehicle.Text = "Add Vehicle";
            this.tpVehicle.Controls.Add(this.btnAddVehicle);
            // btnClear
            this.btnClear.Location = new Point(205, 479); this.btnClear.Size = new Size(75, 23); this.btnClear.Name = "btnClear";
            this.btnClear.Text = "Clear";
            this.tpVehicle.Controls.Add(this.btnClear);
            this.tpVehicle.Name = "tpVehicle"; this.tpVehicle.Text = "Vehicles"; this.tpVehicle.AutoScroll = true; this.tpVehicle.UseVisualStyleBackColor = true;
            this.tabControl1.TabPages.Add(this.tpVehicle);
            this.label435.Location = new Point(10, 8); this.label435.Size = new Size(190, 21); this.label435.Text = "Other Owner Name";
            this.tpOther.Controls.Add(this.label435);
            // tbOtherOwnerName
            this.tbOtherOwnerName.Location = new Point(205, 5); this.tbOtherOwnerName.Size = new Size(300, 20); this.tbOtherOwnerName.Name = "tbOtherOwnerName";
            this.tpOther.Controls.Add(this.tbOtherOwnerName);
            this.label436.Location = new Point(580, 8); this.label436.Size = new Size(190, 21); this.label436.Text = "Other Owner Address";
            this.tpOther.Controls.Add(this.label436);
            // tbOtherOwnerAddress
            this.tbOtherOwnerAddress.Location = new Point(775, 5); this.tbOtherOwnerAddress.Size = new Size(300, 20); this.tbOtherOwnerAddress.Name = "tbOtherOwnerAddress";
            this.tpOther.Controls.Add(this.tbOtherOwnerAddress);
            this.label437.Location = new Point(10, 32); this.label437.Size = new Size(190, 21); this.label437.Text = "Other Owner City";
            this.tpOther.Controls.Add(this.label437);
            // tbOtherOwnerCity
            this.tbOtherOwnerCity.Location = new Point(205, 29); this.tbOtherOwnerCity.Size = new Size(300, 20); this.tbOtherOwnerCity.Name = "tbOtherOwnerCity";
            this.tpOther.Controls.Add(this.tbOtherOwnerCity);
            this.label438.Location = new Point(580, 32); this.label438.Size = new Size(190, 21); this.label438.Text = "Other Owner Phone";
            this.tpOther.Controls.Add(this.label438);
            // tbOtherOwnerPhone
            this.tbOtherOwnerPhone.Location = new Point(775, 29); this.tbOtherOwnerPhone.Size = new Size(300, 20); this.tbOtherOwnerPhone.Name = "tbOtherOwnerPhone";
            this.tpOther.Controls.Add(this.tbOtherOwnerPhone);
            this.label439.Location = new Point(10, 56); this.label439.Size = new Size(190, 21); this.label439.Text = "Other Owner Zip";
            this.tpOther.Controls.Add(this.label439);
            // tbOtherOwnerZip
            this.tbOtherOwnerZip.Location = new Point(205, 53); this.tbOtherOwnerZip.Size = new Size(300, 20); this.tbOtherOwnerZip.Name = "tbOtherOwnerZip";
            this.tpOther.Controls.Add(this.tbOtherOwnerZip);
            this.label440.Location = new Point(580, 56); this.label440.Size = new Size(190, 21); this.label440.Text = "Other Occ Name";
            this.tpOther.Controls.Add(this.label440);
            // tbOtherOccName
            this.tbOtherOccName.Location = new Point(775, 53); this.tbOtherOccName.Size = new Size(300, 20); this.tbOtherOccName.Name = "tbOtherOccName";
            this.tpOther.Controls.Add(this.tbOtherOccName);
            this.label441.Location = new Point(10, 80); this.label441.Size = new Size(190, 21); this.label441.Text = "Other Occ Address";
            this.tpOther.Controls.Add(this.label441);
            // tbOtherOccAddress
            this.tbOtherOccAddress.Location = new Point(205, 77); this.tbOtherOccAddress.Size = new Size(300, 20); this.tbOtherOccAddress.Name = "tbOtherOccAddress";
            this.tpOther.Controls.Add(this.tbOtherOccAddress);
            this.label442.Location = new Point(580, 80); this.label442.Size = new Size(190, 21); this.label442.Text = "Other Occ City";
            this.tpOther.Controls.Add(this.label442);
            // tbOtherOccCity
            this.tbOtherOccCity.Location = new Point(775, 77); this.tbOtherOccCity.Size = new Size(300, 20); this.tbOtherOccCity.Name = "tbOtherOccCity";
            this.tpOther.Controls.Add(this.tbOtherOccCity);
            this.label443.Location = new Point(10, 104); this.label443.Size = new Size(190, 21); this.label443.Text = "Other Occ Phone";
            this.tpOther.Controls.Add(this.label443);
            // tbOtherOccPhone
            this.tbOtherOccPhone.Location = new Point(205, 101); this.tbOtherOccPhone.Size = new Size(300, 20); this.tbOtherOccPhone.Name = "tbOtherOccPhone";
            this.tpOther.Controls.Add(this.tbOtherOccPhone);
            this.label444.Location = new Point(580, 104); this.label444.Size = new Size(190, 21); this.label444.Text = "Other Occ Zip";
            this.tpOther.Controls.Add(this.label444);
            // tbOtherOccZip
            this.tbOtherOccZip.Location = new Point(775, 101); this.tbOtherOccZip.Size = new Size(300, 20); this.tbOtherOccZip.Name = "tbOtherOccZip";
            this.tpOther.Controls.Add(this.tbOtherOccZip);
            this.label445.Location = new Point(10, 128); this.label445.Size = new Size(190, 21); this.label445.Text = "Other Occ Fire Num";
            this.tpOther.Controls.Add(this.label445);
            // tbOtherOccFireNum
            this.tbOtherOccFireNum.Location = new Point(205, 125); this.tbOtherOccFireNum.Size = new Size(300, 20); this.tbOtherOccFireNum.Name = "tbOtherOccFireNum";
            this.tpOther.Controls.Add(this.tbOtherOccFireNum);
            this.label446.Location = new Point(580, 128); this.label446.Size = new Size(190, 21); this.label446.Text = "Other Occupancy Type";
            this.tpOther.Controls.Add(this.label446);
            // cbOtherOccupancyType
            this.cbOtherOccupancyType.Location = new Point(775, 125); this.cbOtherOccupancyType.Size = new Size(300, 21); this.cbOtherOccupancyType.Name = "cbOtherOccupancyType";
            this.cbOtherOccupancyType.DropDownWidth = 500;
            this.cbOtherOccupancyType.Items.AddRange(new object[] { "Residential", "Commercial", "Industrial", "Institutional", "Agricultural", "Vacant", "Other" });
            this.tpOther.Controls.Add(this.cbOtherOccupancyType);
            this.label447.Location = new Point(10, 153); this.label447.Size = new Size(190, 21); this.label447.Text = "Other Who Called";
            this.tpOther.Controls.Add(this.label447);
            // tbOtherWhoCalled
            this.tbOtherWhoCalled.Location = new Point(205, 150); this.tbOtherWhoCalled.Size = new Size(300, 20); this.tbOtherWhoCalled.Name = "tbOtherWhoCalled";
            this.tpOther.Controls.Add(this.tbOtherWhoCalled);
            this.label448.Location = new Point(580, 153); this.label448.Size = new Size(190, 21); this.label448.Text = "Other Est Loss";
            this.tpOther.Controls.Add(this.label448);
            // tbOtherEstLoss
            this.tbOtherEstLoss.Location = new Point(775, 150); this.tbOtherEstLoss.Size = new Size(300, 20); this.tbOtherEstLoss.Name = "tbOtherEstLoss";
            this.tpOther.Controls.Add(this.tbOtherEstLoss);
            this.label449.Location = new Point(10, 177); this.label449.Size = new Size(190, 21); this.label449.Text = "Other Insurance Co";
            this.tpOther.Controls.Add(this.label449);
            // tbOtherInsuranceCo
            this.tbOtherInsuranceCo.Location = new Point(205, 174); this.tbOtherInsuranceCo.Size = new Size(300, 20); this.tbOtherInsuranceCo.Name = "tbOtherInsuranceCo";
            this.tpOther.Controls.Add(this.tbOtherInsuranceCo);
            this.label450.Location = new Point(580, 177); this.label450.Size = new Size(190, 21); this.label450.Text = "Other Agent";
            this.tpOther.Controls.Add(this.label450);
            // tbOtherAgent
            this.tbOtherAgent.Location = new Point(775, 174); this.tbOtherAgent.Size = new Size(300, 20); this.tbOtherAgent.Name = "tbOtherAgent";
            this.tpOther.Controls.Add(this.tbOtherAgent);
            // cbOtherSmokeDetPresent
            this.cbOtherSmokeDetPresent.Location = new Point(205, 198); this.cbOtherSmokeDetPresent.Size = new Size(208, 21); this.cbOtherSmokeDetPresent.Name = "cbOtherSmokeDetPresent";
            this.cbOtherSmokeDetPresent.Text = "Other Smoke Det Present";
            this.tpOther.Controls.Add(this.cbOtherSmokeDetPresent);
            // cbOtherSmokeDetSounded
            this.cbOtherSmokeDetSounded.Location = new Point(775, 198); this.cbOtherSmokeDetSounded.Size = new Size(208, 21); this.cbOtherSmokeDetSounded.Name = "cbOtherSmokeDetSounded";
            this.cbOtherSmokeDetSounded.Text = "Other Smoke Det Sounded";
            this.tpOther.Controls.Add(this.cbOtherSmokeDetSounded);
            // cbOtherCODetectorPresent
            this.cbOtherCODetectorPresent.Location = new Point(205, 223); this.cbOtherCODetectorPresent.Size = new Size(224, 21); this.cbOtherCODetectorPresent.Name = "cbOtherCODetectorPresent";
            this.cbOtherCODetectorPresent.Text = "Other CO Detector Present";
            this.tpOther.Controls.Add(this.cbOtherCODetectorPresent);
            // cbOtherCODetectorSounded
            this.cbOtherCODetectorSounded.Location = new Point(775, 223); this.cbOtherCODetectorSounded.Size = new Size(224, 21); this.cbOtherCODetectorSounded.Name = "cbOtherCODetectorSounded";
            this.cbOtherCODetectorSounded.Text = "Other CO Detector Sounded";
            this.tpOther.Controls.Add(this.cbOtherCODetectorSounded);
            this.label451.Location = new Point(10, 251); this.label451.Size = new Size(190, 21); this.label451.Text = "Other Num Hose Lines";
            this.tpOther.Controls.Add(this.label451);
            // tbOtherNumHoseLines
            this.tbOtherNumHoseLines.Location = new Point(205, 248); this.tbOtherNumHoseLines.Size = new Size(300, 20); this.tbOtherNumHoseLines.Name = "tbOtherNumHoseLines";
            this.tpOther.Controls.Add(this.tbOtherNumHoseLines);
            this.label452.Location = new Point(580, 251); this.label452.Size = new Size(190, 21); this.label452.Text = "Woods Acres";
            this.tpOther.Controls.Add(this.label452);
            // mtbWoodsAcres
            this.mtbWoodsAcres.Location = new Point(775, 248); this.mtbWoodsAcres.Size = new Size(80, 20); this.mtbWoodsAcres.Name = "mtbWoodsAcres";
            this.mtbWoodsAcres.Masked = MaskedTextBox.Mask.Digit;
            this.tpOther.Controls.Add(this.mtbWoodsAcres);
            this.label453.Location = new Point(10, 275); this.label453.Size = new Size(190, 21); this.label453.Text = "Field Acres";
            this.tpOther.Controls.Add(this.label453);
            // mtbFieldAcres
            this.mtbFieldAcres.Location = new Point(205, 272); this.mtbFieldAcres.Size = new Size(80, 20); this.mtbFieldAcres.Name = "mtbFieldAcres";
            this.mtbFieldAcres.Masked = MaskedTextBox.Mask.Digit;
            this.tpOther.Controls.Add(this.mtbFieldAcres);
            this.label454.Location = new Point(580, 275); this.label454.Size = new Size(190, 21); this.label454.Text = "Lot Acres";
            this.tpOther.Controls.Add(this.label454);
            // mtbLotAcres
            this.mtbLotAcres.Location = new Point(775, 272); this.mtbLotAcres.Size = new Size(80, 20); this.mtbLotAcres.Name = "mtbLotAcres";
            this.mtbLotAcres.Masked = MaskedTextBox.Mask.Digit;
            this.tpOther.Controls.Add(this.mtbLotAcres);
            this.label455.Location = new Point(10, 299); this.label455.Size = new Size(190, 21); this.label455.Text = "Swamp Acres";
            this.tpOther.Controls.Add(this.label455);
            // mtbSwampAcres
            this.mtbSwampAcres.Location = new Point(205, 296); this.mtbSwampAcres.Size = new Size(80, 20); this.mtbSwampAcres.Name = "mtbSwampAcres";
            this.mtbSwampAcres.Masked = MaskedTextBox.Mask.Digit;
            this.tpOther.Controls.Add(this.mtbSwampAcres);
            this.label456.Location = new Point(580, 299); this.label456.Size = new Size(190, 21); this.label456.Text = "Other Acres";
            this.tpOther.Controls.Add(this.label456);
            // mtbOtherAcres
            this.mtbOtherAcres.Location = new Point(775, 296); this.mtbOtherAcres.Size = new Size(80, 20); this.mtbOtherAcres.Name = "mtbOtherAcres";
            this.mtbOtherAcres.Masked = MaskedTextBox.Mask.Digit;
            this.tpOther.Controls.Add(this.mtbOtherAcres);
            this.label457.Location = new Point(10, 323); this.label457.Size = new Size(190, 21); this.label457.Text = "Total Acres";
            this.tpOther.Controls.Add(this.label457);
            // mtbTotalAcres
            this.mtbTotalAcres.Location = new Point(205, 320); this.mtbTotalAcres.Size = new Size(80, 20); this.mtbTotalAcres.Name = "mtbTotalAcres";
            this.mtbTotalAcres.Masked = MaskedTextBox.Mask.Digit;
            this.tpOther.Controls.Add(this.mtbTotalAcres);
            this.label458.Location = new Point(580, 323); this.label458.Size = new Size(190, 21); this.label458.Text = "Gallons Used";
            this.tpOther.Controls.Add(this.label458);
            // mtbGallonsUsed
            this.mtbGallonsUsed.Location = new Point(775, 320); this.mtbGallonsUsed.Size = new Size(80, 20); this.mtbGallonsUsed.Name = "mtbGallonsUsed";
            this.mtbGallonsUsed.Masked = MaskedTextBox.Mask.Digit;
            this.tpOther.Controls.Add(this.mtbGallonsUsed);
            this.label459.Location = new Point(10, 347); this.label459.Size = new Size(190, 21); this.label459.Text = "Foam Used";
            this.tpOther.Controls.Add(this.label459);
            // mtbFoamUsed
            this.mtbFoamUsed.Location = new Point(205, 344); this.mtbFoamUsed.Size = new Size(80, 20); this.mtbFoamUsed.Name = "mtbFoamUsed";
            this.mtbFoamUsed.Masked = MaskedTextBox.Mask.Digit;
            this.tpOther.Controls.Add(this.mtbFoamUsed);
            // cbEMSResponded
            this.cbEMSResponded.Location = new Point(775, 344); this.cbEMSResponded.Size = new Size(128, 21); this.cbEMSResponded.Name = "cbEMSResponded";
            this.cbEMSResponded.Text = "EMS Responded";
            this.tpOther.Controls.Add(this.cbEMSResponded);
            // cbUtilitiesResponded
            this.cbUtilitiesResponded.Location = new Point(205, 369); this.cbUtilitiesResponded.Size = new Size(176, 21); this.cbUtilitiesResponded.Name = "cbUtilitiesResponded";
            this.cbUtilitiesResponded.Text = "Utilities Responded";
            this.tpOther.Controls.Add(this.cbUtilitiesResponded);
            this.tpOther.Name = "tpOther"; this.tpOther.Text = "Other"; this.tpOther.AutoScroll = true; this.tpOther.UseVisualStyleBackColor = true;
            this.tabControl1.TabPages.Add(this.tpOther);
            this.label460.Location = new Point(10, 8); this.label460.Size = new Size(190, 21); this.label460.Text = "Invoice Line Items";
            this.tpInvoiceLineItems.Controls.Add(this.label460);
            // cbInvoiceLineItems
            this.cbInvoiceLineItems.Location = new Point(205, 5); this.cbInvoiceLineItems.Size = new Size(300, 21); this.cbInvoiceLineItems.Name = "cbInvoiceLineItems";
            this.cbInvoiceLineItems.DropDownWidth = 500;
            this.tpInvoiceLineItems.Controls.Add(this.cbInvoiceLineItems);
            this.label461.Location = new Point(580, 8); this.label461.Size = new Size(190, 21); this.label461.Text = "Line Item Amount";
            this.tpInvoiceLineItems.Controls.Add(this.label461);
            // tbLineItemAmount
            this.tbLineItemAmount.Location = new Point(775, 5); this.tbLineItemAmount.Size = new Size(300, 20); this.tbLineItemAmount.Name = "tbLineItemAmount";
            this.tpInvoiceLineItems.Controls.Add(this.tbLineItemAmount);
            this.label462.Location = new Point(10, 33); this.label462.Size = new Size(500, 21); this.label462.Text = "Invoice Line Items";
            this.tpInvoiceLineItems.Controls.Add(this.label462);
            // dgvInvoiceLineItems
            this.dgvInvoiceLineItems.Location = new Point(10, 52); this.dgvInvoiceLineItems.Size = new Size(1100, 150); this.dgvInvoiceLineItems.Name = "dgvInvoiceLineItems";
            this.dgvInvoiceLineItems.AllowUserToAddRows = false; this.dgvInvoiceLineItems.AllowUserToDeleteRows = false; this.dgvInvoiceLineItems.ReadOnly = true; this.dgvInvoiceLineItems.RowHeadersVisible = false;
            this.dgvInvoiceLineItems.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            this.dgvInvoiceLineItems.Columns.Add(new DataGridViewButtonColumn() { Name = "LineItemDelete", HeaderText = "", Width = 25 });
            this.dgvInvoiceLineItems.Columns.Add("LineItemID", "Line Item ID");
            this.dgvInvoiceLineItems.Columns.Add("Description", "Description");
            this.dgvInvoiceLineItems.Columns.Add("Quantity", "Quantity");
            this.dgvInvoiceLineItems.Columns.Add("InvoiceLineItemAmount", "Invoice Line Item Amount");
            this.tpInvoiceLineItems.Controls.Add(this.dgvInvoiceLineItems);
            this.label463.Location = new Point(10, 211); this.label463.Size = new Size(190, 21); this.label463.Text = "Invoice Line Item Quantity";
            this.tpInvoiceLineItems.Controls.Add(this.label463);
            // mtbInvoiceLineItemQuantity
            this.mtbInvoiceLineItemQuantity.Location = new Point(205, 208); this.mtbInvoiceLineItemQuantity.Size = new Size(80, 20); this.mtbInvoiceLineItemQuantity.Name = "mtbInvoiceLineItemQuantity";
            this.mtbInvoiceLineItemQuantity.Masked = MaskedTextBox.Mask.Digit;
            this.tpInvoiceLineItems.Controls.Add(this.mtbInvoiceLineItemQuantity);
            // btnAddInvoiceLineItem
            this.btnAddInvoiceLineItem.Location = new Point(775, 208); this.btnAddInvoiceLineItem.Size = new Size(120, 23); this.btnAddInvoiceLineItem.Name = "btnAddInvoiceLineItem";
            this.btnAddInvoiceLineItem.Text = "Add Line Item";
            this.tpInvoiceLineItems.Controls.Add(this.btnAddInvoiceLineItem);
            this.tpInvoiceLineItems.Name = "tpInvoiceLineItems"; this.tpInvoiceLineItems.Text = "Invoice Line Items"; this.tpInvoiceLineItems.AutoScroll = true; this.tpInvoiceLineItems.UseVisualStyleBackColor = true;
            this.tabControl1.TabPages.Add(this.tpInvoiceLineItems);
            this.panel6.Location = new Point(5, 5); this.panel6.Size = new Size(300, 560); this.panel6.Name = "panel6"; this.panel6.ContextMenuStrip = this.contextMenuStrip1;
            this.tpFiles.Controls.Add(this.panel6);
            this.pictureBox1.Location = new Point(315, 5); this.pictureBox1.Size = new Size(600, 480); this.pictureBox1.Name = "pictureBox1"; this.pictureBox1.SizeMode = PictureBoxSizeMode.Zoom;
            this.tpFiles.Controls.Add(this.pictureBox1);
            this.lblCaption.Location = new Point(315, 495); this.lblCaption.Size = new Size(600, 21); this.lblCaption.Name = "lblCaption";
            this.tpFiles.Controls.Add(this.lblCaption);
            this.lblFileName.Location = new Point(315, 520); this.lblFileName.Size = new Size(600, 21); this.lblFileName.Name = "lblFileName";
            this.tpFiles.Controls.Add(this.lblFileName);
            this.tpFiles.Name = "tpFiles"; this.tpFiles.Text = "Files"; this.tpFiles.AutoScroll = true; this.tpFiles.UseVisualStyleBackColor = true;
            this.tabControl1.TabPages.Add(this.tpFiles);
            this.label464.Location = new Point(10, 7); this.label464.Size = new Size(75, 21); this.label464.Text = "ID:";
            this.panelHeader.Controls.Add(this.label464);
            this.lblID2.Location = new Point(88, 7); this.lblID2.Size = new Size(120, 21); this.lblID2.Name = "lblID2";
            this.panelHeader.Controls.Add(this.lblID2);
            this.lblCallDescription.Location = new Point(213, 7); this.lblCallDescription.Size = new Size(220, 21); this.lblCallDescription.Name = "lblCallDescription";
            this.panelHeader.Controls.Add(this.lblCallDescription);
            this.label465.Location = new Point(438, 7); this.label465.Size = new Size(75, 21); this.label465.Text = "Incident #:";
            this.panelHeader.Controls.Add(this.label465);
            this.lblIncidentNumber.Location = new Point(516, 7); this.lblIncidentNumber.Size = new Size(120, 21); this.lblIncidentNumber.Name = "lblIncidentNumber";
            this.panelHeader.Controls.Add(this.lblIncidentNumber);
            this.label466.Location = new Point(641, 7); this.label466.Size = new Size(75, 21); this.label466.Text = "Entered On:";
            this.panelHeader.Controls.Add(this.label466);
            this.lblEnteredOn.Location = new Point(719, 7); this.lblEnteredOn.Size = new Size(120, 21); this.lblEnteredOn.Name = "lblEnteredOn";
            this.panelHeader.Controls.Add(this.lblEnteredOn);
            this.label467.Location = new Point(844, 7); this.label467.Size = new Size(75, 21); this.label467.Text = "Entered By:";
            this.panelHeader.Controls.Add(this.label467);
            this.lblEnteredBy.Location = new Point(922, 7); this.lblEnteredBy.Size = new Size(120, 21); this.lblEnteredBy.Name = "lblEnteredBy";
            this.panelHeader.Controls.Add(this.lblEnteredBy);
            this.lnklblCustomURL.Location = new Point(1047, 7); this.lnklblCustomURL.Size = new Size(120, 21); this.lnklblCustomURL.Name = "lnklblCustomURL"; this.lnklblCustomURL.Text = "Custom Link";
            this.panelHeader.Controls.Add(this.lnklblCustomURL);
            this.panelHeader.Dock = DockStyle.Top; this.panelHeader.Size = new Size(1160, 32); this.panelHeader.Name = "panelHeader";
            this.tsbSave.Name = "tsbSave"; this.tsbSave.Text = "Save"; this.tsbSave.DisplayStyle = ToolStripItemDisplayStyle.Text;
            this.tsbDelete.Name = "tsbDelete"; this.tsbDelete.Text = "Delete"; this.tsbDelete.DisplayStyle = ToolStripItemDisplayStyle.Text;
            this.tsbValidate.Name = "tsbValidate"; this.tsbValidate.Text = "Validate"; this.tsbValidate.DisplayStyle = ToolStripItemDisplayStyle.Text;
            this.tsbPrint.Name = "tsbPrint"; this.tsbPrint.Text = "Print"; this.tsbPrint.DisplayStyle = ToolStripItemDisplayStyle.Text;
            this.tsbPrintNFIRS.Name = "tsbPrintNFIRS"; this.tsbPrintNFIRS.Text = "Print NFIRS"; this.tsbPrintNFIRS.DisplayStyle = ToolStripItemDisplayStyle.Text;
            this.tsbPrintInvoice.Name = "tsbPrintInvoice"; this.tsbPrintInvoice.Text = "Print Invoice"; this.tsbPrintInvoice.DisplayStyle = ToolStripItemDisplayStyle.Text;
            this.tsbBrowse.Name = "tsbBrowse"; this.tsbBrowse.Text = "Add Files"; this.tsbBrowse.DisplayStyle = ToolStripItemDisplayStyle.Text;
            this.tsbViewFolder.Name = "tsbViewFolder"; this.tsbViewFolder.Text = "View Folder"; this.tsbViewFolder.DisplayStyle = ToolStripItemDisplayStyle.Text;
            this.tsbEmailAddress.Name = "tsbEmailAddress"; this.tsbEmailAddress.Size = new Size(180, 25); this.tsbEmailAddress.ToolTipText = "Email address";
            this.tsbEmail.Name = "tsbEmail"; this.tsbEmail.Text = "Email"; this.tsbEmail.DisplayStyle = ToolStripItemDisplayStyle.Text;
            this.tsbCovenantSeparator.Name = "tsbCovenantSeparator";
            this.tsbCovenant.Name = "tsbCovenant"; this.tsbCovenant.Text = "Covenant"; this.tsbCovenant.DisplayStyle = ToolStripItemDisplayStyle.Text;
            this.tsbFireRescueBillingSeparator.Name = "tsbFireRescueBillingSeparator";
            this.tsbFireRescueBilling.Name = "tsbFireRescueBilling"; this.tsbFireRescueBilling.Text = "Fire Rescue Billing"; this.tsbFireRescueBilling.DisplayStyle = ToolStripItemDisplayStyle.Text;
            this.tsbFireRecoveryUSASeparator.Name = "tsbFireRecoveryUSASeparator";
            this.tsbFireRecoveryUSA.Name = "tsbFireRecoveryUSA"; this.tsbFireRecoveryUSA.Text = "Fire Recovery USA"; this.tsbFireRecoveryUSA.DisplayStyle = ToolStripItemDisplayStyle.Text;
            this.toolStrip1.Items.AddRange(new ToolStripItem[] { this.tsbSave, this.tsbDelete, this.tsbValidate, this.tsbPrint, this.tsbPrintNFIRS, this.tsbPrintInvoice, this.tsbBrowse, this.tsbViewFolder, this.tsbEmailAddress, this.tsbEmail, this.tsbCovenantSeparator, this.tsbCovenant, this.tsbFireRescueBillingSeparator, this.tsbFireRescueBilling, this.tsbFireRecoveryUSASeparator, this.tsbFireRecoveryUSA });
            this.toolStrip1.Name = "toolStrip1"; this.toolStrip1.Dock = DockStyle.Top;
            this.tsmiPaste.Name = "tsmiPaste"; this.tsmiPaste.Text = "Paste";
            this.contextMenuStrip1.Items.AddRange(new ToolStripItem[] { this.tsmiPaste });
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.tabControl1.Dock = DockStyle.Fill; this.tabControl1.Name = "tabControl1"; this.tabControl1.Visible = false;
            this.timer1.Interval = 200;
            this.openFileDialog1.Multiselect = true;
            this.Load += new System.EventHandler(this.EditNFIRSCallControl_Load);
            this.btnAddCivilianCasualty.Click += new System.EventHandler(this.btnAddCivilianCasualty_Click);
            this.btnAddInvoiceLineItem.Click += new System.EventHandler(this.btnAddInvoiceLineItem_Click);
            this.btnAddMultiple.Click += new System.EventHandler(this.btnAddMultiple_Click);
            this.btnAddPatient.Click += new System.EventHandler(this.btnAddPatient_Click);
            this.btnAddVS.Click += new System.EventHandler(this.btnAddVS_Click);
            this.btnAddVehicle.Click += new System.EventHandler(this.btnAddVehicle_Click);
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            this.btnApparatusAddApparatus.Click += new System.EventHandler(this.btnApparatusAddApparatus_Click);
            this.btnApparatusAddPersonnel.Click += new System.EventHandler(this.btnApparatusAddPersonnel_Click);
            this.btnApparatusSearchApparatusOtherAction1.Click += new System.EventHandler(this.btnApparatusSearchApparatusOtherAction1_Click);
            this.btnApparatusSearchApparatusOtherAction2.Click += new System.EventHandler(this.btnApparatusSearchApparatusOtherAction2_Click);
            this.btnApparatusSearchApparatusPrimaryAction.Click += new System.EventHandler(this.btnApparatusSearchApparatusPrimaryAction_Click);
            this.btnApparatusSearchApparatusSecondaryAction.Click += new System.EventHandler(this.btnApparatusSearchApparatusSecondaryAction_Click);
            this.btnApparatusSearchPersonnelOtherAction1.Click += new System.EventHandler(this.btnApparatusSearchPersonnelOtherAction1_Click);
            this.btnApparatusSearchPersonnelOtherAction2.Click += new System.EventHandler(this.btnApparatusSearchPersonnelOtherAction2_Click);
            this.btnApparatusSearchPersonnelPrimaryAction.Click += new System.EventHandler(this.btnApparatusSearchPersonnelPrimaryAction_Click);
            this.btnApparatusSearchPersonnelSecondaryAction.Click += new System.EventHandler(this.btnApparatusSearchPersonnelSecondaryAction_Click);
            this.btnApparatusTabBack.Click += new System.EventHandler(this.btnApparatusTabBack_Click);
            this.btnApparatusTabNext.Click += new System.EventHandler(this.btnApparatusTabNext_Click);
            this.btnArsonAddJuvenile.Click += new System.EventHandler(this.btnArsonAddJuvenile_Click);
            this.btnAutoNarrative.Click += new System.EventHandler(this.btnAutoNarrative_Click);
            this.btnBackBasicCont.Click += new System.EventHandler(this.btnBackBasicCont_Click);
            this.btnBackFire.Click += new System.EventHandler(this.btnBackFire_Click);
            this.btnBrowseIncident.Click += new System.EventHandler(this.btnBrowseIncident_Click);
            this.btnCivCasualtyBack.Click += new System.EventHandler(this.btnCivCasualtyBack_Click);
            this.btnCivCasualtyNext.Click += new System.EventHandler(this.btnCivCasualtyNext_Click);
            this.btnClearArson.Click += new System.EventHandler(this.btnClearArson_Click);
            this.btnClearBasicCont.Click += new System.EventHandler(this.btnClearBasicCont_Click);
            this.btnClearBasic.Click += new System.EventHandler(this.btnClearBasic_Click);
            this.btnClearOnSiteMaterials.Click += new System.EventHandler(this.btnClearOnSiteMaterials_Click);
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            this.btnEMSAdd.Click += new System.EventHandler(this.btnEMSAdd_Click);
            this.btnEMSBack.Click += new System.EventHandler(this.btnEMSBack_Click);
            this.btnEMSNext.Click += new System.EventHandler(this.btnEMSNext_Click);
            this.btnFFCasualtyAdd.Click += new System.EventHandler(this.btnFFCasualtyAdd_Click);
            this.btnFFCasualtyEquipAdd.Click += new System.EventHandler(this.btnFFCasualtyEquipAdd_Click);
            this.btnFireCasualtyNext.Click += new System.EventHandler(this.btnFireCasualtyNext_Click);
            this.btnFireCausualtyBack.Click += new System.EventHandler(this.btnFireCausualtyBack_Click);
            this.btnHazMatAdd.Click += new System.EventHandler(this.btnHazMatAdd_Click);
            this.btnHazMatBack.Click += new System.EventHandler(this.btnHazMatBack_Click);
            this.btnHazMatNext.Click += new System.EventHandler(this.btnHazMatNext_Click);
            this.btnHazMatSearchChemicalName.Click += new System.EventHandler(this.btnHazMatSearchChemicalName_Click);
            this.btnHazMatSearchEquipment.Click += new System.EventHandler(this.btnHazMatSearchEquipment_Click);
            this.btnMutualAid.Click += new System.EventHandler(this.btnMutualAid_Click);
            this.btnNFIRSCodes.Click += new System.EventHandler(this.btnNFIRSCodes_Click);
            this.btnNextBasicCont.Click += new System.EventHandler(this.btnNextBasicCont_Click);
            this.btnNextBasic.Click += new System.EventHandler(this.btnNextBasic_Click);
            this.btnNextFire.Click += new System.EventHandler(this.btnNextFire_Click);
            this.btnNextIncidentNumber.Click += new System.EventHandler(this.btnNextIncidentNumber_Click);
            this.btnOtherAction1.Click += new System.EventHandler(this.btnOtherAction1_Click);
            this.btnOtherActionClear.Click += new System.EventHandler(this.btnOtherActionClear_Click);
            this.btnPrimaryAction.Click += new System.EventHandler(this.btnPrimaryAction_Click);
            this.btnResetApparatus.Click += new System.EventHandler(this.btnResetApparatus_Click);
            this.btnResetCivCasualty.Click += new System.EventHandler(this.btnResetCivCasualty_Click);
            this.btnResetEMS.Click += new System.EventHandler(this.btnResetEMS_Click);
            this.btnResetFFCasualty.Click += new System.EventHandler(this.btnResetFFCasualty_Click);
            this.btnResetFire.Click += new System.EventHandler(this.btnResetFire_Click);
            this.btnResetHazMat.Click += new System.EventHandler(this.btnResetHazMat_Click);
            this.btnResetStructureFire.Click += new System.EventHandler(this.btnResetStructureFire_Click);
            this.btnResetWildland.Click += new System.EventHandler(this.btnResetWildland_Click);
            this.btnSearchAreaOfOrigin.Click += new System.EventHandler(this.btnSearchAreaOfOrigin_Click);
            this.btnSearchCivPrimaryApparentSymptom.Click += new System.EventHandler(this.btnSearchCivPrimaryApparentSymptom_Click);
            this.btnSearchCivSpecificLocation.Click += new System.EventHandler(this.btnSearchCivSpecificLocation_Click);
            this.btnSearchEquipmentInvolved.Click += new System.EventHandler(this.btnSearchEquipmentInvolved_Click);
            this.btnSearchFFCasualtyBodyPart.Click += new System.EventHandler(this.btnSearchFFCasualtyBodyPart_Click);
            this.btnSearchFFCasualtyEquipItem.Click += new System.EventHandler(this.btnSearchFFCasualtyEquipItem_Click);
            this.btnSearchFFCasualtyEquipMainProblem.Click += new System.EventHandler(this.btnSearchFFCasualtyEquipMainProblem_Click);
            this.btnSearchFFCasualtyFactor.Click += new System.EventHandler(this.btnSearchFFCasualtyFactor_Click);
            this.btnSearchFFCasualtyObject.Click += new System.EventHandler(this.btnSearchFFCasualtyObject_Click);
            this.btnSearchFFCasualtyPrimarySymptom.Click += new System.EventHandler(this.btnSearchFFCasualtyPrimarySymptom_Click);
            this.btnSearchHeatSource.Click += new System.EventHandler(this.btnSearchHeatSource_Click);
            this.btnSearchItemContributingMost.Click += new System.EventHandler(this.btnSearchItemContributingMost_Click);
            this.btnSearchItemFirstIgnited.Click += new System.EventHandler(this.btnSearchItemFirstIgnited_Click);
            this.btnSearchLocation.Click += new System.EventHandler(this.btnSearchLocation_Click);
            this.btnSearchOnSiteMaterial1.Click += new System.EventHandler(this.btnSearchOnSiteMaterial1_Click);
            this.btnSearchOnSiteMaterial2.Click += new System.EventHandler(this.btnSearchOnSiteMaterial2_Click);
            this.btnSearchOnSiteMaterial3.Click += new System.EventHandler(this.btnSearchOnSiteMaterial3_Click);
            this.btnSearchPropertyUse.Click += new System.EventHandler(this.btnSearchPropertyUse_Click);
            this.btnSearchTypeFirstIgnited.Click += new System.EventHandler(this.btnSearchTypeFirstIgnited_Click);
            this.btnSearchTypeOfMaterial.Click += new System.EventHandler(this.btnSearchTypeOfMaterial_Click);
            this.btnSecondaryActionClear.Click += new System.EventHandler(this.btnSecondaryActionClear_Click);
            this.btnSecondaryAction.Click += new System.EventHandler(this.btnSecondaryAction_Click);
            this.btnSpellCheck.Click += new System.EventHandler(this.btnSpellCheck_Click);
            this.btnStructureFireBack.Click += new System.EventHandler(this.btnStructureFireBack_Click);
            this.btnStructureFireNext.Click += new System.EventHandler(this.btnStructureFireNext_Click);
            this.btnValidateBasicCont.Click += new System.EventHandler(this.btnValidateBasicCont_Click);
            this.btnValidateBasic.Click += new System.EventHandler(this.btnValidateBasic_Click);
            this.btnValidateCivCasualty.Click += new System.EventHandler(this.btnValidateCivCasualty_Click);
            this.btnValidateEMS.Click += new System.EventHandler(this.btnValidateEMS_Click);
            this.btnValidateFFCasualty.Click += new System.EventHandler(this.btnValidateFFCasualty_Click);
            this.btnValidateFire.Click += new System.EventHandler(this.btnValidateFire_Click);
            this.btnValidateHazMat.Click += new System.EventHandler(this.btnValidateHazMat_Click);
            this.btnValidateStructureFire.Click += new System.EventHandler(this.btnValidateStructureFire_Click);
            this.btnValidateWildland.Click += new System.EventHandler(this.btnValidateWildland_Click);
            this.btnWildlandBack.Click += new System.EventHandler(this.btnWildlandBack_Click);
            this.btnWildlandNext.Click += new System.EventHandler(this.btnWildlandNext_Click);
            this.cbAcresBurnedLessThanOne.CheckedChanged += new System.EventHandler(this.cbAcresBurnedLessThanOne_CheckedChanged);
            this.cbAcresBurnedNone.CheckedChanged += new System.EventHandler(this.cbAcresBurnedNone_CheckedChanged);
            this.cbAidGivenNone.CheckedChanged += new System.EventHandler(this.cbAidGivenNone_CheckedChanged);
            this.cbAidGiven.SelectedIndexChanged += new System.EventHandler(this.cbAidGiven_SelectedIndexChanged);
            this.cbApparatusApparatusName.SelectedIndexChanged += new System.EventHandler(this.cbApparatusApparatusName_SelectedIndexChanged);
            this.cbApparatusApparatusSameAsBasic.CheckedChanged += new System.EventHandler(this.cbApparatusApparatusSameAsBasic_CheckedChanged);
            this.cbApparatusModuleUsed.CheckedChanged += new System.EventHandler(this.cbApparatusModuleUsed_CheckedChanged);
            this.cbApparatusPersonnelActionsSameAsApparatus.CheckedChanged += new System.EventHandler(this.cbApparatusPersonnelActionsSameAsApparatus_CheckedChanged);
            this.cbArsonAgencyNone.CheckedChanged += new System.EventHandler(this.cbArsonAgencyNone_CheckedChanged);
            this.cbArsonContainerNone.CheckedChanged += new System.EventHandler(this.cbArsonContainerNone_CheckedChanged);
            this.cbArsonFuelNone.Click += new System.EventHandler(this.cbArsonFuelNone_Click);
            this.cbArsonIgnitionDelayDeviceNone.CheckedChanged += new System.EventHandler(this.cbArsonIgnitionDelayDeviceNone_CheckedChanged);
            this.cbAuthMemberSignature.SelectedIndexChanged += new System.EventHandler(this.cbAuthMemberSignature_SelectedIndexChanged);
            this.cbAuthOICSignature.SelectedIndexChanged += new System.EventHandler(this.cbAuthOICSignature_SelectedIndexChanged);
            this.cbAuthSameAsOIC.CheckedChanged += new System.EventHandler(this.cbAuthSameAsOIC_CheckedChanged);
            this.cbBasicContCasualtiesNone.CheckedChanged += new System.EventHandler(this.cbBasicContCasualtiesNone_CheckedChanged);
            this.cbBasicContHazMatNone.CheckedChanged += new System.EventHandler(this.cbBasicContHazMatNone_CheckedChanged);
            this.cbBasicContNotMixed.CheckedChanged += new System.EventHandler(this.cbBasicContNotMixed_CheckedChanged);
            this.cbBasicContentsLossesNone.CheckedChanged += new System.EventHandler(this.cbBasicContentsLossesNone_CheckedChanged);
            this.cbBasicPreIncidentContentsNone.CheckedChanged += new System.EventHandler(this.cbBasicPreIncidentContentsNone_CheckedChanged);
            this.cbBasicPreIncidentPropertyNone.CheckedChanged += new System.EventHandler(this.cbBasicPreIncidentPropertyNone_CheckedChanged);
            this.cbBasicPropertyLossesNone.CheckedChanged += new System.EventHandler(this.cbBasicPropertyLossesNone_CheckedChanged);
            this.cbBuildingsNotInvolved.CheckedChanged += new System.EventHandler(this.cbBuildingsNotInvolved_CheckedChanged);
            this.cbCauseOfIgnition.SelectedIndexChanged += new System.EventHandler(this.cbCauseOfIgnition_SelectedIndexChanged);
            this.cbCivCasualtyHumanFactorsNone.CheckedChanged += new System.EventHandler(this.cbCivCasualtyHumanFactorsNone_CheckedChanged);
            this.cbCivGeneralLocation.SelectedIndexChanged += new System.EventHandler(this.cbCivGeneralLocation_SelectedIndexChanged);
            this.cbDetectorOperation.SelectedIndexChanged += new System.EventHandler(this.cbDetectorOperation_SelectedIndexChanged);
            this.cbDetector.SelectedIndexChanged += new System.EventHandler(this.cbDetector_SelectedIndexChanged);
            this.cbEMSHumanFactorsNone.CheckedChanged += new System.EventHandler(this.cbEMSHumanFactorsNone_CheckedChanged);
            this.cbEMSOtherFactorsNone.CheckedChanged += new System.EventHandler(this.cbEMSOtherFactorsNone_CheckedChanged);
            this.cbEMSProviderImpression.SelectedIndexChanged += new System.EventHandler(this.cbEMSProviderImpression_SelectedIndexChanged);
            this.cbEMSSafetyEquipmentNone.CheckedChanged += new System.EventHandler(this.cbEMSSafetyEquipmentNone_CheckedChanged);
            this.cbEMSTimeArrivedSame.CheckedChanged += new System.EventHandler(this.cbEMSTimeArrivedSame_CheckedChanged);
            this.cbEMSTimeTransferSame.CheckedChanged += new System.EventHandler(this.cbEMSTimeTransferSame_CheckedChanged);
            this.cbEquipmentInvolvedNone.CheckedChanged += new System.EventHandler(this.cbEquipmentInvolvedNone_CheckedChanged);
            this.cbExposureReport.CheckedChanged += new System.EventHandler(this.cbExposureReport_CheckedChanged);
            this.cbExtOperation.SelectedIndexChanged += new System.EventHandler(this.cbExtOperation_SelectedIndexChanged);
            this.cbExtPresence.SelectedIndexChanged += new System.EventHandler(this.cbExtPresence_SelectedIndexChanged);
            this.cbFFCasualtyBodyPartNone.CheckedChanged += new System.EventHandler(this.cbFFCasualtyBodyPartNone_CheckedChanged);
            this.cbFFCasualtyNotTransported.CheckedChanged += new System.EventHandler(this.cbFFCasualtyNotTransported_CheckedChanged);
            this.cbFFCasualtyObjectNone.CheckedChanged += new System.EventHandler(this.cbFFCasualtyObjectNone_CheckedChanged);
            this.cbFFCasualtySpecific.SelectedIndexChanged += new System.EventHandler(this.cbFFCasualtySpecific_SelectedIndexChanged);
            this.cbFireFactorsNone.CheckedChanged += new System.EventHandler(this.cbFireFactorsNone_CheckedChanged);
            this.cbFireFireSuppressionFactorsNone.CheckedChanged += new System.EventHandler(this.cbFireFireSuppressionFactorsNone_CheckedChanged);
            this.cbFireHumanFactorsNone.CheckedChanged += new System.EventHandler(this.cbFireHumanFactorsNone_CheckedChanged);
            this.cbFireSpreadContained.CheckedChanged += new System.EventHandler(this.cbFireSpreadContained_CheckedChanged);
            this.cbFireSpread.SelectedIndexChanged += new System.EventHandler(this.cbFireSpread_SelectedIndexChanged);
            this.cbHazMatAreaEvacuatedNone.CheckedChanged += new System.EventHandler(this.cbHazMatAreaEvacuatedNone_CheckedChanged);
            this.cbHazMatChemicalName.SelectedIndexChanged += new System.EventHandler(this.cbHazMatChemicalName_SelectedIndexChanged);
            this.cbHazMatEquipmentNone.CheckedChanged += new System.EventHandler(this.cbHazMatEquipmentNone_CheckedChanged);
            this.cbHazMatFactorsAffectingMitigationNone.CheckedChanged += new System.EventHandler(this.cbHazMatFactorsAffectingMitigationNone_CheckedChanged);
            this.cbHazMatFireReleaseOccuredFirst.SelectedIndexChanged += new System.EventHandler(this.cbHazMatFireReleaseOccuredFirst_SelectedIndexChanged);
            this.cbHazMatMobileInvolvedNone.CheckedChanged += new System.EventHandler(this.cbHazMatMobileInvolvedNone_CheckedChanged);
            this.cbHazMatRelease.SelectedIndexChanged += new System.EventHandler(this.cbHazMatRelease_SelectedIndexChanged);
            this.cbIncidentTypes.SelectedIndexChanged += new System.EventHandler(this.cbIncidentTypes_SelectedIndexChanged);
            this.cbInvoiceLineItems.SelectedIndexChanged += new System.EventHandler(this.cbInvoiceLineItems_SelectedIndexChanged);
            this.cbItemFirstIgnited.SelectedIndexChanged += new System.EventHandler(this.cbItemFirstIgnited_SelectedIndexChanged);
            this.cbLocation.SelectedIndexChanged += new System.EventHandler(this.cbLocation_SelectedIndexChanged);
            this.cbMobileNone.CheckedChanged += new System.EventHandler(this.cbMobileNone_CheckedChanged);
            this.cbMobilePropertyInvolved.SelectedIndexChanged += new System.EventHandler(this.cbMobilePropertyInvolved_SelectedIndexChanged);
            this.cbNoFlameSpread.CheckedChanged += new System.EventHandler(this.cbNoFlameSpread_CheckedChanged);
            this.cbNotResidential.CheckedChanged += new System.EventHandler(this.cbNotResidential_CheckedChanged);
            this.cbOnSiteNone.CheckedChanged += new System.EventHandler(this.cbOnSiteNone_CheckedChanged);
            this.cbOtherAction1.DropDown += new System.EventHandler(this.cbOtherAction1_DropDown);
            this.cbOtherAction1.SelectedIndexChanged += new System.EventHandler(this.cbOtherAction1_SelectedIndexChanged);
            this.cbPatientTransported.CheckedChanged += new System.EventHandler(this.cbPatientTransported_CheckedChanged);
            this.cbPersonAddressSameAsIncident.CheckedChanged += new System.EventHandler(this.cbPersonAddressSameAsIncident_CheckedChanged);
            this.cbPresenceOfDetectors.SelectedIndexChanged += new System.EventHandler(this.cbPresenceOfDetectors_SelectedIndexChanged);
            this.cbPrimaryAction.SelectedIndexChanged += new System.EventHandler(this.cbPrimaryAction_SelectedIndexChanged);
            this.cbPropertyUseNone.CheckedChanged += new System.EventHandler(this.cbPropertyUseNone_CheckedChanged);
            this.cbResourceCounts.CheckedChanged += new System.EventHandler(this.cbResourceCounts_CheckedChanged);
            this.cbSameAsDriver.CheckedChanged += new System.EventHandler(this.cbSameAsDriver_CheckedChanged);
            this.cbSecondaryAction.DropDown += new System.EventHandler(this.cbSecondaryAction_DropDown);
            this.cbSecondaryAction.SelectedIndexChanged += new System.EventHandler(this.cbSecondaryAction_SelectedIndexChanged);
            this.cbStreetName.SelectedIndexChanged += new System.EventHandler(this.cbStreetName_SelectedIndexChanged);
            this.cbStructureType.SelectedIndexChanged += new System.EventHandler(this.cbStructureType_SelectedIndexChanged);
            this.cbWildlandEast.CheckedChanged += new System.EventHandler(this.cbWildlandEast_CheckedChanged);
            this.cbWildlandEquipmentInvolvedNone.CheckedChanged += new System.EventHandler(this.cbWildlandEquipmentInvolvedNone_CheckedChanged);
            this.cbWildlandFactorsContToIgnitionNone.CheckedChanged += new System.EventHandler(this.cbWildlandFactorsContToIgnitionNone_CheckedChanged);
            this.cbWildlandFireCause.SelectedIndexChanged += new System.EventHandler(this.cbWildlandFireCause_SelectedIndexChanged);
            this.cbWildlandFireSuppressionFactorsNone.CheckedChanged += new System.EventHandler(this.cbWildlandFireSuppressionFactorsNone_CheckedChanged);
            this.cbWildlandHorizontalDistanceNone.CheckedChanged += new System.EventHandler(this.cbWildlandHorizontalDistanceNone_CheckedChanged);
            this.cbWildlandHumanFactorsNone.CheckedChanged += new System.EventHandler(this.cbWildlandHumanFactorsNone_CheckedChanged);
            this.cbWildlandMobilePropertyNone.CheckedChanged += new System.EventHandler(this.cbWildlandMobilePropertyNone_CheckedChanged);
            this.cbWildlandNorth.CheckedChanged += new System.EventHandler(this.cbWildlandNorth_CheckedChanged);
            this.cbWildlandNumBuildingsIgnitedNone.CheckedChanged += new System.EventHandler(this.cbWildlandNumBuildingsIgnitedNone_CheckedChanged);
            this.cbWildlandNumBuildingsThreatenedNone.CheckedChanged += new System.EventHandler(this.cbWildlandNumBuildingsThreatenedNone_CheckedChanged);
            this.cbWildlandPersonResponsible.SelectedIndexChanged += new System.EventHandler(this.cbWildlandPersonResponsible_SelectedIndexChanged);
            this.cbWildlandSouth.CheckedChanged += new System.EventHandler(this.cbWildlandSouth_CheckedChanged);
            this.cbWildlandWest.CheckedChanged += new System.EventHandler(this.cbWildlandWest_CheckedChanged);
            this.cbWildland.CheckedChanged += new System.EventHandler(this.cbWildland_CheckedChanged);
            this.clbFireFactors.ItemCheck += new ItemCheckEventHandler(this.clbFireFactors_ItemCheck);
            this.dgvApparatusApparatus.CellClick += new DataGridViewCellEventHandler(this.dgvApparatusApparatus_CellClick);
            this.dgvApparatusPersonnel.CellClick += new DataGridViewCellEventHandler(this.dgvApparatusPersonnel_CellClick);
            this.dgvCivilianCasualties.CellContentClick += new DataGridViewCellEventHandler(this.dgvCivilianCasualties_CellContentClick);
            this.dgvEMSPatients.CellContentClick += new DataGridViewCellEventHandler(this.dgvEMSPatients_CellContentClick);
            this.dgvEntitiesInvolved.CellContentClick += new DataGridViewCellEventHandler(this.dgvEntitiesInvolved_CellContentClick);
            this.dgvInvoiceLineItems.CellContentClick += new DataGridViewCellEventHandler(this.dgvInvoiceLineItems_CellContentClick);
            this.dgvQuickEMSPatients.CellClick += new DataGridViewCellEventHandler(this.dgvQuickEMSPatients_CellClick);
            this.dgvQuickEMSPatients.CellContentClick += new DataGridViewCellEventHandler(this.dgvQuickEMSPatients_CellContentClick);
            this.dgvVehicles.CellClick += new DataGridViewCellEventHandler(this.dgvVehicles_CellClick);
            this.dgvVehicles.CellContentClick += new DataGridViewCellEventHandler(this.dgvVehicles_CellContentClick);
            this.dgvVitals.CellContentClick += new DataGridViewCellEventHandler(this.dgvVitals_CellContentClick);
            this.dtpAlarm.ValueChanged += new System.EventHandler(this.dtpAlarm_ValueChanged);
            this.dtpArriveHospital.CloseUp += new System.EventHandler(this.dtpArriveHospital_CloseUp);
            this.dtpArsonJuvenileDOB.CloseUp += new System.EventHandler(this.dtpArsonJuvenileDOB_CloseUp);
            this.dtpArsonJuvenileDOB.ValueChanged += new System.EventHandler(this.dtpArsonJuvenileDOB_ValueChanged);
            this.dtpCivDOB.CloseUp += new System.EventHandler(this.dtpCivDOB_CloseUp);
            this.dtpCivDOB.ValueChanged += new System.EventHandler(this.dtpCivDOB_ValueChanged);
            this.dtpEMSDOB.CloseUp += new System.EventHandler(this.dtpEMSDOB_CloseUp);
            this.dtpEMSDOB.ValueChanged += new System.EventHandler(this.dtpEMSDOB_ValueChanged);
            this.dtpEMSPatientDOB.CloseUp += new System.EventHandler(this.dtpEMSPatientDOB_CloseUp);
            this.dtpEnRouteHospital.CloseUp += new System.EventHandler(this.dtpEnRouteHospital_CloseUp);
            this.dtpFFCasualtyDOB.CloseUp += new System.EventHandler(this.dtpFFCasualtyDOB_CloseUp);
            this.dtpFFCasualtyDOB.ValueChanged += new System.EventHandler(this.dtpFFCasualtyDOB_ValueChanged);
            this.dtpInService.ValueChanged += new System.EventHandler(this.dtpInService_ValueChanged);
            this.dtpIncidentDate.ValueChanged += new System.EventHandler(this.dtpIncidentDate_ValueChanged);
            this.dtpWildlandDOB.CloseUp += new System.EventHandler(this.dtpWildlandDOB_CloseUp);
            this.dtpWildlandDOB.ValueChanged += new System.EventHandler(this.dtpWildlandDOB_ValueChanged);
            this.lnklblCustomURL.LinkClicked += new LinkLabelLinkClickedEventHandler(this.lnklblCustomURL_LinkClicked);
            this.lnklblSameDate.LinkClicked += new LinkLabelLinkClickedEventHandler(this.lnklblSameDate_LinkClicked);
            this.mtbAlarmHour.TextChanged += new System.EventHandler(this.mtbAlarmHour_TextChanged);
            this.mtbAlarmMinute.TextChanged += new System.EventHandler(this.mtbAlarmMinute_TextChanged);
            this.mtbApparatusApparatusAlarmHour.TextChanged += new System.EventHandler(this.mtbApparatusApparatusAlarmHour_TextChanged);
            this.mtbApparatusApparatusArrivalHour.TextChanged += new System.EventHandler(this.mtbApparatusApparatusArrivalHour_TextChanged);
            this.mtbApparatusApparatusInServiceHour.TextChanged += new System.EventHandler(this.mtbApparatusApparatusInServiceHour_TextChanged);
            this.mtbArrivalHour.TextChanged += new System.EventHandler(this.mtbArrivalHour_TextChanged);
            this.mtbArrivalMinute.TextChanged += new System.EventHandler(this.ValidateMinute);
            this.mtbArriveHospitalHour.TextChanged += new System.EventHandler(this.mtbArriveHospitalHour_TextChanged);
            this.mtbArsonJuvenileAgeInYears.TextChanged += new System.EventHandler(this.mtbArsonJuvenileAgeInYears_TextChanged);
            this.mtbCivAge.TextChanged += new System.EventHandler(this.mtbCivAge_TextChanged);
            this.mtbCivCasualtyInjuredHour.TextChanged += new System.EventHandler(this.mtbCivCasualtyInjuredHour_TextChanged);
            this.mtbCivilianDeaths.TextChanged += new System.EventHandler(this.mtbCivilianDeaths_TextChanged);
            this.mtbCivilianInjuries.TextChanged += new System.EventHandler(this.mtbCivilianInjuries_TextChanged);
            this.mtbControlledHour.TextChanged += new System.EventHandler(this.mtbControlledHour_TextChanged);
            this.mtbControlledMinute.TextChanged += new System.EventHandler(this.ValidateMinute);
            this.mtbEMSAge.TextChanged += new System.EventHandler(this.mtbEMSAge_TextChanged);
            this.mtbEMSTimeArrivedHour.TextChanged += new System.EventHandler(this.mtbEMSTimeArrivedHour_TextChanged);
            this.mtbEMSTimeTransferHour.TextChanged += new System.EventHandler(this.mtbEMSTimeTransferHour_TextChanged);
            this.mtbEnRouteHospitalHour.TextChanged += new System.EventHandler(this.mtbEnRouteHospitalHour_TextChanged);
            this.mtbEnRouteHour.TextChanged += new System.EventHandler(this.mtbEnRouteHour_TextChanged);
            this.mtbExposure.TextChanged += new System.EventHandler(this.mtbExposure_TextChanged);
            this.mtbFFCasualtyAge.TextChanged += new System.EventHandler(this.mtbFFCasualtyAge_TextChanged);
            this.mtbFFCasualtyInjuryHour.TextChanged += new System.EventHandler(this.mtbFFCasualtyInjuryHour_TextChanged);
            this.mtbFireServiceDeaths.TextChanged += new System.EventHandler(this.mtbFireServiceDeaths_TextChanged);
            this.mtbFireServiceInjuries.TextChanged += new System.EventHandler(this.mtbFireServiceInjuries_TextChanged);
            this.mtbInServiceHour.TextChanged += new System.EventHandler(this.mtbInServiceHour_TextChanged);
            this.mtbInServiceMinute.TextChanged += new System.EventHandler(this.mtbInServiceMinute_TextChanged);
            this.mtbLastUnitHour.TextChanged += new System.EventHandler(this.mtbLastUnitHour_TextChanged);
            this.mtbLastUnitMinute.TextChanged += new System.EventHandler(this.ValidateMinute);
            this.mtbLength.TextChanged += new System.EventHandler(this.mtbLength_TextChanged);
            this.mtbTotalSqFeet.TextChanged += new System.EventHandler(this.mtbTotalSqFeet_TextChanged);
            this.mtbWildlandAge.TextChanged += new System.EventHandler(this.mtbWildlandAge_TextChanged);
            this.pictureBox1.MouseDown += new MouseEventHandler(this.pictureBox1_MouseDown);
            this.rbFFCasualtyEquipFailNo.CheckedChanged += new System.EventHandler(this.rbFFCasualtyEquipFailNo_CheckedChanged);
            this.rbFFCasualtyEquipFailYes.CheckedChanged += new System.EventHandler(this.rbFFCasualtyEquipFailYes_CheckedChanged);
            this.rbWildlandFederal.CheckedChanged += new System.EventHandler(this.rbWildlandFederal_CheckedChanged);
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            this.tbWildlandLatitude.TextChanged += new System.EventHandler(this.tbWildlandLatitude_TextChanged);
            this.tbWildlandLongitude.TextChanged += new System.EventHandler(this.tbWildlandLongitude_TextChanged);
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            this.tpApparatus.Enter += new System.EventHandler(this.tpApparatus_Enter);
            this.tpArson.Enter += new System.EventHandler(this.tpArson_Enter);
            this.tpBasicCont.Enter += new System.EventHandler(this.tpBasicCont_Enter);
            this.tpBasic.Enter += new System.EventHandler(this.tpBasic_Enter);
            this.tpCivFireCasualty.Enter += new System.EventHandler(this.tpCivFireCasualty_Enter);
            this.tpEMS.Enter += new System.EventHandler(this.tpEMS_Enter);
            this.tpFireServiceCasualty.Enter += new System.EventHandler(this.tpFireServiceCasualty_Enter);
            this.tpFire.Enter += new System.EventHandler(this.tpFire_Enter);
            this.tpHazMat.Enter += new System.EventHandler(this.tpHazMat_Enter);
            this.tpStructureFire.Enter += new System.EventHandler(this.tpStructureFire_Enter);
            this.tpWildlandFire.Enter += new System.EventHandler(this.tpWildlandFire_Enter);
            this.tsbBrowse.Click += new System.EventHandler(this.tsbBrowse_Click);
            this.tsbCovenant.Click += new System.EventHandler(this.tsbCovenant_Click);
            this.tsbDelete.Click += new System.EventHandler(this.tsbDelete_Click);
            this.tsbEmail.Click += new System.EventHandler(this.tsbEmail_Click);
            this.tsbFireRecoveryUSA.Click += new System.EventHandler(this.tsbFireRecoveryUSA_Click);
            this.tsbFireRescueBilling.Click += new System.EventHandler(this.tsbFireRescueBilling_Click);
            this.tsbPrintInvoice.Click += new System.EventHandler(this.tsbPrintInvoice_Click);
            this.tsbPrintNFIRS.Click += new System.EventHandler(this.tsbPrintNFIRS_Click);
            this.tsbPrint.Click += new System.EventHandler(this.tsbPrint_Click);
            this.tsbSave.Click += new System.EventHandler(this.tsbSave_Click);
            this.tsbValidate.Click += new System.EventHandler(this.tsbValidate_Click);
            this.tsbViewFolder.Click += new System.EventHandler(this.tsbViewFolder_Click);
            this.tsmiPaste.Click += new System.EventHandler(this.tsmiPaste_Click);
            this.AutoScaleMode = AutoScaleMode.None;
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.panelHeader);
            this.Controls.Add(this.toolStrip1);
            this.Name = "EditNFIRSCallControl";
            this.Size = new Size(1180, 700);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        private Button btnAdd;
        private Button btnAddCivilianCasualty;
        private Button btnAddInvoiceLineItem;
        private Button btnAddMultiple;
        private Button btnAddPatient;
        private Button btnAddVS;
        private Button btnAddVehicle;
        private Button btnApparatusAddApparatus;
        private Button btnApparatusAddPersonnel;
        private Button btnApparatusSearchApparatusOtherAction1;
        private Button btnApparatusSearchApparatusOtherAction2;
        private Button btnApparatusSearchApparatusPrimaryAction;
        private Button btnApparatusSearchApparatusSecondaryAction;
        private Button btnApparatusSearchPersonnelOtherAction1;
        private Button btnApparatusSearchPersonnelOtherAction2;
        private Button btnApparatusSearchPersonnelPrimaryAction;
        private Button btnApparatusSearchPersonnelSecondaryAction;
        private Button btnApparatusTabBack;
        private Button btnApparatusTabNext;
        private Button btnArsonAddJuvenile;
        private Button btnAutoNarrative;
        private Button btnBackBasicCont;
        private Button btnBackFire;
        private Button btnBrowseIncident;
        private Button btnCivCasualtyBack;
        private Button btnCivCasualtyNext;
        private Button btnClear;
        private Button btnClearArson;
        private Button btnClearBasic;
        private Button btnClearBasicCont;
        private Button btnClearOnSiteMaterials;
        private Button btnEMSAdd;
        private Button btnEMSBack;
        private Button btnEMSNext;
        private Button btnFFCasualtyAdd;
        private Button btnFFCasualtyEquipAdd;
        private Button btnFireCasualtyNext;
        private Button btnFireCausualtyBack;
        private Button btnHazMatAdd;
        private Button btnHazMatBack;
        private Button btnHazMatNext;
        private Button btnHazMatSearchChemicalName;
        private Button btnHazMatSearchEquipment;
        private Button btnMutualAid;
        private Button btnNFIRSCodes;
        private Button btnNextBasic;
        private Button btnNextBasicCont;
        private Button btnNextFire;
        private Button btnNextIncidentNumber;
        private Button btnOtherAction1;
        private Button btnOtherActionClear;
        private Button btnPrimaryAction;
        private Button btnResetApparatus;
        private Button btnResetCivCasualty;
        private Button btnResetEMS;
        private Button btnResetFFCasualty;
        private Button btnResetFire;
        private Button btnResetHazMat;
        private Button btnResetStructureFire;
        private Button btnResetWildland;
        private Button btnSearchAreaOfOrigin;
        private Button btnSearchCivPrimaryApparentSymptom;
        private Button btnSearchCivSpecificLocation;
        private Button btnSearchEquipmentInvolved;
        private Button btnSearchFFCasualtyBodyPart;
        private Button btnSearchFFCasualtyEquipItem;
        private Button btnSearchFFCasualtyEquipMainProblem;
        private Button btnSearchFFCasualtyFactor;
        private Button btnSearchFFCasualtyObject;
        private Button btnSearchFFCasualtyPrimarySymptom;
        private Button btnSearchHeatSource;
        private Button btnSearchItemContributingMost;
        private Button btnSearchItemFirstIgnited;
        private Button btnSearchLocation;
        private Button btnSearchOnSiteMaterial1;
        private Button btnSearchOnSiteMaterial2;
        private Button btnSearchOnSiteMaterial3;
        private Button btnSearchPropertyUse;
        private Button btnSearchTypeFirstIgnited;
        private Button btnSearchTypeOfMaterial;
        private Button btnSecondaryAction;
        private Button btnSecondaryActionClear;
        private Button btnSpellCheck;
        private Button btnStructureFireBack;
        private Button btnStructureFireNext;
        private Button btnValidateBasic;
        private Button btnValidateBasicCont;
        private Button btnValidateCivCasualty;
        private Button btnValidateEMS;
        private Button btnValidateFFCasualty;
        private Button btnValidateFire;
        private Button btnValidateHazMat;
        private Button btnValidateStructureFire;
        private Button btnValidateWildland;
        private Button btnWildlandBack;
        private Button btnWildlandNext;
        private Button btnWildlandSearchEquipmentInvolved;
        private CheckBox cbAcresBurnedLessThanOne;
        private CheckBox cbAcresBurnedNone;
        private CheckBox cbAidGivenNone;
        private CheckBox cbApparatusApparatusSameAsBasic;
        private CheckBox cbApparatusApparatusSent;
        private CheckBox cbApparatusModuleUsed;
        private CheckBox cbApparatusPersonnelActionsSameAsApparatus;
        private CheckBox cbArsonAgencyNone;
        private CheckBox cbArsonContainerNone;
        private CheckBox cbArsonFuelNone;
        private CheckBox cbArsonIgnitionDelayDeviceNone;
        private CheckBox cbAssessedOrTreated;
        private CheckBox cbAuthSameAsOIC;
        private CheckBox cbBasicContCasualtiesNone;
        private CheckBox cbBasicContHazMatNone;
        private CheckBox cbBasicContNotMixed;
        private CheckBox cbBasicContentsLossesNone;
        private CheckBox cbBasicPreIncidentContentsNone;
        private CheckBox cbBasicPreIncidentPropertyNone;
        private CheckBox cbBasicPropertyLossesNone;
        private CheckBox cbBuildingsNotInvolved;
        private CheckBox cbCivCasualtyHumanFactorsNone;
        private CheckBox cbCivStoryInjuryBelow;
        private CheckBox cbCivStoryStartBelow;
        private CheckBox cbCivTransported;
        private CheckBox cbEMSCardiacArrestBystander;
        private CheckBox cbEMSCardiacArrestWitness;
        private CheckBox cbEMSHumanFactorsNone;
        private CheckBox cbEMSMonths;
        private CheckBox cbEMSOtherFactorsNone;
        private CheckBox cbEMSResponded;
        private CheckBox cbEMSSafetyEquipmentNone;
        private CheckBox cbEMSTimeArrivedSame;
        private CheckBox cbEMSTimeTransferSame;
        private CheckBox cbEquipmentInvolvedNone;
        private CheckBox cbExposureReport;
        private CheckBox cbFFCasualtyBelow;
        private CheckBox cbFFCasualtyBodyPartNone;
        private CheckBox cbFFCasualtyNotTransported;
        private CheckBox cbFFCasualtyObjectNone;
        private CheckBox cbFireFactorsNone;
        private CheckBox cbFireFireSuppressionFactorsNone;
        private CheckBox cbFireHumanFactorsNone;
        private CheckBox cbFireOriginBelowGrade;
        private CheckBox cbFireSpreadContained;
        private CheckBox cbHazMatAreaEvacuatedNone;
        private CheckBox cbHazMatBelowGrade;
        private CheckBox cbHazMatEquipmentNone;
        private CheckBox cbHazMatFactorsAffectingMitigationNone;
        private CheckBox cbHazMatMobileInvolvedNone;
        private CheckBox cbMobileNone;
        private CheckBox cbNoFlameSpread;
        private CheckBox cbNotResidential;
        private CheckBox cbOnSiteNone;
        private CheckBox cbOtherCODetectorPresent;
        private CheckBox cbOtherCODetectorSounded;
        private CheckBox cbOtherSmokeDetPresent;
        private CheckBox cbOtherSmokeDetSounded;
        private CheckBox cbPatientTransported;
        private CheckBox cbPersonAddressSameAsIncident;
        private CheckBox cbPropertyUseNone;
        private CheckBox cbResourceCounts;
        private CheckBox cbSameAsDriver;
        private CheckBox cbTransported;
        private CheckBox cbUtilitiesResponded;
        private CheckBox cbWildland;
        private CheckBox cbWildlandAirTempNegative;
        private CheckBox cbWildlandEast;
        private CheckBox cbWildlandEquipmentInvolvedNone;
        private CheckBox cbWildlandFactorsContToIgnitionNone;
        private CheckBox cbWildlandFireSuppressionFactorsNone;
        private CheckBox cbWildlandHorizontalDistanceNone;
        private CheckBox cbWildlandHumanFactorsNone;
        private CheckBox cbWildlandMobilePropertyNone;
        private CheckBox cbWildlandNorth;
        private CheckBox cbWildlandNumBuildingsIgnitedNone;
        private CheckBox cbWildlandNumBuildingsThreatenedNone;
        private CheckBox cbWildlandSouth;
        private CheckBox cbWildlandWest;
        private CheckedListBox clbArsonApparentGroupInvolvement;
        private CheckedListBox clbArsonInitialObservations;
        private CheckedListBox clbArsonJuvenileRiskFactors;
        private CheckedListBox clbArsonLabUsed;
        private CheckedListBox clbArsonOtherInvestigativeInfo;
        private CheckedListBox clbArsonSuspectedMotivationFactors;
        private CheckedListBox clbCardiacArrest;
        private CheckedListBox clbCivCasHumanFactors;
        private CheckedListBox clbCivCasOtherFactors;
        private CheckedListBox clbEMSHumanFactors;
        private CheckedListBox clbEMSProceduresUsed;
        private CheckedListBox clbEMSSafetyEquip;
        private CheckedListBox clbFireFactors;
        private CheckedListBox clbFireHumanFactors;
        private CheckedListBox clbFireSuppressionFactors;
        private CheckedListBox clbHazMatActions;
        private CheckedListBox clbHazMatFactorsAffectingMitigation;
        private CheckedListBox clbHazMatFactorsContributing;
        private CheckedListBox clbWildlandFactorsContributingToIgnition;
        private CheckedListBox clbWildlandFireSuppressionFactors;
        private CheckedListBox clbWildlandHumanFactors;
        private CheckedListBox clbWildlandPrimaryCropsBurned;
        private ComboBox cbAidGiven;
        private ComboBox cbAlarmBoxZone;
        private ComboBox cbAlarmType;
        private ComboBox cbApparatusApparatusName;
        private ComboBox cbApparatusApparatusOtherAction1;
        private ComboBox cbApparatusApparatusOtherAction2;
        private ComboBox cbApparatusApparatusPrimaryAction;
        private ComboBox cbApparatusApparatusSecondaryAction;
        private ComboBox cbApparatusApparatusType;
        private ComboBox cbApparatusApparatusUse;
        private ComboBox cbApparatusPersonnelName;
        private ComboBox cbApparatusPersonnelOtherAction1;
        private ComboBox cbApparatusPersonnelOtherAction2;
        private ComboBox cbApparatusPersonnelPrimaryAction;
        private ComboBox cbApparatusPersonnelSecondaryAction;
        private ComboBox cbAreaOfOrigin;
        private ComboBox cbArsonAgencyState;
        private ComboBox cbArsonAgencyStreetPrefix;
        private ComboBox cbArsonAgencyStreetSuffix;
        private ComboBox cbArsonAgencyStreetType;
        private ComboBox cbArsonAvailabilityofMaterialFirstIgnited;
        private ComboBox cbArsonCaseStatus;
        private ComboBox cbArsonContainer;
        private ComboBox cbArsonEntryMethod;
        private ComboBox cbArsonExtentOfFireInvolvmentOnArrival;
        private ComboBox cbArsonFuel;
        private ComboBox cbArsonIgnitionDelayDevice;
        private ComboBox cbArsonJuvenileDisposition;
        private ComboBox cbArsonJuvenileEthnicity;
        private ComboBox cbArsonJuvenileFamilyType;
        private ComboBox cbArsonJuvenileGender;
        private ComboBox cbArsonJuvenileMotivationFactor;
        private ComboBox cbArsonJuvenileRace;
        private ComboBox cbArsonPropertyOwnership;
        private ComboBox cbAuthMemberSignature;
        private ComboBox cbAuthOICSignature;
        private ComboBox cbBasicTheirState;
        private ComboBox cbBuildingStatus;
        private ComboBox cbCallTypes;
        private ComboBox cbCauseOfIgnition;
        private ComboBox cbCivActivityWhenInjured;
        private ComboBox cbCivAffiliation;
        private ComboBox cbCivCasualtySuffix;
        private ComboBox cbCivCause;
        private ComboBox cbCivEthnicity;
        private ComboBox cbCivGender;
        private ComboBox cbCivGeneralLocation;
        private ComboBox cbCivLocationAtTimeOfIncident;
        private ComboBox cbCivPrimaryApparentSymptom;
        private ComboBox cbCivPrimaryAreaOfBodyInjured;
        private ComboBox cbCivRace;
        private ComboBox cbCivSeverity;
        private ComboBox cbCivSpecificLocation;
        private ComboBox cbDetector;
        private ComboBox cbDetectorEffectiveness;
        private ComboBox cbDetectorFailureReason;
        private ComboBox cbDetectorOperation;
        private ComboBox cbDetectorPowerSupply;
        private ComboBox cbDetectorType;
        private ComboBox cbDistrict;
        private ComboBox cbDriverLicenseState;
        private ComboBox cbEMSBodySite1;
        private ComboBox cbEMSBodySite2;
        private ComboBox cbEMSBodySite3;
        private ComboBox cbEMSBodySite4;
        private ComboBox cbEMSBodySite5;
        private ComboBox cbEMSCauseOfInjury;
        private ComboBox cbEMSDisposition;
        private ComboBox cbEMSEthnicity;
        private ComboBox cbEMSGender;
        private ComboBox cbEMSHighestLevel;
        private ComboBox cbEMSInitialArrestRhythm;
        private ComboBox cbEMSInitialLevel;
        private ComboBox cbEMSInjuryType1;
        private ComboBox cbEMSInjuryType2;
        private ComboBox cbEMSInjuryType3;
        private ComboBox cbEMSInjuryType4;
        private ComboBox cbEMSInjuryType5;
        private ComboBox cbEMSOtherFactors;
        private ComboBox cbEMSPatientStatus;
        private ComboBox cbEMSProviderImpression;
        private ComboBox cbEMSPulseOnTransfer;
        private ComboBox cbEMSRace;
        private ComboBox cbEntityType;
        private ComboBox cbEquipmentInvolved;
        private ComboBox cbEquipmentPowerSource;
        private ComboBox cbExtFailureReason;
        private ComboBox cbExtOperation;
        private ComboBox cbExtPresence;
        private ComboBox cbExtType;
        private ComboBox cbFFCasualtyActivity;
        private ComboBox cbFFCasualtyCauseOfInjury;
        private ComboBox cbFFCasualtyEquipItem;
        private ComboBox cbFFCasualtyEquipMainProblem;
        private ComboBox cbFFCasualtyFactor;
        private ComboBox cbFFCasualtyFireServiceType;
        private ComboBox cbFFCasualtyGender;
        private ComboBox cbFFCasualtyInjuryRelationshipToStructure;
        private ComboBox cbFFCasualtyObject;
        private ComboBox cbFFCasualtyPhysicalCondition;
        private ComboBox cbFFCasualtyPrimaryBodyPart;
        private ComboBox cbFFCasualtyPrimarySymptom;
        private ComboBox cbFFCasualtySeverity;
        private ComboBox cbFFCasualtySpecific;
        private ComboBox cbFFCasualtySuffix;
        private ComboBox cbFFCasualtyTakenTo;
        private ComboBox cbFFCasualtyUsualAssignment;
        private ComboBox cbFFCasualtyVehicleType;
        private ComboBox cbFFCasualtyWhere;
        private ComboBox cbFireSpread;
        private ComboBox cbHazMatAreaAffected;
        private ComboBox cbHazMatAreaEvacuated;
        private ComboBox cbHazMatCauseOfRelease;
        private ComboBox cbHazMatChemUnits;
        private ComboBox cbHazMatChemicalName;
        private ComboBox cbHazMatContainerType;
        private ComboBox cbHazMatDOTHazClass;
        private ComboBox cbHazMatDisposition;
        private ComboBox cbHazMatEquipment;
        private ComboBox cbHazMatEstAmtReleasedUnits;
        private ComboBox cbHazMatFireReleaseOccuredFirst;
        private ComboBox cbHazMatMobilePropertyMake;
        private ComboBox cbHazMatMobilePropertyType;
        private ComboBox cbHazMatMobileState;
        private ComboBox cbHazMatPhysicalState;
        private ComboBox cbHazMatPopulationDensity;
        private ComboBox cbHazMatRelease;
        private ComboBox cbHazMatReleasedFrom;
        private ComboBox cbHazMatReleasedInto;
        private ComboBox cbHeatSource;
        private ComboBox cbILCity;
        private ComboBox cbILState;
        private ComboBox cbILStreetPrefix;
        private ComboBox cbILStreetSuffix;
        private ComboBox cbILStreetType;
        private ComboBox cbILZip;
        private ComboBox cbIncidentTypes;
        private ComboBox cbInvoiceLineItems;
        private ComboBox cbItemContributingMost;
        private ComboBox cbItemFirstIgnited;
        private ComboBox cbLocation;
        private ComboBox cbLocationType;
        private ComboBox cbMemberAssignment;
        private ComboBox cbMixedUse;
        private ComboBox cbMobilePropertyInvolved;
        private ComboBox cbMobilePropertyMake;
        private ComboBox cbMobilePropertyType;
        private ComboBox cbMobileState;
        private ComboBox cbOICAssignment;
        private ComboBox cbOnSiteMaterial1;
        private ComboBox cbOnSiteMaterial2;
        private ComboBox cbOnSiteMaterial3;
        private ComboBox cbOnSiteStorage1;
        private ComboBox cbOnSiteStorage2;
        private ComboBox cbOnSiteStorage3;
        private ComboBox cbOtherAction1;
        private ComboBox cbOtherOccupancyType;
        private ComboBox cbPatientState;
        private ComboBox cbPersonState;
        private ComboBox cbPersonStreetPrefix;
        private ComboBox cbPersonStreetSuffix;
        private ComboBox cbPersonStreetType;
        private ComboBox cbPersonSuffix;
        private ComboBox cbPersonTitle;
        private ComboBox cbPresenceOfDetectors;
        private ComboBox cbPrimaryAction;
        private ComboBox cbPrimaryStation;
        private ComboBox cbPropertyUse;
        private ComboBox cbSecondaryAction;
        private ComboBox cbStreetName;
        private ComboBox cbStructureType;
        private ComboBox cbTypeFirstIgnited;
        private ComboBox cbTypeOfMaterial;
        private ComboBox cbVSAVPU;
        private ComboBox cbVSPupils;
        private ComboBox cbVSSkin;
        private ComboBox cbVehicleIssuedByState;
        private ComboBox cbVehicleMake;
        private ComboBox cbVehicleType;
        private ComboBox cbWildlandActivity;
        private ComboBox cbWildlandAreaType;
        private ComboBox cbWildlandAspect;
        private ComboBox cbWildlandEquipmentInvolved;
        private ComboBox cbWildlandFireCause;
        private ComboBox cbWildlandFireDangerRating;
        private ComboBox cbWildlandGender;
        private ComboBox cbWildlandHeatSource;
        private ComboBox cbWildlandMeridian;
        private ComboBox cbWildlandMobilePropertyType;
        private ComboBox cbWildlandNFDRSFuelModel;
        private ComboBox cbWildlandPersonResponsible;
        private ComboBox cbWildlandRelativePosition;
        private ComboBox cbWildlandSubsection;
        private ComboBox cbWildlandTypeOfRightOfWay;
        private ComboBox cbWildlandWeatherType;
        private ComboBox cbWildlandWindDirection;
        private DataGridView dgvApparatusApparatus;
        private DataGridView dgvApparatusPersonnel;
        private DataGridView dgvArsonJuvenile;
        private DataGridView dgvCivilianCasualties;
        private DataGridView dgvEMSPatients;
        private DataGridView dgvEntitiesInvolved;
        private DataGridView dgvFFCasualties;
        private DataGridView dgvFFCasualtyEquip;
        private DataGridView dgvHazMats;
        private DataGridView dgvInvoiceLineItems;
        private DataGridView dgvQuickEMSPatients;
        private DataGridView dgvVehicles;
        private DataGridView dgvVitals;
        private DateTimePicker dtAuthMember;
        private DateTimePicker dtAuthOIC;
        private DateTimePicker dtpAlarm;
        private DateTimePicker dtpApparatusApparatusAlarmDate;
        private DateTimePicker dtpApparatusApparatusArrivalDate;
        private DateTimePicker dtpApparatusApparatusInServiceDate;
        private DateTimePicker dtpArrival;
        private DateTimePicker dtpArriveHospital;
        private DateTimePicker dtpArsonJuvenileDOB;
        private DateTimePicker dtpCivCasualtyInjuredDate;
        private DateTimePicker dtpCivDOB;
        private DateTimePicker dtpControlled;
        private DateTimePicker dtpEMSDOB;
        private DateTimePicker dtpEMSPatientDOB;
        private DateTimePicker dtpEMSTimeArrivedDate;
        private DateTimePicker dtpEMSTimeTransferDate;
        private DateTimePicker dtpEnRoute;
        private DateTimePicker dtpEnRouteHospital;
        private DateTimePicker dtpFFCasualtyDOB;
        private DateTimePicker dtpFFCasualtyDateOfInjury;
        private DateTimePicker dtpInService;
        private DateTimePicker dtpIncidentDate;
        private DateTimePicker dtpLastUnitCleared;
        private DateTimePicker dtpWildlandDOB;
        private GroupBox gbArsonBlockB;
        private GroupBox gbArsonBlockC;
        private GroupBox gbArsonBlockF;
        private GroupBox gbArsonBlockH;
        private GroupBox gbArsonBlockJ;
        private GroupBox gbEMSCardiacArrest;
        private GroupBox gbTimes;
        private GroupBox groupBox1;
        private GroupBox groupBox14;
        private GroupBox groupBox21;
        private GroupBox groupBox26;
        private GroupBox groupBox31;
        private GroupBox groupBox39;
        private GroupBox groupBox47;
        private GroupBox groupBox61;
        private GroupBox groupBox8;
        private GroupBox groupBox9;
        private Label lblCallDescription;
        private Label lblCaption;
        private Label lblEnteredBy;
        private Label lblEnteredOn;
        private Label lblFedAgencyCode1;
        private Label lblFedAgencyCode2;
        private Label lblFedAgencyCode3;
        private Label lblFileName;
        private Label lblID2;
        private Label lblIncidentNumber;
        private Label lblState;
        private Label lblState2;
        private Label lblState3;
        private Label lblZip;
        private Label lblZip2;
        private Label lblZip3;
        private Label tblblHealthCareNumber;
        private Label tblblLocation;
        private Label tblblPatientState;
        private Label tblblPatientTransported;
        private Label tblblPatientZip;
        private Label tblblVehicleType;
        private LinkLabel lnklblCustomURL;
        private LinkLabel lnklblSameDate;
        private MaskedTextBox.MaskedTextBox mtbAcresBurned;
        private MaskedTextBox.MaskedTextBox mtbAlarmHour;
        private MaskedTextBox.MaskedTextBox mtbAlarmMinute;
        private MaskedTextBox.MaskedTextBox mtbAlarmSecond;
        private MaskedTextBox.MaskedTextBox mtbApparatusApparatusAlarmHour;
        private MaskedTextBox.MaskedTextBox mtbApparatusApparatusAlarmMinute;
        private MaskedTextBox.MaskedTextBox mtbApparatusApparatusArrivalHour;
        private MaskedTextBox.MaskedTextBox mtbApparatusApparatusArrivalMinute;
        private MaskedTextBox.MaskedTextBox mtbApparatusApparatusInServiceHour;
        private MaskedTextBox.MaskedTextBox mtbApparatusApparatusInServiceMinute;
        private MaskedTextBox.MaskedTextBox mtbApparatusArrivalSeconds;
        private MaskedTextBox.MaskedTextBox mtbApparatusClearSeconds;
        private MaskedTextBox.MaskedTextBox mtbApparatusDispatchSeconds;
        private MaskedTextBox.MaskedTextBox mtbArrivalHour;
        private MaskedTextBox.MaskedTextBox mtbArrivalMinute;
        private MaskedTextBox.MaskedTextBox mtbArrivalSecond;
        private MaskedTextBox.MaskedTextBox mtbArriveHospitalHour;
        private MaskedTextBox.MaskedTextBox mtbArriveHospitalMinute;
        private MaskedTextBox.MaskedTextBox mtbArsonAgencyPhone;
        private MaskedTextBox.MaskedTextBox mtbArsonAgencyZip;
        private MaskedTextBox.MaskedTextBox mtbArsonJuvenileAgeInYears;
        private MaskedTextBox.MaskedTextBox mtbBasicTheirIncidentNum;
        private MaskedTextBox.MaskedTextBox mtbCivAge;
        private MaskedTextBox.MaskedTextBox mtbCivCasualtyInjuredHour;
        private MaskedTextBox.MaskedTextBox mtbCivCasualtyInjuredMinute;
        private MaskedTextBox.MaskedTextBox mtbCivStoryAtStartOfIncident;
        private MaskedTextBox.MaskedTextBox mtbCivStoryInjury;
        private MaskedTextBox.MaskedTextBox mtbCivilianDeaths;
        private MaskedTextBox.MaskedTextBox mtbCivilianInjuries;
        private MaskedTextBox.MaskedTextBox mtbContentsLosses;
        private MaskedTextBox.MaskedTextBox mtbContentsValue;
        private MaskedTextBox.MaskedTextBox mtbControlledHour;
        private MaskedTextBox.MaskedTextBox mtbControlledMinute;
        private MaskedTextBox.MaskedTextBox mtbControlledSecond;
        private MaskedTextBox.MaskedTextBox mtbEMSAge;
        private MaskedTextBox.MaskedTextBox mtbEMSApparatusCount;
        private MaskedTextBox.MaskedTextBox mtbEMSNumPatients;
        private MaskedTextBox.MaskedTextBox mtbEMSPersonnelCount;
        private MaskedTextBox.MaskedTextBox mtbEMSTimeArrivedHour;
        private MaskedTextBox.MaskedTextBox mtbEMSTimeArrivedMinute;
        private MaskedTextBox.MaskedTextBox mtbEMSTimeTransferHour;
        private MaskedTextBox.MaskedTextBox mtbEMSTimeTransferMinute;
        private MaskedTextBox.MaskedTextBox mtbEnRouteHospitalHour;
        private MaskedTextBox.MaskedTextBox mtbEnRouteHospitalMinute;
        private MaskedTextBox.MaskedTextBox mtbEnRouteHour;
        private MaskedTextBox.MaskedTextBox mtbEnRouteMinute;
        private MaskedTextBox.MaskedTextBox mtbEnRouteSecond;
        private MaskedTextBox.MaskedTextBox mtbEquipmentYear;
        private MaskedTextBox.MaskedTextBox mtbEstimatedAge;
        private MaskedTextBox.MaskedTextBox mtbExposure;
        private MaskedTextBox.MaskedTextBox mtbFFCasualtyAge;
        private MaskedTextBox.MaskedTextBox mtbFFCasualtyInjuryHour;
        private MaskedTextBox.MaskedTextBox mtbFFCasualtyInjuryMinute;
        private MaskedTextBox.MaskedTextBox mtbFFCasualtyNumPriorResponses;
        private MaskedTextBox.MaskedTextBox mtbFFCasualtyStoryOfInjury;
        private MaskedTextBox.MaskedTextBox mtbFieldAcres;
        private MaskedTextBox.MaskedTextBox mtbFireServiceDeaths;
        private MaskedTextBox.MaskedTextBox mtbFireServiceInjuries;
        private MaskedTextBox.MaskedTextBox mtbFoamUsed;
        private MaskedTextBox.MaskedTextBox mtbGallonsUsed;
        private MaskedTextBox.MaskedTextBox mtbHazMatAreaAffectedMeasurement;
        private MaskedTextBox.MaskedTextBox mtbHazMatAreaEvacuatedMeasurement;
        private MaskedTextBox.MaskedTextBox mtbHazMatDeaths;
        private MaskedTextBox.MaskedTextBox mtbHazMatEquipmentYear;
        private MaskedTextBox.MaskedTextBox mtbHazMatEstAmtReleased;
        private MaskedTextBox.MaskedTextBox mtbHazMatEstCapacity;
        private MaskedTextBox.MaskedTextBox mtbHazMatEstNumBldgsEvacuated;
        private MaskedTextBox.MaskedTextBox mtbHazMatEstNumPeopleEvacuated;
        private MaskedTextBox.MaskedTextBox mtbHazMatInjuries;
        private MaskedTextBox.MaskedTextBox mtbHazMatMobileYear;
        private MaskedTextBox.MaskedTextBox mtbHazMatStoryOfRelease;
        private MaskedTextBox.MaskedTextBox mtbInServiceHour;
        private MaskedTextBox.MaskedTextBox mtbInServiceMinute;
        private MaskedTextBox.MaskedTextBox mtbInServiceSecond;
        private MaskedTextBox.MaskedTextBox mtbIncidentNumber;
        private MaskedTextBox.MaskedTextBox mtbInvoiceLineItemQuantity;
        private MaskedTextBox.MaskedTextBox mtbLastUnitClearedSecond;
        private MaskedTextBox.MaskedTextBox mtbLastUnitHour;
        private MaskedTextBox.MaskedTextBox mtbLastUnitMinute;
        private MaskedTextBox.MaskedTextBox mtbLength;
        private MaskedTextBox.MaskedTextBox mtbLotAcres;
        private MaskedTextBox.MaskedTextBox mtbMobileYear;
        private MaskedTextBox.MaskedTextBox mtbNumBuildingsInvolved;
        private MaskedTextBox.MaskedTextBox mtbNumBuildingsThreatened;
        private MaskedTextBox.MaskedTextBox mtbNumResidentialUnits;
        private MaskedTextBox.MaskedTextBox mtbNumSprinklerHeadsOperating;
        private MaskedTextBox.MaskedTextBox mtbNumStoriesAtOrAboveGrade;
        private MaskedTextBox.MaskedTextBox mtbNumStoriesBelowGrade;
        private MaskedTextBox.MaskedTextBox mtbNumStoriesExtremeDamage;
        private MaskedTextBox.MaskedTextBox mtbNumStoriesHeavyDamage;
        private MaskedTextBox.MaskedTextBox mtbNumStoriesMinorDamage;
        private MaskedTextBox.MaskedTextBox mtbNumStoriesSignificantDamage;
        private MaskedTextBox.MaskedTextBox mtbOtherAcres;
        private MaskedTextBox.MaskedTextBox mtbOtherApparatusCount;
        private MaskedTextBox.MaskedTextBox mtbOtherPersonnelCount;
        private MaskedTextBox.MaskedTextBox mtbPersonZip;
        private MaskedTextBox.MaskedTextBox mtbPropertyLosses;
        private MaskedTextBox.MaskedTextBox mtbPropertyValue;
        private MaskedTextBox.MaskedTextBox mtbStoryOfFireOrigin;
        private MaskedTextBox.MaskedTextBox mtbSuppresionApparatusCount;
        private MaskedTextBox.MaskedTextBox mtbSuppressionPersonnelCount;
        private MaskedTextBox.MaskedTextBox mtbSwampAcres;
        private MaskedTextBox.MaskedTextBox mtbTotalAcres;
        private MaskedTextBox.MaskedTextBox mtbTotalSqFeet;
        private MaskedTextBox.MaskedTextBox mtbVSHour;
        private MaskedTextBox.MaskedTextBox mtbVSMinute;
        private MaskedTextBox.MaskedTextBox mtbVehicleYear;
        private MaskedTextBox.MaskedTextBox mtbWidth;
        private MaskedTextBox.MaskedTextBox mtbWildlandAge;
        private MaskedTextBox.MaskedTextBox mtbWildlandAirTemp;
        private MaskedTextBox.MaskedTextBox mtbWildlandCityTownVillagePercent;
        private MaskedTextBox.MaskedTextBox mtbWildlandCountyParishPercent;
        private MaskedTextBox.MaskedTextBox mtbWildlandElevation;
        private MaskedTextBox.MaskedTextBox mtbWildlandFederalPercent;
        private MaskedTextBox.MaskedTextBox mtbWildlandFlameLength;
        private MaskedTextBox.MaskedTextBox mtbWildlandForeignPercent;
        private MaskedTextBox.MaskedTextBox mtbWildlandFuelMoisture;
        private MaskedTextBox.MaskedTextBox mtbWildlandHorizontalDistance;
        private MaskedTextBox.MaskedTextBox mtbWildlandMilitaryPercent;
        private MaskedTextBox.MaskedTextBox mtbWildlandNonTaxPayingPercent;
        private MaskedTextBox.MaskedTextBox mtbWildlandNumBuildingsIgnited;
        private MaskedTextBox.MaskedTextBox mtbWildlandOtherPercent;
        private MaskedTextBox.MaskedTextBox mtbWildlandRange;
        private MaskedTextBox.MaskedTextBox mtbWildlandRateOfSpread;
        private MaskedTextBox.MaskedTextBox mtbWildlandRelativeHumidity;
        private MaskedTextBox.MaskedTextBox mtbWildlandSection;
        private MaskedTextBox.MaskedTextBox mtbWildlandStateProvincePercent;
        private MaskedTextBox.MaskedTextBox mtbWildlandTaxPayingPercent;
        private MaskedTextBox.MaskedTextBox mtbWildlandUndeterminedPercent;
        private MaskedTextBox.MaskedTextBox mtbWildlandWindSpeed;
        private MaskedTextBox.MaskedTextBox mtbWoodsAcres;
        private NumericUpDown nudHours;
        private OpenFileDialog openFileDialog1;
        private Panel panel6;
        private PictureBox pictureBox1;
        private RadioButton rbEMSPatientFemale;
        private RadioButton rbEMSPatientMale;
        private RadioButton rbFFCasualtyEquipFailNo;
        private RadioButton rbFFCasualtyEquipFailYes;
        private RadioButton rbFemale;
        private RadioButton rbMale;
        private RadioButton rbPortable;
        private RadioButton rbStationary;
        private RadioButton rbWildlandCityTownVillage;
        private RadioButton rbWildlandCountyParish;
        private RadioButton rbWildlandFederal;
        private RadioButton rbWildlandForeign;
        private RadioButton rbWildlandMilitary;
        private RadioButton rbWildlandNonTaxPaying;
        private RadioButton rbWildlandOther;
        private RadioButton rbWildlandStateProvince;
        private RadioButton rbWildlandTaxPaying;
        private RadioButton rbWildlandUndetermined;
        private RichTextBox rtbAllergies;
        private RichTextBox rtbArsonJuvenileRemarks;
        private RichTextBox rtbCivRemarks;
        private RichTextBox rtbComments;
        private RichTextBox rtbDirections;
        private RichTextBox rtbEquipmentUsed;
        private RichTextBox rtbFFCasualtyRemarks;
        private RichTextBox rtbHistory;
        private RichTextBox rtbMedications;
        private RichTextBox rtbRemarks;
        private RichTextBox rtbTreatmentGiven;
        private TabControl tabControl1;
        private TabPage tpApparatus;
        private TabPage tpArson;
        private TabPage tpBasic;
        private TabPage tpBasicCont;
        private TabPage tpCivFireCasualty;
        private TabPage tpEMS;
        private TabPage tpFiles;
        private TabPage tpFire;
        private TabPage tpFireServiceCasualty;
        private TabPage tpHazMat;
        private TabPage tpInvoiceLineItems;
        private TabPage tpOther;
        private TabPage tpQuickEMS;
        private TabPage tpStructureFire;
        private TabPage tpVehicle;
        private TabPage tpWildlandFire;
        private TextBox tbAlarms;
        private TextBox tbArsonAgencyApt;
        private TextBox tbArsonAgencyCity;
        private TextBox tbArsonAgencyFID;
        private TextBox tbArsonAgencyName;
        private TextBox tbArsonAgencyStreetName;
        private TextBox tbArsonAgencyStreetNumber;
        private TextBox tbArsonAgencyTheirCaseNumber;
        private TextBox tbArsonAgencyTheirFDID;
        private TextBox tbArsonAgencyTheirORI;
        private TextBox tbAuthMember;
        private TextBox tbAuthMemberPosition;
        private TextBox tbAuthOIC;
        private TextBox tbAuthOICPosition;
        private TextBox tbBasicTheirFDID;
        private TextBox tbCensusTract;
        private TextBox tbCivFirstName;
        private TextBox tbCivLastName;
        private TextBox tbCivMI;
        private TextBox tbCrossStreet;
        private TextBox tbDriverAddressCityStateZip;
        private TextBox tbDriversLicenceNumber;
        private TextBox tbDriversName;
        private TextBox tbEquipmentBrand;
        private TextBox tbEquipmentModel;
        private TextBox tbEquipmentSerial;
        private TextBox tbFFCasualtyEquipManufacturer;
        private TextBox tbFFCasualtyEquipModel;
        private TextBox tbFFCasualtyEquipSerial;
        private TextBox tbFFCasualtyFirstName;
        private TextBox tbFFCasualtyIDNumber;
        private TextBox tbFFCasualtyLastName;
        private TextBox tbFFCasualtyMI;
        private TextBox tbGlucose;
        private TextBox tbHazMatCASNumber;
        private TextBox tbHazMatEquipmentBrand;
        private TextBox tbHazMatEquipmentModel;
        private TextBox tbHazMatEquipmentSerialNumber;
        private TextBox tbHazMatMobileDOTNumber;
        private TextBox tbHazMatMobileLicensePlateNumber;
        private TextBox tbHazMatMobileModel;
        private TextBox tbHazMatUNNumber;
        private TextBox tbHealthCareNumber;
        private TextBox tbILApt;
        private TextBox tbILStreetNumber;
        private TextBox tbInsuranceCompany;
        private TextBox tbInsurancePolicyHolderName;
        private TextBox tbInsurancePolicyNumber;
        private TextBox tbLicensePlate;
        private TextBox tbLineItemAmount;
        private TextBox tbMobilePropertyModel;
        private TextBox tbMobileVIN;
        private TextBox tbNOKAddressPhone;
        private TextBox tbNOKRelationship;
        private TextBox tbNextOfKin;
        private TextBox tbOtherAgent;
        private TextBox tbOtherEstLoss;
        private TextBox tbOtherInsuranceCo;
        private TextBox tbOtherNumHoseLines;
        private TextBox tbOtherOccAddress;
        private TextBox tbOtherOccCity;
        private TextBox tbOtherOccFireNum;
        private TextBox tbOtherOccName;
        private TextBox tbOtherOccPhone;
        private TextBox tbOtherOccZip;
        private TextBox tbOtherOwnerAddress;
        private TextBox tbOtherOwnerCity;
        private TextBox tbOtherOwnerName;
        private TextBox tbOtherOwnerPhone;
        private TextBox tbOtherOwnerZip;
        private TextBox tbOtherWhoCalled;
        private TextBox tbOwnersName;
        private TextBox tbPatientAddress;
        private TextBox tbPatientCity;
        private TextBox tbPatientDestination;
        private TextBox tbPatientName;
        private TextBox tbPatientPhone;
        private TextBox tbPatientZip;
        private TextBox tbPersonApt;
        private TextBox tbPersonBusName;
        private TextBox tbPersonCity;
        private TextBox tbPersonFirstName;
        private TextBox tbPersonLastName;
        private TextBox tbPersonMI;
        private TextBox tbPersonPOBox;
        private TextBox tbPersonPhone;
        private TextBox tbPersonStreetName;
        private TextBox tbPersonStreetNumber;
        private TextBox tbPrimaryInsurance;
        private TextBox tbSPO2;
        private TextBox tbSecondaryInsurance;
        private TextBox tbServicesProvided;
        private TextBox tbShift;
        private TextBox tbSuppliesUsed;
        private TextBox tbTruckingCompany;
        private TextBox tbTruckingCompanyAddress;
        private TextBox tbTruckingDOTNumber;
        private TextBox tbVSBPDias;
        private TextBox tbVSBPSys;
        private TextBox tbVSPulse;
        private TextBox tbVSRespiratory;
        private TextBox tbVehicleLicensePlateNumber;
        private TextBox tbVehicleMobileVIN;
        private TextBox tbVehicleModel;
        private TextBox tbWildlandFederalAgencyCode;
        private TextBox tbWildlandLatitude;
        private TextBox tbWildlandLongitude;
        private TextBox tbWildlandNFDRSStationID;
        private TextBox tbWildlandTotalAcresBurned;
        private TextBox tbWildlandTownship;
        private Timer timer1;
        private ToolStripButton tsbBrowse;
        private ToolStripButton tsbCovenant;
        private ToolStripButton tsbDelete;
        private ToolStripButton tsbEmail;
        private ToolStripButton tsbFireRecoveryUSA;
        private ToolStripButton tsbFireRescueBilling;
        private ToolStripButton tsbPrint;
        private ToolStripButton tsbPrintInvoice;
        private ToolStripButton tsbPrintNFIRS;
        private ToolStripButton tsbSave;
        private ToolStripButton tsbValidate;
        private ToolStripButton tsbViewFolder;
        private ToolStripMenuItem tsmiPaste;
        private ToolStripSeparator tsbCovenantSeparator;
        private ToolStripSeparator tsbFireRecoveryUSASeparator;
        private ToolStripSeparator tsbFireRescueBillingSeparator;
        private ToolStripTextBox tsbEmailAddress;
        private ToolTip toolTip1;
        private ToolStrip toolStrip1;
        private Panel panelHeader;
        private ContextMenuStrip contextMenuStrip1;
        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        private Label label5;
        private Label label6;
        private Label label7;
        private Label label8;
        private Label label9;
        private Label label10;
        private Label label11;
        private Label label12;
        private Label label13;
        private Label label14;
        private Label label15;
        private Label label16;
        private Label label17;
        private Label label18;
        private Label label19;
        private Label label20;
        private Label label21;
        private Label label22;
        private Label label23;
        private Label label24;
        private Label label25;
        private Label label26;
        private Label label27;
        private Label label28;
        private Label label29;
        private Label label30;
        private Label label31;
        private Label label32;
        private Label label33;
        private Label label34;
        private Label label35;
        private Label label36;
        private Label label37;
        private Label label38;
        private Label label39;
        private Label label40;
        private Label label41;
        private Label label42;
        private Label label43;
        private Label label44;
        private Label label45;
        private Label label46;
        private Label label47;
        private Label label48;
        private Label label49;
        private Label label50;
        private Label label51;
        private Label label52;
        private Label label53;
        private Label label54;
        private Label label55;
        private Label label56;
        private Label label57;
        private Label label58;
        private Label label59;
        private Label label60;
        private Label label61;
        private Label label62;
        private Label label63;
        private Label label64;
        private Label label65;
        private Label label66;
        private Label label67;
        private Label label68;
        private Label label69;
        private Label label70;
        private Label label71;
        private Label label72;
        private Label label73;
        private Label label74;
        private Label label75;
        private Label label76;
        private Label label77;
        private Label label78;
        private Label label79;
        private Label label80;
        private Label label81;
        private Label label82;
        private Label label83;
        private Label label84;
        private Label label85;
        private Label label86;
        private Label label87;
        private Label label88;
        private Label label89;
        private Label label90;
        private Label label91;
        private Label label92;
        private Label label93;
        private Label label94;
        private Label label95;
        private Label label96;
        private Label label97;
        private Label label98;
        private Label label99;
        private Label label100;
        private Panel panelRbGender;
        private Label label101;
        private Label label102;
        private Label label103;
        private Label label104;
        private Label label105;
        private Label label106;
        private Panel panelRbPortability;
        private Label label107;
        private Label label108;
        private Label label109;
        private Label label110;
        private Label label111;
        private Label label112;
        private Label label113;
        private Label label114;
        private Label label115;
        private Label label116;
        private Label label117;
        private Label label118;
        private Label label119;
        private Label label120;
        private Label label121;
        private Label label122;
        private Label label123;
        private Label label124;
        private Label label125;
        private Label label126;
        private Label label127;
        private Label label128;
        private Label label129;
        private Label label130;
        private Label label131;
        private Label label132;
        private Label label133;
        private Label label134;
        private Label label135;
        private Label label136;
        private Label label137;
        private Label label138;
        private Label label139;
        private Label label140;
        private Label label141;
        private Label label142;
        private Label label143;
        private Label label144;
        private Label label145;
        private Label label146;
        private Label label147;
        private Label label148;
        private Label label149;
        private Label label150;
        private Label label151;
        private Label label152;
        private Label label153;
        private Label label154;
        private Label label155;
        private Label label156;
        private Label label157;
        private Label label158;
        private Label label159;
        private Label label160;
        private Label label161;
        private Label label162;
        private Label label163;
        private Label label164;
        private Label label165;
        private Label label166;
        private Label label167;
        private Label label168;
        private Label label169;
        private Label label170;
        private Label label171;
        private Label label172;
        private Label label173;
        private Label label174;
        private Label label175;
        private Label label176;
        private Label label177;
        private Label label178;
        private Label label179;
        private Label label180;
        private Label label181;
        private Label label182;
        private Label label183;
        private Label label184;
        private Label label185;
        private Label label186;
        private Label label187;
        private Label label188;
        private Label label189;
        private Label label190;
        private Label label191;
        private Label label192;
        private Panel panelRbFFCasualtyEquipFail;
        private Label label193;
        private Label label194;
        private Label label195;
        private Label label196;
        private Label label197;
        private Label label198;
        private Label label199;
        private Label label200;
        private Label label201;
        private Label label202;
        private Label label203;
        private Label label204;
        private Label label205;
        private Label label206;
        private Label label207;
        private Label label208;
        private Label label209;
        private Label label210;
        private Label label211;
        private Label label212;
        private Label label213;
        private Label label214;
        private Label label215;
        private Label label216;
        private Label label217;
        private Label label218;
        private Label label219;
        private Label label220;
        private Label label221;
        private Label label222;
        private Label label223;
        private Label label224;
        private Label label225;
        private Label label226;
        private Label label227;
        private Label label228;
        private Label label229;
        private Label label230;
        private Label label231;
        private Label label232;
        private Label label233;
        private Label label234;
        private Label label235;
        private Label label236;
        private Label label237;
        private Label label238;
        private Label label239;
        private Label label240;
        private Label label241;
        private Label label242;
        private Label label243;
        private Label label244;
        private Label label245;
        private Label label246;
        private Label label247;
        private Label label248;
        private Label label249;
        private Label label250;
        private Label label251;
        private Label label252;
        private Label label253;
        private Label label254;
        private Label label255;
        private Label label256;
        private Label label257;
        private Label label258;
        private Label label259;
        private Label label260;
        private Label label261;
        private Label label262;
        private Label label263;
        private Label label264;
        private Label label265;
        private Label label266;
        private Label label267;
        private Label label268;
        private Label label269;
        private Label label270;
        private Label label271;
        private Label label272;
        private Label label273;
        private Label label274;
        private Label label275;
        private Label label276;
        private Label label277;
        private Label label278;
        private Label label279;
        private Label label280;
        private Label label281;
        private Label label282;
        private Label label283;
        private Label label284;
        private Label label285;
        private Label label286;
        private Label label287;
        private Label label288;
        private Label label289;
        private Label label290;
        private Label label291;
        private Label label292;
        private Label label293;
        private Label label294;
        private Label label295;
        private Label label296;
        private Label label297;
        private Label label298;
        private Label label299;
        private Label label300;
        private Label label301;
        private Label label302;
        private Label label303;
        private Label label304;
        private Label label305;
        private Label label306;
        private Panel panelRbWildland;
        private Label label307;
        private Label label308;
        private Label label309;
        private Label label310;
        private Label label311;
        private Label label312;
        private Label label313;
        private Label label314;
        private Label label315;
        private Label label316;
        private Label label317;
        private Label label318;
        private Label label319;
        private Label label320;
        private Label label321;
        private Label label322;
        private Label label323;
        private Label label324;
        private Label label325;
        private Label label326;
        private Label label327;
        private Label label328;
        private Label label329;
        private Label label330;
        private Label label331;
        private Label label332;
        private Label label333;
        private Label label334;
        private Label label335;
        private Label label336;
        private Label label337;
        private Label label338;
        private Label label339;
        private Label label340;
        private Label label341;
        private Label label342;
        private Label label343;
        private Label label344;
        private Label label345;
        private Label label346;
        private Label label347;
        private Label label348;
        private Label label349;
        private Label label350;
        private Label label351;
        private Label label352;
        private Label label353;
        private Label label354;
        private Label label355;
        private Label label356;
        private Label label357;
        private Label label358;
        private Label label359;
        private Label label360;
        private Label label361;
        private Label label362;
        private Label label363;
        private Label label364;
        private Label label365;
        private Label label366;
        private Label label367;
        private Label label368;
        private Label label369;
        private Label label370;
        private Label label371;
        private Label label372;
        private Label label373;
        private Label label374;
        private Label label375;
        private Label label376;
        private Label label377;
        private Label label378;
        private Label label379;
        private Label label380;
        private Label label381;
        private Label label382;
        private Label label383;
        private Label label384;
        private Label label385;
        private Label label386;
        private Label label387;
        private Label label388;
        private Label label389;
        private Label label390;
        private Label label391;
        private Label label392;
        private Label label393;
        private Label label394;
        private Label label395;
        private Label label396;
        private Label label397;
        private Label label398;
        private Label label399;
        private Panel panelRbEMSPatient;
        private Label label400;
        private Label label401;
        private Label label402;
        private Label label403;
        private Label label404;
        private Label label405;
        private Label label406;
        private Label label407;
        private Label label408;
        private Label label409;
        private Label label410;
        private Label label411;
        private Label label412;
        private Label label413;
        private Label label414;
        private Label label415;
        private Label label416;
        private Label label417;
        private Label label418;
        private Label label419;
        private Label label420;
        private Label label421;
        private Label label422;
        private Label label423;
        private Label label424;
        private Label label425;
        private Label label426;
        private Label label427;
        private Label label428;
        private Label label429;
        private Label label430;
        private Label label431;
        private Label label432;
        private Label label433;
        private Label label434;
        private Label label435;
        private Label label436;
        private Label label437;
        private Label label438;
        private Label label439;
        private Label label440;
        private Label label441;
        private Label label442;
        private Label label443;
        private Label label444;
        private Label label445;
        private Label label446;
        private Label label447;
        private Label label448;
        private Label label449;
        private Label label450;
        private Label label451;
        private Label label452;
        private Label label453;
        private Label label454;
        private Label label455;
        private Label label456;
        private Label label457;
        private Label label458;
        private Label label459;
        private Label label460;
        private Label label461;
        private Label label462;
        private Label label463;
        private Label label464;
        private Label label465;
        private Label label466;
        private Label label467;
    }
}
