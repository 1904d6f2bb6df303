/*
 * Holds the brand, model, serial, year, power and portability of equipment involved in ignition.
 * It flattens them, after the inherited incident key, into a caret-delimited line of 13
 * caret-terminated fields. Having no access modifier, the class is internal to its assembly. Call
 * BuildFireEquipmentInvolved after setting the fields and TransactionType, then read Output.
 */
using System;

namespace FentaRen.PlugIns.Incentives
{
  class NFIRSFireEquipmentInvolvedRecord : NFIRSRecord
  {
    private String sRecordType = String.Empty;
    private String sTransactionType = String.Empty;
    public String sBrand = String.Empty;
    public String sModel = String.Empty;
    public String sSerialNumber = String.Empty;
    /// <summary>
    /// -1 means unknown and becomes an empty field; any other year is written as its number.
    /// </summary>
    public int iYear = -1;
    public String sPower = String.Empty;
    public String sPortability = String.Empty;

    private String sOutput = String.Empty;

    public NFIRSFireEquipmentInvolvedRecord() { }

    ~NFIRSFireEquipmentInvolvedRecord() { }

    public void BuildFireEquipmentInvolved()
    {
      RecordType = "1130";

      Output = FDID + "^" + 
               FDState + "^" +
               AlarmDate + "^" +
               IncidentNumber + "^" + 
               ExposureNumber + "^" + 
               RecordType + "^" +
               TransactionType + "^" +
               sBrand + "^" + 
               sModel + "^" +
               sSerialNumber + "^" +
               (iYear == -1 ? "" : iYear.ToString()) + "^" +
               sPower + "^" +
               sPortability + "^";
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
