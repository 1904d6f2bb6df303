/*
 * Holds one officer entry. BuildOICRecord writes it as a caret-delimited line in Output, using the
 * same field layout as NFIRSMMRRecord and differing only in the record type code it sets.
 */
using System;

namespace FentaRen.PlugIns.Incentives
{
	class NFIRSOICRecord : NFIRSRecord
	{
		private string sRecordType = string.Empty;
		private string sTransactionType = string.Empty;
		public string sPersonnelID = string.Empty;
		public string sFirstName = string.Empty;
		public string sMI = string.Empty;
		public string sLastName = string.Empty;
		public string sRank = string.Empty;
		public string sAssignment = string.Empty;
		public DateTime dtDate = DateTime.MinValue;
		private string sOutput = string.Empty;
		public NFIRSOICRecord()
		{
		}
		~NFIRSOICRecord()
		{
		}
		public void BuildOICRecord()
		{
			RecordType = "1030";
			// The date is written as yyyyMMdd, eight digits with no separators. An unset
			// DateTime.MinValue prints "00010101". Empty strings still produce their own
			// '^'-terminated field.
			Output = FDID + "^" + FDState + "^" + AlarmDate + "^" + IncidentNumber + "^" + ExposureNumber + "^" + RecordType + "^" + TransactionType + "^" +
							sPersonnelID + "^" + sFirstName + "^" + sMI + "^" + sLastName + "^" + sRank + "^" + sAssignment + "^" + dtDate.ToString("yyyyMMdd") + "^" ;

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
