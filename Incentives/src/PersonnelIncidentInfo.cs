/*
 * Holds one person's part in an incident: hours worked, role, whether SCBA was used and how many
 * bottles. Each value can be read and changed through its property.
 */
namespace FentaRen.PlugIns.Incentives
{
	#region internal class PersonnelIncidentInfo
	internal class PersonnelIncidentInfo
	{
		#region Fields
		private double m_dHours = new double();
		private bool   m_bSCBA = new bool();
		private int    m_iBottles = new int();
		/// <summary>
		/// -1 marks no role; hours, SCBA and bottles start at 0 or false.
		/// </summary>
		private int m_iRoleID = -1;
		#endregion Fields

		#region Accessors
		#region public PersonnelIncidentInfo(double dHours, int iRoleID, bool bSCBA, int iBottles)
		/// <summary>
		/// Takes hours, role, SCBA flag and bottle count in that order, which differs from the
		/// field order, so positional callers must follow this signature.
		/// </summary>
		public PersonnelIncidentInfo(double dHours, int iRoleID, bool bSCBA, int iBottles)
		{
			m_dHours = dHours;
			m_iRoleID = iRoleID;
			m_bSCBA = bSCBA;
			m_iBottles = iBottles;
		}
		#endregion public PersonnelIncidentInfo(double dHours, int iRoleID, bool bSCBA, int iBottles)

		#region public double Hours
		public double Hours
		{
			get
			{
				return m_dHours;
			}
			set
			{
				m_dHours = value;
			}
		}
		#endregion public double Hours;

		#region public int RoleID
		public int RoleID
		{
			get
			{
				return m_iRoleID;
			}
			set
			{
				m_iRoleID = value;
			}
		}
		#endregion public int RoleID

		#region public bool SCBA
		public bool SCBA
		{
			get
			{
				return m_bSCBA;
			}
			set
			{
				m_bSCBA = value;
			}
		}
		#endregion public bool SCBA

		#region public int Bottles
		public int Bottles
		{
			get
			{
				return m_iBottles;
			}
			set
			{
				m_iBottles = value;
			}
		}
		#endregion public int Bottles
		#endregion Accessors
	}
	#endregion internal class PersonnelIncidentInfo
}
