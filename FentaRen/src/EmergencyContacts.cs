/*
 * Holds up to three emergency contacts for one firefighter as flat public fields. Each contact is
 * a numbered group of name, relationship, and home, mobile and work phone, and nothing here
 * validates or links the groups.
 */
namespace FentaRen
{
    class EmergencyContacts
    {
        /// <summary>
        /// Key of the firefighter these contacts belong to; it starts at -1.
        /// </summary>
        public int iFirefighterID = -1;

        public string sContactName1 = string.Empty;
        public string sRelationship1 = string.Empty;
        public string sHomePhone1 = string.Empty;
        public string sMobilePhone1 = string.Empty;
        public string sWorkPhone1 = string.Empty;

        public string sContactName2 = string.Empty;
        public string sRelationship2 = string.Empty;
        public string sHomePhone2 = string.Empty;
        public string sMobilePhone2 = string.Empty;
        public string sWorkPhone2 = string.Empty;

        public string sContactName3 = string.Empty;
        public string sRelationship3 = string.Empty;
        public string sHomePhone3 = string.Empty;
        public string sMobilePhone3 = string.Empty;
        public string sWorkPhone3 = string.Empty;

        public EmergencyContacts()
        {
        }
    }
}
