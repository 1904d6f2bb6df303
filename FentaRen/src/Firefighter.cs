/*
 * Holds one firefighter's personnel record: identifiers, name parts, contacts, address, rank, pay
 * rates and rounding settings, license and training IDs, and service dates. Each value sits in a
 * private field behind a get/set property, and the single constructor sets every field from its
 * arguments. Three members compute rather than store. FFName joins first name, last name and
 * suffix, GetAddress joins the address parts into one line, and AdjustedInServiceDate pushes the
 * in-service date later by the length of each complete leave of absence.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace FentaRen
{
    public class Firefighter
    {
        #region Properties (39) 

        int iFFID = -1;
        public int FFID
        {
            get { return iFFID; }
            set { this.iFFID = value; }
        }

        /// <summary>
        /// DeptID is a string identifier kept apart from the integer FFID key.
        /// </summary>
        string sDeptID = string.Empty;
        public string DeptID
        {
            get { return sDeptID; }
            set { this.sDeptID = value; }
        }

        string sRadioID = string.Empty;
        public string RadioID
        {
            get { return sRadioID; }
            set { sRadioID = value; }
        }

        string sFirstName = string.Empty;
        public string FirstName
        {
            get { return sFirstName; }
            set { this.sFirstName = value; }
        }

        string sLastName = string.Empty;
        public string LastName
        {
            get { return sLastName; }
            set { this.sLastName = value; }
        }

        string sMI = string.Empty;
        public string MI
        {
            get { return sMI; }
            set { sMI = value; }
        }

        /// <summary>
        /// Read-only and rebuilt on each read from first name, last name and an optional suffix;
        /// the middle initial is not included. First "X", last "Y" and suffix "Jr" give "X Y Jr",
        /// and an empty suffix gives "X Y". A null suffix throws NullReferenceException on Length.
        /// </summary>
        public string FFName
        { 
            get { return this.sFirstName + " " + this.sLastName + (this.sSuffix.Length > 0 ? " " + this.sSuffix : ""); } 
        }

        /// <summary>
        /// Joins street, second line, city, state and zip, adding each one only when it is
        /// non-empty, with ", " after the city and a space after each other part. With Address "A",
        /// City "B", State "C" and the rest empty, the result is "A B, C ". The result keeps a
        /// trailing space whenever any part is set and is empty when none are. Any null part throws
        /// on Length.
        /// </summary>
        public string GetAddress()
        { 
            StringBuilder sbAddress = new StringBuilder();
            sbAddress.AppendFormat("{0}{1}{2}{3}{4}",
                this.Address.Length > 0 ? this.Address + " " : "",
                this.Address2.Length > 0 ? this.Address2 + " " : "",
                this.City.Length > 0 ? this.City + ", " : "",
                this.State.Length > 0 ? this.State + " " : "",
                this.Zip.Length > 0 ? this.Zip + " " : "");
            return sbAddress.ToString();
        }

        string sEmail = string.Empty;
        public string Email
        {
            get { return sEmail; }
            set { this.sEmail = value; }
        }

        string sEmail2 = string.Empty;
        public string Email2
        {
            get { return sEmail2; }
            set { this.sEmail2 = value; }
        }

        /// <summary>
        /// RankID and Rank are stored independently, so nothing here keeps the rank name in step
        /// with the key.
        /// </summary>
        int iRankID = -1;
        public int RankID
        {
            get { return iRankID; }
            set { this.iRankID = value; }
        }

        string sRank = string.Empty;
        public string Rank
        {
            get { return sRank; }
            set { this.sRank = value; }
        }

        /// <summary>
        /// IsActive and InActiveDate are separate fields; setting one does not change the other.
        /// </summary>
        bool bIsActive = false;
        public bool IsActive
        {
            get { return bIsActive; }
            set { this.bIsActive = value; }
        }

        string sPassword = string.Empty;
        public string Password
        {
            get { return sPassword; }
            set { this.sPassword = value; }
        }

        string sAddress = string.Empty;
        public string Address
        {
            get { return sAddress; }
            set { sAddress = value; }
        }

        string sCity = string.Empty;
        public string City
        {
            get { return sCity; }
            set { sCity = value; }
        }

        string sState = string.Empty;
        public string State
        {
            get { return sState; }
            set { sState = value; }
        }

        string sZip = string.Empty;
        public string Zip
        {
            get { return sZip; }
            set { sZip = value; }
        }

        string sSSN = string.Empty;
        public string SSN
        {
            get { return sSSN; }
            set { sSSN = value; }
        }

        string sPhone1 = string.Empty;
        public string Phone1
        {
            get { return sPhone1; }
            set { sPhone1 = value; }
        }

        string sPhone2 = string.Empty;
        public string Phone2
        {
            get { return sPhone2; }
            set { sPhone2 = value; }
        }

        DateTime dtDOB = DateTime.Now;
        public DateTime DOB
        {
            get { return dtDOB; }
            set { dtDOB = value; }
        }

        /// <summary>
        /// AdjustedInServiceDate starts from this value and treats DateTime.MinValue as no
        /// in-service date, which it returns unchanged.
        /// </summary>
        DateTime dtInService = DateTime.Now;
        public DateTime InService
        {
            get { return dtInService; }
            set { dtInService = value; }
        }

        int iStationAssignment = -1;
        public int StationAssignment
        {
            get { return iStationAssignment; }
            set { iStationAssignment = value; }
        }

        string sSuffix = string.Empty;
        public string Suffix
        {
            get { return sSuffix; }
            set { sSuffix = value; }
        }

        /// <summary>
        /// HourlyRate and TrainingHourlyRate sit beside RateType, TrainingRateType, CallRateRound
        /// and TrainingRateRound. This class only stores those integers and does not apply them to
        /// the rates.
        /// </summary>
        double dHourlyRate = 0.0;
        public double HourlyRate
        {
            get { return dHourlyRate; }
            set { dHourlyRate = value; }
        }

        double dTrainingHourlyRate = 0.0;
        public double TrainingHourlyRate
        {
            get { return dTrainingHourlyRate; }
            set { dTrainingHourlyRate = value; }
        }

        string sDLNumber = string.Empty;
        public string DLNumber
        {
            get { return sDLNumber; }
            set { sDLNumber = value; }
        }

        string sFEMAStudentID = string.Empty;
        public string FEMAStudentID
        {
            get { return sFEMAStudentID; }
            set { sFEMAStudentID = value; }
        }

        /// <summary>
        /// DLExpDate is only stored; no expiry check happens here.
        /// </summary>
        DateTime dtDLExpDate = DateTime.Now;
        public DateTime DLExpDate
        {
            get { return dtDLExpDate; }
            set { dtDLExpDate = value; }
        }

        int iFFTag = -1;
        public int FFTag
        {
            get { return iFFTag; }
            set { iFFTag = value; }
        }
        
        int iRateType = 0;
        public int RateType
        {
            get { return iRateType; }
            set { iRateType = value; }
        }

        int iTrainingRateType = 0;
        public int TrainingRateType
        {
            get { return iTrainingRateType; }
            set { iTrainingRateType = value; }
        }

        /// <summary>
        /// Second address line, which GetAddress places between the street and the city.
        /// </summary>
        string sAddress2 = string.Empty; 
        public string Address2 
        { 
            get { return this.sAddress2; } 
            set { this.sAddress2 = value; } 
        }

        int iMaritalStatus = -1; 
        public int MaritalStatus 
        { 
            get { return this.iMaritalStatus; } 
            set { this.iMaritalStatus = value; } 
        }

        string sPager = string.Empty; 
        public string Pager 
        { 
            get { return this.sPager; } 
            set { this.sPager = value; } 
        }

        int iCallRateRound = -1;
        public int CallRateRound 
        { 
            get { return this.iCallRateRound; } 
            set { this.iCallRateRound = value; } 
        }

        int iTrainingRateRound = -1;
        public int TrainingRateRound 
        { 
            get { return this.iTrainingRateRound; } 
            set { this.iTrainingRateRound = value; } 
        }

        /// <summary>
        /// InActiveDate is only stored; AdjustedInServiceDate does not consult it.
        /// </summary>
        System.DateTime dtInactiveDate = DateTime.MinValue;
        public System.DateTime InActiveDate 
        { 
            get { return this.dtInactiveDate; } 
            set { this.dtInactiveDate = value; } 
        }

        string sCarrier = string.Empty; 
        public string Carrier 
        { 
            get { return this.sCarrier; } 
            set { this.sCarrier = value; } 
        }

        #endregion Properties 

        /// <summary>
        /// Assigns each argument to its field as given. A null suffix or null address parts are
        /// accepted here but make FFName or GetAddress throw later. The arguments are positional
        /// and many share a type, so swapped strings or ints still compile.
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

        /// <summary>
        /// Calculates the amount of time that the Firefighter has been on LeaveOfAbsence
        /// leaves, and adds it to the dtInServiceDate.
        /// </summary>
        /// <param name="listLeavesOfAbsence">List of LeaveOfAbsenceItems</param>
        /// <returns>the in service date moved later by the length of all complete leaves of absence</returns>
        public DateTime AdjustedInServiceDate(List<LeaveOfAbsenceItem> listLeavesOfAbsence)
        {
            DateTime dtAdjustedDate = this.dtInService;
            // When the in-service date is unset the loop is skipped and the list is never
            // enumerated. Otherwise a null list makes foreach throw NullReferenceException.
            if (this.dtInService != DateTime.MinValue)
            {
                foreach (LeaveOfAbsenceItem leave in listLeavesOfAbsence)
                {
                    // Only leaves with both a start and an end count; a leave whose end is still
                    // MinValue adds nothing.
                    if (leave.dtStartDate != DateTime.MinValue && leave.dtEndDate != DateTime.MinValue)
                    {
                        // Leaves of 30 and 14 days move the date 44 days later. Spans are summed
                        // as given, so overlapping leaves count twice and an end before its start
                        // moves the date earlier.
                        TimeSpan ts = leave.dtEndDate - leave.dtStartDate;
                        dtAdjustedDate += ts;
                    }
                }
            }
            // An empty list returns the stored in-service date unchanged.
            return dtAdjustedDate;
        }
    }
}
