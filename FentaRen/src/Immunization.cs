/*
 * Describes one immunization given to a firefighter (FFID): when it was given, when it expires,
 * what it was and where. The class is internal, so only code in this assembly can build or read
 * it. Values pass through the constructor and the read/write properties unchanged.
 */
using System;

namespace FentaRen
{
    class Immunization
    {
        /// <summary>
        /// Stores each argument as given, with no checks; a null description or location is kept as
        /// null.
        /// </summary>
        public Immunization(int iID, int iFFID, DateTime dtImmunizationDate, DateTime dtExpirationDate, string sImmunizationDesc, string sLocation)
        {
            this.iID = iID;
            this.iFFID = iFFID;
            this.dtImmunizationDate = dtImmunizationDate;
            this.dtExpirationDate = dtExpirationDate;
            this.sImmunizationDesc = sImmunizationDesc;
            this.sLocation = sLocation;
        }

        public int ID
        {
            get { return iID; }
            set { iID = value; }
        }

        public int FFID
        {
            get { return iFFID; }
            set { iFFID = value; }
        }

        public DateTime ImmunizationDate
        {
            get { return dtImmunizationDate; }
            set { dtImmunizationDate = value; }
        }

        /// <summary>
        /// Nothing here requires this date to fall after ImmunizationDate, so callers that compare
        /// the two dates must handle any order themselves.
        /// </summary>
        public DateTime ExpirationDate
        {
            get { return dtExpirationDate; }
            set { dtExpirationDate = value; }
        }

        public string ImmunizationDesc
        {
            get { return sImmunizationDesc; }
            set { sImmunizationDesc = value; }
        }

        public string Location
        {
            get { return sLocation; }
            set { sLocation = value; }
        }

        private int iID = -1;
        private int iFFID = -1;
        /// <summary>
        /// DateTime.MinValue and the other defaults are always replaced, because the only
        /// constructor sets every field.
        /// </summary>
        private DateTime dtImmunizationDate = DateTime.MinValue;
        private DateTime dtExpirationDate = DateTime.MinValue;
        private string sImmunizationDesc = string.Empty;
        private string sLocation = string.Empty;
    }
}
