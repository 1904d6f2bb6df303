/*
 * Holds five text fields that identify one record, each exposed through a property that stores and
 * returns the value as given, with no checks or conversion.
 */
using FentaRen.AppSettings;
using Microsoft.WindowsAzure.Storage;
using Microsoft.WindowsAzure.Storage.Auth;
using Microsoft.WindowsAzure.Storage.Blob;

namespace FentaRen.PlugIns.Incentives
{
	public class NFIRSRecord
	{
        /// <summary>
        /// Every backing field starts as an empty string, so reading a property before it is set
        /// returns empty rather than null.
        /// </summary>
        private string sFDID = string.Empty;
        private string sFDState = string.Empty;
        private string sAlarmDate = string.Empty;
        private string sIncidentNumber = string.Empty;
		private string sExposureNumber = string.Empty;

		public NFIRSRecord()
		{
		}

		~NFIRSRecord()
		{
		}

		public string FDID
		{
			get
			{
				return sFDID;
			}
			set
			{
				sFDID = value;
			}
		}

		public string FDState
		{
			get
			{
				return sFDState;
			}
			set
			{
				sFDState = value;
			}
		}

        /// <summary>
        /// The alarm date is kept as plain text and is never parsed as a date.
        /// </summary>
        public string AlarmDate
		{
			get
			{
                return sAlarmDate;
			}
			set
			{
                sAlarmDate = value;
			}
		}

        public string IncidentNumber
		{
			get
			{
                return sIncidentNumber;
			}
			set
			{
                sIncidentNumber = value;
			}
		}

		public string ExposureNumber
		{
			get
			{
				return sExposureNumber;
			}
			set
			{
				sExposureNumber = value;
			}
		}
    }
}
