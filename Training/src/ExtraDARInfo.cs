/*
 * Holds extra tallies for one daily log: response counts by kind, standby counts, north and south
 * permit and valve counts, and training class and hour totals. It also holds lists of staffing,
 * pass-on notes and holdover entries. Every count starts at -1, so adding them up without a check
 * counts each unset field as -1.
 */
using System.Collections.Generic;

namespace FentaRen
{
    public class ExtraDARInfo
    {
        public int iDailyLogID = -1;
        public int iMedicalResponses = -1;
        public int iAircraftResponses = -1;
        public int iStructuralResponses = -1;
        public int iHazmatResponses = -1;
        public int iRescueResponses = -1;
        public int iOtherResponses = -1;
        public int iFirstFlightStandby = -1;
        public int iGreenEngineStandby = -1;
        public int iGreenAPUStandby = -1;
        public int iConcurrentFuelingStandby = -1;
        public int iOtherStandby = -1;
        public int iNorthPermitsIssued = -1;
        public int iNorthPermitsReturned = -1;
        public int iSouthPermitsIssued = -1;
        public int iSouthPermitsReturned = -1;
        public int iNorthValvesTagged = -1;
        public int iNorthValvesReturned = -1;
        public int iSouthValvesTagged = -1;
        public int iSouthValvesReturned = -1;
        public int iAcademicTrainingClasses = -1;
        public int iAcademicTrainingManHours = -1;
        public int iPracticalTrainingClasses = -1;
        public int iPracticalTrainingManHours = -1;

        /// <summary>
        /// The three lists are created empty, so they can be iterated without a null check unless
        /// they are reassigned.
        /// </summary>
        public List<DARStaffing> listDARStaffing = new List<DARStaffing>();
        public List<DARPassOnLog> listDARPassOnLog = new List<DARPassOnLog>();
        public List<DAROTHoldover> listDAROTHoldover = new List<DAROTHoldover>();
    }
}
