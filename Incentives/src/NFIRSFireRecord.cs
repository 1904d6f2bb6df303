/*
 * Holds one fire incident's module values in public fields and turns them into a single
 * caret-delimited line. A caller fills these fields and TransactionType, along with the inherited
 * FDID, FDState, AlarmDate, IncidentNumber and ExposureNumber. It then calls BuildFire and reads
 * Output. Integer fields use -1 and string fields String.Empty to mean unset, and both come out as
 * empty fields. IsBlank lets a caller check whether any module value was filled in at all.
 */
using System;

namespace FentaRen.PlugIns.Incentives
{
  /// <summary>
  /// Builds the basic fire line, record type 1100. Equipment and mobile property details are kept
  /// here but written by the separate 1130 and 1120 records.
  /// </summary>
  public class NFIRSFireRecord : NFIRSRecord
  {
    /// <summary>
    /// BuildFire writes bNotResidential and bLessThanOneAcre as Y or N, so they always produce a
    /// value, and writes bConfinedToOrigin as 1 or an empty field. The last two flags here are not
    /// written to the 1100 line.
    /// </summary>
    public Boolean bNotResidential = false;
    public Boolean bLessThanOneAcre = false;
    public Boolean bConfinedToOrigin = false;
    public Boolean bNoEquipmentInvolved = false;
    public Boolean bNoMobilePropertyInvolved = false;

    private String sRecordType = String.Empty;
    private String sTransactionType = String.Empty;
    /// <summary>
    /// -1 marks an unset count, age or year, and zero is a real value. So iAcresBurned = 0 is
    /// written as 0, while -1 gives an empty field and keeps IsBlank true.
    /// </summary>
    public int iNumResidentialUnits = -1;
    public int iNumBldgsInvolved = -1;
    public int iAcresBurned = -1;
    public String sOnSiteMaterials = String.Empty;
    public String sMaterialStorageUse = String.Empty;
    public String sAreaOfOrigin = String.Empty;
    public String sHeatSource = String.Empty;
    public String sItemFirstIgnited = String.Empty;
    public String sTypeOfMaterial = String.Empty;
    public String sCauseOfIgnition = String.Empty;
    public String sContributedToIgnitionFactors = String.Empty;
    public String sHumanFactors = String.Empty;
    public int iAge = -1;
    public String sGender = String.Empty;
    public String sEquipmentInvolved = String.Empty;
    public String sMobilePropertyInvolved = String.Empty;
    public String sSuppressionFactors = String.Empty;
    public int iEquipmentYear = -1;
    public String sEquipmentBrand = String.Empty;
    public String sEquipmentModel = String.Empty;
    public String sEquipmentPortability = String.Empty;
    public String sEquipmentPower = String.Empty;
    public String sEquipmentSerialNumber = String.Empty;
    public int iMobileYear = -1;
    public String sMobileLicense = String.Empty;
    public String sMobileMake = String.Empty;
    public String sMobileModel = String.Empty;
    public String sMobileState = String.Empty;
    public String sMobileType = String.Empty;
    public String sMobileVIN = String.Empty;

    private String sOutput = String.Empty;

    public NFIRSFireRecord() { }

    ~NFIRSFireRecord() { }

    /// <summary>
    /// Sets RecordType to 1100, then replaces Output with seven key fields followed by twenty
    /// module fields, each ending in a caret, so the line ends with a trailing ^. Output is a
    /// snapshot: changing a field afterwards has no effect until BuildFire is called again. For
    /// example, iNumResidentialUnits = 3 with bNotResidential false yields 3^N^ right after the
    /// transaction type.
    /// </summary>
    public void BuildFire()
    {
      RecordType = "1100";

      Output = FDID + "^" +
               FDState + "^" +
               AlarmDate + "^" +
               IncidentNumber + "^" +
               ExposureNumber + "^" +
               RecordType + "^" +
               TransactionType + "^" +
               (iNumResidentialUnits == -1 ? "" : iNumResidentialUnits.ToString()) + "^" +
               (bNotResidential ? "Y" : "N") + "^" +
               (iNumBldgsInvolved == -1 ? "" : iNumBldgsInvolved.ToString()) + "^" +
               (iAcresBurned == -1 ? "" : iAcresBurned.ToString()) + "^" +
               (bLessThanOneAcre ? "Y" : "N" ) + "^" +
               sOnSiteMaterials + "^" +
               sMaterialStorageUse + "^" +
               sAreaOfOrigin + "^" +
               sHeatSource + "^" +
               sItemFirstIgnited + "^" +
               (bConfinedToOrigin ? "1" : "") + "^" +
               sTypeOfMaterial + "^" +
               sCauseOfIgnition + "^" +
               sContributedToIgnitionFactors + "^" +
               sHumanFactors + "^" +
               (iAge == -1 ? "" : iAge.ToString()) + "^" +
               sGender + "^" +
               sEquipmentInvolved + "^" +
               sMobilePropertyInvolved + "^" +
               sSuppressionFactors + "^";
    }

    /// <summary>
    /// Reports true only when every field is still at its unset value. bNoEquipmentInvolved counts
    /// as data, while bNotResidential, bLessThanOneAcre, bConfinedToOrigin and
    /// bNoMobilePropertyInvolved are ignored.
    /// </summary>
    public bool IsBlank()
    {
      // Starts as blank and flips to false on the first set value, so a single field such as iAge
      // = 42 is enough. A string field set to null counts as set, because null differs from
      // String.Empty.
      bool bRet = true;

      if (iNumResidentialUnits != -1 ||
          iNumBldgsInvolved != -1 ||
          iAcresBurned != -1 ||
          sOnSiteMaterials != String.Empty ||
          sMaterialStorageUse != String.Empty ||
          sAreaOfOrigin != String.Empty ||
          sHeatSource != String.Empty ||
          sItemFirstIgnited != String.Empty ||
          sTypeOfMaterial != String.Empty ||
          sCauseOfIgnition != String.Empty ||
          sContributedToIgnitionFactors != String.Empty ||
          sHumanFactors != String.Empty ||
          iAge != -1 ||
          sGender != String.Empty ||
          sEquipmentInvolved != String.Empty ||
          sMobilePropertyInvolved != String.Empty ||
          sSuppressionFactors != String.Empty ||
          bNoEquipmentInvolved ||
          iEquipmentYear != -1 ||
          sEquipmentBrand != String.Empty ||
          sEquipmentModel != String.Empty ||
          sEquipmentPortability != String.Empty ||
          sEquipmentPower != String.Empty ||
          sEquipmentSerialNumber != String.Empty ||
          iMobileYear != -1 ||
          sMobileLicense != String.Empty ||
          sMobileMake != String.Empty ||
          sMobileModel != String.Empty ||
          sMobileState != String.Empty ||
          sMobileType != String.Empty ||
          sMobileVIN != String.Empty
          )
        bRet = false;

      return bRet;
    }


    #region Properties
    /// <summary>
    /// Public and settable, but BuildFire overwrites it with 1100 on every call.
    /// </summary>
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
    /// Holds the line from the last BuildFire call and stays empty until then.
    /// </summary>
    public String Output
    {
      get { return sOutput; }
      set { sOutput = value; }
    }
    #endregion
  }
}
