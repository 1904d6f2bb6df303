/*
 * Captures one injured firefighter's identity, injury circumstances and outcome. BuildFFCasualty
 * flattens them, after the inherited incident key, into a caret-delimited line of 34
 * caret-terminated fields. Equipment tied to the casualty is kept as separate
 * NFIRSFFCasualtyEquipmentRecord objects in listFFCasualtyEquipment. Each of those builds its own
 * line, and none of them appears in this record's Output. Output is refreshed only when
 * BuildFFCasualty runs, and that call also resets RecordType.
 */
using System;
using System.Collections.Generic;

namespace FentaRen.PlugIns.Incentives
{
  public class NFIRSFFCasualtyRecord : NFIRSRecord
  {
    public Boolean bStoryInjuredBelowGrade = false;

    private String sRecordType = String.Empty;
    private String sTransactionType = String.Empty;
    public int iSequence = -1;
    public String sFFID = String.Empty;
    public String sFirstName = String.Empty;
    public String sMI = String.Empty;
    public String sLastName = String.Empty;
    public String sSuffix = String.Empty;
    public String sGender = String.Empty;
    public String sCareer = String.Empty;
    public int iAge = -1;
    public DateTime dtInjury = DateTime.MinValue;
    /// <summary>
    /// -1 means unset and is written as an empty field. iSequence and iAge have no such check, so
    /// they print -1 as is.
    /// </summary>
    public int iResponses = -1;
    public String sUsualAssignment = String.Empty;
    public String sPhysicalCondition = String.Empty;
    public String sSeverity = String.Empty;
    public String sTakenTo = String.Empty;
    public String sActivity = String.Empty;
    public String sPrimarySymptom = String.Empty;
    public String sBodyArea = String.Empty;
    public String sCauseOfInjury = String.Empty;
    public String sFactorsContributing = String.Empty;
    public String sObjectInvolved = String.Empty;
    public String sWhereOccurred = String.Empty;
    public String sInjuryRelationToStructure = String.Empty;
    /// <summary>
    /// Unset is -99 rather than -1, so -1 stays a writable story value. BuildFFCasualty outputs -1
    /// as the text -1, while -99 gives an empty field.
    /// </summary>
    public int iStoryOfInjury = -99;
    public String sSpecificLocation = String.Empty;
    public String sVehicleType = String.Empty;
    public String sProtectiveEquipmentContributed = String.Empty;
    /// <summary>
    /// Created empty with the record, so callers can add to it without a null check unless they
    /// replace the list.
    /// </summary>
    public List<NFIRSFFCasualtyEquipmentRecord> listFFCasualtyEquipment = new List<NFIRSFFCasualtyEquipmentRecord>();

    private String sOutput = String.Empty;

    public NFIRSFFCasualtyRecord() { }

    ~NFIRSFFCasualtyRecord() { }

    public void BuildFFCasualty()
    {
      RecordType = "1500";

      // dtInjury is formatted yyyyMMddHHmm with no unset check, so DateTime.MinValue would be
      // written out as a date like any other.
      Output = FDID + "^" +
               FDState + "^" +
               AlarmDate + "^" +
               IncidentNumber + "^" +
               ExposureNumber + "^" +
               RecordType + "^" +
               TransactionType + "^" +
               iSequence.ToString() + "^" +
               sFFID + "^" +
               sFirstName + "^" +
               sMI + "^" +
               sLastName + "^" +
               sSuffix + "^" +
               sGender + "^" +
               sCareer + "^" +
               iAge.ToString() + "^" +
               dtInjury.ToString("yyyyMMddHHmm") + "^" +
               (iResponses == -1 ? "" : iResponses.ToString()) + "^" + 
               sUsualAssignment + "^" + 
               sPhysicalCondition + "^" + 
               sSeverity + "^" +
               sTakenTo + "^" + 
               sActivity + "^" + 
               sPrimarySymptom + "^" +
               sBodyArea + "^" + 
               sCauseOfInjury + "^" +
               sFactorsContributing + "^" + 
               sObjectInvolved + "^" +
               sWhereOccurred + "^" + 
               sInjuryRelationToStructure + "^" +
               (iStoryOfInjury == -99 ? "" : iStoryOfInjury.ToString()) + "^" +
               sSpecificLocation + "^" + 
               sVehicleType + "^" +
               sProtectiveEquipmentContributed + "^";
    }


    #region Properties
    public String RecordType
    {
      get { return sRecordType; }
      set { sRecordType = value; }
    }

    public String TransactionType
    {
      get { return sTransactionType; }
      set { sTransactionType = value; }
    }

    public String Output
    {
      get { return sOutput; }
      set { sOutput = value; }
    }
    #endregion
  }
}
