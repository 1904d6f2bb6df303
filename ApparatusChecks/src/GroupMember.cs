/*
 * Links one firefighter to a group by two integer IDs and keeps a name and an email copied from
 * the caller. Those strings do not follow later changes made through any Firefighter's setters.
 */
using System;

namespace FentaRen
{
    public class GroupMember
    {
        int iGroupMemmberID = -1;
        int iGroupID = -1;
        /// <summary>
        /// iFireFighterID is a plain int of the same type as Firefighter.FFID, and nothing here
        /// checks that the ID exists.
        /// </summary>
        int iFireFighterID = -1;

        string sName = String.Empty;
        string sEmail = String.Empty;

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

    }
}
