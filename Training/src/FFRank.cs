/*
 * Describes one rank: an id, a name, a flat rate and a per-hour rate, an officer flag, a display
 * position and an ISO rank string. The constructor sets all seven private fields. Each field is
 * exposed by a get/set property, so an instance can be changed after creation.
 */
namespace FentaRen
{
    public class FFRank
    {
        private int iRankID = -1;
        private string sRankName = string.Empty;
        /// <summary>
        /// The two rates are independent doubles; nothing here chooses between them or requires
        /// them to be non-negative.
        /// </summary>
        private double dFlatRate = 0.0;
        private double dPerHourRate = 0.0;
        private bool bIsOfficer = false;
        /// <summary>
        /// Only stored; this class does no sorting by display order.
        /// </summary>
        private int iDisplayOrder = -1;
        private string sISORank = string.Empty;

        public FFRank(int iRankID, string sRankName, double dFlatRate, double dPerHourRate, bool bIsOfficer, int iDisplayOrder, string sISORank)
        {
            this.iRankID = iRankID;
            this.sRankName = sRankName;
            this.dFlatRate = dFlatRate;
            this.dPerHourRate = dPerHourRate;
            this.bIsOfficer = bIsOfficer;
            this.iDisplayOrder = iDisplayOrder;
            this.sISORank = sISORank;
        }

        public int RankID
        {
            get { return iRankID; }
            set {iRankID = value;}
        }

        public string RankName
        {
            get { return sRankName; }
            set { sRankName = value;}
        }

        public double FlatRate
        {
            get { return dFlatRate;}
            set { dFlatRate = value;}
        }

        public double PerHourRate
        {
            get { return dPerHourRate;}
            set { dPerHourRate = value;}
        }

        public bool IsOfficer
        {
            get { return bIsOfficer;}
            set { bIsOfficer = value;}
        }

        public int DisplayOrder
        {
            get { return iDisplayOrder;}
            set { iDisplayOrder = value;}
        }

        public string ISORank
        {
            get { return sISORank; }
            set { sISORank = value;}
        }
    }
}
