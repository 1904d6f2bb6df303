namespace FentaRen.PlugIns.Incentives
{
	#region public class ApparatusWithHours
	/// <summary>
	/// One apparatus at a call with its hours there, and its NFIRS ID and type for the reports.
	/// </summary>
	public class ApparatusWithHours
	{
		#region Fields
		public double dHours;
		public string sApparatusName = string.Empty;
		public int iID = -1;
		public string sNFIRSID = string.Empty;
		public string sNFIRSType = string.Empty;
		#endregion Fields

		public ApparatusWithHours(double dHours, string sApparatusName, int iID, string sNFIRSID, string sNFIRSType)
		{
			this.dHours = dHours;
			this.sApparatusName = sApparatusName;
			this.iID = iID;
			this.sNFIRSID = sNFIRSID;
			this.sNFIRSType = sNFIRSType;
		}
	}
	#endregion public class ApparatusWithHours
}
