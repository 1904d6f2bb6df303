/*
 * Describes one firefighter rank: its key, name, a flat rate and an hourly rate, an officer flag,
 * a sort position and a separate ISO rank string. The constructor sets all seven values, and each
 * property then reads or replaces one private field with no checks.
 */
namespace FentaRen
{
    public class FFRank
    {
        #region Properties (7) 

        int iRankID = -1; 
        public int RankID 
        { 
            get { return this.iRankID; } 
            set { this.iRankID = value; } 
        }

        string sRankName = string.Empty;
        public string RankName
        {
            get { return this.sRankName; }
            set { this.sRankName = value; }
        }

        /// <summary>
        /// FlatRate and PerHourRate are stored side by side; this class neither chooses between
        /// them nor computes pay from them.
        /// </summary>
        double dFlatRate = 0.0; 
        public double FlatRate 
        { 
            get { return this.dFlatRate; } 
            set { this.dFlatRate = value; } 
        }

        double dPerHourRate = 0.0; 
        public double PerHourRate 
        { 
            get { return this.dPerHourRate; } 
            set { this.dPerHourRate = value; } 
        }

        bool bIsOfficer = false; 
        public bool IsOfficer 
        { 
            get { return bIsOfficer; } 
            set { this.bIsOfficer = value; } 
        }

        /// <summary>
        /// DisplayOrder only holds a sort position; nothing here sorts ranks or keeps the values
        /// unique.
        /// </summary>
        int iDisplayOrder = 0; 
        public int DisplayOrder 
        { 
            get { return iDisplayOrder; } 
            set { this.iDisplayOrder = value; } 
        }

        #endregion Properties 

        string sISORank = string.Empty; 
        public string ISORank 
        { 
            get { return this.sISORank; } 
            set { sISORank = value; } 
        }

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
    }
}
