/*
 * Holds one incident address and flattens it into a single caret-delimited line.
 * BuildIncidentAddress sets the record type, then joins the five base-class identifiers,
 * RecordType, TransactionType and the address fields into Output, with a '^' after each. Output
 * stays empty until that call.
 */
namespace FentaRen.PlugIns.Incentives
{
	class NFIRSIncidentAddressRecord : NFIRSRecord
	{
		private string sRecordType = string.Empty;
		private string sTransactionType = string.Empty;
		public string sCensusTract = string.Empty;
		public int iLocationType = -1;
		public string sStreetNumber = string.Empty;
		public string sStreetPrefix = string.Empty;
		public string sStreet = string.Empty;
		public string sStreetType = string.Empty;
		public string sStreetSuffix = string.Empty;
		public string sApt = string.Empty;
		public string sCity = string.Empty;
		public string sState = string.Empty;
		public int iZip = -1;
		public string sCrossStreet = string.Empty;

		private string sOutput = string.Empty;
    
		public NFIRSIncidentAddressRecord()
		{
		}
		~NFIRSIncidentAddressRecord()
		{
		}
		public void BuildIncidentAddress()
		{
			RecordType = "1010";
			// A negative zip is written as plain digits, so -1 gives "-1". Otherwise five digits
			// are zero-padded (1234 gives "01234"), and any value above 99999 is padded to nine
			// digits (1234567 gives "001234567").
			Output = FDID + "^" + FDState + "^" + AlarmDate + "^" + IncidentNumber + "^" + ExposureNumber + "^" + RecordType + "^" + TransactionType + "^" + sCensusTract + "^" + iLocationType.ToString() + "^"
				+ sStreetNumber + "^" + sStreetPrefix + "^" + sStreet + "^" + sStreetType + "^" + sStreetSuffix + "^" + sApt + "^" + sCity + "^" + sState + "^" + (iZip < 0 ? iZip.ToString() : iZip.ToString(iZip > 99999 ? "D9" : "D5")) + "^" + sCrossStreet + "^";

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
