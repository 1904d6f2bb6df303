/*
 * Holds one rank: its ID, name, flat and per-hour pay rates, officer flag, display position and a
 * separate ISO rank string. The constructor copies each value once, and unchecked read-write
 * properties expose them.
 */
using System;

namespace FentaRen
{
    public class FFRank
    {
        int iRankID = -1;

        string sRankName = String.Empty;
        /// <summary>
        /// These four fields have no initializer and would default to 0.0, 0.0, false and 0, but
        /// the only constructor always assigns them.
        /// </summary>
        double dFlatRate;
        double dPerHourRate;
        bool bIsOfficer;
        /// <summary>
        /// iDisplayOrder is only stored; this class does no sorting and does not prevent two ranks
        /// from sharing a value.
        /// </summary>
        int iDisplayOrder;
        string sISORank = String.Empty;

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
            set { iRankID = value; }
        }

        public string RankName
        {
            get { return sRankName; }
            set { sRankName = value; }
        }

        public double FlatRate
        {
            get { return dFlatRate; }
            set { dFlatRate = value; }
        }

        public double PerHourRate
        {
            get { return dPerHourRate; }
            set { dPerHourRate = value; }
        }

        public Boolean IsOfficer
        {
            get { return bIsOfficer; }
            set { bIsOfficer = value; }
        }

        public int DisplayOrder
        {
            get { return iDisplayOrder; }
            set { iDisplayOrder = value; }
        }

        public string ISORank
        {
            get { return sISORank; }
            set { sISORank = value; }
        }
    }
}
