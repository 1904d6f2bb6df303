/*
 * Plain data holders for hose records: a hose, its inspections, named conditions and lengths. Each
 * class has one constructor that takes every field by position, plus get/set properties with no
 * checks. Any value, including null strings, negative ids or default dates, is stored exactly as
 * given. A Hose groups inspections and uses in two public lists that start empty and are filled by
 * callers. A HoseInspection keeps its own copy of the hose attributes beside the inspection data,
 * and ties back to a hose only through the integer HoseID.
 */
using System;

using System.Windows.Forms;
using System.Data.SqlClient;

using System.Drawing.Imaging;

using System.Collections.Generic;
using FentaRen.AppSettings;
using System.Drawing.Drawing2D;

using FentaRen.Logging;
using iTextSharp.text;
using iTextSharp.text.pdf;
using MySql.Data.MySqlClient;

#region PlugIn Statement
namespace FentaRen.PlugIns.HoseTesting
{
#endregion

    #region Hose
    /// <summary>
    /// One hose's attributes. Size, length, color, type, construction and coupling are held as
    /// integer ids, not as objects, so looking up what an id means is left to the caller.
    /// </summary>
    public class Hose
    {
        /// <summary>
        /// The initializers on these fields never reach a caller, because the only constructor
        /// assigns every one of them.
        /// </summary>
        private int iHoseID = -1;
        /// <summary>
        /// Held as a string and exposed as HoseNumber. It is separate from the integer iHoseID
        /// above, so the two can differ.
        /// </summary>
        private string sHoseID = string.Empty;
        private string sHoseLocation = string.Empty;
        private int iColorID = -1;
        private int iStationAssignment = -1;
        private int iHoseSizeID = -1;
        private int iHoseLengthID = -1;
        private string sHoseManufacturer = string.Empty;
        private DateTime dtPurchaseDate = DateTime.Now;
        /// <summary>
        /// DateTime.MinValue is the initializer here and on the end-of-service date. DateTime
        /// cannot be null, so code reading these dates has to compare against a chosen value rather
        /// than test for null.
        /// </summary>
        private DateTime dtManufactureDate = DateTime.MinValue;
        private string sProductCode = string.Empty;
        private string sHoseNotes = string.Empty;
        private int iHoseTypeID = -1;
        private int iHoseConstructionTypeID = -1;
        private int iHoseCouplingTypeID = -1;
        private DateTime dtEndOfServiceDate = DateTime.MinValue;
        /// <summary>
        /// Both lists are public fields created empty for each instance. The constructor leaves
        /// them untouched, so a new Hose has no inspections or uses until a caller adds them.
        /// </summary>
        public List<HoseInspection> listInspections = new List<HoseInspection>();
        public List<HoseUse> listUses = new List<HoseUse>();

        /// <summary>
        /// Several neighbouring parameters share a type: the size and length ids, the three type
        /// ids, and the purchase and manufacture dates. Swapping two of them still compiles and
        /// silently stores the values in the wrong fields, so callers must follow this exact order.
        /// </summary>
        public Hose(int iHoseID, string sHoseID, string sHoseLocation, int iHoseSizeID, int iHoseLengthID,
        string sHoseManufacturer, DateTime dtPurchaseDate, DateTime dtManufactureDate, string sProductCode,
        string sHoseNotes, int iColorID, int iStationAssignment, int iHoseTypeID, int iHoseConstructionTypeID, int iHoseCouplingTypeID, DateTime dtEndOfServiceDate)
        {
            this.iHoseID = iHoseID;
            this.sHoseID = sHoseID;
            this.sHoseLocation = sHoseLocation;
            this.iHoseSizeID = iHoseSizeID;
            this.iHoseLengthID = iHoseLengthID;
            this.sHoseManufacturer = sHoseManufacturer;
            this.dtPurchaseDate = dtPurchaseDate;
            this.dtManufactureDate = dtManufactureDate;
            this.sProductCode = sProductCode;
            this.sHoseNotes = sHoseNotes;
            this.iColorID = iColorID;
            this.iStationAssignment = iStationAssignment;
            this.iHoseTypeID = iHoseTypeID;
            this.iHoseConstructionTypeID = iHoseConstructionTypeID;
            this.iHoseCouplingTypeID = iHoseCouplingTypeID;
            this.dtEndOfServiceDate = dtEndOfServiceDate;
        }

        /// <summary>
        /// The integer identity of the hose. HoseInspection objects refer to a hose by this value.
        /// </summary>
        public int HoseID
        {
            get { return iHoseID; }
            set { iHoseID = value; }
        }

        /// <summary>
        /// Returns the string field sHoseID, not the integer HoseID, despite the similar field
        /// name.
        /// </summary>
        public string HoseNumber
        {
            get { return sHoseID; }
            set { sHoseID = value; }
        }

        public string HoseLocation
        {
            get { return sHoseLocation; }
            set { sHoseLocation = value; }
        }

        public int HoseSizeID
        {
            get { return iHoseSizeID; }
            set { iHoseSizeID = value; }
        }

        public int HoseLengthID
        {
            get { return iHoseLengthID; }
            set { iHoseLengthID = value; }
        }

        public string HoseManufacturer
        {
            get { return sHoseManufacturer; }
            set { sHoseManufacturer = value; }
        }

        public DateTime PurchaseDate
        {
            get { return dtPurchaseDate; }
            set { dtPurchaseDate = value; }
        }

        public DateTime ManufactureDate
        {
            get { return dtManufactureDate; }
            set { dtManufactureDate = value; }
        }

        public string ProductCode
        {
            get { return sProductCode; }
            set { sProductCode = value; }
        }

        public string HoseNotes
        {
            get { return sHoseNotes; }
            set { sHoseNotes = value; }
        }

        /// <summary>
        /// A plain integer. Nothing here checks that it matches any known station.
        /// </summary>
        public int StationAssignment
        {
            get { return iStationAssignment; }
            set { iStationAssignment = value; }
        }

        public int ColorID
        {
            get { return iColorID; }
            set { iColorID = value; }
        }

        public int HoseTypeID
        {
            get { return iHoseTypeID; }
            set { iHoseTypeID = value; }
        }

        public int HoseConstructionTypeID
        {
            get { return iHoseConstructionTypeID; }
            set { iHoseConstructionTypeID = value; }
        }

        public int HoseCouplingTypeID
        {
            get { return iHoseCouplingTypeID; }
            set { iHoseCouplingTypeID = value; }
        }

        /// <summary>
        /// Stored and returned as given. Nothing in this class compares it with the current date.
        /// </summary>
        public DateTime EndOfServiceDate
        {
            get { return dtEndOfServiceDate; }
            set { dtEndOfServiceDate = value; }
        }
    }
    #endregion

    #region HoseCondition
    /// <summary>
    /// Pairs an integer id with its condition text. A HoseInspection records only the integer
    /// HoseConditionID, not this object.
    /// </summary>
    public class HoseCondition
    {
        private int iID = -1;
        private string sCondition = string.Empty;
        public HoseCondition(int iID, string sCondition)
        {
            this.iID = iID;
            this.sCondition = sCondition;
        }

        public int ID
        {
            get { return iID; }
            set { iID = value; }
        }

        public string Condition
        {
            get { return sCondition; }
            set { sCondition = value; }
        }
    }
    #endregion

    #region HoseInspection
    /// <summary>
    /// One inspection of one hose. It repeats every hose attribute and adds the test pressure and
    /// time ids and the inspection details. The copied values are ints, DateTimes and immutable
    /// strings, so changing a Hose after the inspection is built does not change the inspection.
    /// </summary>
    public class HoseInspection
    {
        /*Inspection Parameters*/
        private int iHoseInspectionID = -1;
        /// <summary>
        /// Only a number. There is no reference to a Hose object, so the link holds only while the
        /// ids match.
        /// </summary>
        private int iHoseID = -1;
        private string sHoseNumber = string.Empty;
        private string sHoseLocation = string.Empty;
        private int iColorID = -1;
        private int iStationAssignment = -1;
        private int iHoseSizeID = -1;
        private int iHoseLengthID = -1;
        /// <summary>
        /// The test pressure and test time ids exist only on inspections, not on Hose, so each
        /// inspection can record its own test settings.
        /// </summary>
        private int iHoseTestPressureID = -1;
        private int iHoseTestTimeID = -1;
        private string sHoseManufacturer = string.Empty;
        private DateTime dtPurchaseDate = DateTime.Now;
        private DateTime dtManufactureDate = DateTime.MinValue;
        private string sProductCode = string.Empty;
        private string sHoseNotes = string.Empty;
        private int iHoseTypeID = -1;
        private int iHoseConstructionTypeID = -1;
        private int iHoseCouplingTypeID = -1;
        private DateTime dtEndOfServiceDate = DateTime.MinValue;

        /*Inspection Specific*/
        private DateTime dtHoseInspectionDate = DateTime.Now;
        /// <summary>
        /// Refers to a HoseCondition by id. Nothing here checks that the id exists.
        /// </summary>
        private int iHoseConditionID = -1;
        private string sInspectedBy = string.Empty;
        private string sComments = string.Empty;

        /// <summary>
        /// The parameter order differs from the field order and from the Hose constructor. The
        /// inspection date comes right after the purchase date. The manufacture date, product code
        /// and notes come after the comments. Date and int arguments placed wrongly compile without
        /// error.
        /// </summary>
        public HoseInspection(int iHoseInspectionID, int iHoseID, string sHoseNumber, string sHoseLocation, int iHoseSizeID, int iHoseLengthID, int iHoseTestPressureID,
        int iHoseTestTimeID, string sHoseManufacturer, DateTime dtPurchaseDate, DateTime dtHoseInspectionDate, int iHoseConditionID, string sInspectedBy, string sComments,
        DateTime dtManufactureDate, string sProductCode, string sHoseNotes, int iColorID, int iStationAssignment, int iHoseTypeID, int iHoseConstructionTypeID, int iHoseCouplingTypeID, DateTime dtEndOfServiceDate)
        {
            this.iHoseInspectionID = iHoseInspectionID;
            this.iHoseID = iHoseID;
            this.sHoseNumber = sHoseNumber;
            this.sHoseLocation = sHoseLocation;
            this.iHoseSizeID = iHoseSizeID;
            this.iHoseLengthID = iHoseLengthID;
            this.iHoseTestPressureID = iHoseTestPressureID;
            this.iHoseTestTimeID = iHoseTestTimeID;
            this.sHoseManufacturer = sHoseManufacturer;
            this.dtPurchaseDate = dtPurchaseDate;
            // The inspection date arrives in the middle of the hose attributes, in the tenth
            // position, rather than with the other inspection fields.
            this.dtHoseInspectionDate = dtHoseInspectionDate;
            this.iHoseConditionID = iHoseConditionID;
            this.sInspectedBy = sInspectedBy;
            this.sComments = sComments;

            // These hose attributes come after the inspection fields in the parameter list, in the
            // same relative order as in Hose.
            this.dtManufactureDate = dtManufactureDate;
            this.sProductCode = sProductCode;
            this.sHoseNotes = sHoseNotes;
            this.iColorID = iColorID;
            this.iStationAssignment = iStationAssignment;
            this.iHoseTypeID = iHoseTypeID;
            this.iHoseConstructionTypeID = iHoseConstructionTypeID;
            this.iHoseCouplingTypeID = iHoseCouplingTypeID;
            this.dtEndOfServiceDate = dtEndOfServiceDate;
        }

		public int HoseInspectionID
		{
			get { return iHoseInspectionID; }
			set { iHoseInspectionID = value; }
		}

        /// <summary>
        /// Matches Hose.HoseID when the inspection belongs to that hose. This is the only link
        /// between the two.
        /// </summary>
        public int HoseID
        {
            get { return iHoseID; }
            set { iHoseID = value; }
        }

        /// <summary>
        /// A string copy of the hose's number, taken when the inspection was built.
        /// </summary>
        public string HoseNumber
        {
            get { return sHoseNumber; }
            set { sHoseNumber = value; }
        }

        public string HoseLocation
        {
            get { return sHoseLocation; }
            set { sHoseLocation = value; }
        }

        public int HoseSizeID
        {
            get { return iHoseSizeID; }
            set { iHoseSizeID = value; }
        }

        public int HoseLengthID
        {
            get { return iHoseLengthID; }
            set { iHoseLengthID = value; }
        }

        /// <summary>
        /// Like the other ids, this accepts any integer, including -1.
        /// </summary>
        public int HoseTestPressureID
        {
            get { return iHoseTestPressureID; }
            set { iHoseTestPressureID = value; }
        }

        public int HoseTestTimeID
        {
            get { return iHoseTestTimeID; }
            set { iHoseTestTimeID = value; }
        }

        public string HoseManufacturer
        {
            get { return sHoseManufacturer; }
            set { sHoseManufacturer = value; }
        }

        public DateTime PurchaseDate
        {
            get { return dtPurchaseDate; }
            set { dtPurchaseDate = value; }
        }

        public DateTime ManufactureDate
        {
            get { return dtManufactureDate; }
            set { dtManufactureDate = value; }
        }

        public string ProductCode
        {
            get { return sProductCode; }
            set { sProductCode = value; }
        }

        public string HoseNotes
        {
            get { return sHoseNotes; }
            set { sHoseNotes = value; }
        }

        /// <summary>
        /// Named InspectionDate, while the field behind it is dtHoseInspectionDate.
        /// </summary>
        public DateTime InspectionDate
        {
            get { return dtHoseInspectionDate; }
            set { dtHoseInspectionDate = value; }
        }

        public int HoseConditionID
        {
            get { return iHoseConditionID; }
            set { iHoseConditionID = value; }
        }

        public string InspectedBy
        {
            get { return sInspectedBy; }
            set { sInspectedBy = value; }
        }

        /// <summary>
        /// Free text. It may be null, since the setter does not check.
        /// </summary>
        public string Comments
        {
            get { return sComments; }
            set { sComments = value; }
        }

        public int StationAssignment
        {
            get { return iStationAssignment; }
            set { iStationAssignment = value; }
        }

        public int ColorID
        {
            get { return iColorID; }
            set { iColorID = value; }
        }

        public int HoseTypeID
        {
            get { return iHoseTypeID; }
            set { iHoseTypeID = value; }
        }

        public int HoseConstructionTypeID
        {
            get { return iHoseConstructionTypeID; }
            set { iHoseConstructionTypeID = value; }
        }

        public int HoseCouplingTypeID
        {
            get { return iHoseCouplingTypeID; }
            set { iHoseCouplingTypeID = value; }
        }

        public DateTime EndOfServiceDate
        {
            get { return dtEndOfServiceDate; }
            set { dtEndOfServiceDate = value; }
        }
    }
    #endregion

    #region HoseLength
    /// <summary>
    /// Pairs an id with an integer length. Hose and HoseInspection store only the id, in
    /// HoseLengthID.
    /// </summary>
    public class HoseLength
    {
        private int iID = -1;
        private int iLength = -1;
        public HoseLength(int iID, int iLength)
        {
            this.iID = iID;
            this.iLength = iLength;
        }

        public int ID
        {
            get { return iID; }
            set { iID = value; }
        }

        /// <summary>
        /// A whole number, so fractional lengths cannot be stored. No unit is recorded in this
        /// class.
        /// </summary>
        public int Length
        {
            get { return iLength; }
            set { iLength = value; }
        }
    }
    #endregion
}
