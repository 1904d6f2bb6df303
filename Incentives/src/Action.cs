namespace FentaRen.PlugIns.Incentives
{
	#region Class Action
	/// <summary>
	/// NFIRS action taken lookup row: its ID, its two-digit action number and description.
	/// </summary>
	public class Action
	{
		#region Fields
		public int m_iActionID = -1;
		public int m_iActionNumber = -1;
		public string m_sActionDescription = string.Empty;
		#endregion Fields
	}
	#endregion Class Action
}
