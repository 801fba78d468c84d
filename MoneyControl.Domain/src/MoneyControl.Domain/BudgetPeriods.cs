/*
 * Lists the budget periods. Each period has display text and a string data column name taken from
 * attributes.
 */
using System;
using Framework.Utilities.DataColumn;
using Framework.Utilities.EnumeratingDescription;

namespace MoneyControl.Domain
{
    /// <summary>
    /// The integer values are set explicitly and rise with period length, from Weekly at 7 to
    /// Yearly at 366. Casting a period to int gives these numbers, so editing one changes that
    /// result.
    /// </summary>
    public enum BudgetPeriods
    {
        /// <summary>
        /// Weekly
        /// </summary>
        [EnumDescription("Weekly")]
        [DataColumn(ColumnName="Weekly", DataType=typeof(string))]
        Weekly = 7,

        /// <summary>
        /// Bi Weekly
        /// </summary>
        [EnumDescription("Bi-Weekly")]
        [DataColumn(ColumnName = "Bi-Weekly", DataType = typeof(string))]
        BiWeekly = 14,

        /// <summary>
        /// Monthly
        /// </summary>
        [EnumDescription("Monthly")]
        [DataColumn(ColumnName = "Monthly", DataType = typeof(string))]
        Monthly = 30,

        /// <summary>
        /// Quarterly
        /// </summary>
        [EnumDescription("Quarterly")]
        [DataColumn(ColumnName = "Quarterly", DataType = typeof(string))]
        Quarterly = 91,

        /// <summary>
        /// Half Yearly
        /// </summary>
        [EnumDescription("Half Yearly")]
        [DataColumn(ColumnName = "Half Yearly", DataType = typeof(string))]
        HalfYearly = 183,

        /// <summary>
        /// Yearly
        /// </summary>
        [EnumDescription("Yearly")]
        [DataColumn(ColumnName = "Yearly", DataType = typeof(string))]
        Yearly = 366
    }
}
