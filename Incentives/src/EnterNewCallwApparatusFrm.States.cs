/*
 * Fills the form's four region pickers (cbILState, cbMobileState, cbDriverLicenseState,
 * cbPatientState) with region codes, and switches groups of controls on or off together.
 * PopulateStateComboBoxes picks one of three fixed code sets from the myAppSettings flags, so the
 * pickers fit the configured country. ShowHoursRole shows or hides the role, hours, update and
 * breathing-apparatus bottle controls as one block. cbEquipmentLeft_Click keeps the equipment-left
 * description fields usable only while their checkbox is ticked. The pickers hold plain code
 * strings, so whatever reads a selection gets back the same two- or three-letter text added here.
 */
using System;
using System.Windows.Forms;
using MySql.Data.MySqlClient;

namespace FentaRen.PlugIns.Incentives
{
	public partial class EnterNewCallwApparatusFrm : System.Windows.Forms.Form

	{
        /// <summary>
        /// Appends region codes to the four pickers, with the list chosen from the myAppSettings
        /// flags. The Canadian flag is tested before the Australia flag, so if both are set the
        /// Canadian lists win. Nothing is cleared first, so the method expects empty pickers. A
        /// second call would list every code twice; in the default branch cbPatientState would then
        /// hold 128 items instead of 64. Each branch adds its codes in a fixed order, and that
        /// order is the order the items appear.
        /// </summary>
        private void PopulateStateComboBoxes()
        {
            // Canadian setup: cbILState gets only the 13 Canadian codes. The other three pickers
            // get those same 13 codes first and then the 51 US codes (50 states plus DC), 64 items
            // each. Canadian entries therefore come first in the list.
            if (myAppSettings.Canadian)
            {
                // cbILState is the one picker limited to a single country in the Canadian and
                // default branches. It gets no US codes here, so a US value cannot be picked for
                // it when the Canadian flag is set.
                cbILState.Items.Add("AB");
                cbILState.Items.Add("BC");
                cbILState.Items.Add("MB");
                cbILState.Items.Add("NB");
                cbILState.Items.Add("NL");
                cbILState.Items.Add("NS");
                cbILState.Items.Add("ON");
                cbILState.Items.Add("PE");
                cbILState.Items.Add("QC");
                cbILState.Items.Add("SK");
                cbILState.Items.Add("NT");
                cbILState.Items.Add("YT");
                cbILState.Items.Add("NU");
                // The first 13 entries repeat the Canadian block above, in the same order. To add
                // or remove a code, change it in every picker's block, because each box is filled
                // from its own literal list and there is no shared source.
                cbMobileState.Items.Add("AB");
                cbMobileState.Items.Add("BC");
                cbMobileState.Items.Add("MB");
                cbMobileState.Items.Add("NB");
                cbMobileState.Items.Add("NL");
                cbMobileState.Items.Add("NS");
                cbMobileState.Items.Add("ON");
                cbMobileState.Items.Add("PE");
                cbMobileState.Items.Add("QC");
                cbMobileState.Items.Add("SK");
                cbMobileState.Items.Add("NT");
                cbMobileState.Items.Add("YT");
                cbMobileState.Items.Add("NU");
                // The US codes start here, after the Canadian ones. The alphabetical order runs by
                // state name rather than by code, which is why AK comes after AL. DC is included,
                // giving 51 US entries in all.
                cbMobileState.Items.Add("AL");
                cbMobileState.Items.Add("AK");
                cbMobileState.Items.Add("AZ");
                cbMobileState.Items.Add("AR");
                cbMobileState.Items.Add("CA");
                cbMobileState.Items.Add("CO");
                cbMobileState.Items.Add("CT");
                cbMobileState.Items.Add("DE");
                cbMobileState.Items.Add("DC");
                cbMobileState.Items.Add("FL");
                cbMobileState.Items.Add("GA");
                cbMobileState.Items.Add("HI");
                cbMobileState.Items.Add("ID");
                cbMobileState.Items.Add("IL");
                cbMobileState.Items.Add("IN");
                cbMobileState.Items.Add("IA");
                cbMobileState.Items.Add("KS");
                cbMobileState.Items.Add("KY");
                cbMobileState.Items.Add("LA");
                cbMobileState.Items.Add("ME");
                cbMobileState.Items.Add("MD");
                cbMobileState.Items.Add("MA");
                cbMobileState.Items.Add("MI");
                cbMobileState.Items.Add("MN");
                cbMobileState.Items.Add("MS");
                cbMobileState.Items.Add("MO");
                cbMobileState.Items.Add("MT");
                cbMobileState.Items.Add("NE");
                cbMobileState.Items.Add("NV");
                cbMobileState.Items.Add("NH");
                cbMobileState.Items.Add("NJ");
                cbMobileState.Items.Add("NM");
                cbMobileState.Items.Add("NY");
                cbMobileState.Items.Add("NC");
                cbMobileState.Items.Add("ND");
                cbMobileState.Items.Add("OH");
                cbMobileState.Items.Add("OK");
                cbMobileState.Items.Add("OR");
                cbMobileState.Items.Add("PA");
                cbMobileState.Items.Add("RI");
                cbMobileState.Items.Add("SC");
                cbMobileState.Items.Add("SD");
                cbMobileState.Items.Add("TN");
                cbMobileState.Items.Add("TX");
                cbMobileState.Items.Add("UT");
                cbMobileState.Items.Add("VT");
                cbMobileState.Items.Add("VA");
                cbMobileState.Items.Add("WA");
                cbMobileState.Items.Add("WV");
                cbMobileState.Items.Add("WI");
                cbMobileState.Items.Add("WY");
                // The driver licence picker takes the same 64-entry mixed list as cbMobileState,
                // Canadian codes first.
                cbDriverLicenseState.Items.Add("AB");
                cbDriverLicenseState.Items.Add("BC");
                cbDriverLicenseState.Items.Add("MB");
                cbDriverLicenseState.Items.Add("NB");
                cbDriverLicenseState.Items.Add("NL");
                cbDriverLicenseState.Items.Add("NS");
                cbDriverLicenseState.Items.Add("ON");
                cbDriverLicenseState.Items.Add("PE");
                cbDriverLicenseState.Items.Add("QC");
                cbDriverLicenseState.Items.Add("SK");
                cbDriverLicenseState.Items.Add("NT");
                cbDriverLicenseState.Items.Add("YT");
                cbDriverLicenseState.Items.Add("NU");
                cbDriverLicenseState.Items.Add("AL");
                cbDriverLicenseState.Items.Add("AK");
                cbDriverLicenseState.Items.Add("AZ");
                cbDriverLicenseState.Items.Add("AR");
                cbDriverLicenseState.Items.Add("CA");
                cbDriverLicenseState.Items.Add("CO");
                cbDriverLicenseState.Items.Add("CT");
                cbDriverLicenseState.Items.Add("DE");
                cbDriverLicenseState.Items.Add("DC");
                cbDriverLicenseState.Items.Add("FL");
                cbDriverLicenseState.Items.Add("GA");
                cbDriverLicenseState.Items.Add("HI");
                cbDriverLicenseState.Items.Add("ID");
                cbDriverLicenseState.Items.Add("IL");
                cbDriverLicenseState.Items.Add("IN");
                cbDriverLicenseState.Items.Add("IA");
                cbDriverLicenseState.Items.Add("KS");
                cbDriverLicenseState.Items.Add("KY");
                cbDriverLicenseState.Items.Add("LA");
                cbDriverLicenseState.Items.Add("ME");
                cbDriverLicenseState.Items.Add("MD");
                cbDriverLicenseState.Items.Add("MA");
                cbDriverLicenseState.Items.Add("MI");
                cbDriverLicenseState.Items.Add("MN");
                cbDriverLicenseState.Items.Add("MS");
                cbDriverLicenseState.Items.Add("MO");
                cbDriverLicenseState.Items.Add("MT");
                cbDriverLicenseState.Items.Add("NE");
                cbDriverLicenseState.Items.Add("NV");
                cbDriverLicenseState.Items.Add("NH");
                cbDriverLicenseState.Items.Add("NJ");
                cbDriverLicenseState.Items.Add("NM");
                cbDriverLicenseState.Items.Add("NY");
                cbDriverLicenseState.Items.Add("NC");
                cbDriverLicenseState.Items.Add("ND");
                cbDriverLicenseState.Items.Add("OH");
                cbDriverLicenseState.Items.Add("OK");
                cbDriverLicenseState.Items.Add("OR");
                cbDriverLicenseState.Items.Add("PA");
                cbDriverLicenseState.Items.Add("RI");
                cbDriverLicenseState.Items.Add("SC");
                cbDriverLicenseState.Items.Add("SD");
                cbDriverLicenseState.Items.Add("TN");
                cbDriverLicenseState.Items.Add("TX");
                cbDriverLicenseState.Items.Add("UT");
                cbDriverLicenseState.Items.Add("VT");
                cbDriverLicenseState.Items.Add("VA");
                cbDriverLicenseState.Items.Add("WA");
                cbDriverLicenseState.Items.Add("WV");
                cbDriverLicenseState.Items.Add("WI");
                cbDriverLicenseState.Items.Add("WY");
                // The patient picker also gets the full 64-entry mixed list. Within any one box no
                // code appears twice, because the Canadian and US code sets share no values.
                cbPatientState.Items.Add("AB");
                cbPatientState.Items.Add("BC");
                cbPatientState.Items.Add("MB");
                cbPatientState.Items.Add("NB");
                cbPatientState.Items.Add("NL");
                cbPatientState.Items.Add("NS");
                cbPatientState.Items.Add("ON");
                cbPatientState.Items.Add("PE");
                cbPatientState.Items.Add("QC");
                cbPatientState.Items.Add("SK");
                cbPatientState.Items.Add("NT");
                cbPatientState.Items.Add("YT");
                cbPatientState.Items.Add("NU");
                cbPatientState.Items.Add("AL");
                cbPatientState.Items.Add("AK");
                cbPatientState.Items.Add("AZ");
                cbPatientState.Items.Add("AR");
                cbPatientState.Items.Add("CA");
                cbPatientState.Items.Add("CO");
                cbPatientState.Items.Add("CT");
                cbPatientState.Items.Add("DE");
                cbPatientState.Items.Add("DC");
                cbPatientState.Items.Add("FL");
                cbPatientState.Items.Add("GA");
                cbPatientState.Items.Add("HI");
                cbPatientState.Items.Add("ID");
                cbPatientState.Items.Add("IL");
                cbPatientState.Items.Add("IN");
                cbPatientState.Items.Add("IA");
                cbPatientState.Items.Add("KS");
                cbPatientState.Items.Add("KY");
                cbPatientState.Items.Add("LA");
                cbPatientState.Items.Add("ME");
                cbPatientState.Items.Add("MD");
                cbPatientState.Items.Add("MA");
                cbPatientState.Items.Add("MI");
                cbPatientState.Items.Add("MN");
                cbPatientState.Items.Add("MS");
                cbPatientState.Items.Add("MO");
                cbPatientState.Items.Add("MT");
                cbPatientState.Items.Add("NE");
                cbPatientState.Items.Add("NV");
                cbPatientState.Items.Add("NH");
                cbPatientState.Items.Add("NJ");
                cbPatientState.Items.Add("NM");
                cbPatientState.Items.Add("NY");
                cbPatientState.Items.Add("NC");
                cbPatientState.Items.Add("ND");
                cbPatientState.Items.Add("OH");
                cbPatientState.Items.Add("OK");
                cbPatientState.Items.Add("OR");
                cbPatientState.Items.Add("PA");
                cbPatientState.Items.Add("RI");
                cbPatientState.Items.Add("SC");
                cbPatientState.Items.Add("SD");
                cbPatientState.Items.Add("TN");
                cbPatientState.Items.Add("TX");
                cbPatientState.Items.Add("UT");
                cbPatientState.Items.Add("VT");
                cbPatientState.Items.Add("VA");
                cbPatientState.Items.Add("WA");
                cbPatientState.Items.Add("WV");
                cbPatientState.Items.Add("WI");
                cbPatientState.Items.Add("WY");
            }
            else if (myAppSettings.Australia)
            {
                // Australian setup: all four pickers get the same 8 codes, and no US or Canadian
                // entries. NT and WA also appear as codes in the other branches, so a stored NT or
                // WA string does not by itself show which country's list it came from.
                cbILState.Items.Add("ACT");
                cbILState.Items.Add("NSW");
                cbILState.Items.Add("NT");
                cbILState.Items.Add("QLD");
                cbILState.Items.Add("SA");
                cbILState.Items.Add("TAS");
                cbILState.Items.Add("VIC");
                cbILState.Items.Add("WA");

                // Same 8 Australian codes as cbILState, in the same order. This branch is the only
                // one where cbMobileState offers no codes from another country.
                cbMobileState.Items.Add("ACT");
                cbMobileState.Items.Add("NSW");
                cbMobileState.Items.Add("NT");
                cbMobileState.Items.Add("QLD");
                cbMobileState.Items.Add("SA");
                cbMobileState.Items.Add("TAS");
                cbMobileState.Items.Add("VIC");
                cbMobileState.Items.Add("WA");

                // The driver licence picker gets the same 8 codes as the others.
                cbDriverLicenseState.Items.Add("ACT");
                cbDriverLicenseState.Items.Add("NSW");
                cbDriverLicenseState.Items.Add("NT");
                cbDriverLicenseState.Items.Add("QLD");
                cbDriverLicenseState.Items.Add("SA");
                cbDriverLicenseState.Items.Add("TAS");
                cbDriverLicenseState.Items.Add("VIC");
                cbDriverLicenseState.Items.Add("WA");

                // The patient picker gets the last copy of the 8-code Australian list, which ends
                // this branch.
                cbPatientState.Items.Add("ACT");
                cbPatientState.Items.Add("NSW");
                cbPatientState.Items.Add("NT");
                cbPatientState.Items.Add("QLD");
                cbPatientState.Items.Add("SA");
                cbPatientState.Items.Add("TAS");
                cbPatientState.Items.Add("VIC");
                cbPatientState.Items.Add("WA");
            }
            else
            {
                // Default setup, used when neither flag is set: cbILState gets only the 51 US
                // codes. The other three pickers get those 51 US codes followed by the 13 Canadian
                // ones. This is the mirror of the Canadian branch, with the home country listed
                // first.
                cbILState.Items.Add("AL");
                cbILState.Items.Add("AK");
                cbILState.Items.Add("AZ");
                cbILState.Items.Add("AR");
                cbILState.Items.Add("CA");
                cbILState.Items.Add("CO");
                cbILState.Items.Add("CT");
                cbILState.Items.Add("DE");
                cbILState.Items.Add("DC");
                cbILState.Items.Add("FL");
                cbILState.Items.Add("GA");
                cbILState.Items.Add("HI");
                cbILState.Items.Add("ID");
                cbILState.Items.Add("IL");
                cbILState.Items.Add("IN");
                cbILState.Items.Add("IA");
                cbILState.Items.Add("KS");
                cbILState.Items.Add("KY");
                cbILState.Items.Add("LA");
                cbILState.Items.Add("ME");
                cbILState.Items.Add("MD");
                cbILState.Items.Add("MA");
                cbILState.Items.Add("MI");
                cbILState.Items.Add("MN");
                cbILState.Items.Add("MS");
                cbILState.Items.Add("MO");
                cbILState.Items.Add("MT");
                cbILState.Items.Add("NE");
                cbILState.Items.Add("NV");
                cbILState.Items.Add("NH");
                cbILState.Items.Add("NJ");
                cbILState.Items.Add("NM");
                cbILState.Items.Add("NY");
                cbILState.Items.Add("NC");
                cbILState.Items.Add("ND");
                cbILState.Items.Add("OH");
                cbILState.Items.Add("OK");
                cbILState.Items.Add("OR");
                cbILState.Items.Add("PA");
                cbILState.Items.Add("RI");
                cbILState.Items.Add("SC");
                cbILState.Items.Add("SD");
                cbILState.Items.Add("TN");
                cbILState.Items.Add("TX");
                cbILState.Items.Add("UT");
                cbILState.Items.Add("VT");
                cbILState.Items.Add("VA");
                cbILState.Items.Add("WA");
                cbILState.Items.Add("WV");
                cbILState.Items.Add("WI");
                cbILState.Items.Add("WY");

                // Same 51 US codes as cbILState. The Canadian codes are added after them, so this
                // box ends with 64 items.
                cbMobileState.Items.Add("AL");
                cbMobileState.Items.Add("AK");
                cbMobileState.Items.Add("AZ");
                cbMobileState.Items.Add("AR");
                cbMobileState.Items.Add("CA");
                cbMobileState.Items.Add("CO");
                cbMobileState.Items.Add("CT");
                cbMobileState.Items.Add("DE");
                cbMobileState.Items.Add("DC");
                cbMobileState.Items.Add("FL");
                cbMobileState.Items.Add("GA");
                cbMobileState.Items.Add("HI");
                cbMobileState.Items.Add("ID");
                cbMobileState.Items.Add("IL");
                cbMobileState.Items.Add("IN");
                cbMobileState.Items.Add("IA");
                cbMobileState.Items.Add("KS");
                cbMobileState.Items.Add("KY");
                cbMobileState.Items.Add("LA");
                cbMobileState.Items.Add("ME");
                cbMobileState.Items.Add("MD");
                cbMobileState.Items.Add("MA");
                cbMobileState.Items.Add("MI");
                cbMobileState.Items.Add("MN");
                cbMobileState.Items.Add("MS");
                cbMobileState.Items.Add("MO");
                cbMobileState.Items.Add("MT");
                cbMobileState.Items.Add("NE");
                cbMobileState.Items.Add("NV");
                cbMobileState.Items.Add("NH");
                cbMobileState.Items.Add("NJ");
                cbMobileState.Items.Add("NM");
                cbMobileState.Items.Add("NY");
                cbMobileState.Items.Add("NC");
                cbMobileState.Items.Add("ND");
                cbMobileState.Items.Add("OH");
                cbMobileState.Items.Add("OK");
                cbMobileState.Items.Add("OR");
                cbMobileState.Items.Add("PA");
                cbMobileState.Items.Add("RI");
                cbMobileState.Items.Add("SC");
                cbMobileState.Items.Add("SD");
                cbMobileState.Items.Add("TN");
                cbMobileState.Items.Add("TX");
                cbMobileState.Items.Add("UT");
                cbMobileState.Items.Add("VT");
                cbMobileState.Items.Add("VA");
                cbMobileState.Items.Add("WA");
                cbMobileState.Items.Add("WV");
                cbMobileState.Items.Add("WI");
                cbMobileState.Items.Add("WY");
                // The Canadian codes are added after the US block here, the reverse of the
                // Canadian branch. The full set of codes is the same, but a given code sits at a
                // different index. Anything that selects by index rather than by text would pick a
                // different region.
                cbMobileState.Items.Add("AB");
                cbMobileState.Items.Add("BC");
                cbMobileState.Items.Add("MB");
                cbMobileState.Items.Add("NB");
                cbMobileState.Items.Add("NL");
                cbMobileState.Items.Add("NS");
                cbMobileState.Items.Add("ON");
                cbMobileState.Items.Add("PE");
                cbMobileState.Items.Add("QC");
                cbMobileState.Items.Add("SK");
                cbMobileState.Items.Add("NT");
                cbMobileState.Items.Add("YT");
                cbMobileState.Items.Add("NU");

                // The driver licence picker gets the US-first 64-entry list, the same as
                // cbMobileState in this branch.
                cbDriverLicenseState.Items.Add("AL");
                cbDriverLicenseState.Items.Add("AK");
                cbDriverLicenseState.Items.Add("AZ");
                cbDriverLicenseState.Items.Add("AR");
                cbDriverLicenseState.Items.Add("CA");
                cbDriverLicenseState.Items.Add("CO");
                cbDriverLicenseState.Items.Add("CT");
                cbDriverLicenseState.Items.Add("DE");
                cbDriverLicenseState.Items.Add("DC");
                cbDriverLicenseState.Items.Add("FL");
                cbDriverLicenseState.Items.Add("GA");
                cbDriverLicenseState.Items.Add("HI");
                cbDriverLicenseState.Items.Add("ID");
                cbDriverLicenseState.Items.Add("IL");
                cbDriverLicenseState.Items.Add("IN");
                cbDriverLicenseState.Items.Add("IA");
                cbDriverLicenseState.Items.Add("KS");
                cbDriverLicenseState.Items.Add("KY");
                cbDriverLicenseState.Items.Add("LA");
                cbDriverLicenseState.Items.Add("ME");
                cbDriverLicenseState.Items.Add("MD");
                cbDriverLicenseState.Items.Add("MA");
                cbDriverLicenseState.Items.Add("MI");
                cbDriverLicenseState.Items.Add("MN");
                cbDriverLicenseState.Items.Add("MS");
                cbDriverLicenseState.Items.Add("MO");
                cbDriverLicenseState.Items.Add("MT");
                cbDriverLicenseState.Items.Add("NE");
                cbDriverLicenseState.Items.Add("NV");
                cbDriverLicenseState.Items.Add("NH");
                cbDriverLicenseState.Items.Add("NJ");
                cbDriverLicenseState.Items.Add("NM");
                cbDriverLicenseState.Items.Add("NY");
                cbDriverLicenseState.Items.Add("NC");
                cbDriverLicenseState.Items.Add("ND");
                cbDriverLicenseState.Items.Add("OH");
                cbDriverLicenseState.Items.Add("OK");
                cbDriverLicenseState.Items.Add("OR");
                cbDriverLicenseState.Items.Add("PA");
                cbDriverLicenseState.Items.Add("RI");
                cbDriverLicenseState.Items.Add("SC");
                cbDriverLicenseState.Items.Add("SD");
                cbDriverLicenseState.Items.Add("TN");
                cbDriverLicenseState.Items.Add("TX");
                cbDriverLicenseState.Items.Add("UT");
                cbDriverLicenseState.Items.Add("VT");
                cbDriverLicenseState.Items.Add("VA");
                cbDriverLicenseState.Items.Add("WA");
                cbDriverLicenseState.Items.Add("WV");
                cbDriverLicenseState.Items.Add("WI");
                cbDriverLicenseState.Items.Add("WY");
                // The 13 Canadian codes are added to the driver licence picker after its US block.
                cbDriverLicenseState.Items.Add("AB");
                cbDriverLicenseState.Items.Add("BC");
                cbDriverLicenseState.Items.Add("MB");
                cbDriverLicenseState.Items.Add("NB");
                cbDriverLicenseState.Items.Add("NL");
                cbDriverLicenseState.Items.Add("NS");
                cbDriverLicenseState.Items.Add("ON");
                cbDriverLicenseState.Items.Add("PE");
                cbDriverLicenseState.Items.Add("QC");
                cbDriverLicenseState.Items.Add("SK");
                cbDriverLicenseState.Items.Add("NT");
                cbDriverLicenseState.Items.Add("YT");
                cbDriverLicenseState.Items.Add("NU");

                // The patient picker gets the US-first mixed list, the last of the four boxes
                // filled in the default branch.
                cbPatientState.Items.Add("AL");
                cbPatientState.Items.Add("AK");
                cbPatientState.Items.Add("AZ");
                cbPatientState.Items.Add("AR");
                cbPatientState.Items.Add("CA");
                cbPatientState.Items.Add("CO");
                cbPatientState.Items.Add("CT");
                cbPatientState.Items.Add("DE");
                cbPatientState.Items.Add("DC");
                cbPatientState.Items.Add("FL");
                cbPatientState.Items.Add("GA");
                cbPatientState.Items.Add("HI");
                cbPatientState.Items.Add("ID");
                cbPatientState.Items.Add("IL");
                cbPatientState.Items.Add("IN");
                cbPatientState.Items.Add("IA");
                cbPatientState.Items.Add("KS");
                cbPatientState.Items.Add("KY");
                cbPatientState.Items.Add("LA");
                cbPatientState.Items.Add("ME");
                cbPatientState.Items.Add("MD");
                cbPatientState.Items.Add("MA");
                cbPatientState.Items.Add("MI");
                cbPatientState.Items.Add("MN");
                cbPatientState.Items.Add("MS");
                cbPatientState.Items.Add("MO");
                cbPatientState.Items.Add("MT");
                cbPatientState.Items.Add("NE");
                cbPatientState.Items.Add("NV");
                cbPatientState.Items.Add("NH");
                cbPatientState.Items.Add("NJ");
                cbPatientState.Items.Add("NM");
                cbPatientState.Items.Add("NY");
                cbPatientState.Items.Add("NC");
                cbPatientState.Items.Add("ND");
                cbPatientState.Items.Add("OH");
                cbPatientState.Items.Add("OK");
                cbPatientState.Items.Add("OR");
                cbPatientState.Items.Add("PA");
                cbPatientState.Items.Add("RI");
                cbPatientState.Items.Add("SC");
                cbPatientState.Items.Add("SD");
                cbPatientState.Items.Add("TN");
                cbPatientState.Items.Add("TX");
                cbPatientState.Items.Add("UT");
                cbPatientState.Items.Add("VT");
                cbPatientState.Items.Add("VA");
                cbPatientState.Items.Add("WA");
                cbPatientState.Items.Add("WV");
                cbPatientState.Items.Add("WI");
                cbPatientState.Items.Add("WY");
                // The Canadian codes go last in the patient picker, giving it 64 items, the same
                // as the mobile and driver licence pickers in this branch.
                cbPatientState.Items.Add("AB");
                cbPatientState.Items.Add("BC");
                cbPatientState.Items.Add("MB");
                cbPatientState.Items.Add("NB");
                cbPatientState.Items.Add("NL");
                cbPatientState.Items.Add("NS");
                cbPatientState.Items.Add("ON");
                cbPatientState.Items.Add("PE");
                cbPatientState.Items.Add("QC");
                cbPatientState.Items.Add("SK");
                cbPatientState.Items.Add("NT");
                cbPatientState.Items.Add("YT");
                cbPatientState.Items.Add("NU");
            }
        }

        /// <summary>
        /// Sets Visible to bVisible on the role and hours controls, btnUpdate, and the SCBA
        /// checkbox with its bottle count box, so all eight switch as one group. Only visibility
        /// changes: any selection, number or text already in those controls stays as it is while
        /// hidden. Code that reads them must check their values itself if hidden input is to be
        /// ignored.
        /// </summary>
        private void ShowHoursRole(bool bVisible)
        {
            cbRole.Visible = bVisible;
            tblblRole.Visible = bVisible;
            tblblHours.Visible = bVisible;
            nudHours.Visible = bVisible;
            btnUpdate.Visible = bVisible;

            // The SCBA checkbox and its bottle count box share the same flag as the role and hours
            // controls. They cannot be shown or hidden on their own through this method.
            cbSCBA.Visible = bVisible;
            tblblBottles.Visible = bVisible;
            mtbBottles.Visible = bVisible;
        }

        /// <summary>
        /// Runs on the checkbox's Click event. For a WinForms CheckBox, Checked is already toggled
        /// when Click fires, so the value read here is the new state. Ticking the box enables the
        /// two text boxes and their labels, and unticking disables them. Disabling does not clear
        /// the text already typed. Setting Checked from code does not raise Click, so code that
        /// changes it elsewhere must update these four controls too.
        /// </summary>
        private void cbEquipmentLeft_Click(object sender, System.EventArgs e)
		{
			// All four Enabled values come from the same Checked value, so the "what" and "where"
			// fields and their labels always turn on or off together.
			tbEquipmentLeftWhat.Enabled = cbEquipmentLeft.Checked;
			tbEquipmentLeftWhere.Enabled = cbEquipmentLeft.Checked;
			tblblEquipmentLeftWhat.Enabled = cbEquipmentLeft.Checked;
			tblblEquipmentLeftWhere.Enabled = cbEquipmentLeft.Checked;
		}

    }
}
