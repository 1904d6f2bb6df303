/*
 * Holds one civilian casualty record as public mutable fields, where non-empty defaults such as
 * -1, -99 and DateTime.MinValue mark a value not yet set.
 */
using System;
using System.Collections.Generic;

namespace FentaRen.PlugIns.Incentives
{
    public class CivilianCasualty
    {
        /// <summary>
        /// -1 means no casualty number has been assigned.
        /// </summary>
        public int iCasualtyNumber = -1;
        public string sFirstName = String.Empty;
        public string sMI = String.Empty;
        public string sLastName = String.Empty;
        public string sSuffix = String.Empty;
        public string sDOB = String.Empty;
        /// <summary>
        /// -1 marks an unknown age, so a real age of zero stays distinguishable.
        /// </summary>
        public int iAge = -1;
        public string sEthnicity = String.Empty;
        public string sRace = String.Empty;
        public bool bIsMale;
        public string sAffilitation = String.Empty;
        /// <summary>
        /// DateTime.MinValue stands for an unset injury time.
        /// </summary>
        public DateTime dtInjuryDateTime = DateTime.MinValue;
        public string sSeverity = String.Empty;
        public string sCauseOfInjury = String.Empty;
        /// <summary>
        /// Both factor lists start empty rather than null, so callers can add entries without a
        /// null check.
        /// </summary>
        public List<String> listHumanFactors = new List<String>();
        public List<String> listOtherFactors = new List<String>();
        public string sActivityWhenInjured = String.Empty;
        public string sLocationAtTimeOfIncident = String.Empty;
        /// <summary>
        /// -99 marks an unset story number, separate from the -1 sentinel used elsewhere.
        /// </summary>
        public int iStoryAtStartOfIncident = -99;
        public bool bStoryStartBelowGrade;
        public string sGeneralLocationAtTimeOfInjury = String.Empty;
        public int iStoryWhereInjuryOccurred = -99;
        public bool bStoryInjuredBelowGrade;
        public string sSpecificLocationAtTimeOfInjury = String.Empty;
        public string sPrimaryApparentSymptom = String.Empty;
        public string sPrimaryAreaOfBodyInjured = String.Empty;
        public bool bTransported;
        public string sRemarks = String.Empty;
    }
}
