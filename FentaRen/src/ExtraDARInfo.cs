/*
 * Bundles the extra figures for one daily log: staffing rows, response, standby, permit, valve and
 * training counts, and pass-on and holdover note lists, all under one daily log ID.
 */
using System.Collections.Generic;

namespace FentaRen
{
    public class ExtraDARInfo
    {
        public int iDailyLogID = -1;

        /// <summary>
        /// The lists are created empty with each instance, so callers can add entries straight away
        /// without creating them first.
        /// </summary>
        public List<DARStaffing> listDARStaffing = new List<DARStaffing>();

        /// <summary>
        /// Every counter starts at -1, not 0, so an untouched count differs from a stored zero.
        /// </summary>
        public int iMedicalResponses = -1, iAircraftResponses = -1, iStructuralResponses = -1, iHazmatResponses = -1, iRescueResponses = -1, iOtherResponses = -1;

        public int iFirstFlightStandby = -1, iGreenEngineStandby = -1, iGreenAPUStandby = -1, iConcurrentFuelingStandby = -1, iOtherStandby = -1;

        public int iNorthPermitsIssued = -1, iNorthPermitsReturned = -1, iSouthPermitsIssued = -1, iSouthPermitsReturned = -1;

        public int iNorthValvesTagged = -1, iNorthValvesReturned = -1, iSouthValvesTagged = -1, iSouthValvesReturned = -1;

        public int iAcademicTrainingClasses = -1, iAcademicTrainingManHours = -1, iPracticalTrainingClasses = -1, iPracticalTrainingManHours = -1;

        public List<DARPassOnLog> listDARPassOnLog = new List<DARPassOnLog>();

        public List<DAROTHoldover> listDAROTHoldover = new List<DAROTHoldover>();
    }
}
