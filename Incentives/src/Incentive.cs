/*
 * Holds an incentive as an ID, a name and a level. The constructor sets all three, and afterwards
 * each can be read or replaced through a property backed by a private field.
 */
using System;

namespace FentaRen.PlugIns.Incentives
{
    public class Incentive
    {
        #region LOCAL MEMBERS
        private int m_iIncentiveID = -1;
        private String m_sName = String.Empty;
        private int m_iLevel = -1;
        #endregion

        #region CONSTRUCTORS
        /// <summary>
        /// Nothing is checked, so a null name or any integer ID or level is stored as given.
        /// </summary>
        public Incentive(int iIncentiveID, String sName, int iLevel)
        {
            m_iIncentiveID = iIncentiveID;
            m_sName = sName;
            m_iLevel = iLevel;
        }
        #endregion

        #region PROPERTIES
        public int IncentiveID
        {
            get { return m_iIncentiveID; }
            set { m_iIncentiveID = value; }
        }
        public String Name
        {
            get { return m_sName; }
            set { m_sName = value; }
        }
        public int Level
        {
            get { return m_iLevel; }
            set { m_iLevel = value; }
        }
        #endregion
    }
}
