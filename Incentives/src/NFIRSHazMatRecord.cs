/*
 * Carries the release-level hazardous-material answers for one incident. BuildHazMat flattens
 * them, after the inherited incident key, into a caret-delimited line of 25 caret-terminated
 * fields. Chemicals are kept as child NFIRSHazMatChemicalRecord objects that build their own
 * lines. hmMobileProperty and hmEquipment are separate objects created with the record. None of
 * these are part of this record's Output. Multi-valued answers such as actions taken are single
 * strings here and are written exactly as given.
 */
using System;
using System.Collections.Generic;

namespace FentaRen.PlugIns.Incentives
{
  public class NFIRSHazMatRecord : NFIRSRecord
  {
    public Boolean bMobilePropertyInvolved = false;
    public Boolean bEquipmentInvolved = false;

    private String sRecordType = String.Empty;
    private String sTransactionType = String.Empty;
    public String sReleasedFrom = String.Empty;
    /// <summary>
    /// -99 marks unset so that -1 remains a real story value. BuildHazMat writes -99 as an empty
    /// field and -1 as the text -1.
    /// </summary>
    public int iStoryOfRelease = -99;
    public String sPopulationDensity = String.Empty;
    /// <summary>
    /// Each count or measurement left at -1 is written as an empty field, so a zero has to be set
    /// explicitly to appear as 0.
    /// </summary>
    public int iAreaAffectedMeasurement = -1;
    public String sAreaAffectedUnits = String.Empty;
    public int iAreaEvacuatedMeasurement = -1;
    public String sAreaEvacuatedUnits = String.Empty;
    public int iEstNumPeopleEvacuated = -1;
    public int iEstNumBuildingsEvacuated = -1;
    public String sActionsTaken = String.Empty;
    public String sOccuredFirst = String.Empty;
    public String sCauseOfRelease = String.Empty;
    public String sFactorsContributingToRelease = String.Empty;
    public String sMitigatingFactors = String.Empty;
    public String sEquipmentInvolved = String.Empty;
    public String sDisposition = String.Empty;
    public int iCivilianDeaths = -1;
    public int iCivilianInjuries = -1;

    /// <summary>
    /// Starts empty. Each chemical added here builds its own line separately from BuildHazMat.
    /// </summary>
    public List<NFIRSHazMatChemicalRecord> listHazMatChemicals = new List<NFIRSHazMatChemicalRecord>();

    /// <summary>
    /// Both sub-objects are created with the record, so they stay non-null unless a caller replaces
    /// them.
    /// </summary>
    public NFIRSHazMatMobileProperty hmMobileProperty = new NFIRSHazMatMobileProperty();

    public NFIRSHazMatEquipment hmEquipment = new NFIRSHazMatEquipment();

    private String sOutput = String.Empty;

    public NFIRSHazMatRecord() { }

    ~NFIRSHazMatRecord() { }

    public void BuildHazMat()
    {
      // Assigned on each build, overwriting any earlier RecordType.
      RecordType = "1700";

      Output = FDID + "^" +
               FDState + "^" +
               AlarmDate + "^" +
               IncidentNumber + "^" +
               ExposureNumber + "^" +
               RecordType + "^" +
               TransactionType + "^" +
               sReleasedFrom + "^" +
               (iStoryOfRelease == -99 ? "" : iStoryOfRelease.ToString()) + "^" +
               sPopulationDensity + "^" +
               (iAreaAffectedMeasurement == -1 ? "" : iAreaAffectedMeasurement.ToString()) + "^" +
               sAreaAffectedUnits + "^" +
               (iAreaEvacuatedMeasurement == -1 ? "" : iAreaEvacuatedMeasurement.ToString()) + "^" +
               sAreaEvacuatedUnits + "^" +
               (iEstNumPeopleEvacuated == -1 ? "" : iEstNumPeopleEvacuated.ToString()) + "^" +
               (iEstNumBuildingsEvacuated == -1 ? "" : iEstNumBuildingsEvacuated.ToString()) + "^" +
               sActionsTaken + "^" +
               sOccuredFirst + "^" +
               sCauseOfRelease + "^" +
               sFactorsContributingToRelease + "^" +
               sMitigatingFactors + "^" +
               sEquipmentInvolved + "^" +
               sDisposition + "^" +
               (iCivilianDeaths == -1 ? "" : iCivilianDeaths.ToString()) + "^" +
               (iCivilianInjuries == -1 ? "" : iCivilianInjuries.ToString()) + "^";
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
