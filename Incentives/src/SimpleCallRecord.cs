/*
 * Holds a one-call summary set once by its constructor and formats it as a one-line label.
 * m_iNFIRS and m_bExportedToNFIRS are stored separately, and nothing here derives one from the
 * other.
 */
using System;
using System.Text;

namespace FentaRen.PlugIns.Incentives
{
	#region public class SimpleCallRecord
	public class SimpleCallRecord
	{
		#region Fields
		public int m_iCallRecordID = -1;
		public DateTime m_dtAlarmDate;
		public int m_iAlarmTime = -1;
		public string m_sCallType = string.Empty;
		public string m_sAlarmBoxZone = string.Empty;
		public int m_iStationAssignmentID = -1;
		public int m_iNFIRS = -1;
		public string m_sDescription = string.Empty;
		public int m_iIncidentNumber = -1;
		public bool m_bExportedToNFIRS;
		public string m_sIncidentType = string.Empty;
		public string m_sAddress = string.Empty;
		#endregion Fields
		#region Accessors
		#region public SimpleCallRecord(int iCallRecordID, DateTime dtAlarmDate, int iAlarmTime, string sCallType, string sAlarmBoxZone, int iStationAssignmentID, int iNFIRS, string sDescription, int iIncidentNumber, bool bExportedToNFIRS, string sIncidentType, string sAddress)
		public SimpleCallRecord(int iCallRecordID, DateTime dtAlarmDate, int iAlarmTime, string sCallType, string sAlarmBoxZone, int iStationAssignmentID, int iNFIRS, string sDescription, int iIncidentNumber, bool bExportedToNFIRS, string sIncidentType, string sAddress)
		{
			m_iCallRecordID = iCallRecordID;
			m_dtAlarmDate = dtAlarmDate;
			m_iAlarmTime = iAlarmTime;
			m_sCallType = sCallType;
			m_sAlarmBoxZone = sAlarmBoxZone;
			m_iStationAssignmentID = iStationAssignmentID;
			m_iNFIRS = iNFIRS;
			m_sDescription = sDescription;
			m_iIncidentNumber = iIncidentNumber;
			m_bExportedToNFIRS = bExportedToNFIRS;
			m_sIncidentType = sIncidentType;
			m_sAddress = sAddress;
		}
		#endregion public SimpleCallRecord(int iCallRecordID, DateTime dtAlarmDate, int iAlarmTime, string sCallType, string sAlarmBoxZone, int iStationAssignmentID, int iNFIRS, string sDescription, int iIncidentNumber, bool bExportedToNFIRS, string sIncidentType, string sAddress)

		#region public string GetDisplayName()
		public string GetDisplayName()
		{
			StringBuilder sbDisplayName = new StringBuilder();
			// Gives "call type #incident - time date" and zero-pads the time to four digits. The
			// alarm box zone is added in parentheses only when it is non-empty, so incident 12 at
			// time 930 in zone 5 reads "#12 - 0930 <date> (5)". The date uses MM/dd/yyyy with the
			// culture's separator. A null zone makes the Length check throw.
			sbDisplayName.AppendFormat("{0} #{1} - {2} {3}{4}", m_sCallType, m_iIncidentNumber, m_iAlarmTime.ToString().PadLeft(4, '0'), m_dtAlarmDate.ToString("MM/dd/yyyy"), m_sAlarmBoxZone.Length > 0 ? " (" + m_sAlarmBoxZone + ")" : "");
			return sbDisplayName.ToString();
		}
		#endregion public string GetDisplayName()
		#endregion Accessors
	}
	#endregion public class SimpleCallRecord
}
