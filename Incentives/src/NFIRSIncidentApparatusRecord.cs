/*
 * Carries one responding apparatus and its crew. BuildIncidentApparatus turns the apparatus fields
 * into a caret-delimited line in Output, led by the same base-class identifiers and type codes as
 * the other record classes. Output is empty until the build runs, and each call replaces it.
 */
using System;
using System.Collections.Generic;

namespace FentaRen.PlugIns.Incentives
{
	public class NFIRSIncidentApparatusRecord : NFIRSRecord
	{
		private string sRecordType = string.Empty;
		private string sTransactionType = string.Empty;
		public int iApparatusSequenceNumber = -1;
		public string sApparatusID = string.Empty;
		public string sApparatusType = string.Empty;
		public DateTime dtDispatchDateTime = DateTime.MinValue;
		public DateTime dtArrivalDateTime = DateTime.MinValue;
		public DateTime dtClearDateTime = DateTime.MinValue;
		public int iNumberOfPeople = -1;
		public string sApparatusUse = string.Empty;
		public string sActionsTaken = string.Empty;

		/// <summary>
		/// BuildIncidentApparatus doesn't read this list. Each NFIRSIncidentPersonnelRecord in it
		/// produces its own line through BuildIncidentPersonnel.
		/// </summary>
		public List<NFIRSIncidentPersonnelRecord> listIncidentPersonnelRecords = new List<NFIRSIncidentPersonnelRecord>();
		
		private string sOutput = string.Empty;
    
		public NFIRSIncidentApparatusRecord()
		{
		}
		~NFIRSIncidentApparatusRecord()
		{
		}

		public void BuildIncidentApparatus()
		{
			RecordType = "1800";
			// Dispatch time is always formatted, so an unset DateTime.MinValue shows as
			// "00010101000000". Arrival and clear times become an empty field when they equal
			// MinValue. The sequence and people counts print -1 when unset.
			Output =
				FDID + "^" + FDState + "^" + 
				AlarmDate + "^" + IncidentNumber + "^" + ExposureNumber + "^" + RecordType + "^" + TransactionType + "^" + 
				iApparatusSequenceNumber.ToString() + "^" + sApparatusID + "^" + sApparatusType + "^" + 
				dtDispatchDateTime.ToString("yyyyMMddHHmmss") + "^" + 
				(dtArrivalDateTime == DateTime.MinValue ? "" : dtArrivalDateTime.ToString("yyyyMMddHHmmss")) + "^" + 
				(dtClearDateTime == DateTime.MinValue ? "" : dtClearDateTime.ToString("yyyyMMddHHmmss")) + "^" + 
				iNumberOfPeople.ToString() + "^" + sApparatusUse + "^" + sActionsTaken + "^";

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
