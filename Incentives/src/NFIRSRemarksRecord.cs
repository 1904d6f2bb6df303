/*
 * Wraps free-text remarks for an incident. BuildRemarks writes the base-class prefix, the record
 * and transaction types and the remarks into Output, with a '^' after each.
 */
namespace FentaRen.PlugIns.Incentives
{
	internal class NFIRSRemarksRecord : NFIRSRecord
	{
		private string sRecordType = string.Empty;
		private string sTransactionType = string.Empty;
		private string sRemarks = string.Empty;
		private string sOutput = string.Empty;
		public NFIRSRemarksRecord()
		{
		}
		~NFIRSRemarksRecord()
		{
		}
		public void BuildRemarks()
		{
			RecordType = "1040";
			// Remarks text goes in unchanged, so any '^' inside it becomes a field separator in
			// Output.
			Output = FDID + "^" + FDState + "^" + AlarmDate + "^" + IncidentNumber + "^" + ExposureNumber + "^" + RecordType
				+ "^" + TransactionType + "^" + sRemarks + "^" ;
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
		public string Remarks
		{
			get
			{
				return sRemarks;
			}
			set
			{
				sRemarks = value;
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
