/*
 * Holds one certification entry: an id, a group id, a description, and the date, number and expiry
 * as plain strings. The class is internal and only stores values through unchecked properties.
 */
namespace FentaRen
{
    class Certification
    {
        private int iCertID = -1;
        private int iGroupID = -1;
        private string sDescription = string.Empty;
        /// <summary>
        /// The dates are kept as strings, not DateTime. No parsing or format check happens here, so
        /// comparing or sorting expiries needs a conversion first.
        /// </summary>
        private string sCertDate = string.Empty;
        private string sCertNumber = string.Empty;
        private string sCertExpire = string.Empty;

        public Certification(int iCertID, int iGroupID, string sDescription, string sCertDate, string sCertNumber, string sCertExpire)
        {
            this.iCertID = iCertID;
            this.iGroupID = iGroupID;
            this.sDescription = sDescription;
            this.sCertDate = sCertDate;
            this.sCertNumber = sCertNumber;
            this.sCertExpire = sCertExpire;
        }

        public int CertificationID
        {
            get { return iCertID; }
            set { iCertID = value; }
        }

        public int GroupID
        {
            get { return iGroupID; }
            set { iGroupID = value; }
        }

        public string Description
        {
            get { return sDescription; }
            set { sDescription = value; }
        }

        public string CertDate
        {
            get { return sCertDate; }
            set { sCertDate = value; }
        }

        public string CertNumber
        {
            get { return sCertNumber; }
            set { sCertNumber = value; }
        }

        public string CertExpire
        {
            get { return sCertExpire; }
            set { sCertExpire = value; }
        }
    }
}
