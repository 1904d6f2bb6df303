namespace FentaRen.PlugIns.Incentives
{
    /// <summary>
    /// One BillingParties row: who a call's invoice goes to when it is not the location's owner.
    /// </summary>
    public class BillingParty
    {
        /// <summary>
        /// The -1 and empty-string defaults never survive, because the constructor always
        /// overwrites every field. A null argument is stored and returned as null.
        /// </summary>
        private int m_iID = -1;
        private string m_sName = string.Empty;
        private string m_sAddress = string.Empty;
        private string m_sCity = string.Empty;
        private string m_sState = string.Empty;
        private string m_sZip = string.Empty;
        private string m_sPhone = string.Empty;

        /// <summary>
        /// There are no setters, so all values are fixed here; a changed party needs a new
        /// instance.
        /// </summary>
        public BillingParty(int iID, string sName, string sAddress, string sCity, string sState, string sZip, string sPhone)
        {
            m_iID = iID;
            m_sName = sName;
            m_sAddress = sAddress;
            m_sCity = sCity;
            m_sState = sState;
            m_sZip = sZip;
            m_sPhone = sPhone;
        }
        #region Member Properties

        public int ID { get { return m_iID; } }
        public string Name { get { return m_sName; } }
        public string Address { get { return m_sAddress; } }
        public string City { get { return m_sCity; } }
        public string State { get { return m_sState; } }
        public string Zip { get { return m_sZip; } }
        public string Phone { get { return m_sPhone; } }

        #endregion Member Properties
    }
}
