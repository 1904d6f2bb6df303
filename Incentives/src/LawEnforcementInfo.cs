namespace FentaRen.PlugIns.Incentives
{
	#region public class LawEnforcementInfo
	/// <summary>
	/// The police agency at a call, its incident number and its officer in charge (a
	/// LawEnforcementCallInfo row).
	/// </summary>
	public class LawEnforcementInfo
	{
		#region Fields
		public string sAgency = string.Empty;
		public string sIncidentNumber = string.Empty;
		public string sOIC = string.Empty;
		#endregion Fields
	}
	#endregion public class LawEnforcementInfo
}
