/*
 * Describes one location with its street address, the owner's separate address, coordinates,
 * inspection settings and several flags. It can be built empty, leaving every field at its
 * default, or through a forty-argument constructor that sets every field; each property is then a
 * plain get/set over one field. GetAddress and GetOwnerAddress build one-line street addresses,
 * the first from the location's parts and the second from the owner's, skipping empty parts and
 * joining the rest with single spaces.
 */
using System;
using System.Text;

namespace FentaRen.PlugIns.PrePlanning
{
    public class MyInspectionLocation
    {
        /// <summary>
        /// These defaults matter only after the parameterless constructor: strings start empty,
        /// ints at -1, coordinates at 0, flags at false and the last inspection date at
        /// DateTime.MinValue. With these defaults both GetAddress and GetOwnerAddress return an
        /// empty string.
        /// </summary>
        private int iID = -1;
        private string sLocationName = string.Empty;
        private string sStreetNumber = string.Empty;
        private string sStreetPrefix = string.Empty;
        private string sStreetName = string.Empty;
        private string sStreetType = string.Empty;
        private string sStreetSuffix = string.Empty;
        private string sApt = string.Empty;
        private string sPhone = string.Empty;
        private string sRentalCompany = string.Empty;
        private string sRentalNumber = string.Empty;
        private string sAddress2 = string.Empty;
        private string sCity = string.Empty;
        private string sState = string.Empty;
        private string sZip = string.Empty;
        /// <summary>
        /// Latitude and longitude are plain doubles with no range check, so any value is accepted,
        /// including the default 0.
        /// </summary>
        private double dLatitude = 0;
        private double dLongitude = 0;
        /// <summary>
        /// This flag, like SubscriptionMember, Pool and SignInstall, defaults to false and changes
        /// only through the constructor or its setter.
        /// </summary>
        private bool bIsFireInspection = false;
        /// <summary>
        /// Frequency, template ID and location type ID start at -1 under the parameterless
        /// constructor; this class stores them without interpreting them.
        /// </summary>
        private int iFrequency = -1;
        private int iFireInspectionTemplateID = -1;
        private int iLocationTypeID = -1;
        private string sOwnerName = string.Empty;
        private string sOwnerPhone = string.Empty;
        private string sOwnerStreetNumber = string.Empty;
        private string sOwnerStreetPrefix = string.Empty;
        private string sOwnerStreetName = string.Empty;
        private string sOwnerStreetType = string.Empty;
        private string sOwnerStreetSuffix = string.Empty;
        private string sOwnerApt = string.Empty;
        private string sOwnerCity = string.Empty;
        private string sOwnerState = string.Empty;
        private string sOwnerZip = string.Empty;
        private bool bSubscriptionMember = false;
        private string sEmail = string.Empty;
        private string sStatus = string.Empty;
        private string sDescription = string.Empty;
        private string sGridNumber = string.Empty;
        private bool bPool = false;
        private bool bSignInstall = false;
        /// <summary>
        /// This is only a stored value; nothing here updates it from a FireInspection's
        /// InspectionDate.
        /// </summary>
        private DateTime dtLastInspectionDate = DateTime.MinValue;

        /// <summary>
        /// Leaves every field at its default, so callers fill in values through the properties.
        /// </summary>
        public MyInspectionLocation() { }

        /// <summary>
        /// Arguments are positional and mostly strings, and their order differs from the field
        /// order: city, state and zip come before Address2, the owner block follows the coordinates
        /// and frequency, and phone, rental company and rental number come near the end. Swapping
        /// two string arguments still compiles, so check every new call against this signature.
        /// </summary>
        public MyInspectionLocation(int iID, string sLocationName, string sStreetNumber, string sStreetPrefix, string sStreetName, string sStreetType, string sStreetSuffix, string sApt,
            string sCity, string sState, string sZip, string sAddress2, Double dLatitude, Double dLongitude, bool bIsFireInspection, int iFrequency,
            string sOwnerName, string sOwnerPhone, string sOwnerStreetNumber, string sOwnerStreetPrefix, string sOwnerStreetName, string sOwnerStreetType, string sOwnerStreetSuffix, string sOwnerApt,
            string sOwnerCity, string sOwnerState, string sOwnerZip, int iFITemplateID, int iLocationTypeID, bool bSubscriptionMember, string sEmail, string sStatus, string sDescription, 
            string sGridNumber, string sPhone, string sRentalCompany, string sRentalNumber, bool bPool, bool bSignInstall, DateTime dtLastInspectionDate)
        {
            // Each of the forty fields is assigned exactly once below, with no trimming, null
            // check or validation.
            this.iID = iID;
            this.sLocationName = sLocationName;
            this.sStreetName = sStreetName;
            this.sStreetNumber = sStreetNumber;
            this.sStreetPrefix = sStreetPrefix;
            this.sStreetType = sStreetType;
            this.sStreetSuffix = sStreetSuffix;
            this.sApt = sApt;
            this.sAddress2 = sAddress2;
            this.sCity = sCity;
            this.sState = sState;
            this.sZip = sZip;
            this.dLatitude = dLatitude;
            this.dLongitude = dLongitude;
            this.bIsFireInspection = bIsFireInspection;
            this.iFrequency = iFrequency;
            this.sOwnerName = sOwnerName;
            this.sOwnerPhone = sOwnerPhone;
            this.sOwnerStreetName = sOwnerStreetName;
            this.sOwnerStreetNumber = sOwnerStreetNumber;
            this.sOwnerStreetPrefix = sOwnerStreetPrefix;
            this.sOwnerStreetType = sOwnerStreetType;
            this.sOwnerStreetSuffix = sOwnerStreetSuffix;
            this.sOwnerApt = sOwnerApt;
            this.sOwnerCity = sOwnerCity;
            this.sOwnerState = sOwnerState;
            this.sOwnerZip = sOwnerZip;
            // The template ID comes in under the shorter parameter name iFITemplateID, so search
            // for that name when tracing where it is set.
            this.iFireInspectionTemplateID = iFITemplateID;
            this.iLocationTypeID = iLocationTypeID;
            this.bSubscriptionMember = bSubscriptionMember;
            this.sEmail = sEmail;
            this.sStatus = sStatus;
            this.sDescription = sDescription;
            this.sGridNumber = sGridNumber;
            this.sPhone = sPhone;
            this.sRentalCompany = sRentalCompany;
            this.sRentalNumber = sRentalNumber;
            this.bPool = bPool;
            this.bSignInstall = bSignInstall;
            this.dtLastInspectionDate = dtLastInspectionDate;
        }

        public int ID
        {
            get { return iID; }
            set { iID = value; }
        }

        public string LocationName
        {
            get { return sLocationName; }
            set { sLocationName = value; }
        }

        public string StreetNumber
        {
            get { return sStreetNumber; }
            set { sStreetNumber = value; }
        }

        public string StreetPrefix
        {
            get { return sStreetPrefix; }
            set { sStreetPrefix = value; }
        }

        public string StreetName
        {
            get { return sStreetName; }
            set { sStreetName = value; }
        }

        public string StreetSuffix
        {
            get { return sStreetSuffix; }
            set { sStreetSuffix = value; }
        }

        public string StreetType
        {
            get { return sStreetType; }
            set { sStreetType = value; }
        }

        public string Apt
        {
            get { return sApt; }
            set { sApt = value; }
        }

        public string Address2
        {
            get { return sAddress2; }
            set { sAddress2 = value; }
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

        public Double Latitude
        {
            get { return dLatitude; }
            set { dLatitude = value; }
        }

        public Double Longitude
        {
            get { return dLongitude; }
            set { dLongitude = value; }
        }

        public Boolean IsFireInspection
        {
            get { return bIsFireInspection; }
            set { bIsFireInspection = value; }
        }

        public int Frequency
        {
            get { return iFrequency; }
            set { iFrequency = value; }
        }

        public string OwnerName
        {
            get { return sOwnerName; }
            set { sOwnerName = value; }
        }

        public string OwnerPhone
        {
            get { return sOwnerPhone; }
            set { sOwnerPhone = value; }
        }

        public string OwnerStreetNumber
        {
            get { return sOwnerStreetNumber; }
            set { sOwnerStreetNumber = value; }
        }

        public string OwnerStreetPrefix
        {
            get { return sOwnerStreetPrefix; }
            set { sOwnerStreetPrefix = value; }
        }

        public string OwnerStreetName
        {
            get { return sOwnerStreetName; }
            set { sOwnerStreetName = value; }
        }

        public string OwnerStreetSuffix
        {
            get { return sOwnerStreetSuffix; }
            set { sOwnerStreetSuffix = value; }
        }

        public string OwnerStreetType
        {
            get { return sOwnerStreetType; }
            set { sOwnerStreetType = value; }
        }

        public string OwnerApt
        {
            get { return sOwnerApt; }
            set { sOwnerApt = value; }
        }

        public string OwnerCity
        {
            get { return sOwnerCity; }
            set { sOwnerCity = value; }
        }

        public string OwnerState
        {
            get { return sOwnerState; }
            set { sOwnerState = value; }
        }

        public string OwnerZip
        {
            get { return sOwnerZip; }
            set { sOwnerZip = value; }
        }

        public int FireInspectionTemplateID
        {
            get { return iFireInspectionTemplateID; }
            set { iFireInspectionTemplateID = value; }
        }

        public int LocationTypeID
        {
            get { return iLocationTypeID; }
            set { iLocationTypeID = value; }
        }

        public Boolean SubscriptionMember
        {
            get { return bSubscriptionMember; }
            set { bSubscriptionMember = value; }
        }

        public string Email
        {
            get { return sEmail; }
            set { sEmail = value; }
        }

        public string Status
        {
            get { return sStatus; }
            set { sStatus = value; }
        }

        public string Description
        {
            get { return sDescription; }
            set { sDescription = value; }
        }

        public string GridNumber
        {
            get { return sGridNumber; }
            set { sGridNumber = value; }
        }

        public string Phone
        {
            get { return sPhone; }
            set { sPhone = value; }
        }

        public string RentalCompany
        {
            get { return sRentalCompany; }
            set { sRentalCompany = value; }
        }

        public string RentalNumber
        {
            get { return sRentalNumber; }
            set { sRentalNumber = value; }
        }

        public Boolean Pool
        {
            get { return bPool; }
            set { bPool = value; }
        }

        public Boolean SignInstall
        {
            get { return bSignInstall; }
            set { bSignInstall = value; }
        }

        public DateTime LastInspectionDate
        {
            get { return dtLastInspectionDate; }
            set { dtLastInspectionDate = value; }
        }

        #region "Public Procedures"

        /// <summary>
        /// Builds the location's street address on one line in the order number, prefix, name,
        /// type, suffix, apartment. Each non-empty part before the apartment is followed by one
        /// space, and an empty part adds nothing, so missing parts leave no double spaces. The
        /// apartment is written as "Apt " plus its value. For example, number "12", name "Oak",
        /// type "St" and apartment "4", with empty prefix and suffix, give "12 Oak St Apt 4".
        /// </summary>
        public string GetAddress()
        {
            StringBuilder sb = new StringBuilder();
            // Length is read on every part, so each street field must be non-null; a null set
            // through a property or the constructor raises NullReferenceException here.
            sb.AppendFormat("{0}{1}{2}{3}{4}{5}", 
                sStreetNumber.Length > 0 ? sStreetNumber + " " : "",
                sStreetPrefix.Length > 0 ? sStreetPrefix + " " : "",
                sStreetName.Length > 0 ? sStreetName + " " : "",
                sStreetType.Length > 0 ? sStreetType + " " : "",
                sStreetSuffix.Length > 0 ? sStreetSuffix + " " : "",
                sApt.Length > 0 ? "Apt " + sApt : "");

            // Trim drops the space left after the last part when there is no apartment, so "12 Oak
            // St " becomes "12 Oak St". It also strips any leading or trailing whitespace inside
            // the first and last values. When all parts are empty, the result is an empty string.
            return sb.ToString().Trim();
        }

        /// <summary>
        /// Uses the same layout and rules as GetAddress, but over the owner's street fields, so the
        /// owner's address is formatted independently of the location's. City, state and zip are
        /// left out of both results.
        /// </summary>
        public string GetOwnerAddress()
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendFormat("{0}{1}{2}{3}{4}{5}",
                sOwnerStreetNumber.Length > 0 ? sOwnerStreetNumber + " " : "",
                sOwnerStreetPrefix.Length > 0 ? sOwnerStreetPrefix + " " : "",
                sOwnerStreetName.Length > 0 ? sOwnerStreetName + " " : "",
                sOwnerStreetType.Length > 0 ? sOwnerStreetType + " " : "",
                sOwnerStreetSuffix.Length > 0 ? sOwnerStreetSuffix + " " : "",
                sOwnerApt.Length > 0 ? "Apt " + sOwnerApt : "");

            // With only owner number "5", name "Elm" and apartment "2B" set, "5 Elm Apt 2B" is
            // returned unchanged. Without the apartment, Trim removes the trailing space from "5
            // Elm ".
            return sb.ToString().Trim();
        }

        #endregion
    }
}
