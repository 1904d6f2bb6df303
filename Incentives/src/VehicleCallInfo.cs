/*
 * Collects the vehicle, insurance, trucking and driver details of a call as public fields, plus
 * two flags. HasData reports whether any of them has been filled in. Strings start empty, the year
 * starts at -1 and the flags start false, and these are exactly the values HasData treats as "not
 * given".
 */
namespace FentaRen.PlugIns.Incentives
{
    public class VehicleCallInfo
    {
        public int iCallID = -1;
        public string sMobilePropertyType = string.Empty;
        public string sMobilePropertyMake = string.Empty;
        public string sMobilePropertyModel = string.Empty;
        /// <summary>
        /// A year of -1 counts as "not given" in HasData; any value from 0 up counts as data.
        /// </summary>
        public int iMobilePropertyYear = -1;
        public string sMobilePropertyLicensePlateNumber = string.Empty;
        public string sMobilePropertyIssuedByState = string.Empty;
        public string sMobilePropertyMobileVIN = string.Empty;
        public string sInsuranceCompany= string.Empty;
        public string sInsurancePolicyHolderName = string.Empty;
        public string sInsurancePolicyNumber = string.Empty;
        public string sDOTNumber = string.Empty;
        public string sTruckingCompany= string.Empty;
        public string sTruckingCompanyAddress = string.Empty;
        public string sDriversName = string.Empty;
        public string sOwnersName = string.Empty;
        public string sDriversLicenseNumber = string.Empty;
        public string sDriversLicenseState = string.Empty;
        public string sDriversAddress = string.Empty;
        public string sSuppliesUsed = string.Empty;
        public string sServicesProvided = string.Empty;
        public bool   bAssessedOrTreated;
        public bool   bTransported;

        public VehicleCallInfo()
        {

        }

        /// <summary>
        /// Returns true as soon as any string field is non-empty, the year is greater than -1, or
        /// either flag is true. A freshly constructed object returns false, and setting only
        /// iMobilePropertyYear to 0 makes it return true. Every string field must be non-null,
        /// because Length is read from each of them.
        /// </summary>
        public bool HasData()
        {
            bool bHas = false;

            if (sMobilePropertyType.Length > 0 || sMobilePropertyMake.Length > 0 || sMobilePropertyModel.Length > 0 ||
                iMobilePropertyYear > -1 || sMobilePropertyLicensePlateNumber.Length > 0 || sMobilePropertyIssuedByState.Length > 0 ||
                sMobilePropertyMobileVIN.Length > 0 || sInsuranceCompany.Length > 0 || sInsurancePolicyHolderName.Length > 0 ||
                sInsurancePolicyNumber.Length > 0 || sDOTNumber.Length > 0 || sTruckingCompany.Length > 0 || sTruckingCompanyAddress.Length > 0 ||
                sDriversName.Length > 0 || sOwnersName.Length > 0 || sDriversLicenseNumber.Length > 0 || sDriversLicenseState.Length > 0 ||
                sDriversAddress.Length > 0 || sSuppliesUsed.Length > 0 || sServicesProvided.Length > 0 || bAssessedOrTreated || bTransported)
            {
                bHas = true;
            }
            return bHas;
        }


    }
}
