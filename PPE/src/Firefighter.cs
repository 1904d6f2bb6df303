/*
 * Holds one firefighter's personnel record in memory. Identity, contact, rank, pay and status
 * values are all set at once through the constructor, then read or changed one at a time through
 * properties. Three members derive values instead of returning a field: FFName and GetAddress join
 * name and address parts and skip empty ones, and AdjustedInServiceDate moves the in-service date
 * later by the length of each leave passed in. No setter checks or converts its value. Rank ID and
 * rank name, or IsActive and InActiveDate, can therefore disagree unless callers keep them in
 * step.
 */
using System;
using System.Collections.Generic;

namespace FentaRen
{
    public class Firefighter
    {
        /// <summary>
        /// The only constructor assigns every one of these fields from its arguments, so a
        /// constructed object never keeps these initial values. A -1 or empty value seen later came
        /// from the caller.
        /// </summary>
        private bool bIsActive = false;
        private double dHourlyRate = 0.00;
        private double dTrainingHourlyRate = 0.00;
        /// <summary>
        /// -1 is used as the "no ID" value for the integer IDs and codes below, but only when a
        /// caller passes it.
        /// </summary>
        private int iFFID = -1;
        private string sDeptID = String.Empty;
        private string sRadioID = String.Empty;
        private string sFirstName = String.Empty;
        private string sLastName = String.Empty;
        private string sMI = String.Empty;
        private int iRankID = -1;
        private string sRank = String.Empty;
        private string sEmail = String.Empty;
        private string sEmail2 = String.Empty;
        private string sPassword = String.Empty;
        private string sAddress = String.Empty;
        private string sCity = String.Empty;
        private string sState = String.Empty;
        private string sZip = String.Empty;
        private string sSSN = String.Empty;
        /// <summary>
        /// AdjustedInServiceDate treats only DateTime.MinValue as "no date". A caller that means an
        /// unknown in-service date must pass MinValue, not DateTime.Now.
        /// </summary>
        private DateTime dtDOB = DateTime.Now;
        private DateTime dtInService = DateTime.Now;
        private string sPhone1 = String.Empty;
        private string sPhone2 = String.Empty;
        private int iStationAssignment = -1;
        private string sSuffix = String.Empty;
        private string sDLNumber = String.Empty;
        private string sFEMAStudentID = String.Empty;
        private DateTime dtDLExpDate = DateTime.Now;
        private int iFFTag = -1;
        private int iRateType = 0;
        private int iTrainingRateType = 0;
        private string sAddress2 = String.Empty;
        private int iMaritalStatus = -1;
        private string sPager = String.Empty;
        private int iCallRateRound = -1;
        private int iTrainingRateRound = -1;
        /// <summary>
        /// MinValue is the unset value here. Nothing in the class sets or clears it when IsActive
        /// changes.
        /// </summary>
        private DateTime dtInactiveDate = DateTime.MinValue;
        private string sCarrier = String.Empty;

        /// <summary>
        /// Copies each argument into its field without validation. FFName and GetAddress read
        /// .Length on the suffix and address parts, so passing null for any of those makes them
        /// throw NullReferenceException.
        /// </summary>
        public Firefighter(int iFFID, string sDeptID, string sRadioID, string sFirstName, string sLastName, string sMI, string sEmail, string sEmail2, int iRankID, string sRank, bool bIsActive, string sPassword, string sAddress, string sCity, string sState, string sZip, string sSSN, DateTime dtDOB, DateTime dtInService, string sPhone1, string sPhone2, int iStationAssignment, string sSuffix, double dHourlyRate, string sDLNumber, string sFEMAStudentID, DateTime dtDLExpDate, int iFFTag, int iRateType, double dTrainingHourlyRate, int iTrainingRateType, string sAddress2, int iMaritalStatus, string sPager, int iCallRateRound, int iTrainingRateRound, DateTime dtInactiveDate, string sCarrier)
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

        public int FFID
        {
            get { return iFFID; }
            set { iFFID = value; }
        }

        public string DeptID
        {
            get { return sDeptID; }
            set { sDeptID = value; }
        }

        public string RadioID
        {
            get { return sRadioID; }
            set { sRadioID = value; }
        }

        public string FirstName
        {
            get { return sFirstName; }
            set { sFirstName = value; }
        }

        public string LastName
        {
            get { return sLastName; }
            set { sLastName = value; }
        }

        /// <summary>
        /// The middle initial is stored but not included by FFName.
        /// </summary>
        public string MI
        {
            get { return sMI; }
            set { sMI = value; }
        }

        /// <summary>
        /// Joins first and last name with one space, then adds a space and the suffix only when the
        /// suffix is non-empty. First "A", last "B", suffix "Jr" gives "A B Jr"; an empty suffix
        /// gives "A B". An empty first name still leaves the leading space.
        /// </summary>
        public string FFName
        {
            get { return this.sFirstName + " " + this.sLastName + (this.sSuffix.Length > 0 ? " " + this.sSuffix : ""); }
        }

        /// <summary>
        /// Writes each non-empty part followed by its own separator: a space, or a comma and space
        /// after the city. Empty parts are dropped together with their separator. Parts A, empty,
        /// C, S, Z give "A C, S Z ", so the result keeps a trailing space. All parts empty gives an
        /// empty string.
        /// </summary>
        public string GetAddress()
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.AppendFormat("{0}{1}{2}{3}{4}", // address1 address2 city state zip
                this.Address.Length > 0 ? this.Address + " " : "",
                this.Address2.Length > 0 ? this.Address2 + " " : "",
                this.City.Length > 0 ? this.City + ", " : "",
                this.State.Length > 0 ? this.State + " " : "",
                this.Zip.Length > 0 ? this.Zip + " " : "");
            return sb.ToString();
        }

        public string Email
        {
            get { return sEmail; }
            set { sEmail = value; }
        }

        public string Email2
        {
            get { return sEmail2; }
            set { sEmail2 = value; }
        }

        public int RankID
        {
            get { return iRankID; }
            set { iRankID = value; }
        }

        public string Rank
        {
            get { return this.sRank; }
            set { this.sRank = value; }
        }

        /// <summary>
        /// Independent of InActiveDate: setting one leaves the other unchanged.
        /// </summary>
        public bool IsActive
        {
            get { return bIsActive; }
            set { bIsActive = value; }
        }

        public string Password
        {
            get { return sPassword; }
            set { sPassword = value; }
        }

        public string Address
        {
            get { return sAddress; }
            set { sAddress = value; }
        }

        public string City
        {
            get { return sCity; }
            set { sCity = value; }
        }

        public string State
        {
            get { return sState; }
            set { sState = value; }
        }

        public string Zip
        {
            get { return sZip; }
            set { sZip = value; }
        }

        public string SSN
        {
            get { return sSSN; }
            set { sSSN = value; }
        }

        public string Phone1
        {
            get { return sPhone1; }
            set { sPhone1 = value; }
        }

        public string Phone2
        {
            get { return sPhone2; }
            set { sPhone2 = value; }
        }

        public DateTime DOB
        {
            get { return dtDOB; }
            set { dtDOB = value; }
        }

        public DateTime InService
        {
            get { return dtInService; }
            set { dtInService = value; }
        }

        public int StationAssignment
        {
            get { return this.iStationAssignment; }
            set { this.iStationAssignment = value; }
        }

        public string Suffix
        {
            get { return this.sSuffix; }
            set { this.sSuffix = value; }
        }

        /// <summary>
        /// Call pay and training pay are kept apart. Each has its own rate, type code (RateType,
        /// TrainingRateType) and rounding code (CallRateRound, TrainingRateRound), and this class
        /// interprets none of the codes.
        /// </summary>
        public double HourlyRate
        {
            get { return this.dHourlyRate; }
            set { this.dHourlyRate = value; }
        }

        public double TrainingHourlyRate
        {
            get { return this.dTrainingHourlyRate; }
            set { this.dTrainingHourlyRate = value; }
        }

        public string DLNumber
        {
            get { return this.sDLNumber; }
            set { this.sDLNumber = value; }
        }

        public string FEMAStudentID
        {
            get { return this.sFEMAStudentID; }
            set { this.sFEMAStudentID = value; }
        }

        public DateTime DLExpDate
        {
            get { return this.dtDLExpDate; }
            set { this.dtDLExpDate = value; }
        }

        public int FFTag
        {
            get { return this.iFFTag; }
            set { this.iFFTag = value; }
        }

        public int RateType
        {
            get { return iRateType; }
            set { iRateType = value; }
        }

        public int TrainingRateType
        {
            get { return iTrainingRateType; }
            set { iTrainingRateType = value; }
        }

        public string Address2
        {
            get { return sAddress2; }
            set { sAddress2 = value; }
        }

        public int MaritalStatus
        {
            get { return iMaritalStatus; }
            set { iMaritalStatus = value; }
        }

        public string Pager
        {
            get { return sPager; }
            set { sPager = value; }
        }

        public int CallRateRound
        {
            get { return iCallRateRound; }
            set { iCallRateRound = value; }
        }

        public int TrainingRateRound
        {
            get { return iTrainingRateRound; }
            set { iTrainingRateRound = value; }
        }

        public DateTime InActiveDate
        {
            get { return dtInactiveDate; }
            set { dtInactiveDate = value; }
        }

        public string Carrier
        {
            get { return sCarrier; }
            set { sCarrier = value; }
        }

        /// <summary>
        /// Starts from the in-service date and adds, for each leave whose start and end are both
        /// set, end minus start. In-service day D with leaves of 10 and 5 days gives D plus 15
        /// days. iFFID on the leaves is not compared, so the caller must pass only this
        /// firefighter's leaves, and overlapping leaves are each added in full. An empty list
        /// returns the date unchanged.
        /// </summary>
        public DateTime AdjustedInServiceDate(List<LeaveOfAbsenceItem> listLeavesOfAbsence)
        {
            DateTime dtAdjustedDate = this.dtInService;
            // A MinValue in-service date is returned as is without looking at the list, so a null
            // list throws only when a date is set.
            if (this.dtInService != DateTime.MinValue)
            {
                foreach (LeaveOfAbsenceItem loa in listLeavesOfAbsence)
                {
                    // A leave missing either date is skipped, so an open-ended leave adds nothing.
                    // A leave whose end precedes its start gives a negative span and moves the
                    // date earlier.
                    if (loa.dtStartDate != DateTime.MinValue && loa.dtEndDate != DateTime.MinValue)
                    {
                        TimeSpan ts = loa.dtEndDate - loa.dtStartDate;
                        // Times of day count, so a leave from noon to noon the next day adds
                        // exactly 24 hours. A sum past DateTime.MaxValue throws
                        // ArgumentOutOfRangeException.
                        dtAdjustedDate = dtAdjustedDate + ts;
                    }
                }
            }
            return dtAdjustedDate;
        }
    }
}
