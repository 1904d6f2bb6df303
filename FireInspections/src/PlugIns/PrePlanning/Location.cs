/*
 * Describes one pre-planning location as private fields behind get/set properties. It holds the
 * site's split street address, city, state, zip, coordinates and contacts, a parallel set of owner
 * address fields, rental contact details, inspection settings (flag, frequency, template and type
 * IDs) and a few yes/no attributes. It is filled either all at once by the long constructor or
 * field by field through the setters after the empty constructor. GetAddress and GetOwnerAddress
 * read only the street parts of the site set and the owner set, and each joins the non-empty parts
 * into one trimmed line.
 */
using System;
using System.Text;

namespace FentaRen.PlugIns.PrePlanning
{
    public class Location
    {
        /// <summary>
        /// Stays -1 for a location built with the empty constructor; only the full constructor and
        /// the ID setter assign it.
        /// </summary>
        private int iID = -1;
        private string sLocationName = string.Empty;
        /// <summary>
        /// GetAddress reads Length on each street part, so these must stay non-null. The
        /// empty-string initializers let it run on a default instance, but a null passed to the
        /// constructor or a setter makes it throw.
        /// </summary>
        private string sStreetNumber = string.Empty;
        private string sStreetPrefix = string.Empty;
        private string sStreetName = string.Empty;
        private string sStreetType = string.Empty;
        private string sStreetSuffix = string.Empty;
        private string sApt = string.Empty;
        private string sPhone = string.Empty;
        /// <summary>
        /// The five rental fields are free text held beside the owner fields, and neither address
        /// method reads them; sRentalAddress is a single string rather than split parts.
        /// </summary>
        private string sRentalCompany = string.Empty;
        private string sRentalNumber = string.Empty;
        private string sRentalAddress = string.Empty;
        private string sRentalPhone = string.Empty;
        private string sRentalEmail = string.Empty;
        /// <summary>
        /// sAddress2, sCity, sState and sZip are stored but left out of GetAddress, so a full
        /// mailing line has to add them separately.
        /// </summary>
        private string sAddress2 = string.Empty;
        private string sCity = string.Empty;
        private string sState = string.Empty;
        private string sZip = string.Empty;
        /// <summary>
        /// Latitude and longitude default to 0.0 when not supplied, and nothing here tells that
        /// apart from a real coordinate at 0,0.
        /// </summary>
        private double dLatitude;
        private double dLongitude;
        private bool bIsFireInspection;
        /// <summary>
        /// Starts at -1 and is only passed through here; no unit or range is applied to it in this
        /// class.
        /// </summary>
        private int iFrequency = -1;
        private string sOwnerName = string.Empty;
        private string sOwnerPhone = string.Empty;
        /// <summary>
        /// Owner street parts mirror the site street parts one for one and feed GetOwnerAddress
        /// under the same non-null requirement.
        /// </summary>
        private string sOwnerStreetNumber = string.Empty;
        private string sOwnerStreetPrefix = string.Empty;
        private string sOwnerStreetName = string.Empty;
        private string sOwnerStreetType = string.Empty;
        private string sOwnerStreetSuffix = string.Empty;
        private string sOwnerApt = string.Empty;
        private string sOwnerCity = string.Empty;
        private string sOwnerState = string.Empty;
        private string sOwnerZip = string.Empty;
        /// <summary>
        /// Both IDs default to -1 and are never checked here against any list of templates or
        /// location types.
        /// </summary>
        private int iFireInspectionTemplateID = -1;
        private int iLocationTypeID = -1;
        private bool bSubscriptionMember;
        private string sEmail = string.Empty;
        /// <summary>
        /// Status is held as text rather than as an ID, so comparing it means comparing strings.
        /// </summary>
        private string sStatus = string.Empty;
        private string sDescription = string.Empty;
        private string sGridNumber = string.Empty;
        private bool bPool;
        private bool bSignInstall;

        /// <summary>
        /// Leaves every field at its initializer: strings empty, IDs and frequency -1, coordinates
        /// 0 and flags false. Both address methods therefore return an empty string until the
        /// street setters are used.
        /// </summary>
        public Location()
        {
        }  // End Location

        /// <summary>
        /// Parameter order differs from field order in places: sAddress2 follows sZip, the owner
        /// fields sit between the inspection frequency and the template ID, and sPhone comes after
        /// sGridNumber, ahead of the rental fields. With so many adjacent string parameters,
        /// swapping two of them still compiles, so match arguments by name rather than by position.
        /// </summary>
        public Location(int iID, string sLocationName, string sStreetNumber, string sStreetPrefix, string sStreetName,
            string sStreetType, string sStreetSuffix, string sApt, string sCity, string sState, string sZip,
            string sAddress2, double dLatitude, double dLongitude, bool bIsFireInspection, int iFrequency, string sOwnerName,
            string sOwnerPhone, string sOwnerStreetNumber, string sOwnerStreetPrefix, string sOwnerStreetName, string sOwnerStreetType, string sOwnerStreetSuffix, string sOwnerApt,
            string sOwnerCity, string sOwnerState, string sOwnerZip, int iFITemplateID, int iLocationTypeID, bool bSubscriptionMember, string sEmail,
            string sStatus, string sDescription, string sGridNumber, string sPhone, string sRentalCompany, string sRentalNumber, string sRentalAddress,
			string sRentalPhone, string sRentalEmail, bool bPool, bool bSignInstall)
        {
            // Each of the 42 fields is assigned from its argument with no trimming, defaulting or
            // null check, so the object holds exactly what the caller passed.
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
            // The argument iFITemplateID fills iFireInspectionTemplateID and therefore the
            // FireInspectionTemplateID property.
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
			this.sRentalAddress = sRentalAddress;
			this.sRentalPhone = sRentalPhone;
			this.sRentalEmail = sRentalEmail;
			this.bPool = bPool;
			this.bSignInstall = bSignInstall;
		}  // EndLocation


        #region Properties
        /// <summary>
        /// Location ID
        /// </summary>
        public int ID { get { return iID; } set { iID = value; } }

        /// <summary>
        /// Location Name
        /// </summary>
        public string LocationName { get { return sLocationName; } set { sLocationName = value; } }

        /// <summary>
        /// Location Street Number
        /// </summary>
        public string StreetNumber { get { return sStreetNumber; } set { sStreetNumber = value; } }

        /// <summary>
        /// Location Street Prefix
        /// </summary>
        public string StreetPrefix { get { return sStreetPrefix; } set { sStreetPrefix = value; } }

        /// <summary>
        /// Location Street Name
        /// </summary>
        public string StreetName { get { return sStreetName; } set { sStreetName = value; } }

        /// <summary>
        /// Location Street Suffix
        /// </summary>
        public string StreetSuffix { get { return sStreetSuffix; } set { sStreetSuffix = value; } }

        /// <summary>
        /// Location Street Type
        /// </summary>
        public string StreetType { get { return sStreetType; } set { sStreetType = value; } }

        /// <summary>
        /// Location Apt number
        /// </summary>
        public string Apt { get { return sApt; } set { sApt = value; } }

        /// <summary>
        /// Address 2
        /// </summary>
        public string Address2 { get { return sAddress2; } set { sAddress2 = value; } }

        /// <summary>
        /// Location City
        /// </summary>
        public string City { get { return sCity; } set { sCity = value; } }

        /// <summary>
        /// Location State
        /// </summary>
        public string State { get { return sState; } set { sState = value; } }

        /// <summary>
        /// Location Zip
        /// </summary>
        public string Zip { get { return sZip; } set { sZip = value; } }

        /// <summary>
        /// Location Latitude
        /// </summary>
        public double Latitude { get { return dLatitude; } set { dLatitude = value; } }

        /// <summary>
        /// Location Longitude
        /// </summary>
        public double Longitude { get { return dLongitude; } set { dLongitude = value; } }

        /// <summary>
        /// Require Fire Inspection flag
        /// </summary>
        public bool IsFireInspection { get { return bIsFireInspection; } set { bIsFireInspection = value; } }

        /// <summary>
        /// Inspection Frequency
        /// </summary>
        public int Frequency { get { return iFrequency; } set { iFrequency = value; } }

        /// <summary>
        /// Owner Name
        /// </summary>
        public string OwnerName { get { return sOwnerName; } set { sOwnerName = value; } }

        /// <summary>
        /// Owner Phone
        /// </summary>
        public string OwnerPhone { get { return sOwnerPhone; } set { sOwnerPhone = value; } }

        /// <summary>
        /// Owner Street Number
        /// </summary>
        public string OwnerStreetNumber { get { return sOwnerStreetNumber; } set { sOwnerStreetNumber = value; } }
        
        /// <summary>
        /// Owner Street Prefix
        /// </summary>
        public string OwnerStreetPrefix { get { return sOwnerStreetPrefix; } set { sOwnerStreetPrefix = value; } }

        /// <summary>
        /// Owner Street Name
        /// </summary>
        public string OwnerStreetName { get { return sOwnerStreetName; } set { sOwnerStreetName = value; } }

        /// <summary>
        /// Owner Street Suffix
        /// </summary>
        public string OwnerStreetSuffix { get { return sOwnerStreetSuffix; } set { sOwnerStreetSuffix = value; } }

        /// <summary>
        /// Owner Street Type
        /// </summary>
        public string OwnerStreetType { get { return sOwnerStreetType; } set { sOwnerStreetType = value; } }

        /// <summary>
        /// Owner Apt
        /// </summary>
        public string OwnerApt { get { return sOwnerApt; } set { sOwnerApt = value; } }

        /// <summary>
        /// Owner City
        /// </summary>
        public string OwnerCity { get { return sOwnerCity; } set { sOwnerCity = value; } }

        /// <summary>
        /// Owner State
        /// </summary>
        public string OwnerState { get { return sOwnerState; } set { sOwnerState = value; } }

        /// <summary>
        /// Owner Zip
        /// </summary>
        public string OwnerZip { get { return sOwnerZip; } set { sOwnerZip = value; } }

        /// <summary>
        /// Fire Inspection Template ID
        /// </summary>
        public int FireInspectionTemplateID { get { return iFireInspectionTemplateID; } set { iFireInspectionTemplateID = value; } }

        /// <summary>
        /// Location Type ID
        /// </summary>
        public int LocationTypeID { get { return iLocationTypeID; } set { iLocationTypeID = value; } }

        /// <summary>
        /// Is subscription member
        /// </summary>
        public bool SubscriptionMember { get { return bSubscriptionMember; } set { bSubscriptionMember = value; } }
        
        /// <summary>
        /// Email address
        /// </summary>
        public string Email { get { return sEmail; } set { sEmail = value; } }
        
        /// <summary>
        /// Status
        /// </summary>
        public string Status { get { return sStatus; } set { sStatus = value; } }

        /// <summary>
        /// Description
        /// </summary>
        public string Description { get { return sDescription; } set { sDescription = value; } }

        /// <summary>
        /// Grid Number
        /// </summary>
        public string GridNumber { get { return sGridNumber; } set { sGridNumber = value; } }

        /// <summary>
        /// Phone
        /// </summary>
        public string Phone { get { return sPhone; } set { sPhone = value; } }

		/// <summary>
		/// Rental Company
		/// </summary>
		public string RentalCompany { get { return sRentalCompany; } set { sRentalCompany = value; } }

		/// <summary>
		/// Rental Number
		/// </summary>
		public string RentalNumber { get { return sRentalNumber; } set { sRentalNumber = value; } }

		/// <summary>
		/// Rental Address
		/// </summary>
		public string RentalAddress { get { return sRentalAddress; } set { sRentalAddress = value; } }

		/// <summary>
		/// Rental Phone
		/// </summary>
		public string RentalPhone { get { return sRentalPhone; } set { sRentalPhone = value; } }

		/// <summary>
		/// Rental Email
		/// </summary>
		public string RentalEmail { get { return sRentalEmail; } set { sRentalEmail = value; } }

		/// <summary>
		/// Flag indicating whether or not the location has a pool
		/// </summary>
		public bool Pool { get { return bPool; } set { bPool = value; } }

		/// <summary>
		/// Sign install flag
		/// </summary>
		public bool SignInstall { get { return bSignInstall; } set { bSignInstall = value; } }

        #endregion

        /// <summary>
        /// Get the the location address in [number] [prefix] [name] [type] [suffix] [apt] format
        /// </summary>
        /// <returns>Location Address</returns>
        public string GetAddress()
        {
            // Appends each non-empty street part followed by a space, in the order number, prefix,
            // name, type, suffix, and then a non-empty apartment as "Apt " plus its value. For
            // example, number 10, name X, type Y and apartment 2 give "10 X Y Apt 2", while an
            // empty apartment leaves "10 X Y " before trimming.
            StringBuilder sbAddress = new StringBuilder();
            sbAddress.AppendFormat("{0}{1}{2}{3}{4}{5}", sStreetNumber.Length > 0 ? sStreetNumber + " " : "",
                sStreetPrefix.Length > 0 ? sStreetPrefix + " " : "", sStreetName.Length > 0 ? sStreetName + " " : "",
                sStreetType.Length > 0 ? sStreetType + " " : "", sStreetSuffix.Length > 0 ? sStreetSuffix + " " : "",
                sApt.Length > 0 ? "Apt " + sApt : "");

            // Trim removes the trailing space left when the apartment is empty, and any whitespace
            // at the outer ends of the first or last part. Interior spaces stay, so a part holding
            // only spaces still widens the gap.
            return sbAddress.ToString().Trim();
        }  // End GetAddress


        /// <summary>
        /// Get the the owner address in [number] [prefix] [name] [type] [suffix] [apt] format
        /// </summary>
        /// <returns>Location Owner Address</returns>
        public string GetOwnerAddress()
        {
            // Repeats GetAddress step for step on the owner street fields, so both give the same
            // layout; editing one format string changes only that method.
            StringBuilder sbAddress = new StringBuilder();
            sbAddress.AppendFormat("{0}{1}{2}{3}{4}{5}", sOwnerStreetNumber.Length > 0 ? sOwnerStreetNumber + " " : "",
                sOwnerStreetPrefix.Length > 0 ? sOwnerStreetPrefix + " " : "", sOwnerStreetName.Length > 0 ? sOwnerStreetName + " " : "",
                sOwnerStreetType.Length > 0 ? sOwnerStreetType + " " : "", sOwnerStreetSuffix.Length > 0 ? sOwnerStreetSuffix + " " : "",
                sOwnerApt.Length > 0 ? "Apt " + sOwnerApt : "");

            // An owner with no street parts gives an empty string, the same as a location with
            // none.
            return sbAddress.ToString().Trim();
        }  // End GetOwnerAddress
    }
}
