/*
 * Holds per-FFID tallies of trainings, hours and a total. The constructor sets only the ID, so the
 * three figures start at zero until callers set them. Instances sort by FFID ascending, either
 * through CompareTo or through the FFIDComparison delegate, which gives the same order.
 */
using System;
using System.Windows.Forms;
using FentaRen;
using NetSpell.SpellChecker;
using MySql.Data;
using MySql.Data.MySqlClient;

namespace FentaRen.PlugIns.Training
{
	//---------------------------------------------------
	internal class FFPayTotal : System.IComparable<FFPayTotal>
	{ 
		private int iFFID ;
		private int iTrainings ;
		private double dHours ;
		private double dTotal ;

		// define a comparison delegate used when sorting
		public Comparison<FFPayTotal> FFIDComparison = new Comparison<FFPayTotal>(
			delegate(FFPayTotal ffpt1, FFPayTotal ffpt2)
			{
				// Int32.CompareTo returns negative, zero or positive, so entries with equal FFID
				// compare as 0 and keep no fixed order after an unstable sort.
				return ffpt1.FFID.CompareTo(ffpt2.FFID);
			}
		);

		public FFPayTotal(int iFFID)
		{
			this.iFFID = iFFID;
		}
		public int CompareTo(FFPayTotal other)
		{
			return  this.FFID.CompareTo(other.FFID);
		}
		public int FFID
		{
			get	{ return iFFID ; } 
			set	{ iFFID = value ;} 
		}
		public int Trainings
		{
			get	{ return iTrainings ; } 
			set	{ iTrainings = value ;} 
		}
		public double Hours
		{
			get	{ return dHours ; } 
			set	{ dHours = value ;} 
		}
		public double Total
		{
			get	{ return dTotal ; } 
			set	{ dTotal = value ;} 
		}

	}
	//---------------------------------------------------

}
