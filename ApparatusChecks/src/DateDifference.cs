using System;
using System.Text;

namespace FentaRen
{
    /// <summary>
    /// Splits the span between two dates into whole years, months and days, ignoring the time of
    /// day.
    /// </summary>
    public class DateDifference
    {
        // Stores the dates to count the differences between
        private DateTime fromDate;
        private DateTime toDate;

        // Stores the difference when the DateDifference object is created
        private int year = 0;
        private int month = 0;
        private int day = 0;

        // Holds the days per month for year calculations
        private int[] monthDay = { 31, -1, 31, 30, 31, 30, 31, 31, 30, 31, 30, 31 };

        // Constructor: Calculates the time difference between two datetimes
        public DateDifference(DateTime d1, DateTime d2)
        {
            // Ensure d1 is smaller than d2
            if (d1 > d2)
            {
                fromDate = d2;
                toDate = d1;
            }
            else
            {
                fromDate = d1;
                toDate = d2;
            }

            // Calculate the year/month/day differences
            // This does not take into account other time units (hours:min:sec.mil)
            int additionalMonths = 0;

            // Subtract the days
            if (fromDate.Day > toDate.Day)
            {
                // The borrowed days come from the length of the fromDate month, not the month
                // before toDate.
                additionalMonths = monthDay[fromDate.Month - 1];
            }

            // A negative value means the number of days is Feb(28 or 29)
            if (additionalMonths == -1)
            {
                if (DateTime.IsLeapYear(fromDate.Year))
                {
                    additionalMonths = 29;
                }
                else
                {
                    additionalMonths = 28;
                }
            }

            // If a additionalMonths is a positive value it is the number of days
            // since the fromDate month
            // We then add an aditional month as the fromDate month has
            // less days than the toDate month
            if (additionalMonths != 0)
            {
                // Example: Jan 31 to Mar 1 borrows 31 days, so day = 1 + 31 - 31 = 0, and one
                // month is carried.
                this.day = (toDate.Day + additionalMonths) - fromDate.Day;
                additionalMonths = 1;
            }
            else
            {
                this.day = toDate.Day - fromDate.Day;
            }

            // Subtract the months
            if ((fromDate.Month + additionalMonths) > toDate.Month)
            {
                // When a month is borrowed, a year is carried the same way. Example: Nov 5 to Feb
                // 3 gives day 29, month (2+12)-(11+1) = 2, year 0.
                this.month = (toDate.Month + 12) - (fromDate.Month + additionalMonths);
                additionalMonths = 1;
            }
            else
            {
                this.month = (toDate.Month) - (fromDate.Month + additionalMonths);
                additionalMonths = 0;
            }

            // Subtract the years
            this.year = (toDate.Year) - (fromDate.Year + additionalMonths);
        }

        // Writes the date difference to a string
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            // Pluralises each unit unless it is exactly 1, so 0 gives "0 years".
            sb.AppendFormat("{0} year{1}, {2} month{3}, {4} day{5}",
                             this.year, this.year == 1 ? "" : "s",
                             this.month, this.month == 1 ? "" : "s",
                             this.day, this.day == 1 ? "" : "s"
                             );
            return sb.ToString();
        }

        public int Years
        {
            get { return this.year; }
        }

        public int Months
        {
            get { return this.month; }
        }

        public int Days
        {
            get { return this.day; }
        }
    }
}
