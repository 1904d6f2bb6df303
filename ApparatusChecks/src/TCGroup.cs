/*
 * Holds a group's ID, name and color, its members, and counts of past-due, complete and future
 * items. The constructor starts the member list empty.
 */
using System.Collections.Generic;

namespace FentaRen
{
	public class TCGroup
	{
		public int iGroupID;
		public string sGroupName;
		public List<GroupMember> listGroupMembers;
		public string sColor;
		public int iNumPastDue;
		public int iNumComplete;
		public int iNumFuture;

		public TCGroup( int iGroupID, string sGroupName, string sColor )
		{
			listGroupMembers = new List<GroupMember>();
			this.iGroupID = iGroupID;
			this.sGroupName = sGroupName;
			this.sColor = sColor;
		}
	}
}
