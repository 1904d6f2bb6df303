/*
 * Holds a changeable pair of an integer identifier and a size string, both given at construction.
 */
using System;

namespace FentaRen.PlugIns.HoseTesting
{
	public class HoseSize
	{
		/// <summary>
		/// The only constructor overwrites both defaults, so -1 and the empty string never survive
		/// construction.
		/// </summary>
		private int iID = -1;
		private string sSize = String.Empty;

		public HoseSize(int iID, string sSize)
		{
			this.iID = iID;
			this.sSize = sSize;
		}

		public int ID
		{
			get { return this.iID; }
			set { this.iID = value;}
		}

		public string Size
		{
			get { return this.sSize;}
			set { this.sSize = value;}
		}
	}
}
