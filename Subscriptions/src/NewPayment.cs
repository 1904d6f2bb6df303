/*
 * Holds the values of one payment, namely location, amount, date paid, note, payment type, check
 * number, receiver and category. The constructor sets them all and a property reads or replaces
 * each one. Unlike PaymentHistory it has no database ID or owner name, and it does no checking, so
 * any value passed in is stored as given.
 */
using System;

namespace FentaRen.PlugIns.Subscriptions
{
    public class NewPayment
    {

        double dAmount;
        /// <summary>
        /// These initial values never survive construction, because the only constructor assigns
        /// every field.
        /// </summary>
        int iLocationID = -1;
        DateTime dtDatePaid = DateTime.MinValue;
        string sNote = String.Empty;
        int iPaymentType = -1;
        /// <summary>
        /// Held as an int, so a check number cannot keep leading zeros or letters.
        /// </summary>
        int iCheckNumber = -1;
        string sReceivedBy = String.Empty;
        string sCategory = String.Empty;

        /// <summary>
        /// Stores each argument unchanged. A null string stays null rather than becoming
        /// String.Empty, so readers of Note, ReceivedBy or Category must allow for null. The
        /// parameter order is location, amount, date, which differs from the order PaymentHistory's
        /// constructor uses.
        /// </summary>
        public NewPayment(int iLocationID, double dAmount, DateTime dtDatePaid, string sNote, int iPaymentType, int iCheckNumber, string sReceivedBy, string sCategory)
        {
            this.iLocationID = iLocationID;
            this.dAmount = dAmount;
            this.dtDatePaid = dtDatePaid;
            this.sNote = sNote;
            this.iPaymentType = iPaymentType;
            this.iCheckNumber = iCheckNumber;
            this.sReceivedBy = sReceivedBy;
            this.sCategory = sCategory;
        }

        public int LocationID
        {
            get
            {
                return iLocationID;
            }
            set
            {
                iLocationID = value;
            }
        }

        public double Amount
        {
            get
            {
                return dAmount;
            }
            set
            {
                dAmount = value;
            }
        }

        public DateTime DatePaid
        {
            get
            {
                return dtDatePaid;
            }
            set
            {
                dtDatePaid = value;
            }
        }

        public string Note
        {
            get
            {
                return sNote;
            }
            set
            {
                sNote = value;
            }
        }

        public int PaymentType
        {
            get
            {
                return iPaymentType;
            }
            set
            {
                iPaymentType = value;
            }
        }

        public int CheckNumber
        {
            get
            {
                return iCheckNumber;
            }
            set
            {
                iCheckNumber = value;
            }
        }

        public string ReceivedBy
        {
            get
            {
                return sReceivedBy;
            }
            set
            {
                sReceivedBy = value;
            }
        }
        public string Category
        {
            get
            {
                return sCategory;
            }
            set
            {
                sCategory = value;
            }
        }
    }
}
