/*
 * Holds one crew member on an apparatus. BuildIncidentPersonnel renders that member as a
 * caret-delimited line in Output, after the shared base-class prefix and the type codes.
 */
namespace FentaRen.PlugIns.Incentives
{
	public class NFIRSIncidentPersonnelRecord : NFIRSRecord
	{
		private string sRecordType = string.Empty;
		private string sTransactionType = string.Empty;
		public int iApparatusSequenceNumber = -1;
		public int iPersonnelSequenceNumber = -1;
		public string sPersonnelID = string.Empty;
		public string sFirstName = string.Empty;
		public string sMI = string.Empty;
		public string sLastName = string.Empty;
		public string sRank = string.Empty;
		public string sActionsTaken = string.Empty;

		private string sOutput = string.Empty;
		public NFIRSIncidentPersonnelRecord()
		{
		}
		~NFIRSIncidentPersonnelRecord()
		{
		}
		public void BuildIncidentPersonnel()
		{
			RecordType = "1810";
			// iApparatusSequenceNumber links this line to its apparatus line. Both sequence
			// numbers print as -1 when unset, and the line ends with a trailing '^' like the other
			// records.
			Output = FDID + "^" + FDState + "^" +
				AlarmDate + "^" + IncidentNumber + "^" + ExposureNumber + "^" + RecordType + "^" + TransactionType + "^" + 
				iApparatusSequenceNumber.ToString() + "^" + iPersonnelSequenceNumber.ToString() + "^" +
				sPersonnelID + "^" + sFirstName + "^" + sMI + "^" + sLastName + "^" + sRank + "^" + 
				sActionsTaken + "^";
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
