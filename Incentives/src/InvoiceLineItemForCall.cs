namespace FentaRen.PlugIns.Incentives
{
    /// <summary>
    /// One CallInvoiceLineItems row: an invoice line item billed on a call, with its quantity.
    /// </summary>
    public class InvoiceLineItemForCall
    {
        private int m_iID = -1;
        private int m_iCallID = -1;
        /// <summary>
        /// This is the ID of an InvoiceLineItem. CheckForCallInvoices looks for rows with it to
        /// tell whether that line item is billed on any call.
        /// </summary>
        private int m_iInvoiceLineItemID = -1;
        /// <summary>
        /// Quantity counts units of that line item and is stored as given, zero or negative
        /// included.
        /// </summary>
        private int m_iQuantity = 0;

        public InvoiceLineItemForCall(int iID, int iCallID, int iInvoiceLineItemID, int iQuantity)
        {
            m_iID = iID;
            m_iCallID = iCallID;
            m_iInvoiceLineItemID = iInvoiceLineItemID;
            m_iQuantity = iQuantity;
        }
        #region Member Properties

        public int ID
        {
            get { return m_iID; }
            set { m_iID = value; }
        }

        public int CallID
        {
            get { return m_iCallID; }
            set { m_iCallID = value; }
        }

        public int InvoiceLineItemID
        {
            get { return m_iInvoiceLineItemID; }
            set { m_iInvoiceLineItemID = value; }
        }

        public int Quantity
        {
            get { return m_iQuantity; }
            set { m_iQuantity = value; }
        }

        #endregion Member Properties
    }
}
