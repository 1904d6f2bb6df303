/*
 * Holds one reported problem with a piece of apparatus: which apparatus and equipment, when and by
 * whom it was reported, who it is assigned to, and whether and how it was fixed. State lives in
 * private fields exposed through plain get/set properties, with no validation or cross-checks
 * between them.
 */
using System;

namespace FentaRen
{
	public class ApparatusProblem
	{
		/// <summary>
		/// Values of -1, empty string and DateTime.MinValue are what an object built with the
		/// parameterless constructor keeps until its properties are set.
		/// </summary>
		private int iID = -1;
		private int iApparatusID = -1;
		private string sEquipment = string.Empty;
		private DateTime dtDateReported = DateTime.MinValue;
		private string sProblem = string.Empty;
		private int iAssignedToID = -1;
		/// <summary>
		/// Fixed and DateFixed are set independently, so nothing here ties a true Fixed to a
		/// DateFixed other than DateTime.MinValue.
		/// </summary>
		private bool bFixed;
		private DateTime dtDateFixed = DateTime.MinValue;
		private string sResolution = string.Empty;
		private int iReportedByID = -1;

		/// <summary>
		/// Stores every argument exactly as given, with no null or range checks.
		/// </summary>
		public ApparatusProblem( int iID, int iApparatusID, string sEquipment, DateTime dtDateReported, string sProblem, int iAssignedToID, bool bFixed, DateTime dtDateFixed, string sResolution, int iReportedByID )
		{
			this.iID = iID;
			this.iApparatusID = iApparatusID;
			this.sEquipment = sEquipment;
			this.dtDateReported = dtDateReported;
			this.sProblem = sProblem;
			this.iAssignedToID = iAssignedToID;
			this.bFixed = bFixed;
			this.dtDateFixed = dtDateFixed;
			this.sResolution = sResolution;
			this.iReportedByID = iReportedByID;
		}

		public ApparatusProblem()
		{
		}

		public int ID
		{
			get { return iID; }
			set { iID = value; }
		}

		public int ApparatusID
		{
			get { return iApparatusID; }
			set { iApparatusID = value; }
		}

		public DateTime DateReported
		{
			get { return dtDateReported; }
			set { dtDateReported = value; }
		}

		public string Equipment
		{
			get { return sEquipment; }
			set { sEquipment = value;}
		}

		public string Problem
		{
			get { return sProblem; }
			set { sProblem = value; }
		}

		public int AssignedToID
		{
			get { return iAssignedToID; }
			set { iAssignedToID = value; }
		}

		public bool Fixed
		{
			get { return bFixed; }
			set { bFixed = value; }
		}

		public DateTime DateFixed
		{
			get { return dtDateFixed; }
			set { dtDateFixed = value; }
		}

		public string Resolution
		{
			get { return sResolution; }
			set { sResolution = value; }
		}

		public int ReportedByID
		{
			get { return iReportedByID; }
			set { iReportedByID = value; }
		}
	}
}
