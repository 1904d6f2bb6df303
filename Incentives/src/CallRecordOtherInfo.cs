namespace FentaRen.PlugIns.Incentives
{
	#region public class CallRecordOtherInfo
	/// <summary>
	/// OtherCallInfo as it is written for one call: the same record, with the call's ID and the
	/// longer names the entry screens fill in.
	/// </summary>
	public class CallRecordOtherInfo : OtherCallInfo
	{
		public int iCallID = -1;
		public string sOccupantName { get { return sOccName; } set { sOccName = value; } }
		public string sOccupantAddress { get { return sOccAddress; } set { sOccAddress = value; } }
		public string sOccupantCity { get { return sOccCity; } set { sOccCity = value; } }
		public string sOccupantZip { get { return sOccZip; } set { sOccZip = value; } }
		public string sOccupantPhone { get { return sOccPhone; } set { sOccPhone = value; } }
		public string sOccupantFireNum { get { return sOccFireNum; } set { sOccFireNum = value; } }
		public string sInsuranceCompany { get { return sInsuranceCo; } set { sInsuranceCo = value; } }
	}
	#endregion public class CallRecordOtherInfo
}
