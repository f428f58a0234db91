/*
 * Turns a saved range-type setting into concrete start and end timestamps for the grouped bullet
 * report. DateRangeType is kept in the application settings and saved on every set. Both date
 * getters read it and return either a window ending today or the stored start and end dates of a
 * selected range. The start is cut back to midnight and the end pushed to 23:59:59, so the range
 * always covers whole days.
 */
using System;
using System.Data.SqlServerCe;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace NorraLix
{
    /// <summary>
    /// DateRange Object for groupedbulletreport
    /// </summary>
    class classDateRange
    {
        //Enumerator
        public enum enumDateRangeType
        {
            /// <summary>
            /// The property holds a plain int, so the getters compare it against these values cast
            /// to int.
            /// </summary>
            AllData = 0,
            LastYear = 1,
            LastMonth = 2,
            LastWeek = 3,
            LastDay = 4,
            SelectedRange = 5
        }
        public static class DateRangeSelect
        {
            /// <summary>
            /// Matches enumDateRangeType.AllData, which is also 0.
            /// </summary>
            public const int AllData = 0;
        }
        /// <summary>
        /// Determines Date Range
        /// </summary>
        public int DateRangeType
        {
            get
            {
                return global::GalnoVio.Properties.Settings.Default.DateRangeType;
            }
            set
            {
                global::GalnoVio.Properties.Settings.Default.DateRangeType = value;
                global::GalnoVio.Properties.Settings.Default.Save();
            }
        }
        /// <summary>
        /// Determines beginning date of the range  
        /// </summary>
        public DateTime ReportStartingDate
        {
            get
            {
                int rangeType = this.DateRangeType;
                // AllData, or any int that matches no case, keeps this 1900-01-01 start.
                DateTime rBeg = new DateTime(1900, 1, 1);

                switch (rangeType)
                {
                    case (int)enumDateRangeType.LastYear:
                        rBeg = DateTime.Today.AddYears(-1);
                        break;
                    case (int)enumDateRangeType.LastMonth:
                        rBeg = DateTime.Today.AddMonths(-1);
                        break;
                    case (int)enumDateRangeType.LastWeek:
                        rBeg = DateTime.Today.AddDays(-7);
                        break;
                    case (int)enumDateRangeType.LastDay:
                        // Today is already midnight, so going back 24 hours gives the start of
                        // yesterday.
                        rBeg = DateTime.Today.AddHours(-24);
                        break;
                    case (int)enumDateRangeType.SelectedRange:
                        rBeg = global::GalnoVio.Properties.Settings.Default.ReportStartingDate;
                        break;
                }

                // Any time part is dropped, so even a stored SelectedRange start that has a time
                // begins at midnight.
                return new DateTime(rBeg.Year, rBeg.Month, rBeg.Day, 0, 0, 0);
            }
            set
            {
                // The stored start is used only while DateRangeType is SelectedRange; the other
                // types work it out from today.
                global::GalnoVio.Properties.Settings.Default.ReportStartingDate = value;
                global::GalnoVio.Properties.Settings.Default.Save();
            }
        }
        /// <summary>
        /// Determines Ending date of the range
        /// </summary>
        public DateTime ReportEndingDate
        {
            get
            {
                int rangeType = this.DateRangeType;
                DateTime rEnd = new DateTime(1900, 1, 1);

                switch (rangeType)
                {
                    case (int)enumDateRangeType.SelectedRange:
                        rEnd = global::GalnoVio.Properties.Settings.Default.ReportEndingDate;
                        break;
                    default:
                        // Every type except SelectedRange, AllData included, ends today.
                        rEnd = DateTime.Today;
                        break;
                }

                return new DateTime(rEnd.Year, rEnd.Month, rEnd.Day, 23, 59, 59);
            }
            set
            {
                global::GalnoVio.Properties.Settings.Default.ReportEndingDate = value;
                global::GalnoVio.Properties.Settings.Default.Save();
            }
        }
    }
}
