/*
 * Holds the fire-specific answers for an incident as public fields, lists and yes/no flags. It has
 * no output line of its own. HasData is its one method, and it reports whether the three core
 * origin fields are all filled in. Integer counts start at -1 and strings start empty. The three
 * lists are created empty, so items can be added straight away.
 */
using System;
using System.Collections.Generic;

namespace FentaRen.PlugIns.Incentives
{
  public class NFIRSFire
  {
    public Boolean bNotResidential = false;
    public Boolean bBuildingsNotInvolved = false;
    public Boolean bAcresBurnedNone = false;
    public Boolean bLessThanOneAcre = false;
    public Boolean bOnSiteMaterialsNone = false;
    public Boolean bFireSpreadConfinedToObjectOfOrigin = false;
    public Boolean bExposureReport = false;
    public Boolean bIsMale = false;
    public Boolean bEquipmentInvolvedNone = false;
    public Boolean bEquipmentInvolvedIsPortable = false;
    public Boolean bMobilePropertyInvolvedNone = false;

    /// <summary>
    /// True only when sAreaOfFireOrigin, sHeatSource and sItemFirstIgnited are all non-empty. If
    /// any one of them is empty, the result is false even when every other field is filled. A field
    /// set to null throws here, because Length is read without a null check.
    /// </summary>
    public Boolean HasData()
    {
      Boolean bRet = false;

      if (sAreaOfFireOrigin.Length > 0 && 
          sHeatSource.Length > 0 &&
          sItemFirstIgnited.Length > 0)
        bRet = true;

      return bRet;
    }

    public int iNumResidentialLivingUnits = -1;
    public int iNumBuildingsInvolved = -1;
    public int iAcresBurned = -1;
    public String sOnSiteMaterial1 = String.Empty;
    public String sOnSiteStorageUse1 = String.Empty;
    public String sOnSiteMaterial2 = String.Empty;
    public String sOnSiteStorageUse2 = String.Empty;
    public String sOnSiteMaterial3 = String.Empty;
    public String sOnSiteStorageUse3 = String.Empty;
    public String sAreaOfFireOrigin = String.Empty;
    public String sHeatSource = String.Empty;
    public String sItemFirstIgnited = String.Empty;
    public String sTypeOfMaterialFirstIgnited = String.Empty;
    public String sCauseOfIgnition = String.Empty;
    public List<string> listFactorsContributingToIgnition = new List<string>();
    public List<string> listHumanFactorsContributing = new List<string>();
    public int iEstimatedAgeOfPersonInvolved = -1;
    public String sEquipmentInvolvedInIgnition = String.Empty;
    public String sEquipmentInvolvedBrand = String.Empty;
    public String sEquipmentInvolvedSerialNumber = String.Empty;
    public String sEquipmentInvolvedModel = String.Empty;
    public String sEquipmentInvolvedYear = String.Empty;

    public String sEquipmentInvolvedPowerSource = String.Empty; 
    public List<string> listFireSuppressionFactors = new List<string>();
    public String sMobilePropertyInvolved = String.Empty;
    public String sMobilePropertyType = String.Empty;
    public String sMobilePropertyMake = String.Empty;
    public String sMobilePropertyModel = String.Empty;
    public String sMobilePropertyYear = String.Empty;
    public String sMobilePropertyLicensePlateNumber = String.Empty;
    public String sMobilePropertyIssuedByState = String.Empty;
    public String sMobilePropertyMobileVIN = String.Empty;
  }
}
