/*
 * Describes one released chemical with its container and amounts. It renders it, after the
 * inherited incident key, as a caret-delimited line of 19 caret-terminated fields. Instances are
 * kept per incident in NFIRSHazMatRecord.listHazMatChemicals, and each produces its own line
 * through BuildHazMatChemical. The parent hazmat line does not include them.
 */
using System;

namespace FentaRen.PlugIns.Incentives
{
  public class NFIRSHazMatChemicalRecord : NFIRSRecord
  {
    private String sRecordType = String.Empty;
    private String sTransactionType = String.Empty;
    /// <summary>
    /// Written unconditionally, so a sequence left at -1 is output as -1.
    /// </summary>
    public int iSequence = -1;
    public String sUNNumber = String.Empty;
    public String sDOTClass = String.Empty;
    public String sCASRegistration = String.Empty;
    public String sChemicalName = String.Empty;
    public String sContainerType = String.Empty;
    /// <summary>
    /// Capacity and amount released use -1 as unset and become empty fields. Their unit strings are
    /// written regardless, so a unit can appear next to a blank amount.
    /// </summary>
    public int iEstContainerCapacity = -1;
    public String sCapacityUnits = String.Empty;
    public int iEstAmountReleased = -1;
    public String sReleasedUnits = String.Empty;
    public String sPhysicalState = String.Empty;
    public String sReleasedInto = String.Empty;

    private String sOutput = String.Empty;

    public NFIRSHazMatChemicalRecord() { }
    ~NFIRSHazMatChemicalRecord() { }

    public void BuildHazMatChemical()
    {
      RecordType = "1710";

      Output = FDID + "^" +
               FDState + "^" +
               AlarmDate + "^" +
               IncidentNumber + "^" +
               ExposureNumber + "^" +
               RecordType + "^" +
               TransactionType + "^" +
               iSequence.ToString() + "^" +
               sUNNumber + "^" +
               sDOTClass + "^" +
               sCASRegistration + "^" +
               sChemicalName + "^" +
               sContainerType + "^" +
               (iEstContainerCapacity == -1 ? "" : iEstContainerCapacity.ToString()) + "^" +
               sCapacityUnits + "^" +
               (iEstAmountReleased == -1 ? "" : iEstAmountReleased.ToString()) + "^" +
               sReleasedUnits + "^" +
               sPhysicalState + "^" +
               sReleasedInto + "^";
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
