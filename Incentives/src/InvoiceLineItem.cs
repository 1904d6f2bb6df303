namespace FentaRen.PlugIns.Incentives
{
    /// <summary>
    /// One InvoiceLineItems row: a description and the amount billed for one unit of it.
    /// </summary>
    public class InvoiceLineItem
    {
        private int m_iID = -1;
        private string m_sDescription = string.Empty;
        /// <summary>
        /// Amount is a double, so sums of amounts are binary, not decimal: 0.1 + 0.2 comes out as
        /// 0.30000000000000004, not 0.3.
        /// </summary>
        private double m_dAmount = 0.0;

        public InvoiceLineItem(int iID, string sDescription, double dAmount)
        {
            m_iID = iID;
            m_sDescription = sDescription;
            m_dAmount = dAmount;
        }
        #region Member Properties

        public int ID
        {
            get { return m_iID; }
            set { m_iID = value; }
        }

        public string Description
        {
            get { return m_sDescription; }
            set { m_sDescription = value; }
        }

        public double Amount
        {
            get { return m_dAmount; }
            set { m_dAmount = value; }
        }

        #endregion Member Properties
    }
}
