/*
 * Holds a mobile property's type, make, model, year, plate, issuing state and VIN. It flattens
 * them, after the inherited incident key, into a caret-delimited line of 14 caret-terminated
 * fields. The class is internal, having no access modifier. BuildFireMobileProperty stamps
 * RecordType itself, so set TransactionType and the fields first, then read Output.
 */
using System;

namespace FentaRen.PlugIns.Incentives
{
  class NFIRSFireMobilePropertyRecord : NFIRSRecord
  {
    private String sRecordType = String.Empty;
    private String sTransactionType = String.Empty;
    public String sType = String.Empty;
    public String sMake = String.Empty;
    public String sModel = String.Empty;
    /// <summary>
    /// Left at -1, the year field is written empty rather than as -1.
    /// </summary>
    public int iYear = -1;
    public String sLicense = String.Empty;
    public String sState = String.Empty;
    public String sVIN = String.Empty;

    private String sOutput = String.Empty;

    public NFIRSFireMobilePropertyRecord() { }

    ~NFIRSFireMobilePropertyRecord() { }

    public void BuildFireMobileProperty()
    {
      RecordType = "1120";

      Output = FDID + "^" + 
               FDState + "^" +
               AlarmDate + "^" +
               IncidentNumber + "^" + 
               ExposureNumber + "^" + 
               RecordType + "^" +
               TransactionType + "^" + 
               sType + "^" + 
               sMake + "^" +
               sModel + "^" +
               (iYear == -1 ? "" : iYear.ToString()) + "^" +
               sLicense + "^" +
               sState + "^" +
               sVIN + "^";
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
