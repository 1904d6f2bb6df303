/*
 * Carries the data for one non-emergency event and builds a short label for it. The data covers
 * alarm, in-service and in-quarters dates and times, call type, attendees and description, all set
 * in the single constructor. Fields are public and can be rewritten afterwards, and that
 * constructor is the only way to create an instance.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace FentaRen.PlugIns.Incentives
{
	#region public class NonEmergencyEvent
	public class NonEmergencyEvent
	{
		#region Fields
		/// <summary>
		/// Integer IDs and times start at -1 as an unset marker, but the constructor overwrites
		/// every one of them.
		/// </summary>
		public int m_iCallRecordID = -1;
		public DateTime m_dtAlarmDate;
		public int m_iAlarmTime = -1;
		public int m_iInServiceTime = -1;
		public int m_iInQuartersTime = -1;
		public int m_iCallTypeID = -1;
		public string m_sCallType = string.Empty;
		public int m_iLOSAPType = -1;
		/// <summary>
		/// Stored as given; nothing ties it to the number of entries in m_listAttendees.
		/// </summary>
		public int m_iNumAttendees;
		public List<CallAttendee> m_listAttendees = new List<CallAttendee>();
		public string m_sDescription = string.Empty;
		public DateTime m_dtInServiceDate;
		public DateTime m_dtInQuartersDate;
		public DateTime m_dtPreparedate;
		public int m_iPreparedBy = -1;
		public int m_iStationAssignmentID = -1;
		#endregion Fields

		#region Accessors
		#region public NonEmergencyEvent(int iCallRecordID, DateTime dtAlarmDate, int iAlarmTime, int iCallTypeID, string sCallType, int iLOSAPType, int iNumAttendees, List<CallAttendee> listAttendees, string sDescription, DateTime dtInServiceDate, int iInServiceTime, DateTime dtInQuartersDate, int iInQuartersTime, DateTime dtPreparedDate, int iPreparedBy, int iStationAssignmentID)
		public NonEmergencyEvent(int iCallRecordID, DateTime dtAlarmDate, int iAlarmTime, int iCallTypeID, string sCallType, int iLOSAPType, int iNumAttendees, List<CallAttendee> listAttendees, string sDescription, DateTime dtInServiceDate, int iInServiceTime, DateTime dtInQuartersDate, int iInQuartersTime, DateTime dtPreparedDate, int iPreparedBy, int iStationAssignmentID)
		{
			m_iCallRecordID = iCallRecordID;
			m_dtAlarmDate = dtAlarmDate;
			m_iAlarmTime = iAlarmTime;
			m_iCallTypeID = iCallTypeID;
			m_sCallType = sCallType;
			m_iLOSAPType = iLOSAPType;
			m_iNumAttendees = iNumAttendees;
			// Keeps the caller's list reference, so later changes to that list show up here. The
			// empty list from the field initializer is discarded.
			m_listAttendees = listAttendees;
			m_sDescription = sDescription;
			m_iInServiceTime = iInServiceTime;
			m_dtPreparedate = dtPreparedDate;
			m_iPreparedBy = iPreparedBy;
			m_iStationAssignmentID = iStationAssignmentID;
			m_dtInServiceDate = dtInServiceDate;
			m_dtInQuartersDate = dtInQuartersDate;
			m_iInQuartersTime = iInQuartersTime;
		}
		#endregion public NonEmergencyEvent(int iCallRecordID, DateTime dtAlarmDate, int iAlarmTime, int iCallTypeID, string sCallType, int iLOSAPType, int iNumAttendees, List<CallAttendee> listAttendees, string sDescription, DateTime dtInServiceDate, int iInServiceTime, DateTime dtInQuartersDate, int iInQuartersTime, DateTime dtPreparedDate, int iPreparedBy, int iStationAssignmentID)

		#region public string GetDisplayName()
		/// <summary>
		/// Builds "call type - time date", padding the alarm time to four digits with leading
		/// zeros, so 930 shows as 0930. ToShortDateString formats the date by the current culture.
		/// </summary>
		public string GetDisplayName()
		{
			StringBuilder sbDisplayName = new StringBuilder();
			sbDisplayName.AppendFormat("{0} - {1} {2}", m_sCallType, m_iAlarmTime.ToString().PadLeft(4, '0'), m_dtAlarmDate.ToShortDateString());
			return sbDisplayName.ToString();
		}
		#endregion public string GetDisplayName()
		#endregion Accessors
	}
	#endregion public class NonEmergencyEvent
}
