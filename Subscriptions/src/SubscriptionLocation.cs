/*
 * Extends Location with a list of payment records and answers two questions from it: whether any
 * payment falls in the current subscription year, and when the latest payment was made. The
 * constructor copies each argument into an inherited property, while listPayments is filled by
 * callers afterwards. IsCurrent and MostRecentPayment only read that list.
 */
using System;
using System.Collections.Generic;
using FentaRen.PlugIns.PrePlanning;

namespace FentaRen.PlugIns.Subscriptions
{
    public class SubscriptionLocation : Location
    {
        /// <summary>
        /// Starts empty, so IsCurrent returns false and MostRecentPayment returns DateTime.MinValue
        /// until payments are added.
        /// </summary>
        public List<PaymentHistory> listPayments = new List<PaymentHistory>();

        /// <summary>
        /// The owner email argument is stored in the inherited Email property, not an
        /// Owner-prefixed one.
        /// </summary>
        public SubscriptionLocation(int iID, string sLocationName, string sStreetNumber, string sStreetPrefix, 
            string sStreetName, string sStreetType, string sStreetSuffix, string sApt, string sCity, string sState, 
            string sZip, string sAddress2, double dLatitude, double dLongitude, bool bIsFireInspection, 
            int iFrequency, string sOwnerName, string sOwnerPhone, string sOwnerStreetNumber, string sOwnerStreetPrefix, 
            string sOwnerStreetName, string sOwnerStreetType, string sOwnerStreetSuffix, string sOwnerApt, 
            string sOwnerCity, string sOwnerState, string sOwnerZip, string sOwnerEmail, int iFITemplateID, 
            int iLocationTypeID, bool bSubscriptionMember, string sDescription, string sStatus, string sGridNumber)
        {
            ID = iID;
            LocationName = sLocationName;
            StreetName = sStreetName;
            StreetNumber = sStreetNumber;
            StreetPrefix = sStreetPrefix;
            StreetType = sStreetType;
            StreetSuffix = sStreetSuffix;
            Apt = sApt;
            Address2 = sAddress2;
            City = sCity;
            State = sState;
            Zip = sZip;
            Latitude = dLatitude;
            Longitude = dLongitude;
            IsFireInspection = bIsFireInspection;
            Frequency = iFrequency;
            OwnerName = sOwnerName;
            OwnerPhone = sOwnerPhone;
            OwnerStreetName = sOwnerStreetName;
            OwnerStreetNumber = sOwnerStreetNumber;
            OwnerStreetPrefix = sOwnerStreetPrefix;
            OwnerStreetType = sOwnerStreetType;
            OwnerStreetSuffix = sOwnerStreetSuffix;
            OwnerApt = sOwnerApt;
            OwnerCity = sOwnerCity;
            OwnerState = sOwnerState;
            OwnerZip = sOwnerZip;
            Email = sOwnerEmail;
            FireInspectionTemplateID = iFITemplateID;
            LocationTypeID = iLocationTypeID;
            SubscriptionMember = bSubscriptionMember;
            Description = sDescription;
            Status = sStatus;
            GridNumber = sGridNumber;
        }

        /// <summary>
        /// Only the month and day of dtYearBegins are used. If that day has passed this calendar
        /// year, the period began on it this year; otherwise it began on it last year. For example,
        /// with a year start of the first of July and today in March, a payment made the previous
        /// August counts as current.
        /// </summary>
        public bool IsCurrent(DateTime dtYearBegins)
        {
            bool blnIsCurrent = false;
            
            foreach (PaymentHistory ph in listPayments)
            {
                // dt is this year's period start and dt2 last year's. Both are rebuilt from
                // DateTime.Now on every iteration.
                DateTime dt = new DateTime(DateTime.Now.Year, dtYearBegins.Month, dtYearBegins.Day, 0, 0, 0);
                DateTime dt2 = new DateTime(DateTime.Now.Year - 1, dtYearBegins.Month, dtYearBegins.Day, 0, 0, 0);
                // The comparison is strict, so at exactly midnight on the start day the previous
                // period still applies.
                if (DateTime.Now > dt)
                {
                    if (ph.DatePaid >= dt)
                    {
                        blnIsCurrent = true;
                        // One qualifying payment is enough, so the scan stops at the first match.
                        break;
                    }
                }
                else
                {
                    if (ph.DatePaid >= dt2)
                    {
                        blnIsCurrent = true;
                        break;
                    }
                }
            }

            return blnIsCurrent;
        }

        /// <summary>
        /// Returns the largest DatePaid in the list by linear scan, or DateTime.MinValue when there
        /// are no payments.
        /// </summary>
        public DateTime MostRecentPayment()
        {
            DateTime dtLatestPayment = DateTime.MinValue;
            
            foreach (PaymentHistory ph in listPayments)
            {
                if (ph.DatePaid > dtLatestPayment)
                    dtLatestPayment = ph.DatePaid;
            }

            return dtLatestPayment;
        }
    }
}
