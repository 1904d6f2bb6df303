namespace FentaRen.PlugIns.Incentives
{
	#region public class InvolvedPerson
	/// <summary>
	/// A person or business involved in an incident, as the incident editor keeps it: bOwner
	/// marks an owner, iSequenceNumber orders the entries of the incident.
	/// </summary>
	public class InvolvedPerson
	{
		#region Fields
		public int iID = -1;
		public int iSequenceNumber = -1;
		public string sType = string.Empty;
		public bool bOwner;
		public string sBusinessName = string.Empty;
		public string sPhone = string.Empty;
		public string sTitle = string.Empty;
		public string sFirstName = string.Empty;
		public string sMI = string.Empty;
		public string sLastName = string.Empty;
		public string sSuffix = string.Empty;
		public string sStreetNumber = string.Empty;
		public string sStreetPrefix = string.Empty;
		public string sStreet = string.Empty;
		public string sStreetType = string.Empty;
		public string sStreetSuffix = string.Empty;
		public string sApt = string.Empty;
		public string sPOBox = string.Empty;
		public string sCity = string.Empty;
		public string sState = string.Empty;
		public string sZip = string.Empty;
		#endregion Fields
	}
	#endregion public class InvolvedPerson
}
