/*
 * Holds a person tied to an incident and renders them as one caret-delimited line through one of
 * two builders: BuildIncidentOwnerInvolved for an owner and BuildIncidentPersonInvolved for a
 * numbered person. Both write the base-class prefix and the same name, phone and address fields.
 * They differ only in the record type code and in whether a sequence field follows
 * TransactionType. Each call overwrites RecordType and Output.
 */
namespace FentaRen.PlugIns.Incentives
{
	public class NFIRSIncidentPersonInvolvedRecord : NFIRSRecord
	{
		private string sRecordType = string.Empty;
		private string sTransactionType = string.Empty;
		public int iPersonSequenceNumber = -1;
		public string sNamePrefix = string.Empty;
		public string sFirstName = string.Empty;
		public string sMI = string.Empty;
		public string sLastName = string.Empty;
		public string sNameSuffix = string.Empty;
		public string sBusinessName = string.Empty;
		public string sPhone = string.Empty;
		public string sStreetNumber = string.Empty;
		public string sStreetPrefix = string.Empty;
		public string sStreetName = string.Empty;
		public string sStreetType = string.Empty;
		public string sStreetSuffix = string.Empty;
		public string sPOBox = string.Empty;
		public string sApt = string.Empty;
		public string sCity = string.Empty;
		public string sState = string.Empty;
		public int iZip = -1;
		/// <summary>
		/// Neither builder reads bIsOwner or iPersonSequenceNumber. The caller chooses the method
		/// and passes the sequence as an argument.
		/// </summary>
		public bool bIsOwner = false;
		private string sOutput = string.Empty;
		public NFIRSIncidentPersonInvolvedRecord()
		{
		}
		~NFIRSIncidentPersonInvolvedRecord()
		{
		}
		public void BuildIncidentOwnerInvolved()
		{
			RecordType = "1055";
			// A phone of "0" is written as an empty field. A zip of -1 becomes empty; otherwise
			// 1234 pads to "01234", and values over 99999 use nine digits.
			Output = FDID + "^" + FDState + "^" + AlarmDate + "^" + IncidentNumber + "^" + ExposureNumber + "^" + RecordType + "^" + TransactionType + "^" +
				sNamePrefix + "^" + sFirstName + "^" + sMI + "^" + sLastName + "^" + sNameSuffix + "^" + sBusinessName + "^" + (sPhone == "0" ? "" : sPhone) + "^" +
				sStreetNumber + "^" + sStreetPrefix + "^" + sStreetName + "^" + sStreetType + "^" + sStreetSuffix + "^" + sPOBox + "^" + sApt + "^" +
				sCity + "^" + sState + "^" + (iZip == -1 ? "" : iZip.ToString(iZip > 99999 ? "D9" : "D5")) + "^";
		}
		public void BuildIncidentPersonInvolved(int iSequence)
		{
			RecordType = "1050";
			// The sequence field comes from iSequence, so passing 2 writes "2" right after
			// TransactionType. That gives this line one more field than the owner line.
			Output = FDID + "^" + FDState + "^" + AlarmDate + "^" + IncidentNumber + "^" + ExposureNumber + "^" + RecordType + "^" + TransactionType + "^" + iSequence.ToString() + "^" +
				sNamePrefix + "^" + sFirstName + "^" + sMI + "^" + sLastName + "^" + sNameSuffix + "^" + sBusinessName + "^" + (sPhone == "0" ? "" : sPhone) + "^" +
				sStreetNumber + "^" + sStreetPrefix + "^" + sStreetName + "^" + sStreetType + "^" + sStreetSuffix + "^" + sPOBox + "^" + sApt + "^" +
				sCity + "^" + sState + "^" + (iZip == -1 ? "" : iZip.ToString(iZip > 99999 ? "D9" : "D5")) + "^";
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
