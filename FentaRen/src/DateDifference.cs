/*
 * Splits the span between two dates into whole years, months and days, all computed once in the
 * constructor. It subtracts the day, month and year fields in turn, borrowing from the next larger
 * unit when needed; the properties and ToString only report the stored results.
 */
using System;
using System.Text;

namespace FentaRen
{
    /// <summary>
    /// Splits a date span into years, months and days, e.g. 2020-01-15 to 2021-03-10 gives 1 year,
    /// 1 month, 23 days.
    /// </summary>
    public class DateDifference {
        private DateTime fromDate, toDate;
        private int year, month, day;
        private int[] monthDay = { 31, -1, 31, 30, 31, 30, 31, 31, 30, 31, 30, 31 };

        /// <summary>
        /// Argument order does not matter, because the earlier date becomes fromDate, so all three
        /// counts come out non-negative.
        /// </summary>
        public DateDifference(DateTime d1, DateTime d2) {
            if(d1 > d2) {
                this.fromDate = d2;
                this.toDate = d1;
            } else {
                this.fromDate = d1;
                this.toDate = d2;
            }

            // Holds the borrowed month length here, and is later reused as the one-unit carry into
            // the month and then the year subtraction.
            int days = 0;
            if(this.fromDate.Day > this.toDate.Day) {
                // Borrow a month when the end day is earlier, using the length of the month before the end month.
                DateTime prior = this.toDate.AddMonths(-1);
                // Max handles a start day past that month's length: 2021-01-31 to 2021-03-01
                // borrows 31, giving 1 day and 1 month instead of -2 days.
                days = Math.Max(DateTime.DaysInMonth(prior.Year, prior.Month), this.fromDate.Day);
            }

            if(days == -1) {
                if(DateTime.IsLeapYear(this.fromDate.Year)) {
                    days = 29;
                } else {
                    days = 28;
                }
            }

            if(days != 0) {
                this.day = (this.toDate.Day + days) - this.fromDate.Day;
                days = 1;
            } else {
                this.day = this.toDate.Day - this.fromDate.Day;
            }

            // Going past December borrows a year: 2020-11-20 to 2021-02-05 gives 16 days, 2 + 12 -
            // 12 = 2 months and 0 years.
            if((this.fromDate.Month + days) > this.toDate.Month) {
                this.month = this.toDate.Month + 12 - (this.fromDate.Month + days);
                days = 1;
            } else {
                this.month = this.toDate.Month - (this.fromDate.Month + days);
                days = 0;
            }

            this.year = this.toDate.Year - (this.fromDate.Year + days);
        }

        public int Years {
            get { return this.year; }
        }

        public int Months {
            get { return this.month; }
        }

        public int Days {
            get { return this.day; }
        }

        /// <summary>
        /// Each unit is pluralised unless it is exactly 1, so zero reads as "0 years".
        /// </summary>
        public override string ToString() {
            StringBuilder builder = new StringBuilder();
            builder.AppendFormat("{0} year{1}, {2} month{3}, {4} day{5}",
                this.year, this.year == 1 ? "" : "s",
                this.month, this.month == 1 ? "" : "s",
                this.day, this.day == 1 ? "" : "s");
            return builder.ToString();
        }
    }
}
