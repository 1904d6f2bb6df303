/*
 * Holds one hazardous material equipment entry. BuildHazMatEquipment joins the inherited incident
 * key values, RecordType, TransactionType, brand, model, serial number and year into a
 * caret-delimited line stored in Output. Set the fields first, then build, then read Output.
 */
using System;

namespace FentaRen.PlugIns.Incentives
{
  /// <summary>
  /// Builds the hazardous material equipment line, record type 1730. The year is written as an
  /// empty field when it is -1.
  /// </summary>
  public class NFIRSHazMatEquipment : NFIRSRecord
  {
    private String sRecordType = String.Empty;
    private String sTransactionType = String.Empty;
    public String sBrand = String.Empty;
    public String sModel = String.Empty;
    public String sSerialNumber = String.Empty;
    public String sEquipmentType = String.Empty;
    public int iYear = -1;

    private String sOutput = String.Empty;

    public NFIRSHazMatEquipment() { }

    ~NFIRSHazMatEquipment() { }

    /// <summary>
    /// Overwrites RecordType with 1730 and writes eleven fields, each closed by a caret. A year of
    /// 2005 ends the line with 2005^, while -1 ends it with an empty field before the final caret.
    /// </summary>
    public void BuildHazMatEquipment()
    {
      RecordType = "1730";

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
               (iYear == -1 ? String.Empty : iYear.ToString()) + "^";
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
