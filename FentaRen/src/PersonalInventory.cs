/*
 * Groups the equipment issued to one firefighter: PersonalInventory ties a firefighter ID to a
 * list of PersonalInventoryItem records, each describing one piece of equipment with its serial
 * number, size, cost and dates.
 */
using System;
using System.Collections.Generic;

namespace FentaRen
{
    class PersonalInventory
    {
        public int iFirefighterID = -1;
        /// <summary>
        /// The list starts empty rather than null, so callers can add items at once.
        /// </summary>
        public List<PersonalInventoryItem> listInventoryItems = new List<PersonalInventoryItem>();
    }

    public class PersonalInventoryItem
    {
        public int iEquipmentID = -1;
        public string sEquipment = string.Empty;
        public string sSerialNumber = string.Empty;
        public string sDescription = string.Empty;
        public string sCode = string.Empty;
        public string sLocation = string.Empty;
        public string sItemSize = string.Empty;
        /// <summary>
        /// Both dates start at DateTime.MinValue until assigned.
        /// </summary>
        public DateTime dtPurchaseDate = DateTime.MinValue;
        public DateTime dtIssuedDate = DateTime.MinValue;
        public double dCost = 0;
    }
}
