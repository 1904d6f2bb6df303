/*
 * Plain holder for hazardous-material release details, with mobile property and equipment
 * sub-sections and no methods or output of its own. Strings start empty, counts start at -1, and
 * the three lists are created empty.
 */
using System;
using System.Collections.Generic;

namespace FentaRen.PlugIns.Incentives
{
  public class NFIRSHazMatInfo
  {
    public Boolean bNoEquipmentInvolved = false;
    public Boolean bNoMobilePropertyInvolved = false;
    public String sReleasedFrom = String.Empty;
    /// <summary>
    /// Unset here is -1, whereas NFIRSHazMatRecord.iStoryOfRelease treats -99 as unset and prints
    /// -1 literally. Copying this value across unchanged therefore writes -1 instead of an empty
    /// field.
    /// </summary>
    public int iStoryOfRelease = -1;
    public String sPopulationDensity = String.Empty;
    public int iAreaAffectedMeasurement = -1;
    public String sAreaAffectedUnits = String.Empty;
    public int iAreaEvacuatedMeasurement = -1;
    public String sAreaEvacuatedUnits = String.Empty;
    public int iEstimatedNumberPeopleEvac = -1;
    public int iEstimatedNumberBuildingsEvac = -1;
    /// <summary>
    /// The multi-valued answers are lists here, while NFIRSHazMatRecord holds the matching answers
    /// as single strings. They have to be joined into one string to move across.
    /// </summary>
    public List<String> listActionsTaken = new List<String>();
    public String sOccurredFirst = String.Empty;
    public String sCauseOfRelease = String.Empty;
    public List<String> listFactorsContributing = new List<String>();
    public List<String> listMitigatingFactors = new List<String>();
    public String sEquipmentInvolvedInRelease = String.Empty;
    public String sDisposition = String.Empty;
    public int iCivilianDeaths = -1;
    public int iCivilianInjuries = -1;
    // Mobile Property data
    public String sPropertyType = String.Empty;
    public String sPropertyMake = String.Empty;
    public String sPropertyModel = String.Empty;
    public int iPropertyYear = -1;
    public String sPropertyLicensePlate = String.Empty;
    public String sPropertyState = String.Empty;
    public String sPropertyDOTICCNumber = String.Empty;
    // Equipment data
    public String sEquipmentBrand = String.Empty;
    public String sEquipmentModel = String.Empty;
    public String sEquipmentSerialNumber = String.Empty;
    public int iEquipmentYear = -1;
    public String sEquipmentType = String.Empty;

  }
}
