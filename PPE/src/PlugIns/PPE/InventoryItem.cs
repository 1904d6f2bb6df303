/*
 * Holds one stock item: its name, code, serial, size, quantity, location, description, cost,
 * purchase date, and the alert threshold and notification group tied to it. All values are set by
 * the constructor, then read or changed through plain properties. The class never compares
 * Quantity with AlertThreshold or sends anything itself.
 */
using System;

namespace FentaRen.PlugIns.PPE
{
    public class InventoryItem
    {
        /// <summary>
        /// The constructor overwrites every field, so these -1, empty and MinValue values appear
        /// only when a caller passes them.
        /// </summary>
        private double dCost = 0.00;
        private int iID = -1;
        private string sItem = string.Empty;
        private string sCode = string.Empty;
        private string sSerial = string.Empty;
        private string sSize = string.Empty;
        private int iQuantity = -1;
        private string sLocation = string.Empty;
        private string sDescription = string.Empty;
        private DateTime dtPurchaseDate = DateTime.MinValue;
        private int iAlertThreshold = -1;
        private int iNotificationGroupID = -1;

        /// <summary>
        /// Copies arguments without checks. The argument order (quantity after size, cost after
        /// description) differs from the field order. Several string parameters sit side by side,
        /// so swapping code and serial, for example, still compiles.
        /// </summary>
        public InventoryItem(int iID, string sItem, string sCode, string sSerial, string sSize, int iQuantity, string sLocation, string sDescription, double dCost, DateTime dtPurchaseDate, int iAlertThreshold, int iNotificationGroupID)
        {
            this.iID = iID;
            this.sItem = sItem;
            this.sCode = sCode;
            this.sSerial = sSerial;
            this.sSize = sSize;
            this.sLocation = sLocation;
            this.iQuantity = iQuantity;
            this.sDescription = sDescription;
            this.dCost = dCost;
            this.dtPurchaseDate = dtPurchaseDate;
            this.iAlertThreshold = iAlertThreshold;
            this.iNotificationGroupID = iNotificationGroupID;
        }

        public int ID
        {
            get { return iID; }
            set { iID = value; }
        }

        public string Item
        {
            get { return sItem; }
            set { sItem = value; }
        }

        public string Code
        {
            get { return sCode; }
            set { sCode = value; }
        }

        /// <summary>
        /// Backed by sSerial; the property and field names differ.
        /// </summary>
        public string SerialNumber
        {
            get { return sSerial; }
            set { sSerial = value; }
        }

        public string Location
        {
            get { return sLocation; }
            set { sLocation = value; }
        }

        public string Size
        {
            get { return sSize; }
            set { sSize = value; }
        }

        public int Quantity
        {
            get { return iQuantity; }
            set { iQuantity = value; }
        }

        public string Description
        {
            get { return sDescription; }
            set { sDescription = value; }
        }

        /// <summary>
        /// A double, so summed costs can show binary rounding, as 0.1 + 0.2 gives
        /// 0.30000000000000004.
        /// </summary>
        public double Cost
        {
            get { return dCost; }
            set { dCost = value; }
        }

        public DateTime PurchaseDate
        {
            get { return dtPurchaseDate; }
            set { dtPurchaseDate = value; }
        }

        /// <summary>
        /// Only stored and returned; no member here reads it.
        /// </summary>
        public int AlertThreshold
        {
            get { return iAlertThreshold; }
            set { iAlertThreshold = value; }
        }

        public int NotificationGroupID
        {
            get { return iNotificationGroupID; }
            set { iNotificationGroupID = value; }
        }
    }
}
