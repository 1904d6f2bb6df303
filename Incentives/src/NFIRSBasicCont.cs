/*
 * Holds the continuation of the basic incident module: civilian and fire service casualty counts,
 * detector, hazardous release, mixed and property use, and remarks. It also holds the identity,
 * rank, assignment and date of the officer in charge (OIC) and of a second person under the MMR
 * prefix.
 */
using System;

namespace FentaRen.PlugIns.Incentives
{
    public class NFIRSBasicCont
    {
        public bool bCausualtiesNone;
        /// <summary>
        /// These counts default to 0, not -1 as in the other classes, so an unset count cannot be
        /// told apart from a true zero.
        /// </summary>
        public int iFireServiceInjuries;
        public int iFireServiceDeaths;
        public int iCivilianInjuries;
        public int iCivilianDeaths;

        public bool bSameAsOIC;
        public string sDetector = string.Empty;
        public string sHazMatRelease = string.Empty;
        public string sMixedUsePropery = string.Empty;
        public string sPropertyUse = string.Empty;
        public string sRemarks = string.Empty;

        public string sOICID = string.Empty;
        public string sOICLastName = string.Empty;
        public string sOICFirstName = string.Empty;
        public string sOICMI = string.Empty;
        public string sOICRank = string.Empty;
        public string sOICAssignment = string.Empty;
        public DateTime dtOICDate = DateTime.MinValue;

        public string sMMRID = string.Empty;
        public string sMMRLastName = string.Empty;
        public string sMMRFirstName = string.Empty;
        public string sMMRMI = string.Empty;
        public string sMMRRank = string.Empty;
        public string sMMRAssignment = string.Empty;
        public DateTime dtMMRDate = DateTime.MinValue;
    }
}
