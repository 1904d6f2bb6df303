/*
 * Holds one firefighter's record as a mutable object whose private fields are paired with get/set
 * properties and filled all at once by a single constructor. FFName and GetAddress build display
 * strings from the name and address fields. AdjustedInServiceDate shifts the in-service date by
 * the length of each complete leave of absence passed to it. LeaveOfAbsenceItem and
 * StationAssignment are plain public-field holders, and only LeaveOfAbsenceItem is read by
 * Firefighter's code. DateTime.MinValue marks a date as not set wherever the adjustment checks
 * dates.
 */
using System;
using System.Collections.Generic;

namespace FentaRen
{
    /// <summary>
    /// There is no parameterless constructor, so every instance is built through the constructor
    /// below, which sets all fields together.
    /// </summary>
    public class Firefighter
    {
        /// <summary>
        /// Copies each argument into its matching field. The assignments run after the field
        /// initializers, so the defaults written at the declarations below never survive
        /// construction. Nothing is validated and null strings are stored as given; FFName and
        /// GetAddress then throw when they read Length on a null Suffix, Address, Address2, City,
        /// State or Zip.
        /// </summary>
        public Firefighter(int iFFID, string sDeptID, string sRadioID, string sFirstName, string sLastName, string sMI, string sEmail, string sEmail2, int iRankID, string sRank,
            bool bIsActive, string sPassword, string sAddress, string sCity, string sState, string sZip, string sSSN, DateTime dtDOB, DateTime dtInService, string sPhone1, string sPhone2,
            int iStationAssignment, string sSuffix, double dHourlyRate, string sDLNumber, string sFEMAStudentID, DateTime dtDLExpDate, int iFFTag, int iRateType, double dTrainingHourlyRate,
            int iTrainingRateType, string sAddress2, int iMaritalStatus, string sPager, int iCallRateRound, int iTrainingRateRound, DateTime dtInactiveDate, string sCarrier)
        {
            this.iFFID = iFFID;
            this.sDeptID = sDeptID;
            this.sRadioID = sRadioID;
            this.sMI = sMI;
            this.sFirstName = sFirstName;
            this.sLastName = sLastName;
            this.sEmail = sEmail;
            this.sEmail2 = sEmail2;
            this.iRankID = iRankID;
            this.sRank = sRank;
            this.bIsActive = bIsActive;
            this.sPassword = sPassword;
            this.sAddress = sAddress;
            this.sCity = sCity;
            this.sState = sState;
            this.sZip = sZip;
            this.sSSN = sSSN;
            this.dtDOB = dtDOB;
            this.dtInService = dtInService;
            this.sPhone1 = sPhone1;
            this.sPhone2 = sPhone2;
            this.iStationAssignment = iStationAssignment;
            this.sSuffix = sSuffix;
            this.dHourlyRate = dHourlyRate;
            this.sDLNumber = sDLNumber;
            this.sFEMAStudentID = sFEMAStudentID;
            this.dtDLExpDate = dtDLExpDate;
            this.iFFTag = iFFTag;
            this.iRateType = iRateType;
            this.dTrainingHourlyRate = dTrainingHourlyRate;
            this.iTrainingRateType = iTrainingRateType;
            this.sAddress2 = sAddress2;
            this.iMaritalStatus = iMaritalStatus;
            this.sPager = sPager;
            this.iCallRateRound = iCallRateRound;
            this.iTrainingRateRound = iTrainingRateRound;
            this.dtInactiveDate = dtInactiveDate;
            this.sCarrier = sCarrier;
        }

        private int iFFID = -1;

        public int FFID
        {
            get { return iFFID; }
            set { iFFID = value; }
        }

        private string sDeptID = String.Empty;

        public string DeptID
        {
            get { return sDeptID; }
            set { sDeptID = value; }
        }

        private string sRadioID = String.Empty;

        public string RadioID
        {
            get { return sRadioID; }
            set { sRadioID = value; }
        }

        private string sFirstName = String.Empty;

        public string FirstName
        {
            get { return sFirstName; }
            set { sFirstName = value; }
        }

        private string sLastName = String.Empty;

        public string LastName
        {
            get { return sLastName; }
            set { sLastName = value; }
        }

        private string sMI = String.Empty;

        public string MI
        {
            get { return sMI; }
            set { sMI = value; }
        }

        /// <summary>
        /// Joins first and last name with one space and appends the suffix after another space only
        /// when it is non-empty. For example, Ann, Lee and Jr. give "Ann Lee Jr.", and an empty
        /// suffix gives "Ann Lee". The space between first and last name is always present, so two
        /// empty names give a single space.
        /// </summary>
        public string FFName
        {
            get { return sFirstName + " " + sLastName + (sSuffix.Length > 0 ? " " + sSuffix : ""); }
        }
        
        /// <summary>
        /// Builds a one-line address through the public properties rather than the fields, so the
        /// getters above are what is read.
        /// </summary>
        public string GetAddress()
        {
            System.Text.StringBuilder sbAddy = new System.Text.StringBuilder();
            // Each part is included only when non-empty, in the order street, second line, city,
            // state, zip, and each carries its own separator. That separator is a comma and space
            // after the city and a single space after the others. For example, "12 Oak St", "",
            // "Springfield", "IL", "" gives "12 Oak St Springfield, IL ", with the trailing space
            // kept. All parts empty give an empty string.
            sbAddy.AppendFormat("{0}{1}{2}{3}{4}", Address.Length > 0 ? Address + " " : "", Address2.Length > 0 ? Address2 + " " : "", City.Length > 0 ? City + ", " : "", State.Length > 0 ? State + " " : "", Zip.Length > 0 ? Zip + " " : "");
            return sbAddy.ToString();
        }

        private string sEmail = String.Empty;

        public string Email
        {
            get { return sEmail; }
            set { sEmail = value; }
        }

        private string sEmail2 = String.Empty;
        
        public string Email2
        {
            get { return sEmail2; }
            set { sEmail2 = value; }
        }

        private int iRankID = -1;

        public int RankID
        {
            get { return iRankID; }
            set { iRankID = value; }
        }

        private string sRank = String.Empty;

        public string Rank
        {
            get { return sRank; }
            set { sRank = value; }
        }

        private bool bIsActive = false;

        public bool IsActive
        {
            get { return bIsActive; }
            set { bIsActive = value; }
        }

        private string sPassword = String.Empty;

        public string Password
        {
            get { return sPassword; }
            set { sPassword = value; }
        }

        private string sAddress = String.Empty;

        public string Address
        {
            get { return sAddress; }
            set { sAddress = value; }
        }

        private string sCity = String.Empty;

        public string City
        {
            get { return sCity; }
            set { sCity = value; }
        }

        private string sState = String.Empty;

        public string State
        {
            get { return sState; }
            set { sState = value; }
        }

        private string sZip = String.Empty;

        public string Zip
        {
            get { return sZip; }
            set { sZip = value; }
        }

        private string sSSN = String.Empty;

        public string SSN
        {
            get { return sSSN; }
            set { sSSN = value; }
        }

        private string sPhone1 = String.Empty;

        public string Phone1
        {
            get { return sPhone1; }
            set { sPhone1 = value; }
        }

        private string sPhone2 = String.Empty;

        public string Phone2
        {
            get { return sPhone2; }
            set { sPhone2 = value; }
        }

        private DateTime dtDOB = DateTime.Now;

        public DateTime DOB
        {
            get { return dtDOB; }
            set { dtDOB = value; }
        }

        /// <summary>
        /// AdjustedInServiceDate treats DateTime.MinValue here as an unset date and returns it
        /// untouched.
        /// </summary>
        private DateTime dtInService = DateTime.Now;

        public DateTime InService
        {
            get { return dtInService; }
            set { dtInService = value; }
        }

        private int iStationAssignment = -1;

        public int StationAssignment
        {
            get { return iStationAssignment; }
            set { iStationAssignment = value; }
        }

        private string sSuffix = String.Empty;

        public string Suffix
        {
            get { return sSuffix; }
            set { sSuffix = value; }
        }

        private double dHourlyRate = 0;

        public double HourlyRate
        {
            get { return dHourlyRate; }
            set { dHourlyRate = value; }
        }

        private double dTrainingHourlyRate = 0;

        public double TrainingHourlyRate
        {
            get { return dTrainingHourlyRate; }
            set { dTrainingHourlyRate = value; }
        }

        private string sDLNumber = String.Empty;

        public string DLNumber
        {
            get { return sDLNumber; }
            set { sDLNumber = value; }
        }

        private string sFEMAStudentID = String.Empty;

        public string FEMAStudentID
        {
            get { return sFEMAStudentID; }
            set { sFEMAStudentID = value; }
        }

        private DateTime dtDLExpDate = DateTime.Now;

        public DateTime DLExpDate
        {
            get { return dtDLExpDate; }
            set { dtDLExpDate = value; }
        }

        private int iFFTag = -1;

        public int FFTag
        {
            get { return iFFTag; }
            set { iFFTag = value; }
        }

        private int iRateType = 0;

        public int RateType
        {
            get { return iRateType; }
            set { iRateType = value; }
        }

        private int iTrainingRateType = 0;

        public int TrainingRateType
        {
            get { return iTrainingRateType; }
            set { iTrainingRateType = value; }
        }

        private string sAddress2 = String.Empty;

        public string Address2
        {
            get { return sAddress2; }
            set { sAddress2 = value; }
        }

        private int iMaritalStatus = -1;

        public int MaritalStatus
        {
            get { return iMaritalStatus; }
            set { iMaritalStatus = value; }
        }

        private string sPager = String.Empty;

        public string Pager
        {
            get { return sPager; }
            set { sPager = value; }
        }

        private int iCallRateRound = -1;

        public int CallRateRound
        {
            get { return iCallRateRound; }
            set { iCallRateRound = value; }
        }

        private int iTrainingRateRound = -1;

        public int TrainingRateRound
        {
            get { return iTrainingRateRound; }
            set { iTrainingRateRound = value; }
        }

        private DateTime dtInactiveDate = DateTime.MinValue;

        public DateTime InActiveDate
        {
            get { return dtInactiveDate; }
            set { dtInactiveDate = value; }
        }

        private string sCarrier = String.Empty;

        public string Carrier
        {
            get { return sCarrier; }
            set { sCarrier = value; }
        }

        /// <summary>
        /// Returns the in-service date moved by the total length of every leave that has both a
        /// start and an end. The stored dtInService is not changed. Leaves are not filtered by
        /// iFFID, so the caller must pass only this firefighter's leaves, and a leave listed twice
        /// is counted twice.
        /// </summary>
        public DateTime AdjustedInServiceDate(List<LeaveOfAbsenceItem> listLeavesOfAbsence)
        {
            DateTime dtAdjusted = dtInService;

            // When the in-service date is unset, the list is never read, so even a null list is
            // accepted here. Otherwise a null list throws NullReferenceException at the foreach.
            if (dtInService != DateTime.MinValue)
            {
                foreach (LeaveOfAbsenceItem item in listLeavesOfAbsence)
                {
                    // An open-ended or unstarted leave has a MinValue date and adds nothing.
                    // Without this check, a MinValue start would add a span of thousands of years.
                    if (item.dtStartDate != DateTime.MinValue && item.dtEndDate != DateTime.MinValue)
                    {
                        // Spans simply add up. For example, leaves of 30 and 10 days push the
                        // result 40 days later. An end before its start gives a negative span and
                        // moves the date earlier. A sum past DateTime.MaxValue throws
                        // ArgumentOutOfRangeException.
                        TimeSpan span = item.dtEndDate - item.dtStartDate;
                        dtAdjusted = dtAdjusted + span;
                    }
                }
            }

            return dtAdjusted;
        }
    }

    /// <summary>
    /// One leave record with public fields. AdjustedInServiceDate reads only dtStartDate and
    /// dtEndDate from it.
    /// </summary>
    public class LeaveOfAbsenceItem
    {
        public LeaveOfAbsenceItem() {}

        public int iID = -1;
        public int iFFID = -1;
        /// <summary>
        /// DateTime.MinValue means the date is not set, and AdjustedInServiceDate skips any item
        /// where either date still holds it.
        /// </summary>
        public DateTime dtStartDate = DateTime.MinValue;
        public DateTime dtEndDate = DateTime.MinValue;
        public string sReason = String.Empty;
        public string sDescription = String.Empty;
    }

    /// <summary>
    /// Plain holder with public fields. Firefighter.StationAssignment is an int property and does
    /// not refer to this type.
    /// </summary>
    public class StationAssignment
    {
        public StationAssignment() {}

        public int iID = -1;
        public string sType = String.Empty;
        public string sAssignment = String.Empty;
        public bool bDefaultStation = false;
    }
}
