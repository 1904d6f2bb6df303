/*
 * Fills six state or province combo boxes on the call-editing control with two-letter codes,
 * choosing both the set of codes and their order from a single flag. With the flag set, cbILState,
 * cbPersonState and cbArsonAgencyState receive only the 13 Canadian province and territory codes,
 * while cbPatientState, cbDriverLicenseState and cbVehicleIssuedByState receive those codes, then
 * a blank item, then the 51 US codes (the 50 states and DC). With the flag clear, the first three
 * boxes get a blank item followed by the US codes, and the other three get the blank, the US codes
 * and then the Canadian codes. Every value is appended with Items.Add and nothing is cleared
 * first, so the boxes are expected to be empty when this runs. Because the order differs between
 * the two modes, the same item index names a different code depending on the flag.
 */
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using FentaRen.PlugIns.Incentives;
using System.Windows.Forms;
using FentaRen.AppSettings;
using MySql.Data.MySqlClient;

namespace FentaRen.PlugIns.Incentives
{
	public partial class EditNFIRSCallControl : UserControl
	{

		#region PopulateComboBoxes

		/// <summary>
		/// Does all of its work through Items.Add on six combo-box fields; it returns nothing and
		/// reads no state other than its one argument. The six controls must already be constructed
		/// when this is called, since each Add dereferences its field and a null field would throw
		/// a NullReferenceException on the first call. Items already in a box stay ahead of the
		/// added ones, so a second call appends a second full copy of each list and shifts nothing
		/// already present.
		/// </summary>
		private void PopulateStateComboBoxes(bool bCanadian)
		{
			// The flag is tested once and decides the layout of all six boxes together; there is
			// no per-box choice. With true the Canadian codes come first in every box. With false
			// the US codes come first and an empty item is at index 0 in every box.
			if (bCanadian)
			{
				// In this branch cbILState ends up with exactly 13 items and no blank, so index 0
				// is AB and index 12 is NU, and the list offers no empty entry to pick. The order
				// is fixed as written, not sorted: the ten provinces AB through SK first, then NT,
				// YT and NU.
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
				// cbPersonState receives the same 13 codes in the same order as cbILState, so the
				// two boxes share indices in this mode; for example a SelectedIndex of 6 in either
				// box is ON, counting AB 0, BC 1, MB 2, NB 3, NL 4, NS 5, ON 6.
				cbPersonState.Items.Add("AB");
				cbPersonState.Items.Add("BC");
				cbPersonState.Items.Add("MB");
				cbPersonState.Items.Add("NB");
				cbPersonState.Items.Add("NL");
				cbPersonState.Items.Add("NS");
				cbPersonState.Items.Add("ON");
				cbPersonState.Items.Add("PE");
				cbPersonState.Items.Add("QC");
				cbPersonState.Items.Add("SK");
				cbPersonState.Items.Add("NT");
				cbPersonState.Items.Add("YT");
				cbPersonState.Items.Add("NU");
				// cbArsonAgencyState is the third box limited to Canadian codes in this branch.
				// Like the two above it has 13 items and no empty string, so any code that relies
				// on a blank item to mean no choice will find none in this list.
				cbArsonAgencyState.Items.Add("AB");
				cbArsonAgencyState.Items.Add("BC");
				cbArsonAgencyState.Items.Add("MB");
				cbArsonAgencyState.Items.Add("NB");
				cbArsonAgencyState.Items.Add("NL");
				cbArsonAgencyState.Items.Add("NS");
				cbArsonAgencyState.Items.Add("ON");
				cbArsonAgencyState.Items.Add("PE");
				cbArsonAgencyState.Items.Add("QC");
				cbArsonAgencyState.Items.Add("SK");
				cbArsonAgencyState.Items.Add("NT");
				cbArsonAgencyState.Items.Add("YT");
				cbArsonAgencyState.Items.Add("NU");
				// cbPatientState starts the mixed layout: the 13 Canadian codes at indices 0 to
				// 12, a blank at 13, then the US codes from 14 on, for 13 + 1 + 51 = 65 items.
				// Because the Canadian group comes first, indices 0 to 12 name the same code in
				// all six boxes in this mode.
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
				// The empty string sits between the two groups here rather than at the top, so
				// choosing it gives SelectedIndex 13, not 0, while its Text is still an empty
				// string.
				cbPatientState.Items.Add("");
				// The US group begins with AL at index 14. The run follows the order of the state
				// names rather than of the codes, so DC comes right after DE, IA after IN and ME
				// before MD. Worked example: WY, the 51st US code and last item, is at 14 + 50 =
				// 64.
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
				// cbDriverLicenseState is filled exactly like cbPatientState in this branch, so
				// both hold 65 items with identical indices: 0 is AB, 12 is NU, 13 is the blank
				// and 14 is AL.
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
				// Same separator position as in cbPatientState, index 13, so the blank means the
				// same slot in both boxes.
				cbDriverLicenseState.Items.Add("");
				// The US codes fill indices 14 to 64 in this box. Worked example: TX is 44th in
				// the US run, so it sits at 14 + 43 = 57, the same index it has in cbPatientState.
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
				// cbVehicleIssuedByState is the third mixed box and matches the other two entry
				// for entry in this branch, so all three share a single 65-item list and a single
				// index mapping.
				cbVehicleIssuedByState.Items.Add("AB");
				cbVehicleIssuedByState.Items.Add("BC");
				cbVehicleIssuedByState.Items.Add("MB");
				cbVehicleIssuedByState.Items.Add("NB");
				cbVehicleIssuedByState.Items.Add("NL");
				cbVehicleIssuedByState.Items.Add("NS");
				cbVehicleIssuedByState.Items.Add("ON");
				cbVehicleIssuedByState.Items.Add("PE");
				cbVehicleIssuedByState.Items.Add("QC");
				cbVehicleIssuedByState.Items.Add("SK");
				cbVehicleIssuedByState.Items.Add("NT");
				cbVehicleIssuedByState.Items.Add("YT");
				cbVehicleIssuedByState.Items.Add("NU");
				// The blank lands at index 13 here too, directly after NU.
				cbVehicleIssuedByState.Items.Add("");
				// From AL at 14 to WY at 64, the US codes repeat the run used in the two mixed
				// boxes above, keeping all three in step.
				cbVehicleIssuedByState.Items.Add("AL");
				cbVehicleIssuedByState.Items.Add("AK");
				cbVehicleIssuedByState.Items.Add("AZ");
				cbVehicleIssuedByState.Items.Add("AR");
				cbVehicleIssuedByState.Items.Add("CA");
				cbVehicleIssuedByState.Items.Add("CO");
				cbVehicleIssuedByState.Items.Add("CT");
				cbVehicleIssuedByState.Items.Add("DE");
				cbVehicleIssuedByState.Items.Add("DC");
				cbVehicleIssuedByState.Items.Add("FL");
				cbVehicleIssuedByState.Items.Add("GA");
				cbVehicleIssuedByState.Items.Add("HI");
				cbVehicleIssuedByState.Items.Add("ID");
				cbVehicleIssuedByState.Items.Add("IL");
				cbVehicleIssuedByState.Items.Add("IN");
				cbVehicleIssuedByState.Items.Add("IA");
				cbVehicleIssuedByState.Items.Add("KS");
				cbVehicleIssuedByState.Items.Add("KY");
				cbVehicleIssuedByState.Items.Add("LA");
				cbVehicleIssuedByState.Items.Add("ME");
				cbVehicleIssuedByState.Items.Add("MD");
				cbVehicleIssuedByState.Items.Add("MA");
				cbVehicleIssuedByState.Items.Add("MI");
				cbVehicleIssuedByState.Items.Add("MN");
				cbVehicleIssuedByState.Items.Add("MS");
				cbVehicleIssuedByState.Items.Add("MO");
				cbVehicleIssuedByState.Items.Add("MT");
				cbVehicleIssuedByState.Items.Add("NE");
				cbVehicleIssuedByState.Items.Add("NV");
				cbVehicleIssuedByState.Items.Add("NH");
				cbVehicleIssuedByState.Items.Add("NJ");
				cbVehicleIssuedByState.Items.Add("NM");
				cbVehicleIssuedByState.Items.Add("NY");
				cbVehicleIssuedByState.Items.Add("NC");
				cbVehicleIssuedByState.Items.Add("ND");
				cbVehicleIssuedByState.Items.Add("OH");
				cbVehicleIssuedByState.Items.Add("OK");
				cbVehicleIssuedByState.Items.Add("OR");
				cbVehicleIssuedByState.Items.Add("PA");
				cbVehicleIssuedByState.Items.Add("RI");
				cbVehicleIssuedByState.Items.Add("SC");
				cbVehicleIssuedByState.Items.Add("SD");
				cbVehicleIssuedByState.Items.Add("TN");
				cbVehicleIssuedByState.Items.Add("TX");
				cbVehicleIssuedByState.Items.Add("UT");
				cbVehicleIssuedByState.Items.Add("VT");
				cbVehicleIssuedByState.Items.Add("VA");
				cbVehicleIssuedByState.Items.Add("WA");
				cbVehicleIssuedByState.Items.Add("WV");
				cbVehicleIssuedByState.Items.Add("WI");
				cbVehicleIssuedByState.Items.Add("WY");
			}
			else
			{
				// In this branch every one of the six boxes begins with an empty item, so index 0
				// is blank everywhere and AL moves to index 1. cbILState now holds 1 + 51 = 52
				// items and no Canadian code at all, against 13 Canadian-only items when the flag
				// is true.
				cbILState.Items.Add("");
				// Index trace for this box: AL is 1, DC is 9 and WY is 51. An index saved in one
				// mode does not map to the same code in the other; index 1 is AL here but BC when
				// the flag is true, and index 0 is blank here but AB there.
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
				// cbPersonState mirrors cbILState in this mode, a blank then the 51 US codes, 52
				// items, with no Canadian entry to choose from.
				cbPersonState.Items.Add("");
				cbPersonState.Items.Add("AL");
				cbPersonState.Items.Add("AK");
				cbPersonState.Items.Add("AZ");
				cbPersonState.Items.Add("AR");
				cbPersonState.Items.Add("CA");
				cbPersonState.Items.Add("CO");
				cbPersonState.Items.Add("CT");
				cbPersonState.Items.Add("DE");
				cbPersonState.Items.Add("DC");
				cbPersonState.Items.Add("FL");
				cbPersonState.Items.Add("GA");
				cbPersonState.Items.Add("HI");
				cbPersonState.Items.Add("ID");
				cbPersonState.Items.Add("IL");
				cbPersonState.Items.Add("IN");
				cbPersonState.Items.Add("IA");
				cbPersonState.Items.Add("KS");
				cbPersonState.Items.Add("KY");
				cbPersonState.Items.Add("LA");
				cbPersonState.Items.Add("ME");
				cbPersonState.Items.Add("MD");
				cbPersonState.Items.Add("MA");
				cbPersonState.Items.Add("MI");
				cbPersonState.Items.Add("MN");
				cbPersonState.Items.Add("MS");
				cbPersonState.Items.Add("MO");
				cbPersonState.Items.Add("MT");
				cbPersonState.Items.Add("NE");
				cbPersonState.Items.Add("NV");
				cbPersonState.Items.Add("NH");
				cbPersonState.Items.Add("NJ");
				cbPersonState.Items.Add("NM");
				cbPersonState.Items.Add("NY");
				cbPersonState.Items.Add("NC");
				cbPersonState.Items.Add("ND");
				cbPersonState.Items.Add("OH");
				cbPersonState.Items.Add("OK");
				cbPersonState.Items.Add("OR");
				cbPersonState.Items.Add("PA");
				cbPersonState.Items.Add("RI");
				cbPersonState.Items.Add("SC");
				cbPersonState.Items.Add("SD");
				cbPersonState.Items.Add("TN");
				cbPersonState.Items.Add("TX");
				cbPersonState.Items.Add("UT");
				cbPersonState.Items.Add("VT");
				cbPersonState.Items.Add("VA");
				cbPersonState.Items.Add("WA");
				cbPersonState.Items.Add("WV");
				cbPersonState.Items.Add("WI");
				cbPersonState.Items.Add("WY");
				// cbArsonAgencyState follows the same 52-item pattern, so the first three boxes
				// are US-only when the flag is false, just as they are Canadian-only when it is
				// true.
				cbArsonAgencyState.Items.Add("");
				cbArsonAgencyState.Items.Add("AL");
				cbArsonAgencyState.Items.Add("AK");
				cbArsonAgencyState.Items.Add("AZ");
				cbArsonAgencyState.Items.Add("AR");
				cbArsonAgencyState.Items.Add("CA");
				cbArsonAgencyState.Items.Add("CO");
				cbArsonAgencyState.Items.Add("CT");
				cbArsonAgencyState.Items.Add("DE");
				cbArsonAgencyState.Items.Add("DC");
				cbArsonAgencyState.Items.Add("FL");
				cbArsonAgencyState.Items.Add("GA");
				cbArsonAgencyState.Items.Add("HI");
				cbArsonAgencyState.Items.Add("ID");
				cbArsonAgencyState.Items.Add("IL");
				cbArsonAgencyState.Items.Add("IN");
				cbArsonAgencyState.Items.Add("IA");
				cbArsonAgencyState.Items.Add("KS");
				cbArsonAgencyState.Items.Add("KY");
				cbArsonAgencyState.Items.Add("LA");
				cbArsonAgencyState.Items.Add("ME");
				cbArsonAgencyState.Items.Add("MD");
				cbArsonAgencyState.Items.Add("MA");
				cbArsonAgencyState.Items.Add("MI");
				cbArsonAgencyState.Items.Add("MN");
				cbArsonAgencyState.Items.Add("MS");
				cbArsonAgencyState.Items.Add("MO");
				cbArsonAgencyState.Items.Add("MT");
				cbArsonAgencyState.Items.Add("NE");
				cbArsonAgencyState.Items.Add("NV");
				cbArsonAgencyState.Items.Add("NH");
				cbArsonAgencyState.Items.Add("NJ");
				cbArsonAgencyState.Items.Add("NM");
				cbArsonAgencyState.Items.Add("NY");
				cbArsonAgencyState.Items.Add("NC");
				cbArsonAgencyState.Items.Add("ND");
				cbArsonAgencyState.Items.Add("OH");
				cbArsonAgencyState.Items.Add("OK");
				cbArsonAgencyState.Items.Add("OR");
				cbArsonAgencyState.Items.Add("PA");
				cbArsonAgencyState.Items.Add("RI");
				cbArsonAgencyState.Items.Add("SC");
				cbArsonAgencyState.Items.Add("SD");
				cbArsonAgencyState.Items.Add("TN");
				cbArsonAgencyState.Items.Add("TX");
				cbArsonAgencyState.Items.Add("UT");
				cbArsonAgencyState.Items.Add("VT");
				cbArsonAgencyState.Items.Add("VA");
				cbArsonAgencyState.Items.Add("WA");
				cbArsonAgencyState.Items.Add("WV");
				cbArsonAgencyState.Items.Add("WI");
				cbArsonAgencyState.Items.Add("WY");
				// cbPatientState keeps both countries in this mode too, but with the US codes
				// first: blank at 0, AL through WY at 1 to 51, then the Canadian codes.
				cbPatientState.Items.Add("");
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
				// The Canadian codes follow WY directly with no blank between the groups, unlike
				// the other branch, which puts one there. AB is at index 52 and NU, the last item,
				// at 64, so the box again holds 65 items.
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
				// cbDriverLicenseState repeats the patient layout item for item in this mode, so
				// the two boxes share indices; for example 0 is blank and TX, 44th in the US run,
				// is at 44.
				cbDriverLicenseState.Items.Add("");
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
				// AB lands at 52 here as well; ON, seventh in the Canadian run, is at 52 + 6 = 58.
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
				// cbVehicleIssuedByState is the last box filled and receives the same 65-item,
				// US-first list as the two boxes above, again starting with the blank at index 0.
				cbVehicleIssuedByState.Items.Add("");
				cbVehicleIssuedByState.Items.Add("AL");
				cbVehicleIssuedByState.Items.Add("AK");
				cbVehicleIssuedByState.Items.Add("AZ");
				cbVehicleIssuedByState.Items.Add("AR");
				cbVehicleIssuedByState.Items.Add("CA");
				cbVehicleIssuedByState.Items.Add("CO");
				cbVehicleIssuedByState.Items.Add("CT");
				cbVehicleIssuedByState.Items.Add("DE");
				cbVehicleIssuedByState.Items.Add("DC");
				cbVehicleIssuedByState.Items.Add("FL");
				cbVehicleIssuedByState.Items.Add("GA");
				cbVehicleIssuedByState.Items.Add("HI");
				cbVehicleIssuedByState.Items.Add("ID");
				cbVehicleIssuedByState.Items.Add("IL");
				cbVehicleIssuedByState.Items.Add("IN");
				cbVehicleIssuedByState.Items.Add("IA");
				cbVehicleIssuedByState.Items.Add("KS");
				cbVehicleIssuedByState.Items.Add("KY");
				cbVehicleIssuedByState.Items.Add("LA");
				cbVehicleIssuedByState.Items.Add("ME");
				cbVehicleIssuedByState.Items.Add("MD");
				cbVehicleIssuedByState.Items.Add("MA");
				cbVehicleIssuedByState.Items.Add("MI");
				cbVehicleIssuedByState.Items.Add("MN");
				cbVehicleIssuedByState.Items.Add("MS");
				cbVehicleIssuedByState.Items.Add("MO");
				cbVehicleIssuedByState.Items.Add("MT");
				cbVehicleIssuedByState.Items.Add("NE");
				cbVehicleIssuedByState.Items.Add("NV");
				cbVehicleIssuedByState.Items.Add("NH");
				cbVehicleIssuedByState.Items.Add("NJ");
				cbVehicleIssuedByState.Items.Add("NM");
				cbVehicleIssuedByState.Items.Add("NY");
				cbVehicleIssuedByState.Items.Add("NC");
				cbVehicleIssuedByState.Items.Add("ND");
				cbVehicleIssuedByState.Items.Add("OH");
				cbVehicleIssuedByState.Items.Add("OK");
				cbVehicleIssuedByState.Items.Add("OR");
				cbVehicleIssuedByState.Items.Add("PA");
				cbVehicleIssuedByState.Items.Add("RI");
				cbVehicleIssuedByState.Items.Add("SC");
				cbVehicleIssuedByState.Items.Add("SD");
				cbVehicleIssuedByState.Items.Add("TN");
				cbVehicleIssuedByState.Items.Add("TX");
				cbVehicleIssuedByState.Items.Add("UT");
				cbVehicleIssuedByState.Items.Add("VT");
				cbVehicleIssuedByState.Items.Add("VA");
				cbVehicleIssuedByState.Items.Add("WA");
				cbVehicleIssuedByState.Items.Add("WV");
				cbVehicleIssuedByState.Items.Add("WI");
				cbVehicleIssuedByState.Items.Add("WY");
				// Appending the Canadian group last keeps the US entries at indices 1 to 51, the
				// same places they hold in the three US-only boxes, so in this mode any index from
				// 0 to 51 names the same value in all six boxes.
				cbVehicleIssuedByState.Items.Add("AB");
				cbVehicleIssuedByState.Items.Add("BC");
				cbVehicleIssuedByState.Items.Add("MB");
				cbVehicleIssuedByState.Items.Add("NB");
				cbVehicleIssuedByState.Items.Add("NL");
				cbVehicleIssuedByState.Items.Add("NS");
				cbVehicleIssuedByState.Items.Add("ON");
				cbVehicleIssuedByState.Items.Add("PE");
				cbVehicleIssuedByState.Items.Add("QC");
				cbVehicleIssuedByState.Items.Add("SK");
				cbVehicleIssuedByState.Items.Add("NT");
				cbVehicleIssuedByState.Items.Add("YT");
				// After this last Add every box is filled and the method returns. It sets no
				// SelectedIndex or Text on any box, so what each box shows after filling depends
				// on whatever code sets its selection.
				cbVehicleIssuedByState.Items.Add("NU");
			}
		}

		#endregion

	}
}
