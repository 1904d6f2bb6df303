/*
 * Pairs a role ID, -1 when unset, with its name.
 */
namespace FentaRen.PlugIns.Incentives
{
	#region Class Role
	public class Role
	{
		#region Fields
		public int m_iRoleID = -1;
		public string m_sRole = string.Empty;
		#endregion Fields
	}
	#endregion Class Role
}
