/*
 * Holds one EMS patient record as public mutable fields with defaults and no methods or
 * validation, so callers read and set each field directly.
 */
using System;
using System.Collections.Generic;

namespace FentaRen.PlugIns.Incentives
{
    public class EMSPatient
    {
        /// <summary>
        /// Starts at -1 until a caller assigns a number; nothing in the class changes it.
        /// </summary>
        public int iEMSPatientNumber = -1;

        /// <summary>
        /// Both dates default to the moment the object is constructed, so an unset date cannot be
        /// told apart from a real one by value alone.
        /// </summary>
        public DateTime dtArrivedDate = DateTime.Now;
        public DateTime dtTransferredDate = DateTime.Now;
        /// <summary>
        /// Hours and minutes are kept apart from the dates and start at -1, outside the 0–23 and
        /// 0–59 ranges.
        /// </summary>
        public int iTimeArrivedHour = -1;
        public int iTimeArrivedMinute = -1;
        public int iTimeTransferredHour = -1;
        public int iTimeTransferredMinute = -1;
        public bool bTimeArrivedSame = false;
        public bool bTimeTransferredSame = false;

        public string sImpression = string.Empty;

        public DateTime dtDOB = DateTime.Now;
        public bool bMonths = false;
        /// <summary>
        /// Starts at -1, below any real age.
        /// </summary>
        public int iAge = -1;

        public string sEthnicity = string.Empty;
        public string sGender = string.Empty;
        public string sRace = string.Empty;

        /// <summary>
        /// Starts empty rather than null, so callers can add or enumerate without a null check.
        /// </summary>
        public List<string> listHumanFactors = new List<string>();
        public string sOtherFactors = string.Empty;

        /// <summary>
        /// Only five site and injury-type slots exist; a sixth pair has nowhere to go.
        /// </summary>
        public string sBodySite1 = string.Empty;
        public string sInjuryType1 = string.Empty;
        public string sBodySite2 = string.Empty;
        public string sInjuryType2 = string.Empty;
        public string sBodySite3 = string.Empty;
        public string sInjuryType3 = string.Empty;
        public string sBodySite4 = string.Empty;
        public string sInjuryType4 = string.Empty;
        public string sBodySite5 = string.Empty;
        public string sInjuryType5 = string.Empty;

        public string sCauseOfInjury = string.Empty;

        public bool bNoSafetyEquipment = false;

        public bool bWitness = false;
        public bool bBystanderCPR = false;
        public string sInitialArrestRhythm = string.Empty;
        public string sInitialLevel = string.Empty;
        public string sHighestLevel = string.Empty;
        public string sPatientStatus = string.Empty;
        public string sPulseOnTransfer = string.Empty;
        public bool bNotTransferred = false;
        public string sDisposition = string.Empty;

        /// <summary>
        /// These three lists also start empty rather than null.
        /// </summary>
        public List<string> listProceduresUsed = new List<string>();
        public List<string> listSafetyEquipment = new List<string>();
        public List<string> listCardiacArrest = new List<string>();
    }
}
