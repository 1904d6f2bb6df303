/*
 * Holds one e-mail recipient: an ID, an address, two SendEmail settings for apparatus-check and
 * expiration mail, and a group ID. The constructor sets all five fields, and every property is a
 * plain read/write pass-through.
 */
namespace FentaRen.AppSettings
{
    public class Notification
    {
        /// <summary>
        /// The -1 and empty-string initializers are always overwritten by the only constructor, so
        /// these values appear only if a caller passes them in.
        /// </summary>
        private int iID = -1; 
        private string sEmailAddress = string.Empty; 
        private SendEmail seSendApparatusCheckEmails; 
        private SendEmail seSendExpirationEmails;
        private int iGroupID = -1; 
                    
        public Notification(int iID, string sEmailAddress, 
            SendEmail seSendApparatusCheckEmails, 
            SendEmail seSendExpirationEmails, int iGroupID)
        { 
            this.iID = iID; 
            this.sEmailAddress = sEmailAddress; 
            this.seSendApparatusCheckEmails = seSendApparatusCheckEmails; 
            this.seSendExpirationEmails = seSendExpirationEmails;
            this.iGroupID = iGroupID; 
        }

        public int ID
        {
            get { return iID; }
            set { iID = value; }
        }
        
        public string EmailAddress
        {
            get { return sEmailAddress; }
            set { sEmailAddress = value; }
        }
        
        public SendEmail SendApparatusCheckEmails
        {
            get { return seSendApparatusCheckEmails; }
            set { seSendApparatusCheckEmails = value; }
        }
        
        public SendEmail SendExpirationEmails
        {
            get { return seSendExpirationEmails; }
            set { seSendExpirationEmails = value; }
        }

        /// <summary>
        /// Nothing here checks that GroupID matches the ID of an existing NotificationGroup.
        /// </summary>
        public int GroupID
        {
            get { return iGroupID; }
            set { iGroupID = value; }
        }
    }
}
