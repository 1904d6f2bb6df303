/*
 * Holds one EMS patient's times, demographics, injury details, care given and outcome. It turns
 * them into a single caret-delimited line, prefixed by the members inherited from NFIRSRecord:
 * FDID, FDState, AlarmDate, IncidentNumber and ExposureNumber. The caller sets the fields and
 * TransactionType, calls BuildEMS, and reads Output. Output then holds 30 caret-terminated fields
 * and changes only when BuildEMS runs again.
 */
using System;

namespace FentaRen.PlugIns.Incentives
{
  public class NFIRSEMSRecord : NFIRSRecord
  {
    private String sRecordType = String.Empty;
    private String sTransactionType = String.Empty;
    /// <summary>
    /// BuildEMS has no blank-on-unset check for iSequence or iAge, so a value left at -1 is written
    /// as the text -1.
    /// </summary>
    public int iSequence = -1;
    public DateTime dtArrived = DateTime.MinValue;
    public DateTime dtTransferred = DateTime.MinValue;
    public String sImpression = String.Empty;
    public int iAge = -1;
    public String sGender = String.Empty;
    public String sRace = String.Empty;
    public String sEthnicity = String.Empty;
    public String sHumanFactors = String.Empty;
    public String sOtherFactors = String.Empty;
    public String sBodySites = String.Empty;
    public String sInjuryTypes = String.Empty;
    public String sCause = String.Empty;
    public String sProceduresUsed = String.Empty;
    public String sSafetyEquipment = String.Empty;
    public String sPreOrPostArrivalArrest = String.Empty;
    public String sPreOrPostArrestDescriptors = String.Empty;
    public String sInitialRhythm = String.Empty;
    public String sInitialLevelOfCare = String.Empty;
    public String sHighestLevelOfCare = String.Empty;
    public String sPatientStatus = String.Empty;
    public String sPulseOnTransfer = String.Empty;
    public String sDisposition = String.Empty;

    private String sOutput = String.Empty;

    public NFIRSEMSRecord() { }

    ~NFIRSEMSRecord() { }

    public void BuildEMS()
    {
      // Assigned on every build, overwriting any earlier RecordType.
      RecordType = "1600";

      // Times use the yyyyMMddHHmm pattern: a 12-digit string made of a four-digit year, then two
      // digits each for month, day, 24-hour hour and minute. dtTransferred left at
      // DateTime.MinValue becomes an empty field. dtArrived is formatted whatever its value.
      Output = FDID + "^" + 
               FDState + "^" + 
               AlarmDate + "^" +
               IncidentNumber + "^" +
               ExposureNumber + "^" +
               RecordType + "^" +
               TransactionType + "^" +
               iSequence.ToString() + "^" + 
               dtArrived.ToString("yyyyMMddHHmm") + "^" + 
               (dtTransferred != DateTime.MinValue ? dtTransferred.ToString("yyyyMMddHHmm") : "") + "^" +
               sImpression + "^" + 
               iAge.ToString() + "^" + 
               sGender + "^" + 
               sRace + "^" + 
               sEthnicity + "^" + 
               sHumanFactors + "^" + 
               sOtherFactors + "^" + 
               sBodySites + "^" + 
               sInjuryTypes + "^" + 
               sCause + "^" +
               sProceduresUsed + "^" +
               sSafetyEquipment + "^" +
               sPreOrPostArrivalArrest + "^" +
               sPreOrPostArrestDescriptors + "^" +
               sInitialRhythm + "^" +
               sInitialLevelOfCare + "^" +
               sHighestLevelOfCare + "^" +
               sPatientStatus + "^" +
               sPulseOnTransfer + "^" +
               sDisposition + "^";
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
