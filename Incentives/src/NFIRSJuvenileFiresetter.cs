/*
 * Plain data holder for one juvenile firesetter. Unlike the record classes, it has no base class
 * and no Output line. It marks unset numbers with -1 and unset dates with DateTime.MinValue, and
 * listRiskFactors starts as an empty list.
 */
using System;
using System.Collections.Generic;

namespace FentaRen.PlugIns.Incentives
{
	public class NFIRSJuvenileFiresetter
	{
		public int iSequenceNumber = -1;
		public int iAgeInYears = -1;
		public DateTime dtDOB = DateTime.MinValue;
		public string sGender = string.Empty;
		public string sRace = string.Empty;
		public string sEthnicity = string.Empty;
		public string sFamilyType = string.Empty;
		public string sMotivationFactor = string.Empty;
		public List<string> listRiskFactors = new List<string>();
		public string sDisposition = string.Empty;
		public string sRemarks = string.Empty;
		public NFIRSJuvenileFiresetter()
		{
		}
	}
}
