/*
 * Represents one stored payment row as read back from the PaymentHistory table. It holds the row
 * ID, location, date, amount, note, payment type, check number, receiver, owner name and category.
 * SQL.GetPaymentHistory fills every field, including OwnerName and the public sLocationName. Both
 * GetLocationPaymentHistory overloads pass an empty owner name and leave sLocationName as
 * String.Empty. GetLocations then attaches these objects to each location's listPayments by
 * matching LocationID.
 */
using System;

namespace FentaRen.PlugIns.Subscriptions
{
    public class PaymentHistory
    {
        double m_dAmount;
        int m_iID = -1;
        int m_iLocationID = -1;
        DateTime m_dtDatePaid = DateTime.MinValue;
        string m_sNote = String.Empty;
        /// <summary>
        /// The SQL readers pass -1 for PaymentType and CheckNumber when the column is NULL, so -1
        /// here means no value was stored.
        /// </summary>
        int m_iPaymentType = -1;
        int m_iCheckNumber = -1;
        string m_sReceivedBy = String.Empty;
        /// <summary>
        /// This is a public field rather than a property, and the constructor does not set it. In
        /// the code shown, only GetPaymentHistory assigns it after construction, from the
        /// LocationName column.
        /// </summary>
        public string sLocationName = String.Empty;
        string m_sOwnerName = String.Empty;
        string m_sCategory = String.Empty;

        /// <summary>
        /// Stores the arguments unchanged. The order starts with ID and puts DatePaid before
        /// Amount, unlike NewPayment's constructor, so positional calls must follow this signature
        /// exactly.
        /// </summary>
        public PaymentHistory(int iID, int iLocationID, DateTime dtDatePaid, double dAmount, string sNote, int iPaymentType, int iCheckNumber, string sReceivedBy, string sOwnerName, string sCategory)
        {
            m_iID = iID;
            m_iLocationID = iLocationID;
            m_dtDatePaid = dtDatePaid;
            m_dAmount = dAmount;
            m_sNote = sNote;
            m_iPaymentType = iPaymentType;
            m_iCheckNumber = iCheckNumber;
            m_sReceivedBy = sReceivedBy;
            m_sOwnerName = sOwnerName;
            m_sCategory = sCategory;
        }

        /// <summary>
        /// This is the PaymentHistory table key. DeletePaymentHistory takes this value to remove
        /// the row.
        /// </summary>
        public int ID
        {
            get
            {
                return m_iID;
            }
            set
            {
                m_iID = value;
            }
        }

        /// <summary>
        /// GetLocations compares this value with SubscriptionLocation.ID to group payments under
        /// their locations.
        /// </summary>
        public int LocationID
        {
            get
            {
                return m_iLocationID;
            }
            set
            {
                m_iLocationID = value;
            }
        }

        public DateTime DatePaid
        {
            get
            {
                return m_dtDatePaid;
            }
            set
            {
                m_dtDatePaid = value;
            }
        }

        public double Amount
        {
            get
            {
                return m_dAmount;
            }
            set
            {
                m_dAmount = value;
            }
        }

        public string Note
        {
            get
            {
                return m_sNote;
            }
            set
            {
                m_sNote = value;
            }
        }

        public int PaymentType
        {
            get
            {
                return m_iPaymentType;
            }
            set
            {
                m_iPaymentType = value;
            }
        }

        public int CheckNumber
        {
            get
            {
                return m_iCheckNumber;
            }
            set
            {
                m_iCheckNumber = value;
            }
        }

        public string ReceivedBy
        {
            get
            {
                return m_sReceivedBy;
            }
            set
            {
                m_sReceivedBy = value;
            }
        }

        public string OwnerName
        {
            get
            {
                return m_sOwnerName;
            }
            set
            {
                m_sOwnerName = value;
            }
        }
        public string Category
        {
            get
            {
                return m_sCategory;
            }
            set
            {
                m_sCategory = value;
            }
        }
    }
}
