/*
 * Collects a department's name, address, contact details and staffing counts in public fields. It
 * flattens them into one caret-delimited line, together with the FDID and FDState members
 * inherited from NFIRSRecord. A caller fills the fields and TransactionType, calls
 * BuildDepartmentRecord, then reads Output. Output is a snapshot, so any later field change needs
 * another build call. Every field is followed by a caret, the last one included, which gives 20
 * carets per line.
 */
using System;

namespace FentaRen.PlugIns.Incentives
{
  public class NFIRSDepartmentRecord : NFIRSRecord
  {
    private String sRecordType = String.Empty;
    private String sTransactionType = String.Empty;
    public String sFDName = String.Empty;
    public String sStreetNumber = String.Empty;
    public String sStreetPrefix = String.Empty;
    public String sStreetName = String.Empty;
    public String sStreetType = String.Empty;
    public String sStreetSuffix = String.Empty;
    public String sCity = String.Empty;
    public String sZip = String.Empty;
    public String sPhone = String.Empty;
    public String sFax = String.Empty;
    public String sEmail = String.Empty;
    public String sCountyCode = String.Empty;
    /// <summary>
    /// The four counts use -1 as unset. BuildDepartmentRecord writes an unset station count as 1
    /// and each unset staff count as 0, so none of these four fields ever comes out blank or as -1.
    /// </summary>
    public int iNumStations = -1;
    public int iNumPaidFFs = -1;
    public int iNumVolunteerFFs = -1;
    public int iNumVolunteerPaidPerCall = -1;

    public String sCounty = String.Empty;

    private String sOutput = String.Empty;

    public NFIRSDepartmentRecord() { }

    ~NFIRSDepartmentRecord() { }

    public void BuildDepartmentRecord()
    {
      // Assigned on every build, so any RecordType set beforehand is overwritten.
      RecordType = "2000";

      // The name is cut to its first 30 characters, so a 35-character name keeps characters 0 to
      // 29. Every other string goes in exactly as held, so a value that itself contains a caret
      // would shift all later fields.
      Output = FDID + "^" +                                                       // 1
               FDState + "^" +                                                    // 2
               RecordType + "^" +                                                 // 3
               TransactionType + "^" +                                            // 4
               (sFDName.Length > 30 ? sFDName.Substring(0, 30) : sFDName) + "^" + // 5
               sStreetNumber + "^" +                                              // 6
               sStreetPrefix + "^" +                                              // 7
               sStreetName + "^" +                                                // 8
               sStreetType + "^" +                                                // 9
               sStreetSuffix + "^" +                                              // 10
               sCity + "^" +                                                      // 11
               sZip + "^" +                                                       // 12
               sPhone + "^" +                                                     // 13
               sFax + "^" +                                                       // 14
               sEmail + "^" +                                                     // 15
               sCountyCode + "^" +                                                // 16
               (iNumStations == -1 ? "1" : iNumStations.ToString()) + "^" +       // 17
               (iNumPaidFFs == -1 ? "0" : iNumPaidFFs.ToString()) + "^" +         // 18
               (iNumVolunteerFFs == -1 ? "0" : iNumVolunteerFFs.ToString()) + "^" + // 19
               (iNumVolunteerPaidPerCall == -1 ? "0" : iNumVolunteerPaidPerCall.ToString()) + "^"; // 20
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

    /// <summary>
    /// Empty until BuildDepartmentRecord runs, and only refreshed by another call to it.
    /// </summary>
    public String Output
    {
      get { return sOutput; }
      set { sOutput = value; }
    }
    #endregion
  }
}
