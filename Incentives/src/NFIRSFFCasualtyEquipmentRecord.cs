/*
 * Describes one piece of equipment tied to a firefighter casualty. It renders it as a
 * caret-delimited line of 14 caret-terminated fields, after the incident key members inherited
 * from NFIRSRecord. Set the fields and TransactionType, call BuildFFCasualtyEquipment, then read
 * Output.
 */
using System;

namespace FentaRen.PlugIns.Incentives
{
  public class NFIRSFFCasualtyEquipmentRecord : NFIRSRecord
  {
    private String sRecordType = String.Empty;
    private String sTransactionType = String.Empty;
    /// <summary>
    /// Both sequence numbers are written unconditionally, so either one left at -1 shows up as -1
    /// in the line.
    /// </summary>
    public int iFFCasualtySequence = -1;
    public int iEquipmentSequence = -1;
    public String sItem = String.Empty;
    public String sProblem = String.Empty;
    public String sManufacturer = String.Empty;
    public String sModel = String.Empty;
    public String sSerialNumber = String.Empty;

    private String sOutput = String.Empty;

    public NFIRSFFCasualtyEquipmentRecord() { }

    ~NFIRSFFCasualtyEquipmentRecord() { }

    public void BuildFFCasualtyEquipment()
    {
      RecordType = "1510";

      Output = FDID + "^" +
               FDState + "^" +
               AlarmDate + "^" +
               IncidentNumber + "^" +
               ExposureNumber + "^" +
               RecordType + "^" +
               TransactionType + "^" +
               iFFCasualtySequence.ToString() + "^" +
               iEquipmentSequence.ToString() + "^" +
               sItem + "^" + 
               sProblem + "^" +
               sManufacturer + "^" + 
               sModel + "^" +
               sSerialNumber + "^";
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
