/*
 * Holds a department personnel entry. BuildPersonnelRecord renders it as a caret-delimited line in
 * Output and replaces any earlier Output and RecordType.
 */
namespace FentaRen.PlugIns.Incentives
{
	class NFIRSPersonnelRecord : NFIRSRecord
	{
		private string sRecordType = string.Empty;
		private string sTransactionType = string.Empty;
		public int iSequenceNumber = -1;
		public string sID = string.Empty;
		public string sFirstName = string.Empty;
		public string sMI = string.Empty;
		public string sLastName = string.Empty;
		public string sSuffix = string.Empty;
		public string sRank = string.Empty;
		public string sPhone1 = string.Empty;
		public string sPhone2 = string.Empty;
		public string sEmail = string.Empty;
		private string sOutput = string.Empty;
		public NFIRSPersonnelRecord()
		{
		}
		~NFIRSPersonnelRecord()
		{
		}
		public void BuildPersonnelRecord()
		{
			RecordType = "2010";
			// Unlike the incident records, this line skips AlarmDate, IncidentNumber and
			// ExposureNumber: FDID and FDState go straight to RecordType. Either phone equal to
			// "0" becomes an empty field, and the sequence number prints -1 when unset.
			Output = FDID + "^" + FDState + "^" + RecordType 
				+ "^" + TransactionType + "^" + iSequenceNumber.ToString() + "^" + sID + "^" + sFirstName + "^" + sMI + "^" + sLastName + "^" + sSuffix + "^" + sRank + "^" +
				(sPhone1 == "0" ? "" : sPhone1) + "^" + (sPhone2 == "0" ? "" : sPhone2) + "^" + sEmail + "^" ;

		}
		public string RecordType
		{
			get
			{
				return sRecordType;
			}
			set
			{
				sRecordType = value;
			}
		}
		public string TransactionType
		{
			get
			{
				return sTransactionType;
			}
			set
			{
				sTransactionType = value;
			}
		}
		public string Output
		{
			get 
			{ 
				return sOutput; 
			}
			set 
			{ 
				sOutput = value; 
			}
		}
	}
}
