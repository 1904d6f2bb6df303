/*
 * Running totals of calls, hours and an amount for one FFID, sortable by FFID through IComparable
 * or the FFIDComparison delegate.
 */
using System;

namespace FentaRen.PlugIns.Incentives {
	class FFPayTotal : IComparable<FFPayTotal> {
		int iFFID;
		int iCalls;
		double dHours;
		double dTotal;

		public FFPayTotal(int iFFID) {
			this.iFFID = iFFID;
		}

		/// <summary>
		/// Sorts by FFID alone, ascending, so two entries with the same FFID compare as equal
		/// whatever their totals.
		/// </summary>
		public int CompareTo(FFPayTotal other) {
			return FFID.CompareTo(other.FFID);
		}

		public int FFID {
			get { return iFFID; }
			set { iFFID = value; }
		}

		public int Calls {
			get { return iCalls; }
			set { iCalls = value; }
		}

		public double Hours {
			get { return dHours; }
			set { dHours = value; }
		}

		public double Total {
			get { return dTotal; }
			set { dTotal = value; }
		}

		/// <summary>
		/// Gives the same order as CompareTo, as a delegate that can be passed to List.Sort.
		/// </summary>
		public Comparison<FFPayTotal> FFIDComparison = delegate(FFPayTotal ffpt1, FFPayTotal ffpt2) {
			return ffpt1.FFID.CompareTo(ffpt2.FFID);
		};
	}
}
