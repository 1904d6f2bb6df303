/*
 * Wraps one non-emergency hours figure as a mutable value; the constructor sets it and Hours reads
 * or replaces it.
 */
namespace FentaRen.PlugIns.Incentives
{
	#region internal class NonEmergHoursInfo
	internal class NonEmergHoursInfo
	{
		#region Fields
		/// <summary>
		/// Starts at 0 from new double() and is then replaced by the constructor argument.
		/// </summary>
		private double m_dHours = new double();
		#endregion Fields

		#region Accessors
		#region public NonEmergHoursInfo(double dHours)
		public NonEmergHoursInfo(double dHours)
		{
			m_dHours = dHours;
		}
		#endregion public NonEmergHoursInfo(double dHours)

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
		#endregion public double Hours
		#endregion Accessors
	}
	#endregion internal class NonEmergHoursInfo
}
