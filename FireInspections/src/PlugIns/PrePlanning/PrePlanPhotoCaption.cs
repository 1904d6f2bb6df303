/*
 * Pairs a caption with a photo ID and a pre-plan ID under its own record ID, with properties that
 * get and set the four values unchanged.
 */
namespace FentaRen.PlugIns.PrePlanning
{
	public class PrePlanPhotoCaption
	{
		private int iID = -1;
		private int iPrePlanID = -1;
		private int iPhotoID = -1;
		private string sCaption = string.Empty;

		/// <summary>
		/// All four values come from the arguments, so the -1 defaults remain only if a caller
		/// passes -1.
		/// </summary>
		public PrePlanPhotoCaption(int iID, int iPrePlanID, int iPhotoID, string sCaption)
		{
			this.iID=iID;
			this.iPrePlanID=iPrePlanID;
			this.iPhotoID=iPhotoID;
			this.sCaption=sCaption;
		}

		#region Properties

		public int ID
		{
			set
			{
				this.iID=value;
			}
			get
			{
				return iID;
			}
		}

		public int PrePlanID
		{
			set
			{
				this.iPrePlanID=value;
			}
			get
			{
				return iPrePlanID;
			}
		}

		public int PhotoID
		{
			set
			{
				this.iPhotoID=value;
			}
			get
			{
				return iPhotoID;
			}
		}

		public string Caption
		{
			set
			{
				this.sCaption=value;
			}
			get
			{
				return sCaption;
			}
		}
		#endregion
	}
}
