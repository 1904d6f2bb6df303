/*
 * Holds one membership record that links a group ID to a firefighter ID, along with the member's
 * name and email; every property is a plain read/write wrapper over a private field.
 */
namespace FentaRen
{
    public class GroupMember
    {
        /// <summary>
        /// Assigns all five fields with no checks, so a null name or email passed here stays null
        /// rather than falling back to the empty-string defaults.
        /// </summary>
        public GroupMember(int iGroupMemmberID, int iGroupID, int iFireFighterID, string sName, string sEmail)
        {
            this.iGroupMemmberID = iGroupMemmberID;
            this.iGroupID = iGroupID;
            this.iFireFighterID = iFireFighterID;
            this.sName = sName;
            this.sEmail = sEmail;
        }

        public int GroupMemberID
        {
            get { return iGroupMemmberID; }
            set { iGroupMemmberID = value; }
        }

        public int GroupID
        {
            get { return iGroupID; }
            set { iGroupID = value; }
        }

        public int FireFighterID
        {
            get { return iFireFighterID; }
            set { iFireFighterID = value; }
        }
        
        public string Name
        {
            get { return sName; }
            set { sName = value; }
        }

        public string Email
        {
            get { return sEmail; }
            set { sEmail = value; }
        }

        /// <summary>
        /// These initial values (-1 and empty) never survive construction, because the only
        /// constructor overwrites every field; they are replaced only through the setters
        /// afterwards.
        /// </summary>
        private int iGroupMemmberID = -1;
        private int iGroupID = -1;
        private int iFireFighterID = -1;
        private string sName = string.Empty;
        private string sEmail = string.Empty;
    }
}
