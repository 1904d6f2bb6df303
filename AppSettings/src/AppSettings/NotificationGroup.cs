/*
 * Holds a named notification group with its e-mail text and the Notification entries that belong
 * to it. The constructor sets the ID, name and text, while members are added straight to the
 * public list.
 */
using System.Collections.Generic;

namespace FentaRen.AppSettings
{
    public class NotificationGroup
    {
        private int iID = -1; 
        private string sNotificationGroupName = string.Empty; 
        private string sEmailText = string.Empty;
        /// <summary>
        /// Starts as an empty list rather than null, so callers can add to it or enumerate it right
        /// after construction.
        /// </summary>
        public List<Notification> listNotifications = new List<Notification>(); 
    
        public NotificationGroup(int iID, string sNotificationGroupName, string sEmailText)
        {
            this.iID = iID; 
            this.sNotificationGroupName = sNotificationGroupName; 
            this.sEmailText = sEmailText; 
        }

        public int ID
        {
            get { return iID; }
            set { iID = value; }
        }

        public string NotificationGroupName
        {
            get { return sNotificationGroupName; }
            set { sNotificationGroupName = value; }
        }
        
        public string EmailText
        {
            get { return sEmailText; }
            set { sEmailText = value; }
        }
    }
}
