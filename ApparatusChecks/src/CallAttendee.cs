/*
 * Records one attendee at a call: the attendee's ID, the apparatus they were on, a role ID, and
 * two separate hour counts, one for the attendee and one for the apparatus.
 */
namespace FentaRen
{
	public class CallAttendee
	{
		private double m_dHours;
		private double m_dApparatusHours;
		private int m_iFFID = -1;
		private int m_iApparatusID = -1;
		private int m_iRoleID = -1;

		/// <summary>
		/// Role ID sits between the two hour values in the parameter list, so callers must keep
		/// dHours and dApparatusHours in their positions.
		/// </summary>
		public CallAttendee( int iFFID, int iApparatusID, double dHours, int iRoleID, double dApparatusHours )
		{
			m_iFFID = iFFID;
			m_iApparatusID = iApparatusID;
			m_dHours = dHours;
			m_dApparatusHours = dApparatusHours;
			m_iRoleID = iRoleID;
		}

		public int FFID
		{
			get { return m_iFFID; }
			set { m_iFFID = value; }
		}

		public int ApparatusID
		{
			get { return m_iApparatusID; }
			set { m_iApparatusID = value; }
		}

		public double Hours
		{
			get { return m_dHours; }
			set { m_dHours = value; }
		}

		public double ApparatusHours
		{
			get { return m_dApparatusHours; }
			set { m_dApparatusHours = value; }
		}

		public int RoleID
		{
			get { return m_iRoleID; }
			set { m_iRoleID = value; }
		}
	}
}
