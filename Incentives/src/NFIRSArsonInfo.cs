/*
 * Collects the arson and investigation details for an incident. These are the outside agency's
 * identity, address, phone and case numbers, then case status, motives, group involvement, entry
 * method, fire extent, devices and fuel, ownership, observations and laboratories. Multi-choice
 * answers are kept as lists of strings, while NFIRSArsonRecord holds single strings under similar
 * names. IsEmpty tells whether anything has been filled in.
 */
using System.Collections.Generic;

namespace FentaRen.PlugIns.Incentives
{
    public class NFIRSArsonInfo
    {
        /// <summary>
        /// IsEmpty does not look at this flag, so setting only this flag still leaves the object
        /// reported as empty.
        /// </summary>
        public bool bAgency;
        public string sAgencyName = string.Empty;
        public string sAgencyStreetNumber = string.Empty;
        public string sAgencyStreetPrefix = string.Empty;
        public string sAgencyStreet = string.Empty;
        public string sAgencyStreetType = string.Empty;
        public string sAgencyStreetSuffix = string.Empty;
        public string sAgencyAptNumber = string.Empty;
        public string sAgencyCity = string.Empty;
        public string sAgencyState = string.Empty;
        public string sAgencyZip = string.Empty;
        public string sAgencyPhoneNumber = string.Empty;
        public string sAgencyCaseNumber = string.Empty;
        public string sAgencyORI = string.Empty;
        public string sAgencyFID = string.Empty;
        public string sAgencyFDID = string.Empty;

        public string sCaseStatus = string.Empty;
        public string sAvailabilityOfMaterialFirstIgnited = string.Empty;
        public List<string> listSuspectedMotivationFactors = new List<string>();
        public List<string> listApparentGroupInvolvement = new List<string>();
        public string sEntryMethod = string.Empty;
        public string sExtentOfFireInvolvementOnArrival = string.Empty;
        public string sIDContainer = string.Empty;
        public string sIDIgnitionDelayDevice = string.Empty;
        public string sIDFuel = string.Empty;
        public List<string> listOtherInvestigativeInformation = new List<string>();
        public string sPropertyOwnership = string.Empty;
        public List<string> listInitialObservations = new List<string>();
        public List<string> listLaboratoryUsed = new List<string>();

        /// <summary>
        /// Returns true only when every string field has zero length and every list has no items;
        /// one non-empty value, such as a one-character sCaseStatus with all else blank, makes it
        /// false. The fields are only initialised, not guarded, so a string field set to null makes
        /// its Length check throw NullReferenceException when it is reached.
        /// </summary>
        public bool IsEmpty()
        {
            bool bRetVal = true;

            if (sAgencyName.Length > 0 || sAgencyStreetNumber.Length > 0 || sAgencyStreetPrefix.Length > 0 || sAgencyStreet.Length > 0 || sAgencyStreetType.Length > 0 ||
                sAgencyStreetSuffix.Length > 0 || sAgencyAptNumber.Length > 0 || sAgencyCity.Length > 0 || sAgencyState.Length > 0 || sAgencyZip.Length > 0 || sAgencyPhoneNumber.Length > 0 ||
                sAgencyCaseNumber.Length > 0 || sAgencyORI.Length > 0 || sAgencyFID.Length > 0 || sAgencyFDID.Length > 0 || sCaseStatus.Length > 0 || sAvailabilityOfMaterialFirstIgnited.Length > 0 ||
                listSuspectedMotivationFactors.Count > 0 || listApparentGroupInvolvement.Count > 0 || sEntryMethod.Length > 0 || sExtentOfFireInvolvementOnArrival.Length > 0 || sIDContainer.Length > 0 || sIDIgnitionDelayDevice.Length > 0 || sIDFuel.Length > 0 || listOtherInvestigativeInformation.Count > 0 ||
                sPropertyOwnership.Length > 0 || listInitialObservations.Count > 0 || listLaboratoryUsed.Count > 0)
                bRetVal = false;

            return bRetVal;
        }
    }
}
