/*
 * Event handlers and helpers behind the basic page of the NFIRS call editor. The primary,
 * secondary and other action combos are each checked against the incident type with CheckAction
 * and against each other for duplicates, and each accepted index is copied to a matching combo on
 * the apparatus page. Choosing an incident type only records the time and starts timer1, while
 * DoIncidentTypeChange rebuilds the visible tab pages, clears actions that no longer fit and
 * updates the dependent pages. Choosing a location fills the incident address fields from the
 * in-memory listLocations records, falling back to splitting the location text on spaces. Hour
 * boxes jump to their minute box once two characters are typed, and a new incident date is copied
 * into every time and casualty date picker.
 */
using System;
using System.Data.Common;
using System.Windows.Forms;
using System.Text;
using System.Security.Cryptography;
using FentaRen.PlugIns.PrePlanning;

namespace FentaRen.PlugIns.Incentives
{
  public partial class EditNFIRSCallControl : System.Windows.Forms.UserControl
  {
    /// <summary>
    /// Checking the box disables all six manual apparatus and personnel count boxes plus
    /// cbResourceCounts, and unchecking enables them again. Values already typed are left in place
    /// either way.
    /// </summary>
    private void cbApparatusModuleUsed_CheckedChanged(object sender, System.EventArgs e)
    {
      if (cbApparatusModuleUsed.Checked)
      {
        mtbSuppresionApparatusCount.Enabled = false;
        mtbSuppressionPersonnelCount.Enabled = false;
        mtbEMSApparatusCount.Enabled = false;
        mtbEMSPersonnelCount.Enabled = false;
        mtbOtherApparatusCount.Enabled = false;
        mtbOtherPersonnelCount.Enabled = false;
        cbResourceCounts.Enabled = false;
      }
      else
      {
        mtbSuppresionApparatusCount.Enabled = true;
        mtbSuppressionPersonnelCount.Enabled = true;
        mtbEMSApparatusCount.Enabled = true;
        mtbEMSPersonnelCount.Enabled = true;
        mtbOtherApparatusCount.Enabled = true;
        mtbOtherPersonnelCount.Enabled = true;
        cbResourceCounts.Enabled = true;
      }
    }

    /// <summary>
    /// Sets the entry order as primary, then secondary, then other action. When an earlier action
    /// is empty it shows a message, moves focus to that combo and returns. This code does not close
    /// the list that is opening.
    /// </summary>
    private void cbOtherAction1_DropDown(object sender, System.EventArgs e)
    {
      if (cbPrimaryAction.Text.Length == 0)
      {
        MessageBox.Show(@"You must first select a primary action", "Field required", MessageBoxButtons.OK, MessageBoxIcon.Stop);
        cbPrimaryAction.Focus();
        return;
      }
      if (cbSecondaryAction.Text.Length == 0)
      {
        MessageBox.Show(@"You must first select a secondary action", "Field required", MessageBoxButtons.OK, MessageBoxIcon.Stop);
        cbSecondaryAction.Focus();
        return;
      }
    }

    /// <summary>
    /// Opens the action picker with the full list and the top ten list. On OK the choice is found
    /// by prefix with FindString. No match gives -1, which clears the selection. Setting
    /// SelectedIndex raises cbOtherAction1_SelectedIndexChanged, so the picked action still goes
    /// through validation.
    /// </summary>
    private void btnOtherAction1_Click(object sender, System.EventArgs e)
    {
      var chooseActionFrm = new ChooseActionFrm(listActions, listTopTenActions);
      if (chooseActionFrm.ShowDialog() == DialogResult.OK)
        cbOtherAction1.SelectedIndex = cbOtherAction1.FindString(chooseActionFrm.sChoice);
    }

    /// <summary>
    /// Returns true unless one of the rules below fails. A -1 for either argument skips every rule.
    /// The rules run in sequence and none returns early, so a later failure overwrites
    /// sErrorMessage, and once bRet is false it stays false. Example: incident 541 with action 13
    /// fails the first block because 541 is outside 100–199 and not 561/631/632. It then fails the
    /// 54x block because 13 is neither 21–23 nor 50 or more. The 54x message is the one returned.
    /// </summary>
    private bool CheckAction(int iIncidentType, int iActionNumber, ref string sErrorMessage)
    {
      var bRet = true;
      if (iIncidentType != -1 && iActionNumber != -1)
      {
        // Outside 100–199, actions 11 and 13 through 17 are rejected, except for incident types
        // 561, 631 and 632. Action 12 is not in this list.
        if (iIncidentType < 100 || iIncidentType > 199)
        {
          switch (iIncidentType)
          {
            case 561:
            case 632:
            case 631:
              break;
            default:
              switch (iActionNumber)
              {
                case 11:
                case 13:
                case 14:
                case 15:
                case 16:
                case 17:
                  sErrorMessage = "Actions 11, 13, 14, 15,16, or 17 can only be selected if Incident Type is in the 100 series or equal to 561, 631, or 632!";
                  bRet = false;
                  break;
              }
              break;
          }
        }
        // For 540–542 an action of 0 passes. Otherwise only 21, 22, 23 or any value of 50 or more
        // passes, because the empty then-branch is the accept case.
        if (iIncidentType == 540 || iIncidentType == 541 || iIncidentType == 542)
          if (iActionNumber != 0)
            if (iActionNumber > 20 && iActionNumber < 24 || iActionNumber >= 50)
            {
            }
            else
            {
              sErrorMessage = "Actions must be in the 20's or > 50 or 0 if Incident Type is in the 54x series!";
              bRet = false;
            }
        // For 710 through 715 a nonzero action must lie in 50–89.
        if (iIncidentType == 710 || iIncidentType == 711 || (iIncidentType == 712 || iIncidentType == 713) ||
            iIncidentType == 714 || iIncidentType == 715)
          if (iActionNumber != 0)
            if (iActionNumber < 50 || iActionNumber >= 90)
            {
              sErrorMessage = "Actions must be >= 50 and < 90 or 0 if Incident Type is in the 71x series!";
              bRet = false;
            }
        // This test matches 721 exactly, not the whole 72x range. Actions 10–19 and 40–49 are
        // rejected, and 0 passes.
        if (iIncidentType == 721)
          if (iActionNumber >= 10 && iActionNumber < 20 || iActionNumber >= 40 && iActionNumber < 50)
          {
            sErrorMessage = "Actions must not be in the 10's or 40's if Incident Type is in the 72x series!";
            bRet = false;
          }
        // Covers 730–749. Actions 10–19, 40–49 and 90 or more are rejected.
        if (iIncidentType >= 730 && iIncidentType < 740 || iIncidentType >= 740 && iIncidentType < 750)
          if (iActionNumber >= 10 && iActionNumber < 20 || iActionNumber >= 40 && iActionNumber < 50 || iActionNumber >= 90)
          {
            sErrorMessage = "Actions must not be in the 10's or 40's or > 90 if Incident Type is in the 73x or 74x series!";
            bRet = false;
          }
        // Applies to every incident type of 900 or more. A nonzero action must lie in 50–89.
        if (iIncidentType >= 900 && iActionNumber != 0)
          if (iActionNumber < 50 || iActionNumber >= 90)
          {
            sErrorMessage = "Actions must be >= 50 and < 90 or 0 if Incident Type is in the 9xx series!";
            bRet = false;
          }
      }
      return bRet;
    }

    /// <summary>
    /// An empty other action never counts as a duplicate. The comparison uses the exact displayed
    /// text of the combos, not their indexes.
    /// </summary>
    private bool OtherActionSameAsPrimaryOrSecondary()
    {
      var bRet = false;
      if (cbOtherAction1.Text.Length > 0)
        if (cbOtherAction1.Text == cbPrimaryAction.Text || cbOtherAction1.Text == cbSecondaryAction.Text)
          bRet = true;
      return bRet;
    }

    /// <summary>
    /// The rule check runs before the duplicate check, and either failure resets this combo to -1
    /// and returns. Only an accepted choice reaches the last line. Copying the index there picks
    /// the same action only while both combos list the actions in the same order.
    /// </summary>
    private void cbOtherAction1_SelectedIndexChanged(object sender, System.EventArgs e)
    {
      var sMessage = string.Empty;
      if (!CheckAction(GetNumber(cbIncidentTypes.Text), GetNumber(cbOtherAction1.Text), ref sMessage))
      {
        MessageBox.Show(sMessage, "Validation Failed", MessageBoxButtons.OK, MessageBoxIcon.Stop);
        cbOtherAction1.SelectedIndex = -1;
        cbOtherAction1.Focus();
        return;
      }
      if (OtherActionSameAsPrimaryOrSecondary())
      {
        MessageBox.Show(@"Other Action cannot be the same as primary or secondary action", "Validation Failed",
          MessageBoxButtons.OK, MessageBoxIcon.Stop);
        cbOtherAction1.SelectedIndex = -1;
        cbOtherAction1.Focus();
        return;
      }
      cbApparatusApparatusOtherAction1.SelectedIndex = cbOtherAction1.SelectedIndex;
    }

    /// <summary>
    /// Same picker flow as the other-action button. A failed FindString gives -1 and clears the
    /// secondary action.
    /// </summary>
    private void btnSecondaryAction_Click(object sender, System.EventArgs e)
    {
      var chooseActionFrm = new ChooseActionFrm(listActions, listTopTenActions);
      if (chooseActionFrm.ShowDialog() == DialogResult.OK)
        cbSecondaryAction.SelectedIndex = cbSecondaryAction.FindString(chooseActionFrm.sChoice);
    }

    /// <summary>
    /// The secondary action needs only a primary action first. It does not check the other action.
    /// </summary>
    private void cbSecondaryAction_DropDown(object sender, System.EventArgs e)
    {
      if (cbPrimaryAction.Text.Length == 0)
      {
        MessageBox.Show(@"You must first select a primary action", "Field required", MessageBoxButtons.OK, MessageBoxIcon.Stop);
        cbPrimaryAction.Focus();
        return;
      }
    }

    /// <summary>
    /// Same order as the other-action handler: rules first, then duplicates, then the index is
    /// copied to the apparatus page's secondary combo.
    /// </summary>
    private void cbSecondaryAction_SelectedIndexChanged(object sender, System.EventArgs e)
    {
      var sMessage = string.Empty;
      if (!CheckAction(GetNumber(cbIncidentTypes.Text), GetNumber(cbSecondaryAction.Text), ref sMessage))
      {
        MessageBox.Show(sMessage, "Validation Failed", MessageBoxButtons.OK, MessageBoxIcon.Stop);
        cbSecondaryAction.SelectedIndex = -1;
        cbSecondaryAction.Focus();
        return;
      }
      if (SecondaryActionSameAsPrimaryOrOther())
      {
        MessageBox.Show(@"Secondary Action cannot be the same as primary or other action", "Validation Failed",
          MessageBoxButtons.OK, MessageBoxIcon.Stop);
        cbSecondaryAction.SelectedIndex = -1;
        cbSecondaryAction.Focus();
        return;
      }
      cbApparatusApparatusSecondaryAction.SelectedIndex = cbSecondaryAction.SelectedIndex;
    }

    /// <summary>
    /// An empty secondary action is never a duplicate. Otherwise it must differ in text from both
    /// the primary and the other action.
    /// </summary>
    private bool SecondaryActionSameAsPrimaryOrOther()
    {
      var bRet = false;
      if (cbSecondaryAction.Text.Length > 0)
        if (cbSecondaryAction.Text == cbPrimaryAction.Text || cbSecondaryAction.Text == cbOtherAction1.Text)
          bRet = true;
      return bRet;
    }

    /// <summary>
    /// Picker for the primary action. Setting SelectedIndex raises
    /// cbPrimaryAction_SelectedIndexChanged, which validates the choice.
    /// </summary>
    private void btnPrimaryAction_Click(object sender, System.EventArgs e)
    {
      var chooseActionFrm = new ChooseActionFrm(listActions, listTopTenActions);
      if (chooseActionFrm.ShowDialog() == DialogResult.OK)
        cbPrimaryAction.SelectedIndex = cbPrimaryAction.FindString(chooseActionFrm.sChoice);
    }

    /// <summary>
    /// Text comparison as in the other duplicate checks. An empty primary action returns false.
    /// </summary>
    private bool PrimaryActionSameAsSecondaryOrOther()
    {
      var bRet = false;
      if (cbPrimaryAction.Text.Length > 0)
        if (cbPrimaryAction.Text == cbSecondaryAction.Text || cbPrimaryAction.Text == cbOtherAction1.Text)
          bRet = true;
      return bRet;
    }

    /// <summary>
    /// Same validate, dedupe and mirror sequence as the other two action combos, ending with the
    /// apparatus page's primary action combo.
    /// </summary>
    private void cbPrimaryAction_SelectedIndexChanged(object sender, System.EventArgs e)
    {
      var sMessage = string.Empty;
      if (!CheckAction(GetNumber(cbIncidentTypes.Text), GetNumber(cbPrimaryAction.Text), ref sMessage))
      {
        MessageBox.Show(sMessage, "", MessageBoxButtons.OK, MessageBoxIcon.Stop);
        cbPrimaryAction.SelectedIndex = -1;
        cbPrimaryAction.Focus();
        return;
      }
      if (PrimaryActionSameAsSecondaryOrOther())
      {
        MessageBox.Show(@"Primary Action cannot be the same as secondary or other action", "Validation Failed",
          MessageBoxButtons.OK, MessageBoxIcon.Stop);
        cbPrimaryAction.SelectedIndex = -1;
        cbPrimaryAction.Focus();
        return;
      }
      cbApparatusApparatusPrimaryAction.SelectedIndex = cbPrimaryAction.SelectedIndex;
    }

    /// <summary>
    /// ValidateHour gets this box as sender. Focus moves to the minute box only when the text is
    /// exactly two characters long.
    /// </summary>
    private void mtbEnRouteHour_TextChanged(object sender, System.EventArgs e)
    {
      ValidateHour(sender, e);
      if (mtbEnRouteHour.Text.Length == 2)
        mtbEnRouteMinute.Focus();
    }

    /// <summary>
    /// Checking the box selects the entry that starts with "N None", locks the combo, hides the
    /// mutual aid button and zeroes the three mutual aid counters. Setting SelectedIndex raises
    /// cbAidGiven_SelectedIndexChanged. Unchecking clears the selection and unlocks the combo but
    /// does not restore the counters.
    /// </summary>
    private void cbAidGivenNone_CheckedChanged(object sender, System.EventArgs e)
    {
      if (cbAidGivenNone.Checked)
      {
        cbAidGiven.SelectedIndex = cbAidGiven.FindString("N None");
        cbAidGiven.Enabled = false;
        btnMutualAid.Visible = false;
        iNumMutualAidApparatus = 0;
        iNumMutualAidDepartments = 0;
        iNumMutualAidPersonnel = 0;
      }
      else
      {
        cbAidGiven.SelectedIndex = -1;
        cbAidGiven.Enabled = true;
      }
    }

    /// <summary>
    /// Of the hour handlers, only this one and the alarm hour handler call CalculatePersonnelHours.
    /// It runs on every text change, after the focus jump.
    /// </summary>
    private void mtbInServiceHour_TextChanged(object sender, System.EventArgs e)
    {
      ValidateHour(sender, e);
      if (mtbInServiceHour.Text.Length == 2)
        mtbInServiceMinute.Focus();
      CalculatePersonnelHours();
    }

    /// <summary>
    /// Validates the hour and advances to the minute box at two characters. Personnel hours are not
    /// recalculated here.
    /// </summary>
    private void mtbLastUnitHour_TextChanged(object sender, System.EventArgs e)
    {
      ValidateHour(sender, e);
      if (mtbLastUnitHour.Text.Length == 2)
        mtbLastUnitMinute.Focus();
    }

    /// <summary>
    /// Validates the hour and advances to the minute box at two characters.
    /// </summary>
    private void mtbControlledHour_TextChanged(object sender, System.EventArgs e)
    {
      ValidateHour(sender, e);
      if (mtbControlledHour.Text.Length == 2)
        mtbControlledMinute.Focus();
    }

    /// <summary>
    /// Validates the hour and advances to the minute box at two characters.
    /// </summary>
    private void mtbArrivalHour_TextChanged(object sender, System.EventArgs e)
    {
      ValidateHour(sender, e);
      if (mtbArrivalHour.Text.Length == 2)
        mtbArrivalMinute.Focus();
    }

    /// <summary>
    /// Like the in-service hour handler, it recalculates personnel hours on every change.
    /// </summary>
    private void mtbAlarmHour_TextChanged(object sender, System.EventArgs e)
    {
      ValidateHour(sender, e);
      if (mtbAlarmHour.Text.Length == 2)
        mtbAlarmMinute.Focus();
      CalculatePersonnelHours();
    }

    /// <summary>
    /// GetNumber takes the number from the selected aid text. Codes 3 or 4 hide the button and show
    /// the inline mutual aid controls. Codes 1 or 2 show the button and hide the controls. Any
    /// other code hides the controls and leaves the button as it was.
    /// </summary>
    private void cbAidGiven_SelectedIndexChanged(object sender, System.EventArgs e)
    {
      if (GetNumber(cbAidGiven.Text) == 3 || GetNumber(cbAidGiven.Text) == 4)
      {
        btnMutualAid.Visible = false;
        ShowMutualAidControls(true);
      }
      else
      {
        if (GetNumber(cbAidGiven.Text) == 1 || GetNumber(cbAidGiven.Text) == 2)
          btnMutualAid.Visible = true;
        ShowMutualAidControls(false);
      }
    }

    /// <summary>
    /// Lets the user pick an incident type from the NFIRS code list. The result is matched by
    /// prefix with FindString, and no match clears the selection.
    /// </summary>
    private void btnNFIRSCodes_Click(object sender, System.EventArgs e)
    {
      var chooseNFIRSCodeFrm = new ChooseNFIRSCodeFrm(listIncidentTypes);
      if (chooseNFIRSCodeFrm.ShowDialog() == DialogResult.OK)
        cbIncidentTypes.SelectedIndex = cbIncidentTypes.FindString(chooseNFIRSCodeFrm.sChoice);
    }

    /// <summary>
    /// Does nothing while no incident type is selected. Otherwise it hides all twelve type-specific
    /// tab pages, resets fields that conflict with the new type and shows pages by code. It then
    /// runs the casualty, hazmat and arson updates, adds the tabs that depend on settings or data,
    /// and returns to the basic tab.
    /// </summary>
    private void DoIncidentTypeChange()
    {
      if (cbIncidentTypes.SelectedIndex != -1)
      {
        HideTabPage(tpFire);
        HideTabPage(tpStructureFire);
        HideTabPage(tpCivFireCasualty);
        HideTabPage(tpFireServiceCasualty);
        HideTabPage(tpEMS);
        HideTabPage(tpHazMat);
        HideTabPage(tpWildlandFire);
        HideTabPage(tpApparatus);
        HideTabPage(tpArson);
        HideTabPage(tpQuickEMS);
        HideTabPage(tpVehicle);
        HideTabPage(tpOther);
        var iIncident = GetNumber(cbIncidentTypes.Text);
        // A positive exposure number is allowed only for 100–199. Setting the text to "0" raises
        // mtbExposure_TextChanged, which takes its zero branch.
        if (mtbExposure.Text.Length > 0 && Convert.ToInt32(mtbExposure.Text) > 0)
          if (iIncident < 100 || iIncident > 199)
            mtbExposure.Text = "0";
        // Action checks are silent here: a failing action is cleared without a message, and the
        // shared sMessage is discarded. Each clear raises that combo's SelectedIndexChanged.
        var sMessage = string.Empty;
        if (!CheckAction(iIncident, GetNumber(cbPrimaryAction.Text), ref sMessage))
          cbPrimaryAction.SelectedIndex = -1;
        if (!CheckAction(iIncident, GetNumber(cbSecondaryAction.Text), ref sMessage))
          cbSecondaryAction.SelectedIndex = -1;
        if (!CheckAction(iIncident, GetNumber(cbOtherAction1.Text), ref sMessage))
          cbOtherAction1.SelectedIndex = -1;
        // FindTabIndex gives the insert position for each page. Example: 111 shows Fire, Structure
        // Fire, EMS and Apparatus, the same set as 120–123. Every branch, including default, shows
        // the Apparatus page.
        switch (iIncident)
        {
          case 120:
          case 121:
          case 122:
          case 123:
            ShowTabPage(tpFire, FindTabIndex(2));
            ShowTabPage(tpStructureFire, FindTabIndex(3));
            ShowTabPage(tpEMS, FindTabIndex(6));
            ShowTabPage(tpApparatus, FindTabIndex(9));
            break;
          case 100:
          case 130:
          case 131:
          case 132:
          case 133:
          case 134:
          case 135:
          case 136:
          case 137:
          case 138:
          case 161:
          case 162:
          case 163:
          case 164:
            ShowTabPage(tpFire, FindTabIndex(2));
            ShowTabPage(tpEMS, FindTabIndex(6));
            ShowTabPage(tpApparatus, FindTabIndex(9));
            break;
          case 110:
          case 111:
          case 112:
            ShowTabPage(tpFire, FindTabIndex(2));
            ShowTabPage(tpStructureFire, FindTabIndex(3));
            ShowTabPage(tpEMS, FindTabIndex(6));
            ShowTabPage(tpApparatus, FindTabIndex(9));
            break;
          case 113:
          case 114:
          case 115:
          case 116:
          case 117:
          case 118:
            ShowTabPage(tpFire, FindTabIndex(2));
            ShowTabPage(tpEMS, FindTabIndex(6));
            ShowTabPage(tpApparatus, FindTabIndex(9));
            break;
          case 150:
          case 151:
          case 152:
          case 153:
          case 154:
          case 155:
            ShowTabPage(tpFire, FindTabIndex(2));
            ShowTabPage(tpEMS, FindTabIndex(6));
            ShowTabPage(tpApparatus, FindTabIndex(9));
            break;
          case 140:
          case 141:
          case 142:
          case 143:
          case 160:
          case 170:
          case 171:
          case 172:
          case 173:
            ShowTabPage(tpFire, FindTabIndex(2));
            ShowTabPage(tpWildlandFire, FindTabIndex(8));
            ShowTabPage(tpEMS, FindTabIndex(6));
            ShowTabPage(tpApparatus, FindTabIndex(9));
            break;
          case 200:
          case 210:
          case 211:
          case 212:
          case 213:
          case 220:
          case 221:
          case 222:
          case 223:
          case 231:
          case 240:
          case 241:
          case 242:
          case 243:
          case 244:
          case 311:
          case 320:
          case 321:
          case 322:
          case 323:
          case 351:
          case 352:
          case 353:
          case 354:
          case 355:
          case 356:
          case 357:
          case 360:
          case 361:
          case 362:
          case 363:
          case 364:
          case 365:
          case 370:
          case 371:
          case 372:
          case 381:
          case 400:
          case 410:
          case 411:
          case 412:
          case 413:
          case 420:
          case 421:
          case 422:
          case 423:
          case 424:
          case 430:
          case 431:
          case 451:
          case 900:
            ShowTabPage(tpEMS, FindTabIndex(6));
            ShowTabPage(tpApparatus, FindTabIndex(9));
            break;
          case 561:
          case 631:
          case 632:
            ShowTabPage(tpWildlandFire, FindTabIndex(8));
            ShowTabPage(tpApparatus, FindTabIndex(9));
            break;
          default:
            ShowTabPage(tpApparatus, FindTabIndex(9));
            break;
        }
        // Type 611 disables property use and checks the no-casualties box. This method does not
        // undo either change when another type is chosen later.
        if (iIncident == 611)
        {
          cbPropertyUse.Enabled = false;
          cbBasicContCasualtiesNone.Checked = true;
        }

        AddFireServiceCausualtyIfNeeded();
        AddCivilianCasualtyIfNeeded();
        DoBasicHazMatChange();
        DoArsonChange();
        // These pages are independent of the incident type. Quick EMS, Vehicle and Other follow
        // the app settings, and Invoice Line Items appears only when line items exist. Files is
        // always shown, and the last steps switch back to the basic tab so a page that was just
        // hidden is not left selected.
        if (myAppSettings.ShowEMSTabNFIRS)
          ShowTabPage(tpQuickEMS);
        if (myAppSettings.ShowVehiclesTabNFIRS)
          ShowTabPage(tpVehicle);
        if (myAppSettings.ShowOtherTabNFIRS)
          ShowTabPage(tpOther);
        if (listInvoiceLineItems.Count > 0)
          ShowTabPage(tpInvoiceLineItems);
        ShowTabPage(tpFiles);
        tabControl1.SelectedTab = tpBasic;
        cbIncidentTypes.Focus();
      }
    }

    /// <summary>
    /// The tab rebuild does not run here. The handler only stamps the time of the change and starts
    /// timer1.
    /// </summary>
    private void cbIncidentTypes_SelectedIndexChanged(object sender, System.EventArgs e)
    {
      dtTimeElapsedSinceTextChanged = DateTime.Now;
      timer1.Enabled = true;
    }

    /// <summary>
    /// Like the NFIRS code picker, but it also passes the top ten incident types.
    /// </summary>
    private void btnBrowseIncident_Click(object sender, System.EventArgs e)
    {
      var chooseIncidentTypeFrm = new ChooseIncidentTypeFrm(listIncidentTypes, listTopTenIncidentTypes);
      if (chooseIncidentTypeFrm.ShowDialog() == DialogResult.OK)
        cbIncidentTypes.SelectedIndex = cbIncidentTypes.FindString(chooseIncidentTypeFrm.sChoice);
    }

    /// <summary>
    /// Shows and clears the six address fields, then looks up the location by name or by address
    /// depending on SortLocationsByName. GetEnteredAddress is called after the clearing, so the
    /// address built from the fields is normally empty and the lookup rests on the combo text.
    /// </summary>
    private void cbLocation_SelectedIndexChanged(object sender, System.EventArgs e)
    {
      tbILStreetNumber.Visible = true;
      cbILStreetPrefix.Visible = true;
      cbStreetName.Visible = true;
      cbILStreetType.Visible = true;
      cbILStreetSuffix.Visible = true;
      tbILApt.Visible = true;

      tbILStreetNumber.Text = string.Empty;
      cbILStreetPrefix.SelectedIndex = -1;
      cbStreetName.Text = string.Empty;
      cbILStreetType.SelectedIndex = -1;
      cbILStreetSuffix.SelectedIndex = -1;
      tbILApt.Text = string.Empty;
      var iLocationID = -1;
      if (myAppSettings.SortLocationsByName)
        iLocationID = GetLocationID(cbLocation.Text, GetEnteredAddress());
      else
        iLocationID = GetLocationIDByAddress(cbLocation.Text, GetEnteredAddress());
      if (iLocationID != -1)
      {
        var sLocationType = GetFirstString(cbLocationType.Text);
        if (sLocationType == "2" || sLocationType == "6" || sLocationType == "7")
          cbLocationType.SelectedIndex = 0; //reset so that user will have to change
      }
      // Each of these getters returns an empty string when no record has the ID, including -1.
      var locationStreetNumber = GetLocationStreetNumber(iLocationID);
      var locationStreetPrefix = GetLocationStreetPrefix(iLocationID);
      var locationStreetName = GetLocationStreetName(iLocationID);
      var locationStreetType = GetLocationStreetType(iLocationID);
      var locationStreetSuffix = GetLocationStreetSuffix(iLocationID);
      var locationApt = GetLocationApt(iLocationID);
      // When the stored record has no street number, prefix or type, the address is parsed from
      // text instead. That text is the location's stored address when sorting by name, and the
      // combo text otherwise.
      if (locationStreetNumber.Length == 0 && locationStreetPrefix.Length == 0 && locationStreetType.Length == 0 && locationStreetPrefix.Length == 0)
      {
        var sAddress = myAppSettings.SortLocationsByName
          ? GetLocationAddress(cbLocation.Text).Split(' ')
          : cbLocation.Text.Split(' ');
        var bStreetNumber = false;
        var bStreetPrefix = false;
        var bStreetSuffix = false;
        var bStreetName = false;
        // Splits on spaces and fills slots in this order: the first numeric token becomes the
        // number, then the first known prefix, then any street type, then the first known suffix,
        // then the first remaining token as the name. A later type overwrites an earlier one, and
        // later unmatched words are dropped. Example: "120 N Oak Hill Rd" gives number 120, the
        // name Oak and type Rd if those items exist, and Hill is lost. An empty token from two
        // spaces passes IsNumeric.
        foreach (var sPart in sAddress)
        {
          if (IsNumeric(sPart) && bStreetNumber == false)
          {
            tbILStreetNumber.Text = sPart;
            bStreetNumber = true;
          }
          else if (FindStreetPrefix(sPart) != -1 && bStreetPrefix == false)
          {
            cbILStreetPrefix.SelectedIndex = FindStreetPrefix(sPart);
            bStreetPrefix = true;
          }
          else if (FindStreetType(sPart) != -1)
            cbILStreetType.SelectedIndex = FindStreetType(sPart);
          else if (FindStreetSuffix(sPart) != -1 && bStreetSuffix == false)
          {
            cbILStreetSuffix.SelectedIndex = FindStreetSuffix(sPart);
            bStreetSuffix = true;
          }
          else
          {
            if (bStreetName == false)
            {
              cbStreetName.Text = sPart;
              bStreetName = true;
            }
          }
        }
      }
      else
      {
        // The stored record's fields are used directly. An unknown prefix, type or suffix makes
        // the Find helpers return -1, which clears that combo.
        tbILStreetNumber.Text = locationStreetNumber;
        cbILStreetPrefix.SelectedIndex = FindStreetPrefix(locationStreetPrefix);
        cbStreetName.Text = locationStreetName;
        cbILStreetType.SelectedIndex = FindStreetType(locationStreetType);
        cbILStreetSuffix.SelectedIndex = FindStreetSuffix(locationStreetSuffix);
        tbILApt.Text = locationApt;
      }
      // City, state and zip are filled in both branches. With ID -1 they become empty. The state
      // is matched by prefix with FindString.
      cbILCity.Text = GetLocationCity(iLocationID);
      cbILState.SelectedIndex = cbILState.FindString(GetLocationState(iLocationID));
      cbILZip.Text = GetLocationZip(iLocationID);
    }

    /// <summary>
    /// Joins the non-empty fields in the order number, prefix, name, type, suffix, each followed by
    /// one space, with the apartment added as "Apt " plus its text. The prefix, type and suffix go
    /// through GetFirstString. Example: number "12", name "Main" and apt "4" with the other fields
    /// empty give "12 Main Apt 4".
    /// </summary>
    private string GetEnteredAddress()
    {
      var sBuffer = new StringBuilder();
      sBuffer.AppendFormat("{0}{1}{2}{3}{4}{5}",
        tbILStreetNumber.Text.Length > 0 ? tbILStreetNumber.Text + " " : "",
        cbILStreetPrefix.Text.Length > 0 ? GetFirstString(cbILStreetPrefix.Text) + " " : "",
        cbStreetName.Text.Length > 0 ? cbStreetName.Text + " " : "",
        cbILStreetType.Text.Length > 0 ? GetFirstString(cbILStreetType.Text) + " " : "",
        cbILStreetSuffix.Text.Length > 0 ? GetFirstString(cbILStreetSuffix.Text) + " " : "",
        tbILApt.Text.Length > 0 ? "Apt " + tbILApt.Text : "");
      // Trim removes the trailing space left when no apartment is entered.
      return sBuffer.ToString().Trim();
    }

    /// <summary>
    /// Returns the address of the first location whose name matches exactly. An empty name or no
    /// match gives an empty string.
    /// </summary>
    private string GetLocationAddress(string sLocation)
    {
      var sAddress = string.Empty;
      if (sLocation.Length > 0)
        foreach (var plLocation in listLocations)
          if (plLocation.LocationName == sLocation)
          {
            sAddress = plLocation.GetAddress();
            break;
          }
      return sAddress;
    }

    /// <summary>
    /// Linear scan of listLocations. The first record with a matching ID wins, and no match gives
    /// an empty string.
    /// </summary>
    private string GetLocationApt(int iLocationID)
    {
      var sApt = string.Empty;
      foreach (var plLocation in listLocations)
        if (plLocation.ID == iLocationID)
        {
          sApt = plLocation.Apt;
          break;
        }
      return sApt;
    }

    /// <summary>
    /// Returns the first location whose address equals the combo text exactly, case-sensitive, or
    /// equals the address built from the fields, case-insensitive. If both inputs are empty it
    /// returns -1 without scanning.
    /// </summary>
    private int GetLocationIDByAddress(string sAddress, string sAddressBuiltFromFields)
    {
      var iLocationID = -1;
      if (sAddress.Length > 0 || sAddressBuiltFromFields.Length > 0)
        foreach (var plLocation in listLocations)
          if (plLocation.GetAddress() == sAddress || plLocation.GetAddress().ToUpper() == sAddressBuiltFromFields.ToUpper())
          {
            iLocationID = plLocation.ID;
            break;
          }
      return iLocationID;
    }

    /// <summary>
    /// Same as the address lookup, except that the first test compares location names,
    /// case-sensitive, with sLocation.
    /// </summary>
    private int GetLocationID(string sLocation, string sAddressBuiltFromFields)
    {
      var iLocationID = -1;
      if (sLocation.Length > 0 || sAddressBuiltFromFields.Length > 0)
        foreach (var plLocation in listLocations)
          if (plLocation.LocationName == sLocation || plLocation.GetAddress().ToUpper() == sAddressBuiltFromFields.ToUpper())
          {
            iLocationID = plLocation.ID;
            break;
          }
      return iLocationID;
    }

    /// <summary>
    /// Returns true for an empty string because parsing is skipped. Any text that Convert.ToInt32
    /// rejects, such as "12A", or that overflows Int32, such as "99999999999", returns false.
    /// </summary>
    private bool IsNumeric(string s)
    {
      var bRet = true;
      if (s.Length > 0)
        try
        {
          Convert.ToInt32(s);
        }
        catch (Exception)
        {
          bRet = false;
        }
      return bRet;
    }

    /// <summary>
    /// Unlike the city, state and zip getters, the street getters do not test for -1 and simply
    /// scan without finding a match.
    /// </summary>
    private string GetLocationStreetType(int iLocationID)
    {
      var sStreetType = string.Empty;
      foreach (var plLocation in listLocations)
        if (plLocation.ID == iLocationID)
        {
          sStreetType = plLocation.StreetType;
          break;
        }
      return sStreetType;
    }

    private string GetLocationStreetPrefix(int iLocationID)
    {
      var sStreetPrefix = string.Empty;
      foreach (var plLocation in listLocations)
        if (plLocation.ID == iLocationID)
        {
          sStreetPrefix = plLocation.StreetPrefix;
          break;
        }
      return sStreetPrefix;
    }

    private string GetLocationStreetSuffix(int iLocationID)
    {
      var sStreetSuffix = string.Empty;
      foreach (var plLocation in listLocations)
        if (plLocation.ID == iLocationID)
        {
          sStreetSuffix = plLocation.StreetSuffix;
          break;
        }
      return sStreetSuffix;
    }

    /// <summary>
    /// The first record with the ID supplies the number as stored. No match gives an empty string.
    /// </summary>
    private string GetLocationStreetNumber(int iLocationID)
    {
      var sbLocationStreetNumber = string.Empty;
      foreach (var plLocation in listLocations)
        if (plLocation.ID == iLocationID)
        {
          sbLocationStreetNumber = plLocation.StreetNumber;
          break;
        }
      return sbLocationStreetNumber;
    }

    private string GetLocationStreetName(int iLocationID)
    {
      var sStreetName = string.Empty;
      foreach (var plLocation in listLocations)
        if (plLocation.ID == iLocationID)
        {
          sStreetName = plLocation.StreetName;
          break;
        }
      return sStreetName;
    }

    /// <summary>
    /// Returns an empty string at once for ID -1. Otherwise the first record with the ID gives its
    /// city.
    /// </summary>
    private string GetLocationCity(int iLocationID)
    {
      var sCity = string.Empty;
      if (iLocationID != -1)
        foreach (var plLocation in listLocations)
          if (plLocation.ID == iLocationID)
          {
            sCity = plLocation.City;
            break;
          }
      return sCity;
    }

    /// <summary>
    /// Same pattern as the city getter, returning the State field.
    /// </summary>
    private string GetLocationState(int iLocationID)
    {
      var sState = string.Empty;
      if (iLocationID != -1)
        foreach (var plLocation in listLocations)
          if (plLocation.ID == iLocationID)
          {
            sState = plLocation.State;
            break;
          }
      return sState;
    }

    private string GetLocationZip(int iLocationID)
    {
      var sZip = string.Empty;
      if (iLocationID != -1)
        foreach (var plLocation in listLocations)
          if (plLocation.ID == iLocationID)
          {
            // Hyphens are removed, so "12345-6789" becomes "123456789".
            sZip = plLocation.Zip.Replace("-", "");
            break;
          }
      return sZip;
    }

    /// <summary>
    /// Compares s case-insensitively with every space-separated word of each item. The break leaves
    /// only the inner loop, so scanning goes on and a later matching item overwrites iRet. The
    /// result is the index of the last item with a matching word, or -1 if none match.
    /// </summary>
    private int FindStreetType(string s)
    {
      var iRet = -1;
      var j = 0;
      foreach (var street in cbILStreetType.Items)
      {
        var parts = street.ToString().Split(' ');
        foreach (var part in parts)
          if (part.ToUpper() == s.ToUpper())
          {
            iRet = j;
            break;
          }
        j++;
      }
      return iRet;
    }

    /// <summary>
    /// Same last-match scan as FindStreetType, but periods are removed from s first, so "N." is
    /// compared as "N".
    /// </summary>
    private int FindStreetPrefix(string s)
    {
      var iRet = -1;
      var j = 0;
      foreach (var prefix in cbILStreetPrefix.Items)
      {
        var parts = prefix.ToString().Split(' ');
        foreach (var part in parts)
          if (part.ToUpper() == s.Replace(".", "").ToUpper())
          {
            iRet = j;
            break;
          }
        j++;
      }
      return iRet;
    }

    /// <summary>
    /// Same scan as FindStreetPrefix, periods removed, last matching item's index, applied to the
    /// suffix items.
    /// </summary>
    private int FindStreetSuffix(string s)
    {
      var iRet = -1;
      var j = 0;
      foreach (var suffix in cbILStreetSuffix.Items)
      {
        var parts = suffix.ToString().Split(' ');
        foreach (var part in parts)
          if (part.ToUpper() == s.Replace(".", "").ToUpper())
          {
            iRet = j;
            break;
          }
        j++;
      }
      return iRet;
    }

    /// <summary>
    /// Checking shows the wildland page and clears the location type. Unchecking hides the page and
    /// sets the location type to its first item.
    /// </summary>
    private void cbWildland_CheckedChanged(object sender, System.EventArgs e)
    {
      if (cbWildland.Checked)
      {
        ShowTabPage(tpWildlandFire, FindTabIndex(8));
        cbLocationType.SelectedIndex = -1;
      }
      else
      {
        HideTabPage(tpWildlandFire);
        cbLocationType.SelectedIndex = 0;
      }
      //pick a tab to show that is always visible
      tabControl1.SelectedTab = tpBasic;
      cbWildland.Focus();
    }

    /// <summary>
    /// The next incident number is taken from myDB and replaces whatever was typed.
    /// </summary>
    private void btnNextIncidentNumber_Click(object sender, System.EventArgs e)
    {
      mtbIncidentNumber.Text = myDB.GetNextIncidentNumber();
    }

    /// <summary>
    /// A positive exposure outside 100–199 is rejected and set back to "0", which raises this
    /// handler again with zero. Inside that range it checks the exposure report, selects cause item
    /// 5 and shows the basic tab. The fire-factor reset below runs for any positive value,
    /// including when the type is -1 or the value was rejected, and needs at least 48 items in
    /// clbFireFactors.
    /// </summary>
    private void mtbExposure_TextChanged(object sender, System.EventArgs e)
    {
      if (mtbExposure.Text.Length > 0)
        if (Convert.ToInt32(mtbExposure.Text) > 0)
        {
          var iIncidentType = GetNumber(cbIncidentTypes.Text);
          if (iIncidentType > -1)
            if (iIncidentType < 100 || iIncidentType > 199)
            {
              MessageBox.Show(@"Exposure number can only be greater than zero if Incident Type is in the 100 series", "Not Allowed", MessageBoxButtons.OK, MessageBoxIcon.Stop);
              mtbExposure.Text = "0";
              mtbExposure.Focus();
            }
            else
            {
              cbExposureReport.Checked = true;
              cbCauseOfIgnition.SelectedIndex = 5;
              tabControl1.SelectedTab = tpBasic;
            }
          for (var i = 0; i < clbFireFactors.Items.Count; i++)
            clbFireFactors.SetItemChecked(i, false);
          clbFireFactors.SetItemChecked(47, true);
        }
        else
        {
          // Zero or an empty box re-enables the human-factor list and the cause, and clears the
          // cause selection.
          clbFireHumanFactors.Enabled = true;
          cbCauseOfIgnition.Enabled = true;
          cbCauseOfIgnition.SelectedIndex = -1;
        }
    }

    /// <summary>
    /// Copies the incident date into all six time pickers and both casualty date pickers,
    /// overwriting any dates set on them before.
    /// </summary>
    private void dtpIncidentDate_ValueChanged(object sender, System.EventArgs e)
    {
      dtpAlarm.Value = dtpIncidentDate.Value;
      dtpEnRoute.Value = dtpIncidentDate.Value;
      dtpArrival.Value = dtpIncidentDate.Value;
      dtpControlled.Value = dtpIncidentDate.Value;
      dtpLastUnitCleared.Value = dtpIncidentDate.Value;
      dtpInService.Value = dtpIncidentDate.Value;
      dtpFFCasualtyDateOfInjury.Value = dtpIncidentDate.Value;
      dtpCivCasualtyInjuredDate.Value = dtpIncidentDate.Value;
    }
  }
}
