/*
 * Holds one firefighter's personnel record: names, contact details, rank, pay rates and rounding
 * settings, license and status dates. From it the class derives a display name, a one-line address
 * and a leave-adjusted in-service date. Every field is private and is copied once by the single
 * constructor, then exposed through pass-through read-write properties with no validation. FFName
 * and GetAddress read the current field values on each call, so later property sets change their
 * output. AdjustedInServiceDate takes a list of LeaveOfAbsenceItem objects and shifts the stored
 * in-service date by the length of each complete leave.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace FentaRen
{
    public class Firefighter
    {
        // Variables
        #region Declarations

        int iFFID = -1;

        /// <summary>
        /// The constructor assigns every field, so these empty-string and -1 initializers are
        /// replaced before any member can read them.
        /// </summary>
        string sDeptID = String.Empty;
        string sRadioID = String.Empty;

        string sFirstName = String.Empty;
        string sLastName = String.Empty;
        string sMI = String.Empty;

        /// <summary>
        /// iRankID and sRank are stored separately, and setting one does not update the other, so
        /// keep them consistent when changing a rank.
        /// </summary>
        int iRankID = -1;
        string sRank = String.Empty;
        string sEmail = String.Empty;
        string sEmail2 = String.Empty;
        bool bIsActive = false;
        string sPassword = String.Empty;
        string sAddress = String.Empty;
        string sCity = String.Empty;
        string sState = String.Empty;
        string sZip = String.Empty;
        string sSSN = String.Empty;
        /// <summary>
        /// These DateTime.Now initializers are evaluated for each new object and then overwritten
        /// at once by the constructor's arguments.
        /// </summary>
        DateTime dtDOB = DateTime.Now;
        /// <summary>
        /// AdjustedInServiceDate treats DateTime.MinValue here as an unset date and returns it
        /// unchanged.
        /// </summary>
        DateTime dtInService = DateTime.Now;
        string sPhone1 = String.Empty;
        string sPhone2 = String.Empty;
        int iStationAssignment = -1;
        string sSuffix = String.Empty;
        /// <summary>
        /// Call pay and training pay each have a rate, a rate type and a rounding setting in
        /// separate fields. This class stores them but never combines or applies them.
        /// </summary>
        double dHourlyRate = 0.0;

        string sDLNumber = String.Empty;
        string sFEMAStudentID = String.Empty;
        DateTime dtDLExpDate = DateTime.Now;

        int iFFTag = -1;

        int iRateType = -1;

        double dTrainingHourlyRate = 0.0;

        int iTrainingRateType = -1;

        string sAddress2 = String.Empty;
        
        int iMaritalStatus = -1;

        string sPager = String.Empty;

        int iCallRateRound = -1;

        int iTrainingRateRound = -1;

        /// <summary>
        /// Unlike the other dates, which start at the current time, the inactive date starts at
        /// MinValue.
        /// </summary>
        DateTime dtInactiveDate = DateTime.MinValue;

        string sCarrier = String.Empty;
        #endregion

        // Constructors
        #region Constructors

        public Firefighter(int iFFID, string sDeptID,
                           string sRadioID, string sFirstName,
                           string sLastName, string sMI, string sEmail,
                           string sEmail2, int iRankID, string sRank,
                           bool bIsActive, string sPassword,
                           string sAddress, string sCity, string sState,
                           string sZip, string sSSN, DateTime dtDOB,
                           DateTime dtInService, string sPhone1,
                           string sPhone2, int iStationAssignment,
                           string sSuffix, double dHourlyRate, string sDLNumber,
                           string sFEMAStudentID, DateTime dtDLExpDate, int iFFTag,
                           int iRateType, double dTrainingHourlyRate, int iTrainingRateType,
                           string sAddress2, int iMaritalStatus, string sPager,
                           int iCallRateRound, int iTrainingRateRound, DateTime dtInactiveDate, 
                           string sCarrier)
        {
            // These assignments do not follow parameter order, which has no effect because each
            // one is independent. What callers must follow is the declared order of all 38
            // parameters, many of them adjacent strings that still compile if swapped.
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

        #endregion

        // Properties
        #region PublicProperties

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

        public string MI
        {
            get { return sMI; }
            set { sMI = value; }
        }

        /// <summary>
        /// Joins the first and last name with one space and adds the suffix only when it is
        /// non-empty. For example, first "A", last "B" and suffix "Jr" give "A B Jr", and an empty
        /// suffix gives "A B". A null suffix makes .Length throw NullReferenceException, while null
        /// names concatenate as empty.
        /// </summary>
        public string FFName
        {
            get { return sFirstName + " " + sLastName + (sSuffix.Length > 0 ? " " + sSuffix : ""); }
        }

        /// <summary>
        /// Builds a one-line address in which each non-empty part carries its own trailing
        /// separator and each empty part is skipped, so a missing part leaves no doubled space.
        /// </summary>
        public string GetAddress()
        {
            StringBuilder sb = new StringBuilder();

            // Example: Address "X", an empty Address2, City "C", State "S" and Zip "Z" yield "X C,
            // S Z " with a trailing space, and all parts empty yield an empty string. Any null
            // part throws on .Length.
            sb.AppendFormat("{0}{1}{2}{3}{4}",
                             Address.Length > 0 ? Address + " " : "",
                             Address2.Length > 0 ? Address2 + " " : "",                             
                             City.Length > 0 ? City + ", " : "",
                             State.Length > 0 ? State + " " : "",
                             Zip.Length > 0 ? Zip + " " : ""
                             );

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
            get { return sRank; }
            set { sRank = value; }
        }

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
            get { return iStationAssignment; }
            set { iStationAssignment = value; }
        }

        public string Suffix
        {
            get { return sSuffix; }
            set { sSuffix = value; }
        }

        public double HourlyRate
        {
            get { return dHourlyRate; }
            set { dHourlyRate = value; }
        }

        public double TrainingHourlyRate
        {
            get { return dTrainingHourlyRate; }
            set { dTrainingHourlyRate = value; }
        }

        public string DLNumber
        {
            get { return sDLNumber; }
            set { sDLNumber = value; }
        }

        public string FEMAStudentID
        {
            get { return sFEMAStudentID; }
            set { sFEMAStudentID = value; }
        }

        public DateTime DLExpDate
        {
            get { return dtDLExpDate; }
            set { dtDLExpDate = value; }
        }

        public int FFTag
        {
            get { return iFFTag; }
            set { iFFTag = value; }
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
        #endregion

        #region PublicMethods
        /// <summary>
        /// Returns the in-service date pushed later by the total length of each leave item that has
        /// both a start and an end set. Items whose start or end is still MinValue are skipped.
        /// </summary>
        public DateTime AdjustedInServiceDate(List<LeaveOfAbsenceItem> listLeavesOfAbsence)
        {           
            DateTime dt = this.dtInService;
            // An unset in-service date (MinValue) is returned as it is without reading the list,
            // so a null list only throws once a real date exists.
            if (this.dtInService != DateTime.MinValue)
            {
                // Each qualifying item adds its own full span, including any time-of-day part of
                // its dates.
                foreach (LeaveOfAbsenceItem aLofaI in listLeavesOfAbsence)
                {
                    if (aLofaI.dtStartDate != DateTime.MinValue && aLofaI.dtEndDate != DateTime.MinValue)
                    {
                        // Example: a 30-day leave and a 10-day leave move the date 40 days later.
                        // An end earlier than its start gives a negative span, which moves the
                        // date earlier, and a sum past DateTime.MaxValue throws
                        // ArgumentOutOfRangeException.
                        TimeSpan ts = aLofaI.dtEndDate - aLofaI.dtStartDate;
                        dt += ts;
                    }
                }
            }
            // dtInService itself is left unchanged; because DateTime is a value type, the adjusted
            // value exists only in the returned copy.
            return dt;
        }

        #endregion
    }
}
