/*
 * Defines a start/end date pair and a static table of named ranges, such as the current week or
 * the last three months, keyed by the string constants declared here. The static constructor fills
 * the table once, on first use of DateRangeProvider. Each range is computed from DateTime.Now at
 * that moment, so the stored values do not move forward while the process keeps running. Helper
 * methods build week, month, quarter and year ranges from a relative offset, where 0 is the
 * current period and -1 the one before. ReportCriteria reads this table when its
 * DateRangeDescription is set.
 */
using System;
using System.Collections.Generic;
using Framework.Domain;

namespace MoneyControl.Domain
{
    [Serializable]
    public class DateRange
    {
        private DateTime _startDate;
        private DateTime _endDate;

        public DateTime StartDate
        {
            get { return _startDate; }
            set { _startDate = value; }
        }

        public DateTime EndDate
        {
            get { return _endDate; }
            set { _endDate = value; }
        }

        public DateRange(DateTime startDate, DateTime endDate)
        {
            StartDate = startDate;
            EndDate = endDate;
        }

        public int DaysInRange()
        {
            // Time of day is dropped before subtracting, and the end day is not counted: a range
            // from the 1st to the 31st of a month gives 30. An end before the start gives a
            // negative count.
            return (int)(EndDate.Date - StartDate.Date).TotalDays;
        }
    }

    [Serializable]
    public static class DateRangeProvider
    {
        public const string ALL = "All";

        public const string CURRENT_WEEK = "Current Week";

        public const string CURRENT_MONTH = "Current Month";

        public const string CURRENT_QUARTER = "Current Quarter";

        public const string CURRENT_YEAR = "Current Year";

        public const string LAST_WEEK = "Last Week";

        public const string LAST_MONTH = "Last Month";

        public const string LAST_2_MONTHS = "Two Months";

        public const string LAST_3_MONTHS = "Three Months";

        public const string LAST_6_MONTHS = "Six Months";

        public const string LAST_QUARTER = "Last Quarter";

        public const string LAST_YEAR = "Last Year";

        public const string LAST_2_YEARS = "2 Years";

        public const string LAST_3_YEARS = "3 Years";

        public const string CUSTOMIZED = "Customized";

        static Dictionary<string, DateRange> c_DateRanges;

        private static void BuildDateRanges()
        {
            DateRanges = new Dictionary<string, DateRange>();

            DateRanges.Add(ALL, AllDateRange());

            DateRanges.Add(CURRENT_WEEK, WeekDateRange(0));
            DateRanges.Add(CURRENT_MONTH, MonthDateRange(0, 1));
            DateRanges.Add(CURRENT_QUARTER, QuarterDateRange(0));
            DateRanges.Add(CURRENT_YEAR, YearDateRange(0, 1));

            DateRanges.Add(LAST_WEEK, WeekDateRange(-1));
            DateRanges.Add(LAST_MONTH, MonthDateRange(-1, 1));
            DateRanges.Add(LAST_QUARTER, QuarterDateRange(-1));
            DateRanges.Add(LAST_YEAR, YearDateRange(-1, 1));

            // The month and year helpers take an offset and a length. (-1, 2) spans last month
            // through the end of the current month, and (-2, 3) starts two months back. The year
            // entries work the same way.
            DateRanges.Add(LAST_2_MONTHS, MonthDateRange(-1, 2));
            DateRanges.Add(LAST_3_MONTHS, MonthDateRange(-2, 3));
            DateRanges.Add(LAST_6_MONTHS, MonthDateRange(-5, 6));

            DateRanges.Add(LAST_2_YEARS, YearDateRange(-1, 2));
            DateRanges.Add(LAST_3_YEARS, YearDateRange(-2, 3));

            // A one-millisecond range at DateTime.MinValue. ReportCriteria never takes this entry,
            // since a customized range is assigned directly.
            DateRanges.Add(CUSTOMIZED, new DateRange(DateTime.MinValue, DateTime.MinValue.AddMilliseconds(1)));
        }

        /// <summary>
        /// The setter is public, so callers can replace the whole table; ReportCriteria then looks
        /// names up in the replacement.
        /// </summary>
        public static Dictionary<string, DateRange> DateRanges
        {
            get
            {
                return c_DateRanges;
            }
            set
            {
                c_DateRanges = value;
            }
        }


        private static DateRange WeekDateRange(int weekRelativeIndex)
        {
            // DayOfWeek counts Sunday as 0, so subtracting it gives the Sunday that starts the
            // current week, at midnight.
            DateTime curWeek = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day).AddDays(-(int)DateTime.Now.DayOfWeek);

            DateTime lastDayOfPrevWeek = curWeek.AddDays(-1);

            // If today is a Wednesday, curWeek is the Sunday three days back. With index -1, the
            // start is the Sunday ten days back and the end is the Saturday after it.
            DateTime weekStart = lastDayOfPrevWeek.AddDays(weekRelativeIndex * 7 + 1); // Week previous/next

            DateTime weekEnd = weekStart.AddDays(6);

            return new DateRange(weekStart, weekEnd);
        }

        private static DateRange YearDateRange(int yearRelativeIndex, int noOfYears)
        {
            DateTime dCurrentYMD = new DateTime(DateTime.Now.Year, 1, 1);

            DateTime startdate = dCurrentYMD.AddYears(yearRelativeIndex);

            DateTime enddate = startdate.AddYears(noOfYears).AddDays(-1);

            return new DateRange(startdate, enddate);
        }

        private static DateRange MonthDateRange(int monthRelativeIndex, int noOfMonths)
        {
            DateTime dCurrentYMD = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);

            DateTime startdate = dCurrentYMD.AddMonths(monthRelativeIndex);

            DateTime enddate = startdate.AddMonths(noOfMonths).AddDays(-1);

            return new DateRange(startdate, enddate);
        }

        private static DateRange QuarterDateRange(int quarterRelativeIndex)
        {
            // Gives the zero-based quarter of the current month. Month 5 gives ceiling(1.67) - 1 =
            // 1, so the range runs from the first day of month 4 to the last day of month 6.
            int quotient = (int)Math.Ceiling((decimal)DateTime.Now.Month / 3) - 1;

            DateTime dCurrentYMD = new DateTime(DateTime.Now.Year, 1, 1);

            DateTime startDate = dCurrentYMD.AddMonths(3 * quotient).AddMonths(quarterRelativeIndex * 3);
            DateTime endDate = startDate.AddMonths(3).AddDays(-1);

            return new DateRange(startDate, endDate);
        }

        private static DateRange AllDateRange()
        {
            // DateTime.Parse uses the current culture. With day and month both 1, the strings read
            // the same whether the culture puts the day or the month first.
            return new DateRange(DateTime.Parse("1/1/1900"), DateTime.Parse("1/1/3000"));
        }

        static DateRangeProvider()
        {
            BuildDateRanges();
        }
    }
}
