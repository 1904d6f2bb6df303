/*
 * Describes an item with an expiration date and a notice period in days. Its full constructor also
 * sorts the item into three nested warning levels by comparing shifted expiration dates with the
 * current clock. The level flags are only computed there and are exposed as settable properties
 * alongside the stored values.
 */
using System;

namespace FentaRen
{
    public class ExpItem
    {
        public ExpItem()
        {

        }

        /// <summary>
        /// Each threshold moves the expiration date earlier by the notice period plus 0, 7 or 14
        /// days. Because each later threshold is earlier than the one before, Expired implies
        /// Orange and Orange implies Yellow. Example: 30 days notice and expiration 40 days away
        /// gives thresholds 10 days ahead, 3 days ahead and 4 days ago, so only Yellow is set.
        /// AddDays throws ArgumentOutOfRangeException if a shifted date falls before
        /// DateTime.MinValue.
        /// </summary>
        public ExpItem(int iID, String sDescription, DateTime dtExpirationDate, String sItemName, String sLocation, int iDaysNotice, int iNotificationGroupID)
        {
            this.iID = iID;
            this.sDescription = sDescription;
            this.dtExpirationDate = dtExpirationDate;
            this.sItemName = sItemName;
            this.sLocation = sLocation;
            this.iDaysNotice = iDaysNotice;
            this.iNotificationGroupID = iNotificationGroupID;

            if (dtExpirationDate.AddDays(-iDaysNotice) <= DateTime.Now)
            {
                bIsExpired = true;
            }
            if (dtExpirationDate.AddDays(-(iDaysNotice + 7)) <= DateTime.Now)
            {
                bIsOrange = true;
            }
            if (dtExpirationDate.AddDays(-(iDaysNotice + 14)) <= DateTime.Now)
            {
                bIsYellow = true;
            }
        }

        /// <summary>
        /// These flags are never recomputed, so changing ExpirationDate or DaysNotice later leaves
        /// them as they were; the parameterless constructor leaves all three false.
        /// </summary>
        private bool bIsExpired = false;
        private bool bIsOrange = false;
        private bool bIsYellow = false;
        private int iID = -1;
        private string sDescription = string.Empty;
        private DateTime dtExpirationDate = DateTime.MinValue;
        private string sItemName = string.Empty;
        private string sLocation = string.Empty;
        private int iDaysNotice = -1;
        private int iNotificationGroupID = -1;

        #region Properties
        public int ID
        {
            get { return iID; }
            set { iID = value; }
        }
        public string Description
        {
            get { return sDescription; }
            set { sDescription = value; }
        }
        public DateTime ExpirationDate
        {
            get { return dtExpirationDate; }
            set { dtExpirationDate = value; }
        }
        public string ItemName
        {
            get { return sItemName; }
            set { sItemName = value; }
        }
        public string Location
        {
            get { return sLocation; }
            set { sLocation = value; }
        }
        public int DaysNotice
        {
            get { return iDaysNotice; }
            set { iDaysNotice = value; }
        }
        public int NotificationGroupID
        {
            get { return iNotificationGroupID; }
            set { iNotificationGroupID = value; }
        }
        /// <summary>
        /// Setting these overrides the levels the constructor derived from the dates.
        /// </summary>
        public bool Expired
        {
            get { return bIsExpired; }
            set { bIsExpired = value; }
        }
        public bool Orange
        {
            get { return bIsOrange; }
            set { bIsOrange = value; }
        }
        public bool Yellow
        {
            get { return bIsYellow; }
            set { bIsYellow = value; }
        }
        #endregion
    }
}
