/*
 * Holds one member's personnel record: names and ids, contact and address details, identity and
 * license data, rank and station, pay rates with their type and rounding settings, and active
 * status. The single 38-argument constructor assigns every private field, so the initializers,
 * including the DateTime.Now defaults, never survive construction. Most members are plain get/set
 * properties. FFName, GetAddress and AdjustedInServiceDate derive values from the stored fields
 * without changing them. AdjustedInServiceDate also takes a list of leave entries and shifts the
 * in-service date by their lengths.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace FentaRen
{
    public class Firefighter
    {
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
        private string sAddress2 = String.Empty;
        private string sCity = String.Empty;
        private string sState = String.Empty;
        private string sZip = String.Empty;
        private string sSSN = String.Empty;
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
        /// <summary>
        /// Call pay and training pay each have a rate, a type and a round setting as separate
        /// fields; this class only stores them and applies none of them.
        /// </summary>
        private double dHourlyRate = 0.0;
        private double dTrainingHourlyRate = 0.0;
        private int iRateType = 0;
        private int iTrainingRateType = 0;
        private int iMaritalStatus = -1;
        private string sPager = String.Empty;
        private int iCallRateRound = -1;
        private int iTrainingRateRound = -1;
        /// <summary>
        /// Unlike the other dates, this one defaults to MinValue. bIsActive is a separate flag, and
        /// nothing here keeps it consistent with the inactive date.
        /// </summary>
        private DateTime dtInactiveDate = DateTime.MinValue;
        private bool bIsActive = false;
        private string sCarrier = String.Empty;
        /// <summary>
        /// The argument order differs from the field order in places: sMI follows sLastName, and
        /// sAddress2 comes far after sAddress. Long runs of string arguments mean a swapped pair
        /// still compiles.
        /// </summary>
        public Firefighter(int iFFID, string sDeptID, string sRadioID, string sFirstName, string sLastName, string sMI, string sEmail,
            string sEmail2, int iRankID, string sRank, bool bIsActive, string sPassword, string sAddress, string sCity, string sState,
            string sZip, string sSSN, DateTime dtDOB, DateTime dtInService, string sPhone1, string sPhone2, int iStationAssignment,
            string sSuffix, double dHourlyRate, string sDLNumber, string sFEMAStudentID,
            DateTime dtDLExpDate, int iFFTag, int iRateType, double dTrainingHourlyRate, int iTrainingRateType,
            string sAddress2, int iMaritalStatus, string sPager, int iCallRateRound, int iTrainingRateRound,
            DateTime dtInactiveDate, string sCarrier)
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

        public string MI
        {
            get { return sMI; }
            set { sMI = value; }
        }

        /// <summary>
        /// Joins first and last name with a space and appends a space and the suffix only when the
        /// suffix is non-empty. For example, "First", "Last" and "Jr" give "First Last Jr", and an
        /// empty suffix gives "First Last". A null suffix throws because its Length is read. There
        /// is no setter, so the value is always rebuilt from the current fields.
        /// </summary>
        public string FFName
        {
            get { return sFirstName + " " + sLastName + ((sSuffix.Length>0)?" " + sSuffix:""); }
        }

        /// <summary>
        /// Builds one line from address, address 2, city, state and zip. Each part is included only
        /// when non-empty and is followed by a space, except city, which is followed by ", ". For
        /// example, Address "A", empty Address2, City "B", State "C" and Zip "D" give "A B, C D "
        /// with a trailing space. If all parts are empty the result is an empty string. It reads
        /// through the properties, so any null part throws on Length.
        /// </summary>
        public string GetAddress()
        {
            StringBuilder sbName = new StringBuilder();
            sbName.AppendFormat(@"{0}{1}{2}{3}{4}", (Address.Length>0) ? (Address + " ") : "", (Address2.Length>0) ? (Address2 + " ") : "", 
                (City.Length > 0) ? (City + ", ") : "", 
                (State.Length>0) ? (State + " ") : "", 
                (Zip.Length>0) ? (Zip + " ") : "");
            return sbName.ToString();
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
            get { return sPassword;}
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
            get { return iRateType;}
            set { iRateType = value;}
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
        /// Returns the in-service date shifted by the total length of every leave that has both a
        /// start and an end date; the stored dtInService is not changed. For example, leaves of 10
        /// days and 5 days move the date 15 days later. When dtInService is MinValue, that value is
        /// returned and the list is never read.
        /// </summary>
        public DateTime AdjustedInServiceDate(List<LeaveOfAbsenceItem> listLeavesOfAbsence)
        {
            DateTime dtAdjustedInServiceDate = dtInService;

            if (dtInService != DateTime.MinValue)
            {
                // The list must not be null whenever dtInService is set, since foreach reads it.
                foreach (LeaveOfAbsenceItem loianItem in listLeavesOfAbsence)
                {
                    // A leave with either date still at MinValue is skipped. Each counted span is
                    // end minus start, including the time of day. A leave whose end precedes its
                    // start therefore moves the date earlier, and overlapping leaves are each
                    // counted in full.
                    if (loianItem.dtStartDate != DateTime.MinValue && loianItem.dtEndDate != DateTime.MinValue)
                    {
                        TimeSpan taLOIAN = loianItem.dtEndDate - loianItem.dtStartDate;
                        dtAdjustedInServiceDate += taLOIAN;
                    }
                }
            }

            return dtAdjustedInServiceDate;
        }
    }
}
