/*
 * Carries one instructor's event count and whole-number hours, all three values set together by
 * the only constructor.
 */
using System.Windows.Forms;
using FentaRen;
using NetSpell.SpellChecker;

namespace FentaRen.PlugIns.Training
{
	internal class InstructorHours
	{
		/// <summary>
		/// The -1 defaults never survive construction, because the only constructor assigns every
		/// field.
		/// </summary>
		private int m_iInstructorID = -1 ;
		private int m_iEvents = -1 ;
		private int m_iHours = -1 ;

		public InstructorHours(int iInstructorID, int iEvents, int iHours)
		{
			m_iInstructorID = iInstructorID ;
			m_iEvents = iEvents ;
			m_iHours = iHours ;
		}
		public int InstructorID
		{
			get { return m_iInstructorID ; }
			set { m_iInstructorID = value ; }
		}
		public int Events
		{
			get { return m_iEvents ; }
			set { m_iEvents = value ; }
		}
		public int Hours
		{
			get { return m_iHours ; }
			set { m_iHours = value ; }
		}
	}
}
