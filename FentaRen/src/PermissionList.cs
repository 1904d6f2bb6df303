using System.Collections.Generic;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace FentaRen
{
    /// <summary>
    /// Shows the flags of a Permissions record in a checked list, for the permission screens:
    /// only the flags of the modules that are installed (and those of the main program) are
    /// listed, under their names spelled out ("bCanManageRopes" is "Can Manage Ropes").
    /// </summary>
    class PermissionList
    {
        // Each module's flags, in the order of the install flags that MainForm hands the
        // permission screens; flags of no module belong to the main program.
        private static readonly string[][] aModuleFlags = new string[][]
        {
            new string[] { "bManageIncentives", "bCanEditIncidents", "bCanEditNonEmergencyEvents", "bCanEditRoles", "bCanEditQuickCalls", "bCanRunReports", "bCanOnlyViewIncidents", "bCanDeleteIncidents", "bCanSubmitToCovenant", "bCanSubmitToFireRescueBilling", "bCanSubmitToFireRecoveryUSA" },
            new string[] { "bManageHydrants" },
            new string[] { "bManageHoses" },
            new string[] { "bCanManageItems" },
            new string[] { "bEnterTraining", "bCanEditTrainingEvents", "bCanCreateTrainingReports", "bManageTrainingSubjects", "bManageTrainingTypes", "bManageInstructors" },
            new string[] { "bEnterTruckChecks", "bViewSchedule", "bCanCreateNewSchedule", "bCanViewChecklists", "bCanViewCompletedChecks", "bCanViewApparatusProblems", "bCanSubmitApparatusProblems", "bCanEditGroups", "bEditInventory", "bCanDeleteItems", "bCanEnterMaintenance", "bCanEnterPumpTests", "bEditInstructions" },
            new string[] { "bCanManagePPE" },
            new string[] { "bCanManageLocations", "bCanManagePrePlans", "bCanCreatePrePlanReports" },
            new string[] { "bCanManageSCBAs", "bCanDeleteSCBAs" },
            new string[] { "bCanManageLadders" },
            new string[] { "bCanManageInventory", "bCanDeleteInventoryItems" },
            new string[] { "bCanManageFireInspections" },
            new string[] { "bCanManageSubscriptions" },
            new string[] { "bCanManageFireExtinguishers", "bCanDeleteFireExtinguishers" },
            new string[] { "bCanManageRopes", "bCanDeleteRopes" },
        };

        private FieldInfo field;

        private PermissionList(FieldInfo field)
        {
            this.field = field;
        }

        public override string ToString()
        {
            return Regex.Replace(field.Name.Substring(1), "(?<=[a-z])(?=[A-Z])", " ");
        }

        /// <summary>
        /// Lists the flags of the installed modules in clb, checked as permissions has them.
        /// </summary>
        public static void Fill(CheckedListBox clb, Permissions permissions, bool[] abInstalled)
        {
            clb.Items.Clear();
            foreach (FieldInfo field in typeof(Permissions).GetFields())
            {
                if (field.FieldType != typeof(bool))
                    continue;
                bool bShow = true;
                for (int i = 0; i < aModuleFlags.Length; i++)
                {
                    if (System.Array.IndexOf(aModuleFlags[i], field.Name) >= 0)
                        bShow = abInstalled[i];
                }
                if (bShow)
                    clb.Items.Add(new PermissionList(field), (bool)field.GetValue(permissions));
            }
        }

        /// <summary>
        /// Sets the listed flags of permissions from the check marks; flags not listed keep their
        /// values.
        /// </summary>
        public static void Read(CheckedListBox clb, Permissions permissions)
        {
            for (int i = 0; i < clb.Items.Count; i++)
            {
                ((PermissionList)clb.Items[i]).field.SetValue(permissions, clb.GetItemChecked(i));
            }
        }
    }
}
