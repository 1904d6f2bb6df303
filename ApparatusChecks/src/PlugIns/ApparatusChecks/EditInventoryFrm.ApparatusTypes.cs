/*
 * Part of the inventory editing form: it turns a two-character NFIRS apparatus type code into
 * display text, and it handles edits to the apparatus details. Most text and check box handlers
 * just call EnableSaveButton, so the save button's state is re-checked after each change. Checking
 * cbDoesNotGoOnCalls clears and hides the six reading check boxes, and unchecking it shows them
 * again. Pressing the keypad plus key in the apparatus tree starts adding a new apparatus, and
 * Dispose releases the form's component container.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace FentaRen.PlugIns.ApparatusChecks
{
    public partial class EditInventoryFrm : Form
    {
        /// <summary>
        /// Returns the description for an apparatus type code by exact, case-sensitive string
        /// match. Any code not listed gives an empty string, including null, which matches no case.
        /// For example, "11" gives "Engine", while "15", "011", " 11" or "nn" all give an empty
        /// string.
        /// </summary>
        private string GetNFIRSType(
            string sNFIRSType)
        {
            // Stays empty when no case below matches, so callers get an empty string rather than
            // null for unknown codes.
            string sNFIRSTypeDesc = string.Empty;

            switch (sNFIRSType)
            {
                case "10":
                    sNFIRSTypeDesc = "Ground fire suppression, other";
                    break;
                case "11":
                    sNFIRSTypeDesc = "Engine";
                    break;
                case "12":
                    sNFIRSTypeDesc = "Truck or aerial";
                    break;
                case "13":
                    sNFIRSTypeDesc = "Quint";
                    break;
                case "14":
                    sNFIRSTypeDesc = "Tanker & pumper combination";
                    break;
                case "16":
                    sNFIRSTypeDesc = "Brush truck";
                    break;
                case "17":
                    sNFIRSTypeDesc = "ARFF (aircraft rescue & firefighting)";
                    break;
                case "20":
                    sNFIRSTypeDesc = "Heavy ground equipment, other";
                    break;
                case "21":
                    sNFIRSTypeDesc = "Dozer or plow";
                    break;
                case "22":
                    sNFIRSTypeDesc = "Tractor";
                    break;
                case "24":
                    sNFIRSTypeDesc = "Tanker or tender";
                    break;
                case "40":
                    sNFIRSTypeDesc = "Aircraft, other";
                    break;
                case "41":
                    sNFIRSTypeDesc = "Aircraft, fixed-wing tanker";
                    break;
                case "42":
                    sNFIRSTypeDesc = "Helitanker";
                    break;
                case "43":
                    sNFIRSTypeDesc = "Helicopter";
                    break;
                case "50":
                    sNFIRSTypeDesc = "Marine equipment, other";
                    break;
                case "51":
                    sNFIRSTypeDesc = "Fire boat with pump";
                    break;
                case "52":
                    sNFIRSTypeDesc = "Boat, no pump";
                    break;
                case "60":
                    sNFIRSTypeDesc = "Support apparatus, other";
                    break;
                case "61":
                    sNFIRSTypeDesc = "Breathing apparatus support";
                    break;
                case "62":
                    sNFIRSTypeDesc = "Light and air unit";
                    break;
                case "70":
                    sNFIRSTypeDesc = "Medical & rescue unit, other";
                    break;
                case "71":
                    sNFIRSTypeDesc = "Rescue unit";
                    break;
                case "72":
                    sNFIRSTypeDesc = "Urban search & rescue unit";
                    break;
                case "73":
                    sNFIRSTypeDesc = "High-angle rescue unit";
                    break;
                case "75":
                    sNFIRSTypeDesc = "BLS unit";
                    break;
                case "76":
                    sNFIRSTypeDesc = "ALS unit";
                    break;
                case "91":
                    sNFIRSTypeDesc = "Mobile command post";
                    break;
                case "92":
                    sNFIRSTypeDesc = "Chief officer car";
                    break;
                case "93":
                    sNFIRSTypeDesc = "HazMat unit";
                    break;
                case "94":
                    sNFIRSTypeDesc = "Type I hand crew";
                    break;
                case "95":
                    sNFIRSTypeDesc = "Type II hand crew";
                    break;
                case "99":
                    sNFIRSTypeDesc = "Privately owned vehicle";
                    break;
                // "00", "NN" and "UU" are whole codes of their own, matched as literal strings
                // like the numeric ones.
                case "00":
                    sNFIRSTypeDesc = "Other apparatus/resource";
                    break;
                case "NN":
                    sNFIRSTypeDesc = "None";
                    break;
                case "UU":
                    sNFIRSTypeDesc = "Undetermined";
                    break;
            }

            return sNFIRSTypeDesc;
        }

        /// <summary>
        /// Each detail edit re-runs EnableSaveButton so the save button reflects the latest change.
        /// </summary>
        private void tbDescription_TextChanged(object sender, EventArgs e)
        {
            EnableSaveButton();
        }

        private void tbApparatusFlatRate_TextChanged(object sender, EventArgs e)
        {
            EnableSaveButton();
        }

        private void tbApparatusPerHourRate_TextChanged(object sender, EventArgs e)
        {
            EnableSaveButton();
        }

        private void cbEngineHours_CheckedChanged(object sender, EventArgs e)
        {
            EnableSaveButton();
        }

        /// <summary>
        /// Only the numeric keypad plus key reports Keys.Add, so the plus key on the main keyboard
        /// does not add an apparatus here.
        /// </summary>
        private void tvApparatus_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Add)
                AddNewApparatus();
        }

        private void cbServiceDue_CheckedChanged(object sender, EventArgs e)
        {
            EnableSaveButton();
        }

        /// <summary>
        /// Toggles the reading check boxes as a group, driven by the current state of
        /// cbDoesNotGoOnCalls.
        /// </summary>
        private void cbNotForCalls_CheckedChanged(object sender, EventArgs e)
        {
            if (cbDoesNotGoOnCalls.Checked == true)
            {
                // Unchecks each box before hiding it, so a hidden box never keeps a checked value
                // that would still be read when saving.
                cbFuelLevel.Checked = false;
                cbEngineHours.Checked = false;
                cbO2Level.Checked = false;
                cbPumpHours.Checked = false;
                cbServiceDue.Checked = false;
                cbMileage.Checked = false;

                cbFuelLevel.Visible = false;
                cbEngineHours.Visible = false;
                cbO2Level.Visible = false;
                cbPumpHours.Visible = false;
                cbServiceDue.Visible = false;
                cbMileage.Visible = false;
            }
            else
            {
                // Showing the boxes again does not restore the values cleared above, so they all
                // come back unchecked.
                cbFuelLevel.Visible = true;
                cbEngineHours.Visible = true;
                cbO2Level.Visible = true;
                cbPumpHours.Visible = true;
                cbServiceDue.Visible = true;
                cbMileage.Visible = true;
            }

            // Runs after either branch, so the save button is re-evaluated once the check box
            // states and visibility have settled.
            EnableSaveButton();
        }

        private void cbOutOfService_CheckedChanged(object sender, EventArgs e)
        {
            EnableSaveButton();
        }

        /// <summary>
        /// The component container is disposed only when disposing is true, meaning a Dispose call
        /// rather than finalization. base.Dispose runs in both cases, so the form's own resources
        /// are still released.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();

            base.Dispose(disposing);
        }

    }
}
