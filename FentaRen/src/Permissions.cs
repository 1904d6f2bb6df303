/*
 * Holds one permission set as public bool flags plus the IDs and names it belongs to. A new
 * instance starts with every flag false, so it grants nothing until callers set individual flags
 * or call GodMode. GodMode is the only method, and it changes just the flags, never the IDs or
 * names. Every field is public and mutable, so any holder of the object can change its rights.
 */
namespace FentaRen
{
    public class Permissions
    {
        /// <summary>
        /// Assigns every bool field declared below, so the result does not depend on the object's
        /// earlier flag values. Any flag added to the class stays false after this call unless it
        /// is also assigned here. The ID and name fields keep whatever values they already had.
        /// </summary>
        public void GodMode()
        {
            bCanCreateNewSchedule = true;
            bCanCreateTrainingReports = true;
            bCanManageItems = true;
            bCanManagePermissions = true;
            bCanViewChecklists = true;
            bCanViewCompletedChecks = true;
            bCanViewApparatusProblems = true;
            bCanEditGroups = true;
            bEditInstructions = true;
            bEditInventory = true;
            bEnterTraining = true;
            bCanEditTrainingEvents = true;
            bEnterTruckChecks = true;
            bManageInstructors = true;
            bManagePersonnel = true;
            bManageRanks = true;
            bManageTrainingSubjects = true;
            bManageTrainingTypes = true;
            bViewSchedule = true;
            bManageSettings = true;
            bManageIncentives = true;
            bManageHydrants = true;
            bManageHoses = true;
            bCanManageLocations = true;
            bCanManagePrePlans = true;
            bCanCreatePrePlanReports = true;
            bCanManageFireInspections = true;
            bCanManageSCBAs = true;
            bCanDeleteSCBAs = true;
            bCanManageRopes = true;
            bCanDeleteRopes = true;
            bCanManagePPE = true;
            bCanEnterDailyLogs = true;
            bCanEnterPumpTests = true;
            bCanEnterMaintenance = true;
            bCanManageLadders = true;
            bCanManageInventory = true;
            bCanDeleteIncidents = true;
            // This is the only flag GodMode sets to false. All the other bool flags are set to
            // true.
            bCanOnlyViewIncidents = false;
            bCanEditIncidents = true;
            bCanViewSensitiveInfo = true;
            bCanSubmitApparatusProblems = true;
            bCanManageSubscriptions = true;
            bCanSubmitToCovenant = true;
            bCanSubmitToFireRescueBilling = true;
            bCanSubmitToFireRecoveryUSA = true;
            bCanDeleteItems = true;
            bCanEditQuickCalls = true;
            bCanEditNonEmergencyEvents = true;
            bCanEditRoles = true;
            bCanRunReports = true;
            bCanDeleteInventoryItems = true;
            bCanViewNotes = true;
            bCanDeleteDailyLogs = true;
            bCanManageFireExtinguishers = true;
            bCanDeleteFireExtinguishers = true;
        }

        /// <summary>
        /// Each flag relies on the C# default of false, so any flag that no code sets counts as
        /// denied.
        /// </summary>
        public bool bCanCreateNewSchedule;
        public bool bCanCreateTrainingReports;
        public bool bCanManageItems;
        public bool bCanManagePermissions;
        public bool bCanViewChecklists;
        public bool bCanViewApparatusProblems;
        public bool bCanViewCompletedChecks;
        public bool bCanEditGroups;
        public bool bEditInstructions;
        public bool bEditInventory;
        public bool bEnterTraining;
        public bool bCanEditTrainingEvents;
        public bool bEnterTruckChecks;
        public bool bManageInstructors;
        public bool bManagePersonnel;
        public bool bManageRanks;
        public bool bManageTrainingSubjects;
        public bool bManageTrainingTypes;
        public bool bViewSchedule;
        public bool bManageSettings;
        public bool bManageIncentives;
        public bool bManageHydrants;
        public bool bManageHoses;
        public bool bCanManagePPE;
        public bool bCanManageLocations;
        public bool bCanManagePrePlans;
        public bool bCanCreatePrePlanReports;
        public bool bCanManageFireInspections;
        public bool bCanManageSCBAs;
        public bool bCanManageRopes;
        public bool bCanDeleteRopes;
        public bool bCanDeleteSCBAs;
        public bool bCanEnterDailyLogs;
        public bool bCanEnterPumpTests;
        public bool bCanEnterMaintenance;
        public bool bCanManageLadders;
        public bool bCanManageInventory;
        public bool bCanDeleteIncidents;
        public bool bCanOnlyViewIncidents;
        public bool bCanEditIncidents;
        public bool bCanViewSensitiveInfo;
        public bool bCanSubmitApparatusProblems;
        public bool bCanManageSubscriptions;
        public bool bCanSubmitToCovenant;
        public bool bCanSubmitToFireRescueBilling;
        public bool bCanSubmitToFireRecoveryUSA;
        public bool bCanDeleteItems;
        public bool bCanEditQuickCalls;
        public bool bCanEditNonEmergencyEvents;
        public bool bCanEditRoles;
        public bool bCanRunReports;
        public bool bCanDeleteInventoryItems;
        public bool bCanViewNotes;
        public bool bCanDeleteDailyLogs;
        public bool bCanManageFireExtinguishers;
        public bool bCanDeleteFireExtinguishers;
        /// <summary>
        /// These four fields are not touched by GodMode. The two IDs stay at -1 and the names stay
        /// empty until a caller assigns them.
        /// </summary>
        public int iPermissionID = -1;
        public int iFFID = -1;
        public string sName = string.Empty;
        public string sGroupName = string.Empty;
    }
}
