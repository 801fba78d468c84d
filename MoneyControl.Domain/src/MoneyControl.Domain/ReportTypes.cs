/*
 * Lists the report kinds. Each kind has a display description and a string data column name.
 */
using Framework.Utilities.DataColumn;
using Framework.Utilities.EnumeratingDescription;

namespace MoneyControl.Domain
{
    /// <summary>
    /// No values are set, so the members are numbered 0 to 8 in the order they are declared. For
    /// example, Category is 0 and Budget is 8. Inserting or reordering members renumbers every
    /// member after the change.
    /// </summary>
    public enum ReportTypes
    {
        [EnumDescription("Category")]
        [DataColumn(ColumnName = "Category", DataType = typeof(string))]
        Category,

        /// <summary>
        /// In the multi-word kinds, the column name drops the spaces that the description keeps.
        /// For example, "Category Over Months" becomes "CategoryOverMonths".
        /// </summary>
        [EnumDescription("Category Over Months")]
        [DataColumn(ColumnName = "CategoryOverMonths", DataType = typeof(string))]
        CategoryOverMonths,

        [EnumDescription("Category Over Years")]
        [DataColumn(ColumnName = "CategoryOverYears", DataType = typeof(string))]
        CategoryOverYears,

        [EnumDescription("Month")]
        [DataColumn(ColumnName = "Month", DataType = typeof(string))]
        Month,

        [EnumDescription("Payee")]
        [DataColumn(ColumnName = "Payee", DataType = typeof(string))]
        Payee,

        /// <summary>
        /// As with the category kinds, the payee kinds pair a spaced description with a column name
        /// without spaces.
        /// </summary>
        [EnumDescription("Payee Over Months")]
        [DataColumn(ColumnName = "PayeeOverMonths", DataType = typeof(string))]
        PayeeOverMonths,

        [EnumDescription("Payee Over Years")]
        [DataColumn(ColumnName = "PayeeOverYears", DataType = typeof(string))]
        PayeeOverYears,

        [EnumDescription("Transactions")]
        [DataColumn(ColumnName = "Transactions", DataType = typeof(string))]
        Transactions,

        [EnumDescription("Budget")]
        [DataColumn(ColumnName = "Budget", DataType = typeof(string))]
        Budget
    }
}
