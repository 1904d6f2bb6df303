/*
 * Holds one hazardous material mobile property entry. BuildHazMatMobileProperty joins the
 * inherited incident key values, RecordType and TransactionType with type, make, model, year,
 * license plate, state and DOT number into a caret-delimited line in Output. Fields must be set
 * before building, since Output is not refreshed when they change later.
 */
using System;

namespace FentaRen.PlugIns.Incentives
{
  /// <summary>
  /// Builds the hazardous material mobile property line, record type 1720. The year is written
  /// as an empty field when it is -1.
  /// </summary>
  public class NFIRSHazMatMobileProperty : NFIRSRecord
  {
    private String sRecordType = String.Empty;
    private String sTransactionType = String.Empty;
    public String sType = String.Empty;
    public String sMake = String.Empty;
    public String sModel = String.Empty;
    public int iYear = -1;
    public String sLicensePlate = String.Empty;
    public String sState = String.Empty;
    public String sDOTNumber = String.Empty;

    private String sOutput = String.Empty;

    public NFIRSHazMatMobileProperty() { }

    ~NFIRSHazMatMobileProperty() { }

    /// <summary>
    /// Overwrites RecordType with 1720 and writes fourteen caret-terminated fields. The year sits
    /// between model and license plate, so iYear = -1 leaves two carets next to each other there
    /// and keeps the later fields in place.
    /// </summary>
    public void BuildHazMatMobileProperty()
    {
      RecordType = "1720";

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
               (iYear == -1 ? String.Empty : iYear.ToString()) + "^" +
               sLicensePlate + "^" +
               sState + "^" +
               sDOTNumber + "^";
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
