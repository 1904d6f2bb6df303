/*
 * Builds the file-header line. BuildIncidentFileHeader fixes RecordType and Version, then joins
 * the base-class identifiers, TransactionType, Station and Version into Output, with a '^' after
 * each.
 */
using System;

namespace FentaRen.PlugIns.Incentives
{
	class NFIRSIncidentFileHeader : NFIRSRecord
	{
		private string sRecordType = string.Empty;
		private string sTransactionType = string.Empty;
		private string sStation = string.Empty;
		private string sVersion = string.Empty;

		private string sOutput = string.Empty;
		public NFIRSIncidentFileHeader()
		{
		}
		~NFIRSIncidentFileHeader()
		{
		}
		public void BuildIncidentFileHeader()
		{
			RecordType = "1000";
			// Version is overwritten on every build, so a value set through the property
			// beforehand never reaches Output.
			Version = "5.0";
			Output = FDID + "^" + FDState + "^" + AlarmDate + "^" + IncidentNumber + "^" + ExposureNumber + "^" + RecordType + "^" + TransactionType + "^" + Station + "^" + Version + "^";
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
		public string Station
		{
			get
			{
				return sStation;
			}
			set
			{
				sStation = value;
			}
		}
		public string Version
		{
			get
			{
				return sVersion;
			}
			set
			{
				sVersion = value;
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
